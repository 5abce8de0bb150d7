using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    static class Program
    {
        /// <summary>The main window, which the other parts of the program reach through here.</summary>
        public static FrmMain FrmMain;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmMain = new FrmMain();
            Application.Run(FrmMain);
        }
    }
}
