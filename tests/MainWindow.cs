using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio;

namespace Tests
{
    /// <summary>Starts the main window as Program.Main does and answers its programmer choice.</summary>
    static class MainWindow
    {
        public const string Gen1 = "pBox_NFC_v1", Gen2 = "pBox_NFC_v2", Cable = "pBox_CBL", Cpr30 = "pBox_CPR30";

        public static FrmMain Open(string programmer, string seed = null, string comPort = "/dev/ttyS0")
        {
            SimulatedDriver.Reset(seed);
            Ui.Answer<FormHelp2>(help => Ui.Click(Ui.Find(help, programmer)));
            if (programmer == Gen2)
                Ui.Answer<PrgNfcV2cfg>(cfg => { Ui.Find(cfg, "cBox_COM").Text = comPort; Ui.Click(Ui.Find(cfg, "bt_OK")); });
            Program.FrmMain = new FrmMain();
            Program.FrmMain.Show();
            return Program.FrmMain;
        }

        public static string Status(FrmMain main) => Ui.Find(main, "label_STATUS").Text;

        /// <summary>
        /// Stops the window's timers and hides it. Closing it would end the process
        /// (FrmMain_FormClosing calls Environment.Exit).
        /// </summary>
        public static void Retire(FrmMain main)
        {
            foreach (var field in typeof(FrmMain).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                         .Where(f => f.FieldType == typeof(Timer)))
                ((Timer)field.GetValue(main))?.Stop();
            var tray = (NotifyIcon)Ui.Field(main, "notifyIcon");
            if (tray != null) tray.Visible = false;
            main.Hide();
        }
    }
}
