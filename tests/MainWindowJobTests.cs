/*
 * Exercises FrmMain's own jobs end to end against the simulated driver. Each test opens the window
 * through MainWindow.Open, drives its toolbar with PerformClick, reaches private fields by
 * reflection, and retires the window in a finally block instead of closing it. Profile tests first
 * Read the driver, then arm AnswerFile before pressing Save or Load: the file dialog is modal, and
 * only a timer ticking inside its message loop can fill it in. A round trip is checked by saving
 * the loaded profile again and comparing the two files byte for byte. The language test runs whole
 * program sessions in child processes.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace Tests
{
    /// <summary>The main window's own jobs: profile save and load, language, pages, help, tray.</summary>
    public class MainWindowJobTests
    {
        /// <summary>
        /// Default status Read waits for; after the language switch the same read reports in
        /// Chinese, so Read takes the status as a parameter.
        /// </summary>
        const string ReadOk = "Read LED driver parameters OK";

        /// <summary>
        /// Reads a non-public field of the form through Ui.Field and casts it; a wrong name or type
        /// fails the test at the cast.
        /// </summary>
        static T Field<T>(object form, string name) => (T)Ui.Field(form, name);
        static void Press(FrmMain main, string button) => Field<ToolStripItem>(main, button).PerformClick();
        static MakeNumericUpDown Num(Control page, string name) => (MakeNumericUpDown)Ui.Find(page, name);

        /// <summary>Reads the driver, then stops the read (an NFC read goes on reading).</summary>
        static void Read(FrmMain main, string status = ReadOk)
        {
            // A Gen1 read keeps polling after it succeeds, so the helper presses Stop and then
            // waits until both the NFC and USB in-process flags are back to 0 before the next step
            // may press a button.
            Press(main, "tBtn_Read");
            Assert.True(Ui.WaitFor(() => MainWindow.Status(main) == status), MainWindow.Status(main));
            Press(main, "tBtn_Stop");
            Assert.True(Ui.WaitFor(() => Field<byte>(main, "bStatus_NFC_Read_In_Process") == 0 && Field<byte>(main, "bStatus_USB_Read_In_Process") == 0));
        }

        /// <summary>Answers the next showing of a file dialog (under Mono a form of its own) with a path.</summary>
        static void AnswerFile(FileDialog dialog, string path)
        {
            // Reads FileDialog's private parts by field name; under Mono the dialog is a form of
            // its own with a file name combo box and an open/save button.
            Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            // The dialog blocks inside ShowDialog, so the answer has to come from a timer started
            // beforehand; its ticks still run in the dialog's modal message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks until the dialog's form exists and is visible; stopping and disposing the
                // timer first makes it answer only one showing.
                if (!(part("form") is Form form) || !form.Visible) return;
                timer.Stop(); timer.Dispose();
                ((ComboBox)part("fileNameComboBox")).Text = path;
                ((Button)part("openSaveButton")).PerformClick();
            };
            // Must be started before the toolbar press that opens the dialog, since that press
            // does not return until the dialog closes.
            timer.Start();
        }

        static void Save(FrmMain main, string path)
        {
            // Deletes any file already at the path, so the save dialog meets no existing file and
            // the later File.ReadAllText can only see what this save wrote.
            File.Delete(path);
            AnswerFile(Field<FileDialog>(main, "saveFileDialog"), path);
            Press(main, "tBtn_Save");
        }

        static void Load(FrmMain main, string path)
        {
            AnswerFile(Field<FileDialog>(main, "openFileDialog"), path);
            Press(main, "tBtn_Load");
        }

        /// <summary>
        /// A fresh GUID in each name keeps runs and parallel tests from sharing a file in the temp
        /// directory.
        /// </summary>
        static string TempFile(string name) => Path.Combine(Path.GetTempPath(), "talravio-" + Guid.NewGuid().ToString("N") + "-" + name);

        // ---- Save and load a profile ----

        // The file holds what the pages show, and loading it into a new window shows the same again.
        [Fact]
        public void SavedProfileLoadedIntoAFreshWindowRestoresTheValues()
        {
            string file = TempFile("cc.xml"), again = TempFile("cc-again.xml");
            var main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                // Reading first fills the pages with the default driver, the LDC-075W-1050 model
                // that the saved file must name.
                Read(main);
                Form home = Field<Form>(main, "frmHome"), tmr = Field<Form>(main, "frmTmr"), clo = Field<Form>(main, "frmCLO");
                Num(home, "Iout_set").Value = 900;
                Ui.Click(Ui.Find(home, "rBt_Dim_TMR"));
                Ui.Click(Ui.Find(tmr, "rBt_M_P"));
                Num(tmr, "TmDim_Lev1_Pcnt").Value = 40;
                Ui.Click(Ui.Find(clo, "rTS_CLO"));
                Num(clo, "CLO_C02").Value = 95;
                // This driver has thermal protection off while the home page's switch shows on.
                Ui.Click(Ui.Find(home, "rTS_OTP"));
                // The second click puts the switch back to on, so the page ends showing protection
                // on, but only after both toggle handlers have run.
                Ui.Click(Ui.Find(home, "rTS_OTP"));
                ((Telerik.WinControls.UI.RadTrackBar)Ui.Find(Field<Form>(main, "frmOTP"), "radTrackBar_Tmp_U")).Value = 90;
                // Worked values for the file: Iout_set 900 gives ioset 900, level 40 gives
                // tmrDimLev 40, CLO_C02 95 gives cloLev 95, and the OTP bar at 90 gives otpResU
                // 900 (bar value times 10).
                Save(main, file);
                string saved = File.ReadAllText(file);
                foreach (var value in new[] { "<model>LDC-075W-1050</model>", "<ioset>900</ioset>", "<dimMod>14</dimMod>", "<tmrDimLev>40</tmrDimLev>",
                                              "<cloMod>1</cloMod>", "<cloLev>95</cloLev>", "<otpMod>224</otpMod>", "<otpResU>900</otpResU>" })
                    Assert.Contains(value, saved);
            }
            finally { MainWindow.Retire(main); }

            // A second window that has not read any driver, so everything it shows after Load must
            // come from the file.
            main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                Load(main, file);
                Form home = Field<Form>(main, "frmHome"), tmr = Field<Form>(main, "frmTmr");
                Assert.StartsWith("LDC-075W-1050", Ui.Find(home, "drv_name").Text);
                Assert.Equal(900, Num(home, "Iout_set").Value);
                Assert.True(((RadioButton)Ui.Find(home, "rBt_Dim_TMR")).Checked);
                Assert.True(((RadioButton)Ui.Find(tmr, "rBt_M_P")).Checked);
                Assert.Equal(40, Num(tmr, "TmDim_Lev1_Pcnt").Value);
                Assert.Equal(95, Num(Field<Form>(main, "frmCLO"), "CLO_C02").Value);
                Save(main, again);
                // Saving the loaded profile again must reproduce the first file exactly, which
                // catches any value that Load drops or changes.
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
            }
            finally { MainWindow.Retire(main); File.Delete(file); File.Delete(again); }
        }

        // The model in the file picks the page (CV, multi-road over NFC with DALI, luminaire
        // information, bus power and DMX, or a cable multi-channel page) and fills it.
        [Theory]
        [InlineData(MainWindow.Gen1, "DriverSeed-CV.txt", "frmHomeCV")]
        [InlineData(MainWindow.Gen1, "DriverSeed-MultiRoad.txt", "frmMultRoad")]
        [InlineData(MainWindow.Cable, "DriverSeed-Sports.txt", "frmSpl")]
        [InlineData(MainWindow.Cable, "DriverSeed-Agri.txt", "frmAgi")]
        public void ProfileOfACvOrMultiChannelModelRestoresItsPage(string programmer, string seed, string page)
        {
            string file = TempFile("profile.xml"), again = TempFile("again.xml");
            // The seed picks which simulated driver the programmer reads, and so which model ends
            // up in the saved file.
            var main = MainWindow.Open(programmer, seed);
            try
            {
                Read(main);
                Save(main, file);
            }
            finally { MainWindow.Retire(main); }

            // Always loads into a Gen1 window, whichever programmer wrote the file: the page
            // choice has to come from the model in the file alone.
            main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                Load(main, file);
                Assert.True(Field<Form>(main, page).Visible);
                // Only the model's own page is shown; the constant-current home page stays hidden.
                Assert.False(Field<Form>(main, "frmHome").Visible);
                Save(main, again);
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
            }
            finally { MainWindow.Retire(main); File.Delete(file); File.Delete(again); }
        }

        [Fact]
        public void AFileThatIsNotAProfileIsRefusedAndTheWindowGoesOn()
        {
            string file = TempFile("profile.xml"), junk = TempFile("junk.xml");
            File.WriteAllText(junk, "not a profile");
            var main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                Read(main);
                // A valid profile of the default driver, saved first so the window can be shown to
                // recover after the refused load.
                Save(main, file);
                var current = Num(Field<Form>(main, "frmHome"), "Iout_set");
                current.Value = 1000;
                // The junk file must leave the edited 1000 in place and only set a red error
                // status.
                Load(main, junk);
                Assert.Equal("Error, driver data file is lost", MainWindow.Status(main));
                Assert.Equal(Color.Red, Field<Label>(main, "label_STATUS").ForeColor);
                Assert.Equal(1000, current.Value);
                Load(main, file);
                // 700 is the set current the driver reported when the profile was saved, so this
                // checks that a valid Load still works after a refused one.
                Assert.Equal(700, current.Value);
            }
            finally { MainWindow.Retire(main); File.Delete(file); File.Delete(junk); }
        }

        // ---- Language ----

        [Fact]
        public void LanguageSwitchChangesCaptionsAndStatusTextsAndBack()
        {
            var main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                Form home = Field<Form>(main, "frmHome"), dps = Field<Form>(main, "frmDPS");
                Read(main);
                // Expected pairs: Load becomes 读取档案, Status: becomes 状态:, Reset Current becomes
                // 电流设定, and DALI Bus Power becomes DALI总线电源, across the toolbar, the status label
                // and two pages.
                Press(main, "tBn_Language");
                Assert.Equal(("读取档案", "状态:", "电流设定", "DALI总线电源"),
                    (Field<ToolStripItem>(main, "tBtn_Load").Text, Field<Label>(main, "lab_status").Text, Ui.Find(home, "lab_Set_Curr").Text, Ui.Find(dps, "groupBox_dsp").Text));
                // While in Chinese, a read also reports its status in Chinese.
                Read(main, "读取LED驱动电源参数成功");
                Press(main, "tBn_Language");
                Assert.Equal(("Load", "Status:", "Reset Current", "DALI Bus Power"),
                    (Field<ToolStripItem>(main, "tBtn_Load").Text, Field<Label>(main, "lab_status").Text, Ui.Find(home, "lab_Set_Curr").Text, Ui.Find(dps, "groupBox_dsp").Text));
                // A last read confirms the status texts are English again, since Read waits for
                // the English ReadOk.
                Read(main);
            }
            finally { MainWindow.Retire(main); }
        }

        // Closing the window saves Config.xml beside the program and ends the process, so each
        // session runs the program (its own Program.Main) in a child process from a copy of it.
        [Fact]
        public void TheChosenLanguageIsKeptAtTheNextStart()
        {
            // A private copy of the program directory, so the Config.xml written on close lands
            // there and not beside the test build.
            string dir = TempFile("program");
            Directory.CreateDirectory(dir);
            try
            {
                foreach (var f in Directory.GetFiles(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location)))
                    File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
                // Compiles the Session source below into Session.exe in that directory,
                // referencing only the framework assemblies it uses; the program itself is loaded
                // at run time by file name.
                var options = new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Windows.Forms.dll" }, Path.Combine(dir, "Session.exe")) { GenerateExecutable = true };
                Assert.Empty(new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, Session).Errors);
                Func<bool, string> session = switchLanguage =>
                {
                    // Removes the caption from the previous session, so a session that fails to
                    // write one cannot pass on stale text.
                    File.Delete(Path.Combine(dir, "caption.txt"));
                    using (var child = Process.Start(new ProcessStartInfo("mono", "Session.exe" + (switchLanguage ? " switch" : "")) { WorkingDirectory = dir, UseShellExecute = false }))
                    {
                        // Gives each child up to 60 s; a hung child is killed before the assertion
                        // fails, so it does not outlive the test.
                        bool ended = child.WaitForExit(60000);
                        if (!ended) child.Kill();
                        Assert.True(ended);
                    }
                    return File.ReadAllText(Path.Combine(dir, "caption.txt"));
                };
                // Trace: the first session shows English and switches to Chinese before closing;
                // the second starts in Chinese and switches back; the third starts in English and
                // closes without switching.
                Assert.Equal("Load", session(true));
                Assert.Equal("读取档案", session(true));
                Assert.Equal("Load", session(false));
            }
            finally { Directory.Delete(dir, true); }
        }

        // Starts the program, answers the programmer choice (Gen1), notes the Load caption, presses
        // Language when asked and closes the main window.
        const string Session = @"
using System; using System.IO; using System.Linq; using System.Reflection; using System.Windows.Forms;
static class Session
{
    [STAThread]
    static void Main(string[] args)
    {
        var program = Assembly.LoadFrom(""WindowsFormsApplication_TalraVio.exe"").GetType(""WindowsFormsApplication_TalraVio.Program"");
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var help = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == ""FormHelp2"");
            if (help != null) { help.DialogResult = DialogResult.OK; return; }
            var main = (Form)program.GetField(""FrmMain"").GetValue(null);
            if (main == null || !main.Visible) return;
            timer.Stop();
            Func<string, ToolStripItem> item = n => (ToolStripItem)main.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            File.WriteAllText(""caption.txt"", item(""tBtn_Load"").Text);
            if (args.Length > 0) item(""tBn_Language"").PerformClick();
            main.Close();
        };
        timer.Start();
        program.GetMethod(""Main"", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
    }
}";

        // ---- Page navigation ----

        [Fact]
        public void EachPageButtonShowsItsPageAndASecondPressOrHomeReturnsHome()
        {
            // Maps each page button to the page form it shows; every other page must stay hidden
            // while one is shown.
            var pages = new Dictionary<string, string>
            {
                ["tBtn_OTP"] = "frmOTP", ["tBtn_CLO"] = "frmCLO", ["tBtn_TMR"] = "frmTmr", ["tBtn_DMX"] = "frmDMX",
                ["tBtn_MultiRoad_DMX"] = "frmMultRoad_DMX", ["tBtn_DAL"] = "frmDAL", ["tBtn_DPS"] = "frmDPS", ["tBtn_LumInfo"] = "frmLumInfo",
            };
            var main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                var home = Field<ToolStripItem>(main, "tBn_Home");
                Action<string> atHome = button =>
                {
                    Assert.All(pages.Values, page => Assert.False(Field<Form>(main, page).Visible, page));
                    Assert.True(Field<Form>(main, "frmHome").Visible);
                };
                foreach (var pair in pages)
                {
                    var button = Field<ToolStripItem>(main, pair.Key);
                    var grey = button.Image; // the placeholders are blank: marking swaps the image
                    // Calls the shared click handler directly with the button as sender, the way
                    // each page button's click reaches it.
                    Ui.Call(main, "bt_Sub_Func_Click", button, EventArgs.Empty);
                    foreach (var other in pages)
                        Assert.Equal(other.Key == pair.Key, Field<Form>(main, other.Value).Visible);
                    // The shown page's button gets a different image; because the placeholders are
                    // blank, a changed reference is the only sign of marking.
                    Assert.NotSame(grey, button.Image);
                    // Pressing the same button again hides its page and shows home.
                    Ui.Call(main, "bt_Sub_Func_Click", button, EventArgs.Empty);
                    atHome(pair.Key);
                    // Shows the page once more, then checks that the home button alone also
                    // returns to home.
                    Ui.Call(main, "bt_Sub_Func_Click", button, EventArgs.Empty);
                    home.PerformClick();
                    atHome(pair.Key);
                }
            }
            finally { MainWindow.Retire(main); }
        }

        // ---- Help ----

        // A stand-in for xdg-open on PATH notes the file it is given, so no viewer starts.
        [Fact]
        public void HelpHandsAGuidePdfBesideTheProgramToTheSystemElseSaysThereIsNone()
        {
            // PATH is saved here so the finally block can put it back for the other tests.
            string bin = TempFile("bin"), opened = Path.Combine(bin, "opened.txt"), path = Environment.GetEnvironmentVariable("PATH");
            string guide = Path.Combine(Path.GetDirectoryName(typeof(FrmMain).Assembly.Location), "Programming Guide.pdf");
            Directory.CreateDirectory(bin);
            // A shell script named xdg-open that writes its first argument to opened.txt and
            // exits.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            Process.Start("chmod", "+x '" + Path.Combine(bin, "xdg-open") + "'").WaitForExit();
            // Prepending the directory puts this xdg-open ahead of the system one.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            var captions = new List<string>();
            // Closes each visible MessageBoxForm as it appears and records its caption, so a
            // message box cannot block the test.
            var boxes = new Timer { Interval = 50 };
            boxes.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box != null) { captions.Add(box.Text); box.Close(); }
            };
            boxes.Start();
            var main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                // No guide PDF exists yet, so Help must show exactly one box captioned 帮助文档.
                Press(main, "makeToolStripButton4");
                Assert.True(Ui.WaitFor(() => captions.Count > 0));
                Assert.Equal(new[] { "帮助文档" }, captions);
                // A minimal file named Programming Guide.pdf beside the program assembly; its
                // content only needs to exist.
                File.WriteAllText(guide, "%PDF-1.4");
                Press(main, "makeToolStripButton4");
                Assert.True(Ui.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0));
                // The path handed over may be relative or carry a newline; after trimming and
                // making it full it must name the guide.
                Assert.Equal(guide, Path.GetFullPath(File.ReadAllText(opened).Trim()));
                // Still only the first caption: with the guide present Help shows no box.
                Assert.Single(captions);
            }
            finally
            {
                MainWindow.Retire(main);
                boxes.Stop();
                Environment.SetEnvironmentVariable("PATH", path);
                // The guide lives beside the program, so it must be removed or later Help runs
                // would find it.
                File.Delete(guide);
                Directory.Delete(bin, true);
            }
        }

        // ---- Tray icon ----

        [Fact]
        public void TrayIconIsShownAtStartAndAClickRestoresTheWindow()
        {
            var main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                var tray = Field<NotifyIcon>(main, "notifyIcon");
                // The tray icon is visible as soon as the window opens.
                Assert.True(tray.Visible);
                main.WindowState = FormWindowState.Minimized;
                main.Hide();
                // Raises the tray icon's mouse click as a single left click, since the protected
                // OnMouseClick cannot be called directly from the test.
                typeof(NotifyIcon).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tray, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.True(main.Visible);
                // The click must both show the window and bring it back from Minimized to Normal.
                Assert.Equal(FormWindowState.Normal, main.WindowState);
            }
            finally { MainWindow.Retire(main); }
        }
    }
}
