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
    }
}
