using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Asks the name under which the Gen2 programmer keeps the offline profile. FrmMain goes on
    /// only when the dialog returns OK.
    /// </summary>
    public partial class OfflineCfg : Form
    {
        public OfflineCfg()
        {
            InitializeComponent();
        }

        public string GetProfileName()
        {
            return tBox_Name.Text;
        }
    }
}
