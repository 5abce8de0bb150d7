using System;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Home page of a constant-voltage driver: output voltage, PWM frequency, fade in/out and the
    /// minimum/maximum level. The "...Set" boxes are edited by the user, the "...Read" labels show
    /// what was last read from or written to the driver.
    /// </summary>
    public partial class FormHomeCV : Form
    {
        public FormHomeCV()
        {
            InitializeComponent();
        }

        //读取固件ROM版本号
        public void SetFwRevision(String fw_ver)
        {
            lab_Fw_Revision.Text = fw_ver;
            lab_Fw_Revision.Visible = true;
        }

        public String GetFwRevision()
        {
            return lab_Fw_Revision.Text;
        }

        public void FreezeEdit(bool en)
        {
            Vout_set.Enabled = en;
            Freq_set.Enabled = en;
            FadeIn_set.Enabled = en;
            FadeOu_set.Enabled = en;
            MaxLev_set.Enabled = en;
            MinLev_set.Enabled = en;
        }

        //读取模式
        public void SetDrvModel(String drv_model)
        {
            drv_name.Text = drv_model;
            // The tag stores the voltage as a fraction of 1024 of the model's full scale, so the
            // settable range follows the model. A profile import sets its own range afterwards.
            SetVoutRang(0, GetVoMode());
        }

        public String GetDrvModel()
        {
            return drv_name.Text;
        }

        /// <summary>
        /// Full-scale output voltage named in the model ("-V012", "-V024", "-V048"). The callers
        /// divide by it, so a model without the marker gives 24 rather than 0.
        /// </summary>
        public byte GetVoMode()
        {
            string model = drv_name.Text;
            if (model.Contains("-V012")) return 12;
            if (model.Contains("-V048")) return 48;
            return 24;
        }

        //电压设定范围: minimum first
        public void SetVoutRang(decimal vout_min, decimal vout_max)
        {
            // As in FormHome.SetIoutRang: a reversed range collapses to the minimum, and Maximum
            // is set before Minimum.
            if (vout_max < vout_min) vout_max = vout_min;
            Vout_set.Maximum = vout_max;
            Vout_set.Minimum = vout_min;
            lab_Vout_Range.Text = vout_min.ToString("0.0") + " - " + vout_max.ToString("0.0") + " V";
            lab_Vout_Range.Visible = true;
        }

        public void GetVoutRang(out decimal vout_min, out decimal vout_max)
        {
            vout_min = Vout_set.Minimum;
            vout_max = Vout_set.Maximum;
        }

        public decimal GetVoutSet()
        {
            return Vout_set.Value;
        }

        public void ResetVoutSet(decimal vout)
        {
            Vout_set.Value = vout;
        }

        public decimal GetFreqSet()
        {
            return Freq_set.Value;
        }

        public void ResetFreqSet(decimal freq)
        {
            Freq_set.Value = freq;
        }

        public void SetFreqRead(decimal freq)
        {
            ShowRead(lab_Freq_Read, freq.ToString() + " Hz");
        }

        public decimal GetFadeInSet()
        {
            return FadeIn_set.Value;
        }

        public void ResetFadeInSet(decimal fade)
        {
            FadeIn_set.Value = fade;
        }

        public void SetFadeInRead(decimal fade)
        {
            ShowRead(lab_FadeIn_Read, fade.ToString());
        }

        public decimal GetFadeOuSet()
        {
            return FadeOu_set.Value;
        }

        public void ResetFadeOuSet(decimal fade)
        {
            FadeOu_set.Value = fade;
        }

        public void SetFadeOuRead(decimal fade)
        {
            ShowRead(lab_FadeOu_Read, fade.ToString());
        }

        public decimal GetMaxLevSet()
        {
            return MaxLev_set.Value;
        }

        public void ResetMaxLevSet(decimal lev)
        {
            MaxLev_set.Value = lev;
        }

        public void SetMaxLevRead(decimal lev)
        {
            ShowRead(lab_MaxLev_Read, lev.ToString());
        }

        public decimal GetMinLevSet()
        {
            return MinLev_set.Value;
        }

        public void ResetMinLevSet(decimal lev)
        {
            MinLev_set.Value = lev;
        }

        public void SetMinLevRead(decimal lev)
        {
            ShowRead(lab_MinLev_Read, lev.ToString());
        }

        //设置隐藏 Max/Min level 控件 ("-AR" models take the levels from the DALI page)
        public void SetMaxMinLevVisibe(bool En)
        {
            maxMinLevVisible = En;
            lab_MaxLev.Visible = En;
            MaxLev_set.Visible = En;
            lab_MaxLev_Read.Visible = En;
            lab_MinLev.Visible = En;
            MinLev_set.Visible = En;
            lab_MinLev_Read.Visible = En;
        }

        // Kept in a field: a control's Visible reads false while the page itself is hidden.
        public bool GetMaxMinLevVisibe()
        {
            return maxMinLevVisible;
        }

        //显示已修改
        public void ShowFlagOK(bool ena)
        {
            Flag_OK.Visible = ena;
        }

        private bool maxMinLevVisible = true;

        private static void ShowRead(Label lab, string text)
        {
            lab.Text = text;
            lab.Visible = true;
        }
    }
}
