/*
 * A form that offers a bus power choice and converts it to and from a single status byte.
 * Get_DPS_Sta reads the three radio buttons into that byte, and Show_DPS_Sta sets the buttons from
 * one, so the values 0xff, 68 and 0 round-trip. SwtLangEng and SwtLangChs swap the visible
 * captions between English and Chinese.
 */
using System;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Security.Principal;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms.DataVisualization.Charting;

namespace WindowsFormsApplication_TalraVio
{ 
	public partial class D4i_DPS : Form
	{
		public D4i_DPS()
		{
			InitializeComponent();
		}

        public void SwtLangEng()
        {
            this.groupBox_dsp.Text = "DALI Bus Power";
            this.rBt_BPS_En.Text = "Enabled";
            this.rBt_BPS_Ds.Text = "Disabled";
        }
        public void SwtLangChs()
        {
            this.groupBox_dsp.Text = "DALI总线电源";
            this.rBt_BPS_En.Text = "使能";
            this.rBt_BPS_Ds.Text = "失能"; 
        }
        public byte Get_DPS_Sta()
        {
            // 0xff is returned unchanged when the keep-previous option is checked.
            byte DPS_Sta = 0xff;

            if (rBt_bps.Checked == false)
            {
                if (rBt_BPS_Ds.Checked)
                    DPS_Sta = 68;
                else
                    DPS_Sta = 0;             
            }
         
            return DPS_Sta;
        }
        public void Show_DPS_Sta(byte val)
        {
            if (val < 255)
            {
                // Any value below 255 other than 68, such as 0 or 5, checks Enabled.
                if (val == 68)
                    rBt_BPS_Ds.Checked = true;
                else
                    rBt_BPS_En.Checked = true;
            }
            else
            {
                rBt_bps.Checked = true;
            }
        }
        private void chkBox_bps_CheckedChanged(object sender, EventArgs e)
        {
            // Both choices can be used only while the sending checkbox is checked.
            rBt_BPS_En.Enabled =((CheckBox)sender).Checked;
            rBt_BPS_Ds.Enabled = ((CheckBox)sender).Checked;
        }
    }
}
