using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Over-temperature protection page. The three NTC points U (derating starts), H (derating
    /// ends at the output level ValH %) and OFF (switch off) are track bar values in units of
    /// 10 Ω; their labels show ohms. FrmMain finds the track bars and labels by name.
    /// </summary>
    public partial class FormOTP : Form
    {
        // NTC code stored with the settings: 0xE0 or 0xE1 when on, 0xFF when off.
        private byte ntc_code = 0xE0;

        public FormOTP()
        {
            InitializeComponent();
        }

        public void SwtLangEng()
        {
            lab_Tmp_U.Text = "NTC at derating start";
            lab_Tmp_H.Text = "NTC at derating end";
            lab_Tmp_OFF.Text = "NTC at switch off";
            lab_Val_H.Text = "Output at derating end";
        }

        public void SwtLangChs()
        {
            lab_Tmp_U.Text = "降额起始点 NTC 阻值";
            lab_Tmp_H.Text = "降额终止点 NTC 阻值";
            lab_Tmp_OFF.Text = "关断点 NTC 阻值";
            lab_Val_H.Text = "降额终止点输出";
        }

        // The defaults a profile import falls back to (U 80, H 65, OFF 0, level 50 %).
        public void init_OTP()
        {
            Reset_Config(80, 65, 0, 50);
        }

        public void Reset_Config(ushort U, ushort H, ushort OFF, byte ValH)
        {
            SetBar(radTrackBar_Tmp_U, U);
            SetBar(radTrackBar_Tmp_H, H);
            SetBar(radTrackBar_Tmp_OFF, OFF);
            SetBar(radTrackBar_Val_H, ValH);
        }

        public void GetConfig(ref ushort U, ref ushort H, ref byte ValH, ref ushort OFF)
        {
            U = (ushort)radTrackBar_Tmp_U.Value;
            H = (ushort)radTrackBar_Tmp_H.Value;
            ValH = (byte)radTrackBar_Val_H.Value;
            OFF = (ushort)radTrackBar_Tmp_OFF.Value;
        }

        /// <summary>
        /// On while the track bars are enabled (FormHome's thermal protection switch enables and
        /// disables them too); the code returned is the one last read, 0xE0 by default.
        /// </summary>
        public byte GetNTCena(bool is_multiroad)
        {
            return radTrackBar_Tmp_U.Enabled ? ntc_code : (byte)0xFF;
        }

        // NFC tag, OTP area byte 18: 0xE0 / 0xE1 on, anything else (0xFF unwritten) off.
        public void SetNTCena_NFC(byte ntc_cfg, byte ntc_ena, bool is_multiroad)
        {
            bool on = (ntc_ena == 0xE0) || (ntc_ena == 0xE1);
            if (on) ntc_code = ntc_ena;
            SetBarsEnabled(on);
        }

        // Cable register 0xF4: the output level at H; 100 % (no derating) means off.
        public void SetNTCena_CBL(byte val_h)
        {
            if (val_h < 100) ntc_code = 0xE0;
            SetBarsEnabled(val_h < 100);
        }

        // Lets FrmMain write the bars and labels directly without the labels being rewritten.
        public void Disable_EventHandle()
        {
            radTrackBar_Tmp_U.ValueChanged -= radTrackBar_Tmp_U_ValueChanged;
            radTrackBar_Tmp_H.ValueChanged -= radTrackBar_Tmp_H_ValueChanged;
            radTrackBar_Tmp_OFF.ValueChanged -= radTrackBar_Tmp_OFF_ValueChanged;
            radTrackBar_Val_H.ValueChanged -= radTrackBar_Val_H_ValueChanged;
        }

        public void Enable_EventHandle()
        {
            Disable_EventHandle();
            radTrackBar_Tmp_U.ValueChanged += radTrackBar_Tmp_U_ValueChanged;
            radTrackBar_Tmp_H.ValueChanged += radTrackBar_Tmp_H_ValueChanged;
            radTrackBar_Tmp_OFF.ValueChanged += radTrackBar_Tmp_OFF_ValueChanged;
            radTrackBar_Val_H.ValueChanged += radTrackBar_Val_H_ValueChanged;
        }

        private void radTrackBar_Tmp_U_ValueChanged(object sender, EventArgs e)
        {
            OTP_TMP_U.Text = ((int)radTrackBar_Tmp_U.Value * 10).ToString() + "Ω";
        }

        private void radTrackBar_Tmp_H_ValueChanged(object sender, EventArgs e)
        {
            OTP_TMP_H.Text = ((int)radTrackBar_Tmp_H.Value * 10).ToString() + "Ω";
        }

        private void radTrackBar_Tmp_OFF_ValueChanged(object sender, EventArgs e)
        {
            OTP_TMP_OFF.Text = ((int)radTrackBar_Tmp_OFF.Value * 10).ToString() + "Ω";
        }

        private void radTrackBar_Val_H_ValueChanged(object sender, EventArgs e)
        {
            OTP_VAL_H.Text = ((int)radTrackBar_Val_H.Value).ToString() + "%";
        }

        private void SetBarsEnabled(bool en)
        {
            radTrackBar_Tmp_U.Enabled = en;
            radTrackBar_Tmp_H.Enabled = en;
            radTrackBar_Tmp_OFF.Enabled = en;
            radTrackBar_Val_H.Enabled = en;
        }

        // Values outside the bar are moved onto its end.
        private static void SetBar(RadTrackBar bar, float val)
        {
            if (val > bar.Maximum) val = bar.Maximum;
            if (val < bar.Minimum) val = bar.Minimum;
            bar.Value = val;
        }
    }
}
