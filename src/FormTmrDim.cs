/*
 * Edits and previews a six-step, time-based dimming profile in one of three modes: a traditional
 * schedule in hours, a percentage schedule, and a schedule centred on a chosen midnight time. Each
 * mode keeps its own panel of level and duration controls. The constructor stacks the panels in
 * one place, and Tmr_Chart_Update shows the panel that matches the checked radio button. Outside
 * callers move values in and out through the Get/Set pairs, which translate between the controls
 * and byte codes, seconds or hundredths. GetConfig, SetConfig and CmpConfig are switched by the
 * device mode code that GetMode or GetModeNFC returns, and each change wired to
 * TmrDim_ValueChanged rebuilds the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApplication_TalraVio.CustomControls;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Apart from three axis-title strings, the form's state lives in its controls: there is no
    /// separate model, so each getter reads the current control values and each setter writes them
    /// back.
    /// </summary>
    public class FormTmrDim : Form
    {
        /// <summary>
        /// Panel for the percentage mode; its duration fields are shares of the operating time in
        /// percent rather than hours. Its designer Location is overwritten in the constructor.
        /// </summary>
        private System.Windows.Forms.Panel pl_Tmr_P;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_PwrOn;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Pcnt_T1;
        private System.Windows.Forms.Label label57;
        /// <summary>
        /// Panel for the traditional mode; its Location is the spot the other two panels are moved
        /// to.
        /// </summary>
        private System.Windows.Forms.Panel pl_Tmr_F;
        private System.Windows.Forms.Label lab_Tmr_Fixed_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Fixed_T2;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Preview chart; ChartArea1, Legend1, Series1 and Series2 are created in
        /// InitializeComponent and looked up by those exact names in the drawing code, so renaming
        /// them in the designer breaks Tmr_Chart_Update.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_TmrDim;
        /// <summary>
        /// Panel for the midnight mode; besides the six levels and five durations it holds the
        /// operating-time and midnight-time inputs.
        /// </summary>
        private System.Windows.Forms.Panel pl_Tmr_M;
        private System.Windows.Forms.Label lab_Tmr_Mid_PwrOn;
        private System.Windows.Forms.Label lab_Tmr_Mid_FadeTime;
        private System.Windows.Forms.Label lab_Tmr_Mid_T1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lab_MidNight;
        /// <summary>
        /// Mode radio buttons; their Checked states, not panel visibility, decide the mode for
        /// GetMode, GetPwrOnTime and the chart.
        /// </summary>
        private MakeRadioButton rBt_M_F;
        private MakeRadioButton rBt_M_M;
        private MakeRadioButton rBt_M_P;
        /// <summary>
        /// Lev fields hold output levels in percent (10 to 100 per the designer ranges); Tim fields
        /// hold step durations, in hours on the traditional and midnight panels and in percent on
        /// the percentage panel.
        /// </summary>
        private MakeNumericUpDown TmDim_Lev1;
        private MakeNumericUpDown Fadetime;
        private MakeNumericUpDown TmDim_Lev6;
        private MakeNumericUpDown TmDim_Lev5;
        private MakeNumericUpDown TmDim_Lev3;
        private MakeNumericUpDown TmDim_Lev4;
        private MakeNumericUpDown TmDim_Lev2;
        private MakeNumericUpDown TmDim_Tim5;
        private MakeNumericUpDown TmDim_Tim4;
        private MakeNumericUpDown TmDim_Tim3;
        private MakeNumericUpDown TmDim_Tim2;
        private MakeNumericUpDown TmDim_Tim1;
        private MakeNumericUpDown TmDim_Lev6_Pcnt;
        private MakeNumericUpDown TmDim_Lev5_Pcnt;
        private MakeNumericUpDown TmDim_Lev4_Pcnt;
        private MakeNumericUpDown TmDim_Lev3_Pcnt;
        private MakeNumericUpDown TmDim_Lev2_Pcnt;
        private MakeNumericUpDown TmDim_Lev1_Pcnt;
        private MakeNumericUpDown TmDim_Tim5_Pcnt;
        private MakeNumericUpDown TmDim_Tim4_Pcnt;
        private MakeNumericUpDown TmDim_Tim3_Pcnt;
        private MakeNumericUpDown TmDim_Tim2_Pcnt;
        private MakeNumericUpDown TmDim_Tim1_Pcnt;
        private MakeNumericUpDown Fadetime_Pcnt;
        private MakeNumericUpDown PwrOnTime_Pcnt;
        private MakeNumericUpDown TmDim_Lev6_Mid;
        private MakeNumericUpDown TmDim_Lev5_Mid;
        private MakeNumericUpDown TmDim_Lev4_Mid;
        private MakeNumericUpDown TmDim_Lev3_Mid;
        private MakeNumericUpDown TmDim_Lev2_Mid;
        private MakeNumericUpDown TmDim_Lev1_Mid;
        private MakeNumericUpDown PwrOnTime_Mid;
        private MakeNumericUpDown Fadetime_Mid;
        private MakeNumericUpDown TmDim_Tim5_Mid;
        private MakeNumericUpDown TmDim_Tim4_Mid;
        private MakeNumericUpDown TmDim_Tim3_Mid;
        private MakeNumericUpDown TmDim_Tim2_Mid;
        private MakeNumericUpDown TmDim_Tim1_Mid;
        /// <summary>
        /// Midnight choice; its Text is matched against exact strings in GetMidNight and
        /// Tmr_Chart_Update, so the item list in the constructor and both switches must stay in
        /// step.
        /// </summary>
        private MakeComboBox MidNight_Set;

        /// <summary>
        /// X-axis titles for the hour, second and percent charts; the midnight chart uses a literal
        /// title instead.
        /// </summary>
        private string str_Seconds = "s";
        private string str_Hours = "H";
        private string str_Percent = "%";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls first, then places the panels and fills the midnight list; the order
        /// matters because the panels and the combo box exist only after InitializeComponent has
        /// run.
        /// </summary>
        public FormTmrDim()
        {
            InitializeComponent();
            // All three panels share the traditional panel's spot, so switching modes only toggles
            // Visible in Tmr_Chart_Update.
            pl_Tmr_P.Location = pl_Tmr_F.Location;
            pl_Tmr_M.Location = pl_Tmr_F.Location;
            // Thirteen half-hour choices from 21:00 to 03:00; their order is the index order that
            // SetMidNight relies on (index 0 is 21:00, index 12 is 03:00).
            MidNight_Set.Items.Add("21:00");
            MidNight_Set.Items.Add("21:30");
            MidNight_Set.Items.Add("22:00");
            MidNight_Set.Items.Add("22:30");
            MidNight_Set.Items.Add("23:00");
            MidNight_Set.Items.Add("23:30");
            MidNight_Set.Items.Add("00:00");
            MidNight_Set.Items.Add("00:30");
            MidNight_Set.Items.Add("01:00");
            MidNight_Set.Items.Add("01:30");
            MidNight_Set.Items.Add("02:00");
            MidNight_Set.Items.Add("02:30");
            MidNight_Set.Items.Add("03:00");
            // Index 4 is 23:00, the same fallback SetMidNight uses for unknown codes.
            MidNight_Set.SelectedIndex = 4;
        }

        /// <summary>
        /// Sets the English texts of the mode buttons and panel labels; the chart's axis titles are
        /// not touched here.
        /// </summary>
        public void SwtLangEng()
        {
            rBt_M_F.Text = "Traditional";
            rBt_M_M.Text = "Adapt-MidNight";
            rBt_M_P.Text = "Adapt-Percentage";
            lab_Tmr_Fixed_T2.Text = "H";
            lab_Tmr_Fixed_FadeTime.Text = "Fade Time (S)";
            lab_Tmr_Mid_T1.Text = "H";
            lab_Tmr_Mid_FadeTime.Text = "Fade Time (S)";
            lab_Tmr_Mid_PwrOn.Text = "Operation Time (H)";
            lab_MidNight.Text = "Midnight";
            lab_Tmr_Pcnt_T1.Text = "%(T)";
            lab_Tmr_Pcnt_FadeTime.Text = "Fade Time (S)";
            lab_Tmr_Pcnt_PwrOn.Text = "Operation Time (H)";
        }

        /// <summary>
        /// Sets the Chinese texts for the same labels as SwtLangEng; calling either method again
        /// simply overwrites the texts.
        /// </summary>
        public void SwtLangChs()
        {
            rBt_M_F.Text = "普通模式";
            rBt_M_M.Text = "自适应-午夜对齐";
            rBt_M_P.Text = "自适应-百分比";
            lab_Tmr_Fixed_T2.Text = "时";
            lab_Tmr_Fixed_FadeTime.Text = "渐变时间";
            lab_Tmr_Mid_T1.Text = "时";
            lab_Tmr_Mid_FadeTime.Text = "渐变时间";
            lab_Tmr_Mid_PwrOn.Text = "亮灯时间";
            lab_MidNight.Text = "午夜时刻";
            lab_Tmr_Pcnt_T1.Text = "秒";
            lab_Tmr_Pcnt_FadeTime.Text = "渐变时间";
            lab_Tmr_Pcnt_PwrOn.Text = "亮灯时间";
        }

        /// <summary>
        /// Turns the selected midnight time into a byte code that rises by one per half hour,
        /// starting at 12 for 21:00; for example 23:00 gives 16 and 03:00 gives 24. Text that
        /// matches no item, such as an empty box, yields 18, the code for 00:00.
        /// </summary>
        public Byte GetMidNight()
        {
            String midNight = MidNight_Set.Text;
            Byte code = 0;
            switch (midNight)
            {
                case "21:00":
                    code = 12;
                    break;
                case "21:30":
                    code = 13;
                    break;
                case "22:00":
                    code = 14;
                    break;
                case "22:30":
                    code = 15;
                    break;
                case "23:00":
                    code = 16;
                    break;
                case "23:30":
                    code = 17;
                    break;
                case "00:00":
                    code = 18;
                    break;
                case "00:30":
                    code = 19;
                    break;
                case "01:00":
                    code = 20;
                    break;
                case "01:30":
                    code = 21;
                    break;
                case "02:00":
                    code = 22;
                    break;
                case "02:30":
                    code = 23;
                    break;
                case "03:00":
                    code = 24;
                    break;
                default:
                    code = 18;
                    break;
            }
            return code;
        }

        /// <summary>
        /// Inverse of GetMidNight: code 12 selects index 0 (21:00), and each further unit moves one
        /// half hour, so 16 selects index 4 (23:00).
        /// </summary>
        public void SetMidNight(Byte set)
        {
            int index = 0;
            switch (set)
            {
                case 12:
                    index = 0;
                    break;
                case 13:
                    index = 1;
                    break;
                case 14:
                    index = 2;
                    break;
                case 15:
                    index = 3;
                    break;
                case 16:
                    index = 4;
                    break;
                case 17:
                    index = 5;
                    break;
                case 18:
                    index = 6;
                    break;
                case 19:
                    index = 7;
                    break;
                case 20:
                    index = 8;
                    break;
                case 21:
                    index = 9;
                    break;
                case 22:
                    index = 10;
                    break;
                case 23:
                    index = 11;
                    break;
                case 24:
                    index = 12;
                    break;
                // Codes outside 12 to 24 select index 4 (23:00), whereas GetMidNight falls back to
                // 00:00 for unmatched text, so an unknown code does not round-trip to the same
                // value.
                default:
                    index = 4;
                    break;
            }
            MidNight_Set.SelectedIndex = index;
        }

        /// <summary>
        /// Returns the operating time as a count of half hours: 10 hours gives 20 and 6.5 gives 13.
        /// With the designer range of 6 to 16 hours, results lie between 12 and 32.
        /// </summary>
        public Byte GetPwrOnTime()
        {
            // Stays 255 in fixed mode.
            Byte pwrOnTime = 255;
            Double hours = 0;
            // The mode is read from the radio buttons: the panels' Visible is false whenever the
            // page is hidden, and a write from another page would then send 255.
            if (rBt_M_M.Checked)
            {
                try
                {
                    hours = Convert.ToDouble(PwrOnTime_Mid.Value);
                }
                catch
                {
                    // Fallback of 10 hours, which becomes a code of 20, used if reading the value
                    // throws.
                    hours = 10;
                }
                finally
                {
                    // Runs whether or not the read failed, so the doubling and byte cast happen
                    // once on either path; the cast drops any fraction, so 6.3 hours gives 12.
                    pwrOnTime = (Byte)(hours * 2);
                }
            }
            // Tested after the midnight branch, so if both buttons read as checked the percentage
            // panel's value overwrites the midnight one.
            if (rBt_M_P.Checked)
            {
                try
                {
                    hours = Convert.ToDouble(PwrOnTime_Pcnt.Value);
                }
                catch
                {
                    hours = 10;
                }
                finally
                {
                    pwrOnTime = (Byte)(hours * 2);
                }
            }
            return pwrOnTime;
        }

        /// <summary>
        /// Writes one operating time in hours into both the midnight and the percentage control,
        /// clamping to each control's own range so an out-of-range value cannot throw; for example
        /// 20 becomes 16 and 3 becomes 6. GetPwrOnTime returns half hours, so a code from it would
        /// need halving before being passed here.
        /// </summary>
        public void SetPwrOnTime(decimal bPwrOnTime)
        {
            if (bPwrOnTime < PwrOnTime_Mid.Minimum)
                PwrOnTime_Mid.Value = PwrOnTime_Mid.Minimum;
            else if (bPwrOnTime > PwrOnTime_Mid.Maximum)
                PwrOnTime_Mid.Value = PwrOnTime_Mid.Maximum;
            else
                PwrOnTime_Mid.Value = bPwrOnTime;

            if (bPwrOnTime < PwrOnTime_Pcnt.Minimum)
                PwrOnTime_Pcnt.Value = PwrOnTime_Pcnt.Minimum;
            else if (bPwrOnTime > PwrOnTime_Pcnt.Maximum)
                PwrOnTime_Pcnt.Value = PwrOnTime_Pcnt.Maximum;
            else
                PwrOnTime_Pcnt.Value = bPwrOnTime;
        }

        /// <summary>
        /// Maps the checked button to the device mode code: 4 for traditional, 14 for percentage
        /// and 15 for midnight. It also returns 4 when no button is checked.
        /// </summary>
        public Byte GetMode()
        {
            Byte mode = 4;
            if (rBt_M_F.Checked) mode = 4;
            if (rBt_M_P.Checked) mode = 14;
            // Later tests overwrite earlier ones, so the midnight button takes priority if more
            // than one reads as checked.
            if (rBt_M_M.Checked) mode = 15;
            return mode;
        }

        /// <summary>
        /// Checks the button for codes 4, 14 or 15; any other code, including the 11 used by the
        /// NFC variant, leaves the current selection unchanged.
        /// </summary>
        public void SetMode(Byte mode)
        {
            if (mode == 4) rBt_M_F.Checked = true;
            if (mode == 14) rBt_M_P.Checked = true;
            if (mode == 15) rBt_M_M.Checked = true;
        }

        /// <summary>
        /// Same mapping as GetMode except that the traditional mode is code 11; GetConfig,
        /// SetConfig and CmpConfig accept both 4 and 11 for the traditional panel.
        /// </summary>
        public Byte GetModeNFC()
        {
            Byte mode = 11;
            if (rBt_M_F.Checked) mode = 11;
            if (rBt_M_P.Checked) mode = 14;
            if (rBt_M_M.Checked) mode = 15;
            return mode;
        }

        /// <summary>
        /// NFC counterpart of SetMode; code 4 is ignored here.
        /// </summary>
        public void SetModeNFC(Byte mode)
        {
            if (mode == 11) rBt_M_F.Checked = true;
            if (mode == 14) rBt_M_P.Checked = true;
            if (mode == 15) rBt_M_M.Checked = true;
        }

        /// <summary>
        /// Copies the panel chosen by the device mode code into the caller's arrays, which need at
        /// least six elements; unknown codes leave all three outputs untouched. Levels are
        /// percents, TsDimTim[0..4] are step durations, and SlewRatw is the fade time clamped to
        /// 1..3600.
        /// </summary>
        public void GetConfig(Byte mode, ref UInt16[] TsDimLev, ref Double[] TsDimTim, ref UInt16 SlewRatw)
        {
            if (mode == 4 || mode == 11)
            {
                // The cast truncates, so a level of 72.5 is stored as 72.
                TsDimLev[0] = (UInt16)TmDim_Lev1.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6.Value;
                // Hours become whole seconds: 4 h gives 14400, and the 8 h maximum gives 28800,
                // which fits UInt16. The value is cast before it is stored in the Double array, so
                // fractions of a second are dropped.
                TsDimTim[0] = (UInt16)(TmDim_Tim1.Value * 3600);
                TsDimTim[1] = (UInt16)(TmDim_Tim2.Value * 3600);
                TsDimTim[2] = (UInt16)(TmDim_Tim3.Value * 3600);
                TsDimTim[3] = (UInt16)(TmDim_Tim4.Value * 3600);
                TsDimTim[4] = (UInt16)(TmDim_Tim5.Value * 3600);
                // Slot 5 has no duration control and is always filled with 65535, the UInt16
                // maximum.
                TsDimTim[5] = 65535;
                try
                {
                    // Convert.ToUInt16 rounds the decimal to the nearest integer with ties to
                    // even, so 60.5 becomes 60 and 61.5 becomes 62.
                    SlewRatw = Convert.ToUInt16(Fadetime.Value);
                }
                catch
                {
                    // Fallback fade time of 60 seconds, the designer default, used if the
                    // conversion throws.
                    SlewRatw = 60;
                }
                finally
                {
                    // The clamp in finally applies to both the converted and the fallback value,
                    // which keeps the result within the control's 1..3600 range.
                    if (SlewRatw < 1) SlewRatw = 1;
                    if (SlewRatw > 3600) SlewRatw = 3600;
                }
            }
            if (mode == 14)
            {
                TsDimLev[0] = (UInt16)TmDim_Lev1_Pcnt.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2_Pcnt.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3_Pcnt.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4_Pcnt.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5_Pcnt.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6_Pcnt.Value;
                // Percent durations are stored in hundredths: 20% becomes 2000 and 12.3% becomes
                // 1230, so the 50% maximum gives 5000.
                TsDimTim[0] = (UInt16)(TmDim_Tim1_Pcnt.Value * 100);
                TsDimTim[1] = (UInt16)(TmDim_Tim2_Pcnt.Value * 100);
                TsDimTim[2] = (UInt16)(TmDim_Tim3_Pcnt.Value * 100);
                TsDimTim[3] = (UInt16)(TmDim_Tim4_Pcnt.Value * 100);
                TsDimTim[4] = (UInt16)(TmDim_Tim5_Pcnt.Value * 100);
                TsDimTim[5] = 65535;
                try
                {
                    SlewRatw = Convert.ToUInt16(Fadetime_Pcnt.Value);
                }
                catch
                {
                    SlewRatw = 60;
                }
                finally
                {
                    if (SlewRatw < 1) SlewRatw = 1;
                    if (SlewRatw > 3600) SlewRatw = 3600;
                }
            }
            // Midnight mode uses its own controls but the same hour-to-second scaling as the
            // traditional branch.
            if (mode == 15)
            {
                TsDimLev[0] = (UInt16)TmDim_Lev1_Mid.Value;
                TsDimLev[1] = (UInt16)TmDim_Lev2_Mid.Value;
                TsDimLev[2] = (UInt16)TmDim_Lev3_Mid.Value;
                TsDimLev[3] = (UInt16)TmDim_Lev4_Mid.Value;
                TsDimLev[4] = (UInt16)TmDim_Lev5_Mid.Value;
                TsDimLev[5] = (UInt16)TmDim_Lev6_Mid.Value;
                TsDimTim[0] = (UInt16)(TmDim_Tim1_Mid.Value * 3600);
                TsDimTim[1] = (UInt16)(TmDim_Tim2_Mid.Value * 3600);
                TsDimTim[2] = (UInt16)(TmDim_Tim3_Mid.Value * 3600);
                TsDimTim[3] = (UInt16)(TmDim_Tim4_Mid.Value * 3600);
                TsDimTim[4] = (UInt16)(TmDim_Tim5_Mid.Value * 3600);
                TsDimTim[5] = 65535;
                try
                {
                    SlewRatw = Convert.ToUInt16(Fadetime_Mid.Value);
                }
                catch
                {
                    SlewRatw = 60;
                }
                finally
                {
                    if (SlewRatw < 1) SlewRatw = 1;
                    if (SlewRatw > 3600) SlewRatw = 3600;
                }
            }
        }

        /// <summary>
        /// Loads values into the panel selected by the mode code, reversing GetConfig's scaling:
        /// 14400 seconds shows as 4 hours and 2000 as 20%. TsDimTim[5] is not read.
        /// </summary>
        public void SetConfig(Byte mode, UInt16[] TsDimLev, Double[] TsDimTim, UInt16 SlewRatw)
        {
            if (mode == 4 || mode == 11)
            {
                try
                {
                    // The assignments run in order inside one try. An out-of-range value or a
                    // short array stops at that field and silently leaves it and all later fields
                    // of the panel unchanged, while earlier fields keep their new values.
                    TmDim_Lev1.Value = TsDimLev[0];
                    TmDim_Lev2.Value = TsDimLev[1];
                    TmDim_Lev3.Value = TsDimLev[2];
                    TmDim_Lev4.Value = TsDimLev[3];
                    TmDim_Lev5.Value = TsDimLev[4];
                    TmDim_Lev6.Value = TsDimLev[5];
                    // Seconds go back to hours, so 900 seconds gives 0.25.
                    TmDim_Tim1.Value = (decimal)(TsDimTim[0] / 3600.0);
                    TmDim_Tim2.Value = (decimal)(TsDimTim[1] / 3600.0);
                    TmDim_Tim3.Value = (decimal)(TsDimTim[2] / 3600.0);
                    TmDim_Tim4.Value = (decimal)(TsDimTim[3] / 3600.0);
                    TmDim_Tim5.Value = (decimal)(TsDimTim[4] / 3600.0);
                    Fadetime.Value = SlewRatw;
                }
                catch
                {
                }
            }
            if (mode == 14)
            {
                try
                {
                    TmDim_Lev1_Pcnt.Value = TsDimLev[0];
                    TmDim_Lev2_Pcnt.Value = TsDimLev[1];
                    TmDim_Lev3_Pcnt.Value = TsDimLev[2];
                    TmDim_Lev4_Pcnt.Value = TsDimLev[3];
                    TmDim_Lev5_Pcnt.Value = TsDimLev[4];
                    TmDim_Lev6_Pcnt.Value = TsDimLev[5];
                    // Hundredths go back to percent, so 2000 gives 20 and 1230 gives 12.3.
                    TmDim_Tim1_Pcnt.Value = (decimal)(TsDimTim[0] / 100.0);
                    TmDim_Tim2_Pcnt.Value = (decimal)(TsDimTim[1] / 100.0);
                    TmDim_Tim3_Pcnt.Value = (decimal)(TsDimTim[2] / 100.0);
                    TmDim_Tim4_Pcnt.Value = (decimal)(TsDimTim[3] / 100.0);
                    TmDim_Tim5_Pcnt.Value = (decimal)(TsDimTim[4] / 100.0);
                    Fadetime_Pcnt.Value = SlewRatw;
                }
                catch
                {
                }
            }
            if (mode == 15)
            {
                try
                {
                    TmDim_Lev1_Mid.Value = TsDimLev[0];
                    TmDim_Lev2_Mid.Value = TsDimLev[1];
                    TmDim_Lev3_Mid.Value = TsDimLev[2];
                    TmDim_Lev4_Mid.Value = TsDimLev[3];
                    TmDim_Lev5_Mid.Value = TsDimLev[4];
                    TmDim_Lev6_Mid.Value = TsDimLev[5];
                    TmDim_Tim1_Mid.Value = (decimal)(TsDimTim[0] / 3600.0);
                    TmDim_Tim2_Mid.Value = (decimal)(TsDimTim[1] / 3600.0);
                    TmDim_Tim3_Mid.Value = (decimal)(TsDimTim[2] / 3600.0);
                    TmDim_Tim4_Mid.Value = (decimal)(TsDimTim[3] / 3600.0);
                    TmDim_Tim5_Mid.Value = (decimal)(TsDimTim[4] / 3600.0);
                    Fadetime_Mid.Value = SlewRatw;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reports whether the panel for the mode code differs from the given values, applying the
        /// same scaling as SetConfig. It returns true at the first mismatch, and false when all
        /// twelve fields match or the code is unknown.
        /// </summary>
        public bool CmpConfig(Byte mode, UInt16[] TsDimLev, Double[] TsDimTim, UInt16 SlewRatw)
        {
            if (mode == 4 || mode == 11)
            {
                // Compares the control's decimal directly, so a control holding 72.5 differs from
                // the 72 that GetConfig would have produced from it.
                if (TmDim_Lev1.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6.Value != TsDimLev[5]) return true;
                // Stored seconds are converted to hours before comparing, so 14400 is compared
                // against a control value of 4.
                if (TmDim_Tim1.Value != (decimal)(TsDimTim[0] / 3600.0)) return true;
                if (TmDim_Tim2.Value != (decimal)(TsDimTim[1] / 3600.0)) return true;
                if (TmDim_Tim3.Value != (decimal)(TsDimTim[2] / 3600.0)) return true;
                if (TmDim_Tim4.Value != (decimal)(TsDimTim[3] / 3600.0)) return true;
                if (TmDim_Tim5.Value != (decimal)(TsDimTim[4] / 3600.0)) return true;
                if (Fadetime.Value != SlewRatw) return true;
            }
            if (mode == 14)
            {
                if (TmDim_Lev1_Pcnt.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2_Pcnt.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3_Pcnt.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4_Pcnt.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5_Pcnt.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6_Pcnt.Value != TsDimLev[5]) return true;
                if (TmDim_Tim1_Pcnt.Value != (decimal)(TsDimTim[0] / 100.0)) return true;
                if (TmDim_Tim2_Pcnt.Value != (decimal)(TsDimTim[1] / 100.0)) return true;
                if (TmDim_Tim3_Pcnt.Value != (decimal)(TsDimTim[2] / 100.0)) return true;
                if (TmDim_Tim4_Pcnt.Value != (decimal)(TsDimTim[3] / 100.0)) return true;
                if (TmDim_Tim5_Pcnt.Value != (decimal)(TsDimTim[4] / 100.0)) return true;
                if (Fadetime_Pcnt.Value != SlewRatw) return true;
            }
            if (mode == 15)
            {
                if (TmDim_Lev1_Mid.Value != TsDimLev[0]) return true;
                if (TmDim_Lev2_Mid.Value != TsDimLev[1]) return true;
                if (TmDim_Lev3_Mid.Value != TsDimLev[2]) return true;
                if (TmDim_Lev4_Mid.Value != TsDimLev[3]) return true;
                if (TmDim_Lev5_Mid.Value != TsDimLev[4]) return true;
                if (TmDim_Lev6_Mid.Value != TsDimLev[5]) return true;
                if (TmDim_Tim1_Mid.Value != (decimal)(TsDimTim[0] / 3600.0)) return true;
                if (TmDim_Tim2_Mid.Value != (decimal)(TsDimTim[1] / 3600.0)) return true;
                if (TmDim_Tim3_Mid.Value != (decimal)(TsDimTim[2] / 3600.0)) return true;
                if (TmDim_Tim4_Mid.Value != (decimal)(TsDimTim[3] / 3600.0)) return true;
                if (TmDim_Tim5_Mid.Value != (decimal)(TsDimTim[4] / 3600.0)) return true;
                if (Fadetime_Mid.Value != SlewRatw) return true;
            }
            return false;
        }

        /// <summary>
        /// Redraws the preview for chart mode 0 (traditional), 1 (percentage) or any other value
        /// (midnight); these are not the device codes of GetMode. It also shows the matching panel
        /// and hides the others. Styling is reapplied and both series are cleared on each call, so
        /// the chart shows only the current values.
        /// </summary>
        private void Tmr_Chart_Update(Byte mode)
        {
            chart_TmrDim.Legends["Legend1"].Enabled = false;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Maximum = 1;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Minimum = 0;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Interval = 0.2;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0%";
            chart_TmrDim.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = true;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LineColor = Color.LightGray;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.LightGray;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.LineColor = Color.LightGray;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.LightGray;
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.Title = "Output Current (Io)";
            chart_TmrDim.ChartAreas["ChartArea1"].AxisY.TitleFont = new Font("Arial", 10, FontStyle.Bold);
            chart_TmrDim.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font("Arial", 10, FontStyle.Bold);
            // Series1 carries the full profile; Series2 is filled only in midnight mode, and that
            // branch swaps these two colours.
            chart_TmrDim.Series["Series1"].ChartType = SeriesChartType.Area;
            chart_TmrDim.Series["Series1"].Color = Color.FromArgb(150, 255, 170, 153);

            chart_TmrDim.Series["Series2"].ChartType = SeriesChartType.Area;
            chart_TmrDim.Series["Series2"].Color = Color.FromArgb(150, 132, 227, 137);

            chart_TmrDim.Series["Series1"].Points.Clear();
            chart_TmrDim.Series["Series2"].Points.Clear();
            // Working copies: the val variables are level percents and the T variables are step
            // durations, while the t variables below hold cumulative end times.
            UInt16 val1 = 0, val2 = 0, val3 = 0, val4 = 0, val5 = 0, val6 = 0;
            Double T1 = 0, T2 = 0, T3 = 0, T4 = 0, T5 = 0;
            if (mode == 0)
            {
                this.pl_Tmr_F.Visible = true;
                this.pl_Tmr_P.Visible = false;
                this.pl_Tmr_M.Visible = false;
                try
                {
                    val1 = Convert.ToUInt16(TmDim_Lev1.Value);
                    val2 = Convert.ToUInt16(TmDim_Lev2.Value);
                    val3 = Convert.ToUInt16(TmDim_Lev3.Value);
                    val4 = Convert.ToUInt16(TmDim_Lev4.Value);
                    val5 = Convert.ToUInt16(TmDim_Lev5.Value);
                    val6 = Convert.ToUInt16(TmDim_Lev6.Value);
                    T1 = Convert.ToDouble(TmDim_Tim1.Value);
                    T2 = Convert.ToDouble(TmDim_Tim2.Value);
                    T3 = Convert.ToDouble(TmDim_Tim3.Value);
                    T4 = Convert.ToDouble(TmDim_Tim4.Value);
                    T5 = Convert.ToDouble(TmDim_Tim5.Value);

                }
                catch
                {
                    // If any read throws, the preview falls back to a flat 100% profile with zero
                    // durations; the other two branches use the same fallback.
                    val1 = 100; val2 = 100; val3 = 100; val4 = 100; val5 = 100; val6 = 100;
                    T1 = 0; T2 = 0; T3 = 0; T4 = 0; T5 = 0;
                }
                Double t1 = 0;
                Double t2 = 0;
                Double t3 = 0;
                Double t4 = 0;
                Double t5 = 0;



                // Durations are summed into end times; the designer defaults of 4 h each give 4,
                // 8, 12, 16 and 20.
                t1 = T1;
                t2 = T2 + t1;
                t3 = T3 + t2;
                t4 = T4 + t3;
                t5 = T5 + t4;



                // End times are clipped to the 16-hour axis, so in that example t5 becomes 16 and
                // the last listed step has no width.
                if (t1 > 16) t1 = 16;
                if (t2 > 16) t2 = 16;
                if (t3 > 16) t3 = 16;
                if (t4 > 16) t4 = 16;
                if (t5 > 16) t5 = 16;

                // A positive t5 means at least one duration is non-zero; when all durations are
                // zero, the chart switches to the seconds view below.
                if (t5 > 0)
                {
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Hours;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 16;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 2;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = DateTimeIntervalType.Number;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";
                    // Each level gets two points, at the start and end of its step, and
                    // neighbouring steps share an x value, which draws vertical edges between
                    // steps of the area chart. Values are divided by 100 to match the 0% to 100% Y
                    // axis.
                    chart_TmrDim.Series["Series1"].Points.AddXY(0, val1 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t1, val1 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t1, val2 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t2, val2 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t2, val3 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t3, val3 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t3, val4 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t4, val4 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t4, val5 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t5, val5 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(t5, val6 / 100.0);
                    chart_TmrDim.Series["Series1"].Points.AddXY(16, val6 / 100.0);
                }
                else
                {
                    // Reached only when every duration is zero, so T1 is 0. The first loop adds
                    // one point at x = 0 with val1, and the second adds val6 at x = 0, 5, ..., 60,
                    // thirteen points.
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Seconds;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 60;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 5;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = DateTimeIntervalType.Number;
                    chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";
                    for (Double x = 0; x <= T1; x += 5)
                    {
                        chart_TmrDim.Series["Series1"].Points.AddXY(x, val1);
                    }
                    for (Double x = T1; x <= 60; x += 5)
                    {
                        chart_TmrDim.Series["Series1"].Points.AddXY(x, val6);
                    }
                }
                
            }
            else if (mode == 1)
            {
                // Percentage mode uses the same step construction, but on a 0 to 100 axis of
                // percent of operating time.
                this.pl_Tmr_P.Visible = true;
                this.pl_Tmr_F.Visible = false;
                this.pl_Tmr_M.Visible = false;
                try
                {
                    val1 = Convert.ToUInt16(TmDim_Lev1_Pcnt.Value);
                    val2 = Convert.ToUInt16(TmDim_Lev2_Pcnt.Value);
                    val3 = Convert.ToUInt16(TmDim_Lev3_Pcnt.Value);
                    val4 = Convert.ToUInt16(TmDim_Lev4_Pcnt.Value);
                    val5 = Convert.ToUInt16(TmDim_Lev5_Pcnt.Value);
                    val6 = Convert.ToUInt16(TmDim_Lev6_Pcnt.Value);
                    T1 = Convert.ToDouble(TmDim_Tim1_Pcnt.Value);
                    T2 = Convert.ToDouble(TmDim_Tim2_Pcnt.Value);
                    T3 = Convert.ToDouble(TmDim_Tim3_Pcnt.Value);
                    T4 = Convert.ToDouble(TmDim_Tim4_Pcnt.Value);
                    T5 = Convert.ToDouble(TmDim_Tim5_Pcnt.Value);
                }
                catch
                {
                    val1 = 100; val2 = 100; val3 = 100; val4 = 100; val5 = 100; val6 = 100;
                    T1 = 0; T2 = 0; T3 = 0; T4 = 0; T5 = 0;
                }
                Double t1 = 0;
                Double t2 = 0;
                Double t3 = 0;
                Double t4 = 0;
                Double t5 = 0;

                t1 = T1;
                t2 = T2 + t1;
                t3 = T3 + t2;
                t4 = T4 + t3;
                t5 = T5 + t4;

                // End times are clipped at 100; the designer defaults of 20% per step give end
                // times of 20, 40, 60, 80 and 100.
                if (t1 > 100) t1 = 100;
                if (t2 > 100) t2 = 100;
                if (t3 > 100) t3 = 100;
                if (t4 > 100) t4 = 100;
                if (t5 > 100) t5 = 100;

                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = str_Percent;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = 100;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 10;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = DateTimeIntervalType.Number;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "";
                chart_TmrDim.Series["Series1"].Points.AddXY(0, val1 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t1, val1 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t1, val2 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t2, val2 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t2, val3 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t3, val3 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t3, val4 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t4, val4 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t4, val5 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t5, val5 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(t5, val6 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(100, val6 / 100.0);               
            }
            else
            {
                // Midnight mode: the X axis runs for 16 hours from 15:00. Series1 shows the whole
                // profile, and Series2 shows the part inside the operating window centred on the
                // chosen midnight.
                this.pl_Tmr_M.Visible = true;
                this.pl_Tmr_P.Visible = false;
                this.pl_Tmr_F.Visible = false;
                // Operating time in hours; 10 matches both the designer default and the catch
                // fallback.
                Double time = 10;
                chart_TmrDim.Series["Series1"].Color = Color.FromArgb(150, 132, 227, 137);
                chart_TmrDim.Series["Series2"].Color = Color.FromArgb(150, 255, 170, 153);
                String MidNight;
                try
                {
                    val1 = Convert.ToUInt16(TmDim_Lev1_Mid.Value);
                    val2 = Convert.ToUInt16(TmDim_Lev2_Mid.Value);
                    val3 = Convert.ToUInt16(TmDim_Lev3_Mid.Value);
                    val4 = Convert.ToUInt16(TmDim_Lev4_Mid.Value);
                    val5 = Convert.ToUInt16(TmDim_Lev5_Mid.Value);
                    val6 = Convert.ToUInt16(TmDim_Lev6_Mid.Value);
                    T1 = Convert.ToDouble(TmDim_Tim1_Mid.Value);
                    T2 = Convert.ToDouble(TmDim_Tim2_Mid.Value);
                    T3 = Convert.ToDouble(TmDim_Tim3_Mid.Value);
                    T4 = Convert.ToDouble(TmDim_Tim4_Mid.Value);
                    T5 = Convert.ToDouble(TmDim_Tim5_Mid.Value);
                    time = Convert.ToDouble(PwrOnTime_Mid.Value);
                    MidNight = MidNight_Set.Text;
                }
                catch
                {
                    val1 = 100; val2 = 100; val3 = 100; val4 = 100; val5 = 100; val6 = 100;
                    T1 = 0; T2 = 0; T3 = 0; T4 = 0; T5 = 0;
                    time = 10;
                    MidNight = "00:00";
                }
                Double t1 = 0;
                Double t2 = 0;
                Double t3 = 0;
                Double t4 = 0;
                Double t5 = 0;

                t1 = T1;
                t2 = T2 + t1;
                t3 = T3 + t2;
                t4 = T4 + t3;
                t5 = T5 + t4;



                if (t1 > 16) t1 = 16;
                if (t2 > 16) t2 = 16;
                if (t3 > 16) t3 = 16;
                if (t4 > 16) t4 = 16;
                if (t5 > 16) t5 = 16;

                string ts = "15:00";
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Title = "Time";
                // DateTime.Parse of a bare time yields today's date at 15:00, so the axis spans
                // 15:00 to 07:00 the next day in OLE Automation date units. Labels are placed
                // every 2 hours in HH:mm format.
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Minimum = DateTime.Parse(ts).ToOADate();
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Maximum = DateTime.Parse(ts).AddHours(16).ToOADate();
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.Interval = 2;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.IntervalType = DateTimeIntervalType.Hours;
                chart_TmrDim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "HH:mm";
                // Same two-points-per-step layout as the other modes, with each hour offset added
                // to the 15:00 start.
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).ToOADate(), val1 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t1).ToOADate(), val1 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t1).ToOADate(), val2 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t2).ToOADate(), val2 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t2).ToOADate(), val3 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t3).ToOADate(), val3 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t3).ToOADate(), val4 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t4).ToOADate(), val4 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t4).ToOADate(), val5 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t5).ToOADate(), val5 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(t5).ToOADate(), val6 / 100.0);
                chart_TmrDim.Series["Series1"].Points.AddXY(DateTime.Parse(ts).AddHours(16).ToOADate(), val6 / 100.0);

                // Hours from 15:00 to the chosen midnight: 23:00 gives 8 and 03:00 gives 12, and
                // unknown text falls back to 9 (00:00).
                double MidNightinHours = 0;

                switch (MidNight)
                {
                    case "21:00":
                        MidNightinHours = 6;
                        break;
                    case "21:30":
                        MidNightinHours = 6.5;
                        break;
                    case "22:00":
                        MidNightinHours = 7;
                        break;
                    case "22:30":
                        MidNightinHours = 7.5;
                        break;
                    case "23:00":
                        MidNightinHours = 8;
                        break;
                    case "23:30":
                        MidNightinHours = 8.5;
                        break;
                    case "00:00":
                        MidNightinHours = 9;
                        break;
                    case "00:30":
                        MidNightinHours = 9.5;
                        break;
                    case "01:00":
                        MidNightinHours = 10;
                        break;
                    case "01:30":
                        MidNightinHours = 10.5;
                        break;
                    case "02:00":
                        MidNightinHours = 11;
                        break;
                    case "02:30":
                        MidNightinHours = 11.5;
                        break;
                    case "03:00":
                        MidNightinHours = 12;
                        break;
                    default:
                        MidNightinHours = 9;
                        break;
                }

                // Hours from the chosen midnight to the axis end at 07:00.
                double StartToMN = 16 - MidNightinHours;

                // The operating time is split evenly before and after midnight.
                double HoursBeforeMNtoNeedOpen = time / 2;
                double HoursAfterMNtoNeedOpen = time / 2;

                double OpenTime = 0;
                // Window start, kept at 0 when half the operating time reaches back past 15:00;
                // with midnight 00:00 (9) and 10 hours, OpenTime is 4, i.e. 19:00.
                if (HoursBeforeMNtoNeedOpen < MidNightinHours) OpenTime = MidNightinHours - HoursBeforeMNtoNeedOpen;
                double CloseTime = 16;
                // Window end, kept at 16 (07:00) when half the operating time reaches past the
                // axis end; in the same example CloseTime is 14, i.e. 05:00.
                if (HoursAfterMNtoNeedOpen < StartToMN) CloseTime = MidNightinHours + HoursAfterMNtoNeedOpen;

                for (double x = OpenTime; x <= CloseTime; x += 0.25)
                {
                    // Samples the window every quarter hour and looks up the step against end
                    // times measured from 15:00, not from the window start. Quarter-hour values
                    // are exact in double, so an x equal to an end time gets both levels at one x
                    // and draws a vertical edge. A boundary that falls between samples gets no
                    // doubled point, so its step is drawn across the neighbouring samples.
                    if(x < t1)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val1 / 100.0);
                    }
                    else if(x == t1)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val1 / 100.0);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val2 / 100.0);
                    }
                    else if (x < t2)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val2 / 100.0);
                    }
                    else if (x == t2)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val2 / 100.0);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val3 / 100.0);
                    }
                    else if (x < t3)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val3 / 100.0);
                    }
                    else if (x == t3)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val3 / 100.0);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val4 / 100.0);
                    }
                    else if (x < t4)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val4 / 100.0);
                    }
                    else if (x == t4)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val4 / 100.0);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val5 / 100.0);
                    }
                    else if (x < t5)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val5 / 100.0);
                    }
                    else if (x == t5)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val5 / 100.0);
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val6 / 100.0);
                    }
                    else if (x <= 16)
                    {
                        chart_TmrDim.Series["Series2"].Points.AddXY(DateTime.Parse(ts).AddHours(x).ToOADate(), val6 / 100.0);
                    }
                }
            }

        }
        /// <summary>
        /// Makes sure a third area series named Series3 exists, then clears Series1 to Series3 and
        /// recolours them; the series is created once and reused on later calls.
        /// </summary>
        private void SetupThreeSeries()
        {
            // Check if Series3 exists, create if needed
            bool series3Exists = false;
            foreach (var s in chart_TmrDim.Series)
            {
                if (s.Name == "Series3")
                {
                    series3Exists = true;
                    break;
                }
            }

            if (!series3Exists)
            {
                Series series3 = new Series("Series3");
                series3.ChartType = SeriesChartType.Area;
                chart_TmrDim.Series.Add(series3);
            }

            // Clear all series
            chart_TmrDim.Series["Series1"].Points.Clear();
            chart_TmrDim.Series["Series2"].Points.Clear();
            chart_TmrDim.Series["Series3"].Points.Clear();

            // Set colors
            chart_TmrDim.Series["Series1"].Color = Color.FromArgb(150, 132, 227, 137); // Green
            chart_TmrDim.Series["Series2"].Color = Color.FromArgb(150, 255, 0, 0);    // Red
            chart_TmrDim.Series["Series3"].Color = Color.FromArgb(150, 255, 255, 0);  // Yellow
        }

        /// <summary>
        /// Adds a stepped profile to the given series over [startHour, endHour], in hours after
        /// startTime; an empty or reversed range adds nothing. Levels come from
        /// GetBrightnessForTime and are plotted divided by 100 to match the 0% to 100% axis.
        /// </summary>
        private void DrawTimeRange(Series series, string startTime,
                          UInt16 val1, UInt16 val2, UInt16 val3, UInt16 val4, UInt16 val5, UInt16 val6,
                          Double t1, Double t2, Double t3, Double t4, Double t5,
                          double startHour, double endHour)
        {
            if (startHour >= endHour) return;

            // Get all time points in this range
            List<double> timePoints = GetTimePointsInRange(startHour, endHour, t1, t2, t3, t4, t5);
            // Sorting is needed because GetTimePointsInRange puts both range ends first.
            timePoints.Sort();

            // Add data points
            for (int i = 0; i < timePoints.Count; i++)
            {
                double time = timePoints[i];
                double brightness = GetBrightnessForTime(time, val1, val2, val3, val4, val5, val6, t1, t2, t3, t4, t5);

                series.Points.AddXY(DateTime.Parse(startTime).AddHours(time).ToOADate(), brightness / 100.0);

                // Where the level at the next breakpoint differs by more than 0.001, a second
                // point at the same x carries that next level, giving a vertical edge instead of a
                // slope.
                if (i < timePoints.Count - 1)
                {
                    double nextTime = timePoints[i + 1];
                    double nextBrightness = GetBrightnessForTime(nextTime, val1, val2, val3, val4, val5, val6, t1, t2, t3, t4, t5);

                    if (Math.Abs(brightness - nextBrightness) > 0.001)
                    {
                        series.Points.AddXY(DateTime.Parse(startTime).AddHours(time).ToOADate(), nextBrightness / 100.0);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the range ends plus every step boundary strictly inside the range, unsorted.
        /// For a range of 4 to 14 with end times 4, 8, 12, 16 and 16, the result is 4, 14, 8, 12.
        /// Boundaries equal to an end are skipped by the strict tests, but equal end times inside
        /// the range would appear twice.
        /// </summary>
        private List<double> GetTimePointsInRange(double startHour, double endHour,
                                          Double t1, Double t2, Double t3, Double t4, Double t5)
        {
            List<double> points = new List<double>();

            // Add range boundaries
            points.Add(startHour);
            points.Add(endHour);

            // Add original time points that fall within the range
            double[] originalPoints = { 0, t1, t2, t3, t4, t5, 16 };

            foreach (double point in originalPoints)
            {
                if (point > startHour && point < endHour)
                {
                    points.Add(point);
                }
            }

            return points;
        }

        /// <summary>
        /// Returns the level percent in force at a time by finding the first end time it lies
        /// before. A time exactly on an end time belongs to the next step, so a time equal to t1
        /// gives val2, and any time at or past t5 gives val6.
        /// </summary>
        private double GetBrightnessForTime(double time,
                                    UInt16 val1, UInt16 val2, UInt16 val3, UInt16 val4, UInt16 val5, UInt16 val6,
                                    Double t1, Double t2, Double t3, Double t4, Double t5)
        {
            // Original segment determination logic
            if (time < t1) return val1;
            if (time < t2) return val2;
            if (time < t3) return val3;
            if (time < t4) return val4;
            if (time < t5) return val5;
            return val6;
        }

        /// <summary>
        /// On load, draws the chart for the checked button. Chart modes are 0 for traditional, 1
        /// for percentage and 2 for midnight, and the midnight test runs last, so it wins.
        /// </summary>
        private void FormTmrDim_Load(object sender, EventArgs e)
        {
            byte mode = 0;
            if (rBt_M_P.Checked) mode = 1;
            if (rBt_M_M.Checked) mode = 2;

            Tmr_Chart_Update(mode);
        }

        /// <summary>
        /// Shared handler for level, duration, midnight, operating-time and radio changes, and it
        /// always rebuilds the whole chart. The fade-time controls and PwrOnTime_Pcnt are not wired
        /// to it, so changing them does not redraw.
        /// </summary>
        private void TmrDim_ValueChanged(object sender, EventArgs e)
        {
            byte mode = 0;
            if (rBt_M_P.Checked) mode = 1;
            if (rBt_M_M.Checked) mode = 2;

            Tmr_Chart_Update(mode);
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true;
        /// base.Dispose then releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. The conversion code relies on these designer ranges:
        /// levels 10 to 100 in steps of 5, hour durations 0 to 8 in steps of 0.25, percent
        /// durations 0 to 50 in steps of 5, fade time 1 to 3600 seconds, and operating time 6 to 16
        /// hours in steps of 0.5. The percentage and midnight panels start disabled, and the
        /// traditional button starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pl_Tmr_P = new System.Windows.Forms.Panel();
            this.PwrOnTime_Pcnt = new MakeNumericUpDown();
            this.Fadetime_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim5_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim4_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim3_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim2_Pcnt = new MakeNumericUpDown();
            this.TmDim_Tim1_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev6_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev5_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev4_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev3_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev2_Pcnt = new MakeNumericUpDown();
            this.TmDim_Lev1_Pcnt = new MakeNumericUpDown();
            this.lab_Tmr_Pcnt_PwrOn = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_FadeTime = new System.Windows.Forms.Label();
            this.lab_Tmr_Pcnt_T1 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.pl_Tmr_F = new System.Windows.Forms.Panel();
            this.TmDim_Tim5 = new MakeNumericUpDown();
            this.TmDim_Tim4 = new MakeNumericUpDown();
            this.TmDim_Tim3 = new MakeNumericUpDown();
            this.TmDim_Tim2 = new MakeNumericUpDown();
            this.TmDim_Tim1 = new MakeNumericUpDown();
            this.Fadetime = new MakeNumericUpDown();
            this.TmDim_Lev6 = new MakeNumericUpDown();
            this.TmDim_Lev5 = new MakeNumericUpDown();
            this.TmDim_Lev3 = new MakeNumericUpDown();
            this.TmDim_Lev4 = new MakeNumericUpDown();
            this.TmDim_Lev2 = new MakeNumericUpDown();
            this.TmDim_Lev1 = new MakeNumericUpDown();
            this.lab_Tmr_Fixed_FadeTime = new System.Windows.Forms.Label();
            this.lab_Tmr_Fixed_T2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.chart_TmrDim = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pl_Tmr_M = new System.Windows.Forms.Panel();
            this.MidNight_Set = new MakeComboBox();
            this.PwrOnTime_Mid = new MakeNumericUpDown();
            this.Fadetime_Mid = new MakeNumericUpDown();
            this.TmDim_Tim5_Mid = new MakeNumericUpDown();
            this.TmDim_Lev6_Mid = new MakeNumericUpDown();
            this.TmDim_Tim4_Mid = new MakeNumericUpDown();
            this.lab_MidNight = new System.Windows.Forms.Label();
            this.TmDim_Tim3_Mid = new MakeNumericUpDown();
            this.TmDim_Lev5_Mid = new MakeNumericUpDown();
            this.TmDim_Tim2_Mid = new MakeNumericUpDown();
            this.lab_Tmr_Mid_PwrOn = new System.Windows.Forms.Label();
            this.TmDim_Tim1_Mid = new MakeNumericUpDown();
            this.TmDim_Lev4_Mid = new MakeNumericUpDown();
            this.TmDim_Lev3_Mid = new MakeNumericUpDown();
            this.lab_Tmr_Mid_FadeTime = new System.Windows.Forms.Label();
            this.TmDim_Lev2_Mid = new MakeNumericUpDown();
            this.TmDim_Lev1_Mid = new MakeNumericUpDown();
            this.lab_Tmr_Mid_T1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.rBt_M_P = new MakeRadioButton();
            this.rBt_M_M = new MakeRadioButton();
            this.rBt_M_F = new MakeRadioButton();
            this.pl_Tmr_P.SuspendLayout();
            this.pl_Tmr_F.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TmrDim)).BeginInit();
            this.pl_Tmr_M.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Tmr_P
            // 
            this.pl_Tmr_P.Controls.Add(this.PwrOnTime_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.Fadetime_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim5_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim4_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim3_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim2_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Tim1_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev6_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev5_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev4_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev3_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev2_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.TmDim_Lev1_Pcnt);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_PwrOn);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_FadeTime);
            this.pl_Tmr_P.Controls.Add(this.lab_Tmr_Pcnt_T1);
            this.pl_Tmr_P.Controls.Add(this.label57);
            this.pl_Tmr_P.Enabled = false;
            this.pl_Tmr_P.Location = new System.Drawing.Point(249, 118);
            this.pl_Tmr_P.Margin = new System.Windows.Forms.Padding(4);
            this.pl_Tmr_P.Name = "pl_Tmr_P";
            this.pl_Tmr_P.Size = new System.Drawing.Size(780, 88);
            this.pl_Tmr_P.TabIndex = 75;
            // 
            // PwrOnTime_Pcnt
            // 
            this.PwrOnTime_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.PwrOnTime_Pcnt.BackColor = System.Drawing.Color.White;
            this.PwrOnTime_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.PwrOnTime_Pcnt.BorderWidth = 2;
            this.PwrOnTime_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.PwrOnTime_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.PwrOnTime_Pcnt.CornerRadius = 5;
            this.PwrOnTime_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.PwrOnTime_Pcnt.DecimalPlaces = 1;
            this.PwrOnTime_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PwrOnTime_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.PwrOnTime_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.PwrOnTime_Pcnt.Location = new System.Drawing.Point(667, 46);
            this.PwrOnTime_Pcnt.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.PwrOnTime_Pcnt.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.PwrOnTime_Pcnt.Name = "PwrOnTime_Pcnt";
            this.PwrOnTime_Pcnt.Size = new System.Drawing.Size(100, 27);
            this.PwrOnTime_Pcnt.TabIndex = 374;
            this.PwrOnTime_Pcnt.Text = "makeNumericUpDown1";
            this.PwrOnTime_Pcnt.Unit = "";
            this.PwrOnTime_Pcnt.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // Fadetime_Pcnt
            // 
            this.Fadetime_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Fadetime_Pcnt.BackColor = System.Drawing.Color.White;
            this.Fadetime_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.Fadetime_Pcnt.BorderWidth = 2;
            this.Fadetime_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Fadetime_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Fadetime_Pcnt.CornerRadius = 5;
            this.Fadetime_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fadetime_Pcnt.DecimalPlaces = 1;
            this.Fadetime_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.Fadetime_Pcnt.Increment = new decimal(new int[] { 60, 0, 0, 0 });
            this.Fadetime_Pcnt.Location = new System.Drawing.Point(667, 10);
            this.Fadetime_Pcnt.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.Fadetime_Pcnt.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Fadetime_Pcnt.Name = "Fadetime_Pcnt";
            this.Fadetime_Pcnt.Size = new System.Drawing.Size(100, 27);
            this.Fadetime_Pcnt.TabIndex = 363;
            this.Fadetime_Pcnt.Text = "makeNumericUpDown1";
            this.Fadetime_Pcnt.Unit = "";
            this.Fadetime_Pcnt.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // TmDim_Tim5_Pcnt
            // 
            this.TmDim_Tim5_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim5_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim5_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim5_Pcnt.BorderWidth = 2;
            this.TmDim_Tim5_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim5_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim5_Pcnt.CornerRadius = 5;
            this.TmDim_Tim5_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim5_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim5_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim5_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim5_Pcnt.Location = new System.Drawing.Point(387, 46);
            this.TmDim_Tim5_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim5_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim5_Pcnt.Name = "TmDim_Tim5_Pcnt";
            this.TmDim_Tim5_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim5_Pcnt.TabIndex = 373;
            this.TmDim_Tim5_Pcnt.Text = "makeNumericUpDown5";
            this.TmDim_Tim5_Pcnt.Unit = "";
            this.TmDim_Tim5_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim5_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4_Pcnt
            // 
            this.TmDim_Tim4_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim4_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim4_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim4_Pcnt.BorderWidth = 2;
            this.TmDim_Tim4_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim4_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim4_Pcnt.CornerRadius = 5;
            this.TmDim_Tim4_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim4_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim4_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim4_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim4_Pcnt.Location = new System.Drawing.Point(307, 46);
            this.TmDim_Tim4_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim4_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim4_Pcnt.Name = "TmDim_Tim4_Pcnt";
            this.TmDim_Tim4_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim4_Pcnt.TabIndex = 372;
            this.TmDim_Tim4_Pcnt.Text = "makeNumericUpDown4";
            this.TmDim_Tim4_Pcnt.Unit = "";
            this.TmDim_Tim4_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim4_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3_Pcnt
            // 
            this.TmDim_Tim3_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim3_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim3_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim3_Pcnt.BorderWidth = 2;
            this.TmDim_Tim3_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim3_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim3_Pcnt.CornerRadius = 5;
            this.TmDim_Tim3_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim3_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim3_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim3_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim3_Pcnt.Location = new System.Drawing.Point(227, 46);
            this.TmDim_Tim3_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim3_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim3_Pcnt.Name = "TmDim_Tim3_Pcnt";
            this.TmDim_Tim3_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim3_Pcnt.TabIndex = 371;
            this.TmDim_Tim3_Pcnt.Text = "makeNumericUpDown3";
            this.TmDim_Tim3_Pcnt.Unit = "";
            this.TmDim_Tim3_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim3_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2_Pcnt
            // 
            this.TmDim_Tim2_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim2_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim2_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim2_Pcnt.BorderWidth = 2;
            this.TmDim_Tim2_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim2_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim2_Pcnt.CornerRadius = 5;
            this.TmDim_Tim2_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim2_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim2_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim2_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim2_Pcnt.Location = new System.Drawing.Point(147, 46);
            this.TmDim_Tim2_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim2_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim2_Pcnt.Name = "TmDim_Tim2_Pcnt";
            this.TmDim_Tim2_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim2_Pcnt.TabIndex = 370;
            this.TmDim_Tim2_Pcnt.Text = "makeNumericUpDown2";
            this.TmDim_Tim2_Pcnt.Unit = "";
            this.TmDim_Tim2_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim2_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1_Pcnt
            // 
            this.TmDim_Tim1_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim1_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim1_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim1_Pcnt.BorderWidth = 2;
            this.TmDim_Tim1_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim1_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim1_Pcnt.CornerRadius = 5;
            this.TmDim_Tim1_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim1_Pcnt.DecimalPlaces = 1;
            this.TmDim_Tim1_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim1_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Tim1_Pcnt.Location = new System.Drawing.Point(67, 46);
            this.TmDim_Tim1_Pcnt.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Tim1_Pcnt.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim1_Pcnt.Name = "TmDim_Tim1_Pcnt";
            this.TmDim_Tim1_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim1_Pcnt.TabIndex = 369;
            this.TmDim_Tim1_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Tim1_Pcnt.Unit = "";
            this.TmDim_Tim1_Pcnt.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.TmDim_Tim1_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev6_Pcnt
            // 
            this.TmDim_Lev6_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev6_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev6_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev6_Pcnt.BorderWidth = 2;
            this.TmDim_Lev6_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev6_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev6_Pcnt.CornerRadius = 5;
            this.TmDim_Lev6_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev6_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev6_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev6_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev6_Pcnt.Location = new System.Drawing.Point(468, 10);
            this.TmDim_Lev6_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev6_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev6_Pcnt.Name = "TmDim_Lev6_Pcnt";
            this.TmDim_Lev6_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev6_Pcnt.TabIndex = 368;
            this.TmDim_Lev6_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev6_Pcnt.Unit = "";
            this.TmDim_Lev6_Pcnt.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.TmDim_Lev6_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5_Pcnt
            // 
            this.TmDim_Lev5_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev5_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev5_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev5_Pcnt.BorderWidth = 2;
            this.TmDim_Lev5_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev5_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev5_Pcnt.CornerRadius = 5;
            this.TmDim_Lev5_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev5_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev5_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev5_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev5_Pcnt.Location = new System.Drawing.Point(387, 10);
            this.TmDim_Lev5_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev5_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev5_Pcnt.Name = "TmDim_Lev5_Pcnt";
            this.TmDim_Lev5_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev5_Pcnt.TabIndex = 367;
            this.TmDim_Lev5_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev5_Pcnt.Unit = "";
            this.TmDim_Lev5_Pcnt.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.TmDim_Lev5_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4_Pcnt
            // 
            this.TmDim_Lev4_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev4_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev4_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev4_Pcnt.BorderWidth = 2;
            this.TmDim_Lev4_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev4_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev4_Pcnt.CornerRadius = 5;
            this.TmDim_Lev4_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev4_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev4_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev4_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev4_Pcnt.Location = new System.Drawing.Point(307, 10);
            this.TmDim_Lev4_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev4_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev4_Pcnt.Name = "TmDim_Lev4_Pcnt";
            this.TmDim_Lev4_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev4_Pcnt.TabIndex = 366;
            this.TmDim_Lev4_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev4_Pcnt.Unit = "";
            this.TmDim_Lev4_Pcnt.Value = new decimal(new int[] { 55, 0, 0, 0 });
            this.TmDim_Lev4_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3_Pcnt
            // 
            this.TmDim_Lev3_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev3_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev3_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev3_Pcnt.BorderWidth = 2;
            this.TmDim_Lev3_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev3_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev3_Pcnt.CornerRadius = 5;
            this.TmDim_Lev3_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev3_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev3_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev3_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev3_Pcnt.Location = new System.Drawing.Point(227, 10);
            this.TmDim_Lev3_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev3_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev3_Pcnt.Name = "TmDim_Lev3_Pcnt";
            this.TmDim_Lev3_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev3_Pcnt.TabIndex = 365;
            this.TmDim_Lev3_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev3_Pcnt.Unit = "";
            this.TmDim_Lev3_Pcnt.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.TmDim_Lev3_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2_Pcnt
            // 
            this.TmDim_Lev2_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev2_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev2_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev2_Pcnt.BorderWidth = 2;
            this.TmDim_Lev2_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev2_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev2_Pcnt.CornerRadius = 5;
            this.TmDim_Lev2_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev2_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev2_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev2_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev2_Pcnt.Location = new System.Drawing.Point(147, 10);
            this.TmDim_Lev2_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev2_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev2_Pcnt.Name = "TmDim_Lev2_Pcnt";
            this.TmDim_Lev2_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev2_Pcnt.TabIndex = 364;
            this.TmDim_Lev2_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev2_Pcnt.Unit = "";
            this.TmDim_Lev2_Pcnt.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.TmDim_Lev2_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1_Pcnt
            // 
            this.TmDim_Lev1_Pcnt.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev1_Pcnt.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev1_Pcnt.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev1_Pcnt.BorderWidth = 2;
            this.TmDim_Lev1_Pcnt.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev1_Pcnt.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev1_Pcnt.CornerRadius = 5;
            this.TmDim_Lev1_Pcnt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev1_Pcnt.DecimalPlaces = 1;
            this.TmDim_Lev1_Pcnt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1_Pcnt.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev1_Pcnt.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev1_Pcnt.Location = new System.Drawing.Point(67, 10);
            this.TmDim_Lev1_Pcnt.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev1_Pcnt.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev1_Pcnt.Name = "TmDim_Lev1_Pcnt";
            this.TmDim_Lev1_Pcnt.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev1_Pcnt.TabIndex = 363;
            this.TmDim_Lev1_Pcnt.Text = "makeNumericUpDown1";
            this.TmDim_Lev1_Pcnt.Unit = "";
            this.TmDim_Lev1_Pcnt.Value = new decimal(new int[] { 70, 0, 0, 0 });
            this.TmDim_Lev1_Pcnt.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Pcnt_PwrOn
            // 
            this.lab_Tmr_Pcnt_PwrOn.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Tmr_Pcnt_PwrOn.ForeColor = System.Drawing.Color.Gray;
            this.lab_Tmr_Pcnt_PwrOn.Location = new System.Drawing.Point(560, 45);
            this.lab_Tmr_Pcnt_PwrOn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tmr_Pcnt_PwrOn.Name = "lab_Tmr_Pcnt_PwrOn";
            this.lab_Tmr_Pcnt_PwrOn.Size = new System.Drawing.Size(99, 50);
            this.lab_Tmr_Pcnt_PwrOn.TabIndex = 70;
            this.lab_Tmr_Pcnt_PwrOn.Text = "Operation Time (H)";
            // 
            // lab_Tmr_Pcnt_FadeTime
            // 
            this.lab_Tmr_Pcnt_FadeTime.AutoSize = true;
            this.lab_Tmr_Pcnt_FadeTime.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Tmr_Pcnt_FadeTime.ForeColor = System.Drawing.Color.Gray;
            this.lab_Tmr_Pcnt_FadeTime.Location = new System.Drawing.Point(560, 15);
            this.lab_Tmr_Pcnt_FadeTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tmr_Pcnt_FadeTime.Name = "lab_Tmr_Pcnt_FadeTime";
            this.lab_Tmr_Pcnt_FadeTime.Size = new System.Drawing.Size(99, 20);
            this.lab_Tmr_Pcnt_FadeTime.TabIndex = 55;
            this.lab_Tmr_Pcnt_FadeTime.Text = "Fade Time (S)";
            // 
            // lab_Tmr_Pcnt_T1
            // 
            this.lab_Tmr_Pcnt_T1.AutoSize = true;
            this.lab_Tmr_Pcnt_T1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Pcnt_T1.ForeColor = System.Drawing.Color.Gray;
            this.lab_Tmr_Pcnt_T1.Location = new System.Drawing.Point(9, 45);
            this.lab_Tmr_Pcnt_T1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tmr_Pcnt_T1.Name = "lab_Tmr_Pcnt_T1";
            this.lab_Tmr_Pcnt_T1.Size = new System.Drawing.Size(50, 28);
            this.lab_Tmr_Pcnt_T1.TabIndex = 43;
            this.lab_Tmr_Pcnt_T1.Text = "%(T)";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Gray;
            this.label57.Location = new System.Drawing.Point(7, 9);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(52, 28);
            this.label57.TabIndex = 42;
            this.label57.Text = "%(C)";
            // 
            // pl_Tmr_F
            // 
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim5);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim4);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim3);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim2);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Tim1);
            this.pl_Tmr_F.Controls.Add(this.Fadetime);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev6);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev5);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev3);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev4);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev2);
            this.pl_Tmr_F.Controls.Add(this.TmDim_Lev1);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_FadeTime);
            this.pl_Tmr_F.Controls.Add(this.lab_Tmr_Fixed_T2);
            this.pl_Tmr_F.Controls.Add(this.label23);
            this.pl_Tmr_F.Location = new System.Drawing.Point(233, 36);
            this.pl_Tmr_F.Margin = new System.Windows.Forms.Padding(4);
            this.pl_Tmr_F.Name = "pl_Tmr_F";
            this.pl_Tmr_F.Size = new System.Drawing.Size(780, 88);
            this.pl_Tmr_F.TabIndex = 70;
            // 
            // TmDim_Tim5
            // 
            this.TmDim_Tim5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim5.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim5.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim5.BorderWidth = 2;
            this.TmDim_Tim5.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim5.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim5.CornerRadius = 5;
            this.TmDim_Tim5.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim5.DecimalPlaces = 1;
            this.TmDim_Tim5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim5.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim5.Location = new System.Drawing.Point(387, 46);
            this.TmDim_Tim5.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim5.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim5.Name = "TmDim_Tim5";
            this.TmDim_Tim5.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim5.TabIndex = 362;
            this.TmDim_Tim5.Text = "makeNumericUpDown5";
            this.TmDim_Tim5.Unit = "";
            this.TmDim_Tim5.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim5.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4
            // 
            this.TmDim_Tim4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim4.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim4.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim4.BorderWidth = 2;
            this.TmDim_Tim4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim4.CornerRadius = 5;
            this.TmDim_Tim4.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim4.DecimalPlaces = 1;
            this.TmDim_Tim4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim4.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim4.Location = new System.Drawing.Point(306, 46);
            this.TmDim_Tim4.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim4.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim4.Name = "TmDim_Tim4";
            this.TmDim_Tim4.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim4.TabIndex = 361;
            this.TmDim_Tim4.Text = "makeNumericUpDown4";
            this.TmDim_Tim4.Unit = "";
            this.TmDim_Tim4.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim4.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim3
            // 
            this.TmDim_Tim3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim3.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim3.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim3.BorderWidth = 2;
            this.TmDim_Tim3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim3.CornerRadius = 5;
            this.TmDim_Tim3.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim3.DecimalPlaces = 1;
            this.TmDim_Tim3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim3.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim3.Location = new System.Drawing.Point(227, 46);
            this.TmDim_Tim3.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim3.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim3.Name = "TmDim_Tim3";
            this.TmDim_Tim3.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim3.TabIndex = 360;
            this.TmDim_Tim3.Text = "makeNumericUpDown3";
            this.TmDim_Tim3.Unit = "";
            this.TmDim_Tim3.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim3.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2
            // 
            this.TmDim_Tim2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim2.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim2.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim2.BorderWidth = 2;
            this.TmDim_Tim2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim2.CornerRadius = 5;
            this.TmDim_Tim2.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim2.DecimalPlaces = 1;
            this.TmDim_Tim2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim2.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim2.Location = new System.Drawing.Point(147, 46);
            this.TmDim_Tim2.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim2.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim2.Name = "TmDim_Tim2";
            this.TmDim_Tim2.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim2.TabIndex = 359;
            this.TmDim_Tim2.Text = "makeNumericUpDown2";
            this.TmDim_Tim2.Unit = "";
            this.TmDim_Tim2.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim2.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim1
            // 
            this.TmDim_Tim1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim1.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim1.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim1.BorderWidth = 2;
            this.TmDim_Tim1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim1.CornerRadius = 5;
            this.TmDim_Tim1.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim1.DecimalPlaces = 1;
            this.TmDim_Tim1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim1.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim1.Location = new System.Drawing.Point(67, 46);
            this.TmDim_Tim1.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim1.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim1.Name = "TmDim_Tim1";
            this.TmDim_Tim1.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim1.TabIndex = 358;
            this.TmDim_Tim1.Text = "makeNumericUpDown1";
            this.TmDim_Tim1.Unit = "";
            this.TmDim_Tim1.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim1.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // Fadetime
            // 
            this.Fadetime.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Fadetime.BackColor = System.Drawing.Color.White;
            this.Fadetime.BorderColor = System.Drawing.Color.DarkGray;
            this.Fadetime.BorderWidth = 2;
            this.Fadetime.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Fadetime.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Fadetime.CornerRadius = 5;
            this.Fadetime.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fadetime.DecimalPlaces = 1;
            this.Fadetime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime.ForeColor = System.Drawing.Color.Black;
            this.Fadetime.Increment = new decimal(new int[] { 60, 0, 0, 0 });
            this.Fadetime.Location = new System.Drawing.Point(667, 10);
            this.Fadetime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.Fadetime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Fadetime.Name = "Fadetime";
            this.Fadetime.Size = new System.Drawing.Size(100, 27);
            this.Fadetime.TabIndex = 357;
            this.Fadetime.Text = "makeNumericUpDown1";
            this.Fadetime.Unit = "";
            this.Fadetime.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // TmDim_Lev6
            // 
            this.TmDim_Lev6.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev6.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev6.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev6.BorderWidth = 2;
            this.TmDim_Lev6.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev6.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev6.CornerRadius = 5;
            this.TmDim_Lev6.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev6.DecimalPlaces = 1;
            this.TmDim_Lev6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev6.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev6.Location = new System.Drawing.Point(468, 10);
            this.TmDim_Lev6.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev6.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev6.Name = "TmDim_Lev6";
            this.TmDim_Lev6.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev6.TabIndex = 356;
            this.TmDim_Lev6.Text = "makeNumericUpDown1";
            this.TmDim_Lev6.Unit = "";
            this.TmDim_Lev6.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Lev6.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5
            // 
            this.TmDim_Lev5.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev5.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev5.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev5.BorderWidth = 2;
            this.TmDim_Lev5.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev5.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev5.CornerRadius = 5;
            this.TmDim_Lev5.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev5.DecimalPlaces = 1;
            this.TmDim_Lev5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev5.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev5.Location = new System.Drawing.Point(387, 10);
            this.TmDim_Lev5.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev5.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev5.Name = "TmDim_Lev5";
            this.TmDim_Lev5.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev5.TabIndex = 355;
            this.TmDim_Lev5.Text = "makeNumericUpDown1";
            this.TmDim_Lev5.Unit = "";
            this.TmDim_Lev5.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.TmDim_Lev5.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3
            // 
            this.TmDim_Lev3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev3.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev3.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev3.BorderWidth = 2;
            this.TmDim_Lev3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev3.CornerRadius = 5;
            this.TmDim_Lev3.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev3.DecimalPlaces = 1;
            this.TmDim_Lev3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev3.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev3.Location = new System.Drawing.Point(227, 10);
            this.TmDim_Lev3.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev3.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev3.Name = "TmDim_Lev3";
            this.TmDim_Lev3.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev3.TabIndex = 354;
            this.TmDim_Lev3.Text = "makeNumericUpDown1";
            this.TmDim_Lev3.Unit = "";
            this.TmDim_Lev3.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.TmDim_Lev3.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4
            // 
            this.TmDim_Lev4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev4.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev4.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev4.BorderWidth = 2;
            this.TmDim_Lev4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev4.CornerRadius = 5;
            this.TmDim_Lev4.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev4.DecimalPlaces = 1;
            this.TmDim_Lev4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev4.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev4.Location = new System.Drawing.Point(306, 10);
            this.TmDim_Lev4.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev4.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev4.Name = "TmDim_Lev4";
            this.TmDim_Lev4.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev4.TabIndex = 353;
            this.TmDim_Lev4.Text = "makeNumericUpDown1";
            this.TmDim_Lev4.Unit = "";
            this.TmDim_Lev4.Value = new decimal(new int[] { 75, 0, 0, 0 });
            this.TmDim_Lev4.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev2
            // 
            this.TmDim_Lev2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev2.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev2.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev2.BorderWidth = 2;
            this.TmDim_Lev2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev2.CornerRadius = 5;
            this.TmDim_Lev2.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev2.DecimalPlaces = 1;
            this.TmDim_Lev2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev2.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev2.Location = new System.Drawing.Point(147, 10);
            this.TmDim_Lev2.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev2.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev2.Name = "TmDim_Lev2";
            this.TmDim_Lev2.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev2.TabIndex = 352;
            this.TmDim_Lev2.Text = "makeNumericUpDown1";
            this.TmDim_Lev2.Unit = "";
            this.TmDim_Lev2.Value = new decimal(new int[] { 70, 0, 0, 0 });
            this.TmDim_Lev2.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1
            // 
            this.TmDim_Lev1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev1.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev1.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev1.BorderWidth = 2;
            this.TmDim_Lev1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev1.CornerRadius = 5;
            this.TmDim_Lev1.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev1.DecimalPlaces = 1;
            this.TmDim_Lev1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev1.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev1.Location = new System.Drawing.Point(67, 10);
            this.TmDim_Lev1.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev1.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev1.Name = "TmDim_Lev1";
            this.TmDim_Lev1.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev1.TabIndex = 351;
            this.TmDim_Lev1.Text = "makeNumericUpDown1";
            this.TmDim_Lev1.Unit = "";
            this.TmDim_Lev1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.TmDim_Lev1.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Fixed_FadeTime
            // 
            this.lab_Tmr_Fixed_FadeTime.AutoSize = true;
            this.lab_Tmr_Fixed_FadeTime.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Tmr_Fixed_FadeTime.ForeColor = System.Drawing.Color.Gray;
            this.lab_Tmr_Fixed_FadeTime.Location = new System.Drawing.Point(560, 15);
            this.lab_Tmr_Fixed_FadeTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tmr_Fixed_FadeTime.Name = "lab_Tmr_Fixed_FadeTime";
            this.lab_Tmr_Fixed_FadeTime.Size = new System.Drawing.Size(99, 20);
            this.lab_Tmr_Fixed_FadeTime.TabIndex = 55;
            this.lab_Tmr_Fixed_FadeTime.Text = "Fade Time (S)";
            // 
            // lab_Tmr_Fixed_T2
            // 
            this.lab_Tmr_Fixed_T2.AutoSize = true;
            this.lab_Tmr_Fixed_T2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Tmr_Fixed_T2.ForeColor = System.Drawing.Color.Gray;
            this.lab_Tmr_Fixed_T2.Location = new System.Drawing.Point(33, 45);
            this.lab_Tmr_Fixed_T2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tmr_Fixed_T2.Name = "lab_Tmr_Fixed_T2";
            this.lab_Tmr_Fixed_T2.Size = new System.Drawing.Size(26, 28);
            this.lab_Tmr_Fixed_T2.TabIndex = 43;
            this.lab_Tmr_Fixed_T2.Text = "H";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label23.ForeColor = System.Drawing.Color.Gray;
            this.label23.Location = new System.Drawing.Point(31, 9);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 28);
            this.label23.TabIndex = 42;
            this.label23.Text = "%";
            // 
            // chart_TmrDim
            // 
            this.chart_TmrDim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_TmrDim.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chart_TmrDim.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Raised;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.DimGray;
            chartArea1.Name = "ChartArea1";
            this.chart_TmrDim.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_TmrDim.Legends.Add(legend1);
            this.chart_TmrDim.Location = new System.Drawing.Point(233, 150);
            this.chart_TmrDim.Margin = new System.Windows.Forms.Padding(4);
            this.chart_TmrDim.Name = "chart_TmrDim";
            this.chart_TmrDim.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.chart_TmrDim.Series.Add(series1);
            this.chart_TmrDim.Series.Add(series2);
            this.chart_TmrDim.Size = new System.Drawing.Size(780, 290);
            this.chart_TmrDim.TabIndex = 71;
            this.chart_TmrDim.Text = "chart2";
            // 
            // pl_Tmr_M
            // 
            this.pl_Tmr_M.Controls.Add(this.MidNight_Set);
            this.pl_Tmr_M.Controls.Add(this.PwrOnTime_Mid);
            this.pl_Tmr_M.Controls.Add(this.Fadetime_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim5_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev6_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim4_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_MidNight);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim3_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev5_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim2_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_PwrOn);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Tim1_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev4_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev3_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_FadeTime);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev2_Mid);
            this.pl_Tmr_M.Controls.Add(this.TmDim_Lev1_Mid);
            this.pl_Tmr_M.Controls.Add(this.lab_Tmr_Mid_T1);
            this.pl_Tmr_M.Controls.Add(this.label30);
            this.pl_Tmr_M.Enabled = false;
            this.pl_Tmr_M.Location = new System.Drawing.Point(238, 223);
            this.pl_Tmr_M.Margin = new System.Windows.Forms.Padding(4);
            this.pl_Tmr_M.Name = "pl_Tmr_M";
            this.pl_Tmr_M.Size = new System.Drawing.Size(780, 112);
            this.pl_Tmr_M.TabIndex = 76;
            // 
            // MidNight_Set
            // 
            this.MidNight_Set.BackColor = System.Drawing.SystemColors.Window;
            this.MidNight_Set.BorderColor = System.Drawing.Color.DarkGray;
            this.MidNight_Set.BorderFocusColor = System.Drawing.Color.DarkGray;
            this.MidNight_Set.BorderWidth = 2;
            this.MidNight_Set.CornerRadius = 5;
            this.MidNight_Set.Cursor = System.Windows.Forms.Cursors.Default;
            this.MidNight_Set.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MidNight_Set.ForeColor = System.Drawing.SystemColors.WindowText;
            this.MidNight_Set.Location = new System.Drawing.Point(668, 82);
            this.MidNight_Set.Name = "MidNight_Set";
            this.MidNight_Set.Size = new System.Drawing.Size(100, 27);
            this.MidNight_Set.TabIndex = 363;
            this.MidNight_Set.TextChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // PwrOnTime_Mid
            // 
            this.PwrOnTime_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.PwrOnTime_Mid.BackColor = System.Drawing.Color.White;
            this.PwrOnTime_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.PwrOnTime_Mid.BorderWidth = 2;
            this.PwrOnTime_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.PwrOnTime_Mid.ButtonFont = new System.Drawing.Font("Microsoft Tai Le", 5F, System.Drawing.FontStyle.Bold);
            this.PwrOnTime_Mid.CornerRadius = 5;
            this.PwrOnTime_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.PwrOnTime_Mid.DecimalPlaces = 1;
            this.PwrOnTime_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PwrOnTime_Mid.ForeColor = System.Drawing.Color.Black;
            this.PwrOnTime_Mid.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.PwrOnTime_Mid.Location = new System.Drawing.Point(667, 46);
            this.PwrOnTime_Mid.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.PwrOnTime_Mid.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.PwrOnTime_Mid.Name = "PwrOnTime_Mid";
            this.PwrOnTime_Mid.Size = new System.Drawing.Size(100, 27);
            this.PwrOnTime_Mid.TabIndex = 376;
            this.PwrOnTime_Mid.Text = "makeNumericUpDown1";
            this.PwrOnTime_Mid.Unit = "";
            this.PwrOnTime_Mid.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.PwrOnTime_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // Fadetime_Mid
            // 
            this.Fadetime_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Fadetime_Mid.BackColor = System.Drawing.Color.White;
            this.Fadetime_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.Fadetime_Mid.BorderWidth = 2;
            this.Fadetime_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Fadetime_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Fadetime_Mid.CornerRadius = 5;
            this.Fadetime_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.Fadetime_Mid.DecimalPlaces = 1;
            this.Fadetime_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fadetime_Mid.ForeColor = System.Drawing.Color.Black;
            this.Fadetime_Mid.Increment = new decimal(new int[] { 60, 0, 0, 0 });
            this.Fadetime_Mid.Location = new System.Drawing.Point(667, 10);
            this.Fadetime_Mid.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.Fadetime_Mid.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Fadetime_Mid.Name = "Fadetime_Mid";
            this.Fadetime_Mid.Size = new System.Drawing.Size(100, 27);
            this.Fadetime_Mid.TabIndex = 375;
            this.Fadetime_Mid.Text = "makeNumericUpDown1";
            this.Fadetime_Mid.Unit = "";
            this.Fadetime_Mid.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // TmDim_Tim5_Mid
            // 
            this.TmDim_Tim5_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim5_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim5_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim5_Mid.BorderWidth = 2;
            this.TmDim_Tim5_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim5_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim5_Mid.CornerRadius = 5;
            this.TmDim_Tim5_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim5_Mid.DecimalPlaces = 1;
            this.TmDim_Tim5_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim5_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim5_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim5_Mid.Location = new System.Drawing.Point(387, 46);
            this.TmDim_Tim5_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim5_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim5_Mid.Name = "TmDim_Tim5_Mid";
            this.TmDim_Tim5_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim5_Mid.TabIndex = 367;
            this.TmDim_Tim5_Mid.Text = "makeNumericUpDown5";
            this.TmDim_Tim5_Mid.Unit = "";
            this.TmDim_Tim5_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim5_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev6_Mid
            // 
            this.TmDim_Lev6_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev6_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev6_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev6_Mid.BorderWidth = 2;
            this.TmDim_Lev6_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev6_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev6_Mid.CornerRadius = 5;
            this.TmDim_Lev6_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev6_Mid.DecimalPlaces = 1;
            this.TmDim_Lev6_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev6_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev6_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev6_Mid.Location = new System.Drawing.Point(468, 10);
            this.TmDim_Lev6_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev6_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev6_Mid.Name = "TmDim_Lev6_Mid";
            this.TmDim_Lev6_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev6_Mid.TabIndex = 380;
            this.TmDim_Lev6_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev6_Mid.Unit = "";
            this.TmDim_Lev6_Mid.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.TmDim_Lev6_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim4_Mid
            // 
            this.TmDim_Tim4_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim4_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim4_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim4_Mid.BorderWidth = 2;
            this.TmDim_Tim4_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim4_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim4_Mid.CornerRadius = 5;
            this.TmDim_Tim4_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim4_Mid.DecimalPlaces = 1;
            this.TmDim_Tim4_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim4_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim4_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim4_Mid.Location = new System.Drawing.Point(306, 46);
            this.TmDim_Tim4_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim4_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim4_Mid.Name = "TmDim_Tim4_Mid";
            this.TmDim_Tim4_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim4_Mid.TabIndex = 366;
            this.TmDim_Tim4_Mid.Text = "makeNumericUpDown4";
            this.TmDim_Tim4_Mid.Unit = "";
            this.TmDim_Tim4_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim4_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_MidNight
            // 
            this.lab_MidNight.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_MidNight.ForeColor = System.Drawing.Color.Gray;
            this.lab_MidNight.Location = new System.Drawing.Point(560, 86);
            this.lab_MidNight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_MidNight.Name = "lab_MidNight";
            this.lab_MidNight.Size = new System.Drawing.Size(89, 20);
            this.lab_MidNight.TabIndex = 74;
            this.lab_MidNight.Text = "Midnight";
            // 
            // TmDim_Tim3_Mid
            // 
            this.TmDim_Tim3_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim3_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim3_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim3_Mid.BorderWidth = 2;
            this.TmDim_Tim3_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim3_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim3_Mid.CornerRadius = 5;
            this.TmDim_Tim3_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim3_Mid.DecimalPlaces = 1;
            this.TmDim_Tim3_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim3_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim3_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim3_Mid.Location = new System.Drawing.Point(227, 46);
            this.TmDim_Tim3_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim3_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim3_Mid.Name = "TmDim_Tim3_Mid";
            this.TmDim_Tim3_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim3_Mid.TabIndex = 365;
            this.TmDim_Tim3_Mid.Text = "makeNumericUpDown3";
            this.TmDim_Tim3_Mid.Unit = "";
            this.TmDim_Tim3_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim3_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev5_Mid
            // 
            this.TmDim_Lev5_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev5_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev5_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev5_Mid.BorderWidth = 2;
            this.TmDim_Lev5_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev5_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev5_Mid.CornerRadius = 5;
            this.TmDim_Lev5_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev5_Mid.DecimalPlaces = 1;
            this.TmDim_Lev5_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev5_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev5_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev5_Mid.Location = new System.Drawing.Point(387, 10);
            this.TmDim_Lev5_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev5_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev5_Mid.Name = "TmDim_Lev5_Mid";
            this.TmDim_Lev5_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev5_Mid.TabIndex = 379;
            this.TmDim_Lev5_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev5_Mid.Unit = "";
            this.TmDim_Lev5_Mid.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.TmDim_Lev5_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Tim2_Mid
            // 
            this.TmDim_Tim2_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim2_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim2_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim2_Mid.BorderWidth = 2;
            this.TmDim_Tim2_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim2_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim2_Mid.CornerRadius = 5;
            this.TmDim_Tim2_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim2_Mid.DecimalPlaces = 1;
            this.TmDim_Tim2_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim2_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim2_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim2_Mid.Location = new System.Drawing.Point(147, 46);
            this.TmDim_Tim2_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim2_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim2_Mid.Name = "TmDim_Tim2_Mid";
            this.TmDim_Tim2_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim2_Mid.TabIndex = 364;
            this.TmDim_Tim2_Mid.Text = "makeNumericUpDown2";
            this.TmDim_Tim2_Mid.Unit = "";
            this.TmDim_Tim2_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim2_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_PwrOn
            // 
            this.lab_Tmr_Mid_PwrOn.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Tmr_Mid_PwrOn.ForeColor = System.Drawing.Color.Gray;
            this.lab_Tmr_Mid_PwrOn.Location = new System.Drawing.Point(560, 45);
            this.lab_Tmr_Mid_PwrOn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tmr_Mid_PwrOn.Name = "lab_Tmr_Mid_PwrOn";
            this.lab_Tmr_Mid_PwrOn.Size = new System.Drawing.Size(89, 46);
            this.lab_Tmr_Mid_PwrOn.TabIndex = 70;
            this.lab_Tmr_Mid_PwrOn.Text = "Operation Time (H)";
            // 
            // TmDim_Tim1_Mid
            // 
            this.TmDim_Tim1_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Tim1_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Tim1_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Tim1_Mid.BorderWidth = 2;
            this.TmDim_Tim1_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Tim1_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Tim1_Mid.CornerRadius = 5;
            this.TmDim_Tim1_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Tim1_Mid.DecimalPlaces = 1;
            this.TmDim_Tim1_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Tim1_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Tim1_Mid.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.TmDim_Tim1_Mid.Location = new System.Drawing.Point(67, 46);
            this.TmDim_Tim1_Mid.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.TmDim_Tim1_Mid.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.TmDim_Tim1_Mid.Name = "TmDim_Tim1_Mid";
            this.TmDim_Tim1_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Tim1_Mid.TabIndex = 363;
            this.TmDim_Tim1_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Tim1_Mid.Unit = "";
            this.TmDim_Tim1_Mid.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.TmDim_Tim1_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev4_Mid
            // 
            this.TmDim_Lev4_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev4_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev4_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev4_Mid.BorderWidth = 2;
            this.TmDim_Lev4_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev4_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev4_Mid.CornerRadius = 5;
            this.TmDim_Lev4_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev4_Mid.DecimalPlaces = 1;
            this.TmDim_Lev4_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev4_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev4_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev4_Mid.Location = new System.Drawing.Point(307, 10);
            this.TmDim_Lev4_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev4_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev4_Mid.Name = "TmDim_Lev4_Mid";
            this.TmDim_Lev4_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev4_Mid.TabIndex = 378;
            this.TmDim_Lev4_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev4_Mid.Unit = "";
            this.TmDim_Lev4_Mid.Value = new decimal(new int[] { 55, 0, 0, 0 });
            this.TmDim_Lev4_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev3_Mid
            // 
            this.TmDim_Lev3_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev3_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev3_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev3_Mid.BorderWidth = 2;
            this.TmDim_Lev3_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev3_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev3_Mid.CornerRadius = 5;
            this.TmDim_Lev3_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev3_Mid.DecimalPlaces = 1;
            this.TmDim_Lev3_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev3_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev3_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev3_Mid.Location = new System.Drawing.Point(227, 10);
            this.TmDim_Lev3_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev3_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev3_Mid.Name = "TmDim_Lev3_Mid";
            this.TmDim_Lev3_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev3_Mid.TabIndex = 377;
            this.TmDim_Lev3_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev3_Mid.Unit = "";
            this.TmDim_Lev3_Mid.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.TmDim_Lev3_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_FadeTime
            // 
            this.lab_Tmr_Mid_FadeTime.AutoSize = true;
            this.lab_Tmr_Mid_FadeTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmr_Mid_FadeTime.ForeColor = System.Drawing.Color.Gray;
            this.lab_Tmr_Mid_FadeTime.Location = new System.Drawing.Point(560, 15);
            this.lab_Tmr_Mid_FadeTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tmr_Mid_FadeTime.Name = "lab_Tmr_Mid_FadeTime";
            this.lab_Tmr_Mid_FadeTime.Size = new System.Drawing.Size(99, 20);
            this.lab_Tmr_Mid_FadeTime.TabIndex = 55;
            this.lab_Tmr_Mid_FadeTime.Text = "Fade Time (S)";
            // 
            // TmDim_Lev2_Mid
            // 
            this.TmDim_Lev2_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev2_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev2_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev2_Mid.BorderWidth = 2;
            this.TmDim_Lev2_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev2_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev2_Mid.CornerRadius = 5;
            this.TmDim_Lev2_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev2_Mid.DecimalPlaces = 1;
            this.TmDim_Lev2_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev2_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev2_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev2_Mid.Location = new System.Drawing.Point(147, 10);
            this.TmDim_Lev2_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev2_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev2_Mid.Name = "TmDim_Lev2_Mid";
            this.TmDim_Lev2_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev2_Mid.TabIndex = 376;
            this.TmDim_Lev2_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev2_Mid.Unit = "";
            this.TmDim_Lev2_Mid.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.TmDim_Lev2_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // TmDim_Lev1_Mid
            // 
            this.TmDim_Lev1_Mid.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TmDim_Lev1_Mid.BackColor = System.Drawing.Color.White;
            this.TmDim_Lev1_Mid.BorderColor = System.Drawing.Color.DarkGray;
            this.TmDim_Lev1_Mid.BorderWidth = 2;
            this.TmDim_Lev1_Mid.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TmDim_Lev1_Mid.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TmDim_Lev1_Mid.CornerRadius = 5;
            this.TmDim_Lev1_Mid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TmDim_Lev1_Mid.DecimalPlaces = 1;
            this.TmDim_Lev1_Mid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TmDim_Lev1_Mid.ForeColor = System.Drawing.Color.Black;
            this.TmDim_Lev1_Mid.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.TmDim_Lev1_Mid.Location = new System.Drawing.Point(67, 10);
            this.TmDim_Lev1_Mid.Maximum = new decimal(new int[] { 1000, 0, 0, 65536 });
            this.TmDim_Lev1_Mid.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.TmDim_Lev1_Mid.Name = "TmDim_Lev1_Mid";
            this.TmDim_Lev1_Mid.Size = new System.Drawing.Size(73, 27);
            this.TmDim_Lev1_Mid.TabIndex = 375;
            this.TmDim_Lev1_Mid.Text = "makeNumericUpDown1";
            this.TmDim_Lev1_Mid.Unit = "";
            this.TmDim_Lev1_Mid.Value = new decimal(new int[] { 70, 0, 0, 0 });
            this.TmDim_Lev1_Mid.ValueChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // lab_Tmr_Mid_T1
            // 
            this.lab_Tmr_Mid_T1.AutoSize = true;
            this.lab_Tmr_Mid_T1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Tmr_Mid_T1.ForeColor = System.Drawing.Color.Gray;
            this.lab_Tmr_Mid_T1.Location = new System.Drawing.Point(33, 45);
            this.lab_Tmr_Mid_T1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tmr_Mid_T1.Name = "lab_Tmr_Mid_T1";
            this.lab_Tmr_Mid_T1.Size = new System.Drawing.Size(26, 28);
            this.lab_Tmr_Mid_T1.TabIndex = 43;
            this.lab_Tmr_Mid_T1.Text = "H";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label30.ForeColor = System.Drawing.Color.Gray;
            this.label30.Location = new System.Drawing.Point(31, 8);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(28, 28);
            this.label30.TabIndex = 42;
            this.label30.Text = "%";
            // 
            // rBt_M_P
            // 
            this.rBt_M_P.BackColor = System.Drawing.Color.Transparent;
            this.rBt_M_P.CircleSpacing = 8;
            this.rBt_M_P.CircleThickness = 2;
            this.rBt_M_P.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_P.ForeColor = System.Drawing.SystemColors.GrayText;
            this.rBt_M_P.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_M_P.InnerCircleSize = 8;
            this.rBt_M_P.Location = new System.Drawing.Point(770, 0);
            this.rBt_M_P.Name = "rBt_M_P";
            this.rBt_M_P.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_M_P.OuterCircleSize = 16;
            this.rBt_M_P.Size = new System.Drawing.Size(216, 30);
            this.rBt_M_P.TabIndex = 186;
            this.rBt_M_P.Text = "Adapt-Percentage";
            this.rBt_M_P.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_M_P.TextFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_P.UseVisualStyleBackColor = false;
            this.rBt_M_P.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // rBt_M_M
            // 
            this.rBt_M_M.BackColor = System.Drawing.Color.Transparent;
            this.rBt_M_M.CircleSpacing = 8;
            this.rBt_M_M.CircleThickness = 2;
            this.rBt_M_M.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_M.ForeColor = System.Drawing.SystemColors.GrayText;
            this.rBt_M_M.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_M_M.InnerCircleSize = 8;
            this.rBt_M_M.Location = new System.Drawing.Point(495, 0);
            this.rBt_M_M.Name = "rBt_M_M";
            this.rBt_M_M.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_M_M.OuterCircleSize = 16;
            this.rBt_M_M.Size = new System.Drawing.Size(253, 30);
            this.rBt_M_M.TabIndex = 185;
            this.rBt_M_M.Text = "Adapt-MidNight";
            this.rBt_M_M.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_M_M.TextFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_M.UseVisualStyleBackColor = false;
            this.rBt_M_M.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // rBt_M_F
            // 
            this.rBt_M_F.BackColor = System.Drawing.Color.Transparent;
            this.rBt_M_F.Checked = true;
            this.rBt_M_F.CircleSpacing = 8;
            this.rBt_M_F.CircleThickness = 2;
            this.rBt_M_F.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_F.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rBt_M_F.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_M_F.InnerCircleSize = 8;
            this.rBt_M_F.Location = new System.Drawing.Point(280, 0);
            this.rBt_M_F.Name = "rBt_M_F";
            this.rBt_M_F.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_M_F.OuterCircleSize = 16;
            this.rBt_M_F.Size = new System.Drawing.Size(155, 30);
            this.rBt_M_F.TabIndex = 184;
            this.rBt_M_F.TabStop = true;
            this.rBt_M_F.Text = "Traditional";
            this.rBt_M_F.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_M_F.TextFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_M_F.UseVisualStyleBackColor = false;
            this.rBt_M_F.CheckedChanged += new System.EventHandler(this.TmrDim_ValueChanged);
            // 
            // FormTmrDim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.rBt_M_P);
            this.Controls.Add(this.rBt_M_M);
            this.Controls.Add(this.rBt_M_F);
            this.Controls.Add(this.pl_Tmr_P);
            this.Controls.Add(this.pl_Tmr_M);
            this.Controls.Add(this.pl_Tmr_F);
            this.Controls.Add(this.chart_TmrDim);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormTmrDim";
            this.Text = "FormTmrDim";
            this.Load += new System.EventHandler(this.FormTmrDim_Load);
            this.pl_Tmr_P.ResumeLayout(false);
            this.pl_Tmr_P.PerformLayout();
            this.pl_Tmr_F.ResumeLayout(false);
            this.pl_Tmr_F.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_TmrDim)).EndInit();
            this.pl_Tmr_M.ResumeLayout(false);
            this.pl_Tmr_M.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
