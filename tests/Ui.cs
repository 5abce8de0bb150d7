using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Drives forms as a user would: clicks go through the controls' own OnClick.</summary>
    static class Ui
    {
        public static Control Find(Control parent, string name) =>
            parent.Controls.Find(name, true).FirstOrDefault() ?? throw new ArgumentException(name);

        /// <summary>Every control of type T under the parent, at any depth.</summary>
        public static T[] All<T>(Control parent) where T : Control =>
            parent.Controls.Cast<Control>().SelectMany(c => (c is T t ? new[] { t } : new T[0]).Concat(All<T>(c))).ToArray();

        public static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>Runs the action once the form is on screen (for modal dialogs).</summary>
        public static void WhenShown(Form form, Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => { timer.Stop(); timer.Dispose(); action(); };
            form.Shown += (s, e) => timer.Start();
        }

        /// <summary>Pumps the message loop (timers run) until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > until) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>Answers the next dialog of type T that opens, from inside its modal loop.</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop(); timer.Dispose(); answer(dialog);
            };
            timer.Start();
        }

        public static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        /// <summary>Calls a non-public method of the form, as its own event wiring would.</summary>
        public static object Call(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }
}
