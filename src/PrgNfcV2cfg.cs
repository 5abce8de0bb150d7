using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Asks which serial port the Gen2 NFC programmer is on. The list holds the machine's ports
    /// and a name can be typed too; FrmMain reads GetCOMM after the dialog closes.
    /// </summary>
    public partial class PrgNfcV2cfg : Form
    {
        public PrgNfcV2cfg()
        {
            InitializeComponent();
            cBox_COM.Items.AddRange(SerialPort.GetPortNames());
            if (cBox_COM.Items.Count > 0) cBox_COM.SelectedIndex = 0;
        }

        public string GetCOMM()
        {
            return cBox_COM.Text.Trim();
        }
    }
}
