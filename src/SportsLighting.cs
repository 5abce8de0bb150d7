/*
 * Shows four channels of output-current settings in a Windows Forms window and works out, from
 * each current, a voltage range and a power figure to display. Outside code fills the form through
 * the public setters (model name, firmware, channel count, allowed current range, current value).
 * It reads the form back through the getters and the state of the write checkbox. When a current
 * spinner changes, its handler calls DMX_Drv_Param_update. That method parses the range label
 * written by SetSubIoutRang, passes it with the current to Calculate_Voltage_Data, writes the
 * results to labels and centres them under the channel heading. That calculation reads the model
 * name and range label at the moment of the change, so SetDrvModel and SetSubIoutRang should run
 * before the current values are set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace WindowsFormsApplication_TalraVio {
    /// <summary>
    /// Holds four parallel sets of controls, one per channel index 1 to 4. In methods that take an
    /// index, a value outside 1 to 4 matches no branch, so no per-channel control is read or
    /// changed.
    /// </summary>
    public class SportsLighting : Form {
        ushort[] DMX_LogTable = new ushort[] {0,16 , 16, 17, 17, 18, 18, 19, 19, 20, 20, 21, 22, 22, 23, 23, 24, 25, 25, 26, 27, 28, 28, 29, 30, 31, 32, 33, 33, 34, 35, 36, 37, 38, 39, 40,
                                            42, 43, 44, 45, 46, 48, 49, 50, 52, 53, 55, 56, 58, 59, 61, 63, 64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 85, 87, 89, 92, 94, 97, 100, 102, 105,
                                            108, 111, 114, 117, 121, 124, 127, 131, 135, 138, 142, 146, 150, 154, 159, 163, 167, 172, 177, 182, 187, 192, 197, 203, 208, 214, 220, 226,
                                            232, 239, 245, 252, 259, 266, 274, 281, 289, 297, 305, 314, 322, 331, 341, 350, 360, 370, 380, 390, 401, 412, 424, 435, 447, 460, 473, 486,
                                            499, 513, 527, 542, 557, 572, 588, 604, 621, 638, 656, 674, 693, 712, 731, 752, 773, 794, 816, 838, 862, 886, 910, 935, 961, 988, 1015, 1043,
                                            1072, 1102, 1132, 1164, 1196, 1229, 1263, 1298, 1334, 1371, 1409, 1448, 1488, 1529, 1571, 1615, 1659, 1705, 1752, 1801, 1851, 1902, 1955,
                                            2009, 2064, 2122, 2180, 2241, 2303, 2366, 2432, 2499, 2568, 2639, 2712, 2788, 2865, 2944, 3026, 3109, 3195, 3284, 3375, 3468, 3564, 3663, 3764,
                                             3868, 3975, 4085, 4198, 4315, 4434, 4557, 4683, 4813, 4946, 5083, 5223, 5368, 5517, 5669, 5826, 5987, 6153, 6324, 6499, 6678, 6863, 7053,
                                             7248, 7449, 7655, 7867, 8085, 8309, 8539, 8775, 9018, 9268, 9524, 9788, 10059, 10337, 10623, 10917, 11219, 11530, 11849, 12177, 12514, 12861,
                                              13216, 13582, 13958, 14345, 14742, 15150, 15569, 16000, 16000};

        private Label label32;
        private Label dmx_Iout_Range_sub_4;
        private Label dmx_Iout_Range_sub_3;
        private Label dmx_Iout_Range_sub_2;
        private PictureBox pBox_Logo;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label_CH2;
        private Label label27;
        private Label lab_Set_Curr;
        private Label lab_DMX_PoRange_CH1;
        private Label drv_name;
        private Label ch_qua;
        private Label lab_Fw_Revision;
        private Label Iout_set_sub_4;
        private Label label_CH4;
        private Label Iout_set_sub_3;
        private Label label_CH3;
        private Label Iout_set_sub_2;
        private Label label13;
        private Label Iout_set_sub_1;
        private Label dmx_Iout_Range_sub_1;
        private Label label_CH1;
        private Label lab_Channel_num;
        private Label lab_Fw_Rev;
        private Label lab_Model_Name;
        private Button Flag_OK;
        private Label lab_DMX_VoRange_CH1;
        private Label lab_DMX_CurRange_CH1;
        private Label lab_mA_sub_1;
        private Label label8;
        private Label label10;
        private Label label11;
        private NumericUpDownWithUnit numericUpDownWithUnit1;
        private NumericUpDownWithUnit numericUpDownWithUnit2;
        private NumericUpDownWithUnit numericUpDownWithUnit3;
        private NumericUpDownWithUnit numericUpDownWithUnit4;
        private MakeNumericUpDown dmx_Iout_set_sub_1;
        private MakeNumericUpDown dmx_Iout_set_sub_2;
        private MakeNumericUpDown dmx_Iout_set_sub_3;
        private MakeNumericUpDown dmx_Iout_set_sub_4;
        private Label lab_DMX_MaxP_sub_4;
        private Label lab_DMX_MaxP_sub_3;
        private Label lab_DMX_MaxP_sub_2;
        private Label lab_DMX_MaxP_sub_1;
        private Label lab_DMX_Max_Power;
        private Label lb_l_CH4;
        private Label lb_l_CH3;
        private Label lb_l_CH2;
        private Label lb_l_CH1;
        private RedCheckBox write_dmx_items;
        private System.ComponentModel.IContainer components = null;

        public SportsLighting() {InitializeComponent();}

        /// <summary>
        /// Sets the English captions of the eight header labels and the checkbox. Channel headings,
        /// unit texts and computed values are left as they are.
        /// </summary>
        public void SwtLangEng()
        {
            lab_Model_Name.Text = "Driver Model Name";
            lab_Fw_Rev.Text = "Firmware Version";
            lab_Channel_num.Text = "Channel Quantity";
            lab_DMX_CurRange_CH1.Text = "Settable Current Range";
            lab_DMX_VoRange_CH1.Text = "Output Voltage Range";
            lab_Set_Curr.Text = "Reset Current";
            lab_DMX_Max_Power.Text = "Max Output Power";
            write_dmx_items.Text = "Update DMX settings";
        }

        /// <summary>
        /// Sets the Chinese captions of the same eight controls that SwtLangEng sets.
        /// </summary>
        public void SwtLangChs()
        {
            lab_Model_Name.Text = "驱动型号名称";
            lab_Fw_Rev.Text = "软件版本信息";
            lab_Channel_num.Text = "输出通路数量";
            lab_DMX_CurRange_CH1.Text = "电流设定范围";
            lab_DMX_VoRange_CH1.Text = "输出电压范围";
            lab_Set_Curr.Text = "电流设定";
            lab_DMX_Max_Power.Text = "最大输出功率";
            write_dmx_items.Text = "写入DMX数据";
        }

        /// <summary>
        /// Flag_OK is created disabled, so showing it only displays its image and does not make it
        /// clickable.
        /// </summary>
        public void ShowFlagOK(bool ena) { Flag_OK.Visible = ena; }

        /// <summary>
        /// The checkbox starts checked, so this returns true until the user unticks it.
        /// </summary>
        public bool Get_Write_Sta() { if (write_dmx_items.Checked) { return true; } else { return false; } }

        /// <summary>
        /// Any exception from setting the text is swallowed. The text set here decides, in
        /// Calculate_Voltage_Data, whether voltages and power can be computed.
        /// </summary>
        public void SetDrvModel(string drv_model) {try{ drv_name.Text = drv_model; } catch { } }

        /// <summary>
        /// Returns the limits the spinner for the channel currently has. For an index outside 1 to
        /// 4 it returns the defaults 65535 and 0.
        /// </summary>
        public void GetSubIoutRang(ushort index, out ushort iout_max, out ushort iout_min)
        {
            iout_max = 65535; iout_min = 0;
            if (index == 1) { iout_max = (ushort)dmx_Iout_set_sub_1.Maximum;  iout_min = (ushort)dmx_Iout_set_sub_1.Minimum; }
            if (index == 2) { iout_max = (ushort)dmx_Iout_set_sub_2.Maximum;  iout_min = (ushort)dmx_Iout_set_sub_2.Minimum; }
            if (index == 3) { iout_max = (ushort)dmx_Iout_set_sub_3.Maximum;  iout_min = (ushort)dmx_Iout_set_sub_3.Minimum; }
            if (index == 4) { iout_max = (ushort)dmx_Iout_set_sub_4.Maximum;  iout_min = (ushort)dmx_Iout_set_sub_4.Minimum;  }
        }

        public void SetSubIoutRang(ushort index, ushort iout_max, ushort iout_min)
        {
            // A reversed range collapses to a single value: for max 100 and min 500, both limits
            // become 500.
            if (iout_max < iout_min) iout_max = iout_min;

            if (index == 1)
            {
                dmx_Iout_set_sub_1.Maximum = (decimal)iout_max;
                dmx_Iout_set_sub_1.Minimum = (decimal)iout_min;
                // The "min - max mA" format is what DMX_Drv_Param_update later splits on '-' to
                // get the range back, so this text must keep exactly one dash.
                dmx_Iout_Range_sub_1.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
            }

            if (index == 2)
            {
                dmx_Iout_set_sub_2.Maximum = (decimal)iout_max;
                dmx_Iout_set_sub_2.Minimum = (decimal)iout_min;
                dmx_Iout_Range_sub_2.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
            }

            if (index == 3)
            {
                dmx_Iout_set_sub_3.Maximum = (decimal)iout_max;
                dmx_Iout_set_sub_3.Minimum = (decimal)iout_min;
                dmx_Iout_Range_sub_3.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
            }

            if (index == 4)
            {
                dmx_Iout_set_sub_4.Maximum = (decimal)iout_max;
                dmx_Iout_set_sub_4.Minimum = (decimal)iout_min;
                dmx_Iout_Range_sub_4.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
            }

            // The range labels auto-size, so after new text they are re-centred on the channel
            // heading: middle = Left + Width / 2. For CH1 (Left 325, Width 54), middle is 352, and
            // a 107-wide label gets Left 352 - 53 = 299. All four channels are re-centred whatever
            // the index. The voltage and power labels are not recalculated here; that happens only
            // when a spinner value changes.
            int middle = label_CH1.Left + label_CH1.Width / 2;
            dmx_Iout_Range_sub_1.Left = middle - dmx_Iout_Range_sub_1.Width / 2;
            Iout_set_sub_1.Left = middle - Iout_set_sub_1.Width / 2;

            middle = label_CH2.Left + label_CH2.Width / 2;
            dmx_Iout_Range_sub_2.Left = middle - dmx_Iout_Range_sub_2.Width / 2;
            Iout_set_sub_2.Left = middle - Iout_set_sub_2.Width / 2;

            middle = label_CH3.Left + label_CH3.Width / 2;
            dmx_Iout_Range_sub_3.Left = middle - dmx_Iout_Range_sub_3.Width / 2;
            Iout_set_sub_3.Left = middle - Iout_set_sub_3.Width / 2;

            middle = label_CH4.Left + label_CH4.Width / 2;
            dmx_Iout_Range_sub_4.Left = middle - dmx_Iout_Range_sub_4.Width / 2;
            Iout_set_sub_4.Left = middle - Iout_set_sub_4.Width / 2;
        }

        /// <summary>
        /// Stores the count as text. GetChn_Qua parses it back, so the two round-trip as long as
        /// nothing else writes ch_qua.
        /// </summary>
        public void SetSubEnaSta(byte val) { ch_qua.Text = val.ToString(); }

        public string GetDrvModel() { return drv_name.Text; }

        /// <summary>
        /// Convert.ToByte throws if the label text is not a number from 0 to 255.
        /// </summary>
        public byte GetChn_Qua() { byte val = Convert.ToByte(ch_qua.Text); return val; }

        public string GetFwRevision() { string str = lab_Fw_Revision.Text; return str; }

        /// <summary>
        /// Exceptions are swallowed. On success the label is also made visible.
        /// </summary>
        public void SetFwRevision(string fw_ver) { try { lab_Fw_Revision.Text = fw_ver; lab_Fw_Revision.Visible = true; } catch { } }

        /// <summary>
        /// Any exception from assigning Value is caught and ignored, so a value the control rejects
        /// produces no error to the caller.
        /// </summary>
        public void ResetSubIoutSet(byte index, ushort iout_read)
        {
            try
            {
                if (index == 1) { dmx_Iout_set_sub_1.Value = iout_read; }
                if (index == 2) { dmx_Iout_set_sub_2.Value = iout_read; }
                if (index == 3) { dmx_Iout_set_sub_3.Value = iout_read; }
                if (index == 4) { dmx_Iout_set_sub_4.Value = iout_read; }
            }catch { }
        }

        /// <summary>
        /// Convert.ToUInt16 on a decimal rounds to the nearest whole number, with halves going to
        /// the even one. The spinners show two decimal places, so 1050.50 reads as 1050 and 1051.50
        /// as 1052. An index outside 1 to 4 returns 0.
        /// </summary>
        public ushort GetSubIoutSet(ushort index)
        {
            ushort val = 0;
            if (index == 1) val = Convert.ToUInt16(dmx_Iout_set_sub_1.Value);
            if (index == 2) val = Convert.ToUInt16(dmx_Iout_set_sub_2.Value);
            if (index == 3) val = Convert.ToUInt16(dmx_Iout_set_sub_3.Value);
            if (index == 4) val = Convert.ToUInt16(dmx_Iout_set_sub_4.Value);
            return val;
        }

        /// <summary>
        /// Computes a voltage range and power rating from a current, but only when the model name
        /// contains "BLD-1K1", which sets the rating to 250. In every other case, and when uiIout
        /// is 0, all three outputs are 0. Each division is rounded: a fraction above 0.4 rounds up,
        /// anything smaller is dropped.
        /// </summary>
        private void Calculate_Voltage_Data(uint uiIout, uint IoCCmin, uint IoCCmax, out uint Vomin, out uint Vomax, out uint PwrRating)
        {
            string driverModel = drv_name.Text;
            uint VoCCmax = 0;
            uint VoCCmin = 0;
            uint Pwr_Rate = 0;

            if (driverModel.Contains("BLD-1K1")) { Pwr_Rate = 250; }
            if ((uiIout > 0) && (Pwr_Rate != 0))
            {
                double round;
                // The upper voltage uses the current itself when it is at least IoCCmin, otherwise
                // IoCCmin. Example with IoCCmin 2100: uiIout 2500 gives 250000 / 2500 = 100, while
                // uiIout 1050 gives 250000 / 2100 = 119.05, which becomes 119.
                if (uiIout >= IoCCmin)
                {
                    round = Pwr_Rate * 1000;
                    round = round / uiIout;
                    VoCCmax = (uint)round;
                    if ((round - VoCCmax) > 0.4) VoCCmax++;

                    // The lower voltage depends only on IoCCmax: 250 * 600 = 150000, and for
                    // IoCCmax 3000 it comes to 50. This is the same in both branches.
                    round = Pwr_Rate * 100 * 6;
                    round = round / IoCCmax;
                    VoCCmin = (uint)round;
                    if ((round - VoCCmin) > 0.4) VoCCmin++;
                }
                else
                {
                    round = (Pwr_Rate)*1000;
                    round = round / IoCCmin;
                    VoCCmax = (uint)round;
                    if ((round - VoCCmax) > 0.4) VoCCmax++;

                    round = Pwr_Rate * 100 * 6;
                    round = round / IoCCmax;
                    VoCCmin = (uint)round;
                    if ((round - VoCCmin) > 0.4) VoCCmin++;
                }
            }
            Vomin = VoCCmin;
            Vomax = VoCCmax;
            PwrRating = Pwr_Rate;
        }

        /// <summary>
        /// Recomputes and redisplays the voltage range and power for one channel from its range
        /// label and the given current. It then re-centres the three labels of that channel,
        /// because their auto-sized widths change with the new text.
        /// </summary>
        private void DMX_Drv_Param_update(byte index, ushort uiIout)
        {
            uint v1 = 0, v2 = 0, v_Pvalue = 0, LowCur = 0, HighCur = 0;


            if (index == 1)
            {
                // Example: "210 - 3000 mA" has "mA" removed and is trimmed to "210 - 3000", then
                // split into "210 " and " 3000". LowCur becomes 210 * 10 = 2100 and HighCur
                // becomes 3000. If the text does not split into exactly two parts, both stay 0.
                // ushort.Parse throws on a part that is not a number.
                string[] str1 = dmx_Iout_Range_sub_1.Text.Replace("mA", "").Trim().Split('-');
                if (str1.Length == 2)
                {
                    LowCur = ushort.Parse(str1[0].Trim());
                    LowCur *= 10;
                    HighCur = ushort.Parse(str1[1].Trim());
                }
                // Calculate_Voltage_Data's outputs are in the order min, max, power, so v2
                // receives the lower voltage and v1 the upper one.
                Calculate_Voltage_Data(uiIout, LowCur, HighCur, out v2, out v1, out v_Pvalue);

                // A zero result, such as every value for a model name without "BLD-1K1", is shown
                // as "**" instead of 0.
                string sv2 = "**";
                string sv1 = "**";
                string sp1 = "**";
                if (v2 != 0) sv2 = v2.ToString();
                if (v1 != 0) sv1 = v1.ToString();
                if (v_Pvalue != 0) sp1 = v_Pvalue.ToString();


                Iout_set_sub_1.Text = sv2 + "-" + sv1 + " Vdc";
                lab_DMX_MaxP_sub_1.Text = sp1 + " Watt";

                int middle = label_CH1.Left + label_CH1.Width / 2;
                dmx_Iout_Range_sub_1.Left = middle - dmx_Iout_Range_sub_1.Width / 2;
                Iout_set_sub_1.Left = middle - Iout_set_sub_1.Width / 2;
                lab_DMX_MaxP_sub_1.Left = middle - lab_DMX_MaxP_sub_1.Width / 2;
            }

            if (index == 2)
            {
                string[] str1 = dmx_Iout_Range_sub_2.Text.Replace("mA", "").Trim().Split('-');
                if (str1.Length == 2)
                {
                    LowCur = ushort.Parse(str1[0].Trim());LowCur *= 10;
                    HighCur = ushort.Parse(str1[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, LowCur, HighCur, out v2, out v1, out v_Pvalue);

                string sv2 = "**";
                string sv1 = "**";
                string sp1 = "**";
                if (v2 != 0) sv2 = v2.ToString();
                if (v1 != 0) sv1 = v1.ToString();
                if (v_Pvalue != 0) sp1 = v_Pvalue.ToString();


                Iout_set_sub_2.Text = sv2 + "-" + sv1 + " Vdc";
                lab_DMX_MaxP_sub_2.Text = sp1 + " Watt";

                int middle = label_CH2.Left + label_CH2.Width / 2;
                dmx_Iout_Range_sub_2.Left = middle - dmx_Iout_Range_sub_2.Width / 2;
                Iout_set_sub_2.Left = middle - Iout_set_sub_2.Width / 2;
                lab_DMX_MaxP_sub_2.Left = middle - lab_DMX_MaxP_sub_2.Width / 2;
            }

            if (index == 3)
            {
                string[] str1 = dmx_Iout_Range_sub_3.Text.Replace("mA", "").Trim().Split('-');
                if (str1.Length == 2)
                {
                    LowCur = ushort.Parse(str1[0].Trim()); LowCur *= 10;
                    HighCur = ushort.Parse(str1[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, LowCur, HighCur, out v2, out v1, out v_Pvalue);

                string sv2 = "**";
                string sv1 = "**";
                string sp1 = "**";
                if (v2 != 0) sv2 = v2.ToString();
                if (v1 != 0) sv1 = v1.ToString();
                if (v_Pvalue != 0) sp1 = v_Pvalue.ToString();

                Iout_set_sub_3.Text = sv2 + "-" + sv1 + " Vdc";
                lab_DMX_MaxP_sub_3.Text = sp1 + " Watt";

                int middle = label_CH3.Left + label_CH3.Width / 2;
                dmx_Iout_Range_sub_3.Left = middle - dmx_Iout_Range_sub_3.Width / 2;
                Iout_set_sub_3.Left = middle - Iout_set_sub_3.Width / 2;
                lab_DMX_MaxP_sub_3.Left = middle - lab_DMX_MaxP_sub_3.Width / 2;
            }

            if (index == 4)
            {
                string[] str1 = dmx_Iout_Range_sub_4.Text.Replace("mA", "").Trim().Split('-');
                if (str1.Length == 2)
                {
                    LowCur = ushort.Parse(str1[0].Trim()); LowCur *= 10;
                    HighCur = ushort.Parse(str1[1].Trim());
                }
                Calculate_Voltage_Data(uiIout, LowCur, HighCur, out v2, out v1, out v_Pvalue);

                string sv2 = "**";
                string sv1 = "**";
                string sp1 = "**";
                if (v2 != 0) sv2 = v2.ToString();
                if (v1 != 0) sv1 = v1.ToString();
                if (v_Pvalue != 0) sp1 = v_Pvalue.ToString();

                Iout_set_sub_4.Text = sv2 + "-" + sv1 + " Vdc";
                lab_DMX_MaxP_sub_4.Text = sp1 + " Watt";

                int middle = label_CH4.Left + label_CH4.Width / 2;
                dmx_Iout_Range_sub_4.Left = middle - dmx_Iout_Range_sub_4.Width / 2;
                Iout_set_sub_4.Left = middle - Iout_set_sub_4.Width / 2;
                lab_DMX_MaxP_sub_4.Left = middle - lab_DMX_MaxP_sub_4.Width / 2;
            }
        }

        /// <summary>
        /// The spinner value is rounded to a ushort, as in GetSubIoutSet, before the channel's
        /// labels are recomputed.
        /// </summary>
        private void dmx_Iout_set_sub_1_ValueChanged(object sender, EventArgs e) { DMX_Drv_Param_update(1,Convert.ToUInt16(dmx_Iout_set_sub_1.Value));}
        private void dmx_Iout_set_sub_2_ValueChanged(object sender, EventArgs e) { DMX_Drv_Param_update(2, Convert.ToUInt16(dmx_Iout_set_sub_2.Value)); }
        private void dmx_Iout_set_sub_3_ValueChanged(object sender, EventArgs e) { DMX_Drv_Param_update(3, Convert.ToUInt16(dmx_Iout_set_sub_3.Value)); }
        private void dmx_Iout_set_sub_4_ValueChanged(object sender, EventArgs e) { DMX_Drv_Param_update(4, Convert.ToUInt16(dmx_Iout_set_sub_4.Value)); }

        protected override void Dispose(bool disposing){ if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing);}
        /// <summary>
        /// Builds the layout. Each spinner's ValueChanged handler is attached after its starting
        /// Value of 1050 is assigned, so the voltage and power labels keep their placeholder text
        /// until the first change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsLighting));
            this.label32 = new System.Windows.Forms.Label();
            this.dmx_Iout_Range_sub_4 = new System.Windows.Forms.Label();
            this.dmx_Iout_Range_sub_3 = new System.Windows.Forms.Label();
            this.dmx_Iout_Range_sub_2 = new System.Windows.Forms.Label();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label_CH2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lab_Set_Curr = new System.Windows.Forms.Label();
            this.lab_DMX_PoRange_CH1 = new System.Windows.Forms.Label();
            this.drv_name = new System.Windows.Forms.Label();
            this.ch_qua = new System.Windows.Forms.Label();
            this.lab_Fw_Revision = new System.Windows.Forms.Label();
            this.Iout_set_sub_4 = new System.Windows.Forms.Label();
            this.label_CH4 = new System.Windows.Forms.Label();
            this.Iout_set_sub_3 = new System.Windows.Forms.Label();
            this.label_CH3 = new System.Windows.Forms.Label();
            this.Iout_set_sub_2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Iout_set_sub_1 = new System.Windows.Forms.Label();
            this.dmx_Iout_Range_sub_1 = new System.Windows.Forms.Label();
            this.label_CH1 = new System.Windows.Forms.Label();
            this.lab_Channel_num = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.Flag_OK = new System.Windows.Forms.Button();
            this.lab_DMX_VoRange_CH1 = new System.Windows.Forms.Label();
            this.lab_DMX_CurRange_CH1 = new System.Windows.Forms.Label();
            this.lab_mA_sub_1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownWithUnit4 = new WindowsFormsApplication_TalraVio.NumericUpDownWithUnit();
            this.numericUpDownWithUnit3 = new WindowsFormsApplication_TalraVio.NumericUpDownWithUnit();
            this.numericUpDownWithUnit2 = new WindowsFormsApplication_TalraVio.NumericUpDownWithUnit();
            this.numericUpDownWithUnit1 = new WindowsFormsApplication_TalraVio.NumericUpDownWithUnit();
            this.dmx_Iout_set_sub_1 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.dmx_Iout_set_sub_2 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.dmx_Iout_set_sub_3 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.dmx_Iout_set_sub_4 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_DMX_MaxP_sub_4 = new System.Windows.Forms.Label();
            this.lab_DMX_MaxP_sub_3 = new System.Windows.Forms.Label();
            this.lab_DMX_MaxP_sub_2 = new System.Windows.Forms.Label();
            this.lab_DMX_MaxP_sub_1 = new System.Windows.Forms.Label();
            this.lab_DMX_Max_Power = new System.Windows.Forms.Label();
            this.lb_l_CH4 = new System.Windows.Forms.Label();
            this.lb_l_CH3 = new System.Windows.Forms.Label();
            this.lb_l_CH2 = new System.Windows.Forms.Label();
            this.lb_l_CH1 = new System.Windows.Forms.Label();
            this.write_dmx_items = new RedCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit1)).BeginInit();
            this.SuspendLayout();

            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label32.Location = new System.Drawing.Point(31, 200);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(1200, 1);
            this.label32.TabIndex = 210;
            this.label32.Text = " ";
            this.dmx_Iout_Range_sub_4.AutoSize = true;
            this.dmx_Iout_Range_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_Range_sub_4.Location = new System.Drawing.Point(835, 91);
            this.dmx_Iout_Range_sub_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dmx_Iout_Range_sub_4.Name = "dmx_Iout_Range_sub_4";
            this.dmx_Iout_Range_sub_4.Size = new System.Drawing.Size(107, 28);
            this.dmx_Iout_Range_sub_4.TabIndex = 209;
            this.dmx_Iout_Range_sub_4.Text = "210 - 3000";
            this.dmx_Iout_Range_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_Range_sub_3.AutoSize = true;
            this.dmx_Iout_Range_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_Range_sub_3.Location = new System.Drawing.Point(656, 91);
            this.dmx_Iout_Range_sub_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dmx_Iout_Range_sub_3.Name = "dmx_Iout_Range_sub_3";
            this.dmx_Iout_Range_sub_3.Size = new System.Drawing.Size(107, 28);
            this.dmx_Iout_Range_sub_3.TabIndex = 208;
            this.dmx_Iout_Range_sub_3.Text = "210 - 3000";
            this.dmx_Iout_Range_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_Range_sub_2.AutoSize = true;
            this.dmx_Iout_Range_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_Range_sub_2.Location = new System.Drawing.Point(468, 92);
            this.dmx_Iout_Range_sub_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dmx_Iout_Range_sub_2.Name = "dmx_Iout_Range_sub_2";
            this.dmx_Iout_Range_sub_2.Size = new System.Drawing.Size(107, 28);
            this.dmx_Iout_Range_sub_2.TabIndex = 207;
            this.dmx_Iout_Range_sub_2.Text = "210 - 3000";
            this.dmx_Iout_Range_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pBox_Logo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_Logo.BackgroundImage")));
            this.pBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(1044, 13);
            this.pBox_Logo.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(192, 55);
            this.pBox_Logo.TabIndex = 206;
            this.pBox_Logo.TabStop = false;
            this.pBox_Logo.Visible = false;

            this.label31.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label31.Image = ((System.Drawing.Image)(resources.GetObject("label31.Image")));
            this.label31.Location = new System.Drawing.Point(963, 532);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(157, 103);
            this.label31.TabIndex = 205;
            this.label31.Text = " ";
            this.label31.Visible = false;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label30.ForeColor = System.Drawing.Color.Gray;
            this.label30.Location = new System.Drawing.Point(865, 210);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 28);
            this.label30.TabIndex = 204;
            this.label30.Text = "CH4";

            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label29.ForeColor = System.Drawing.Color.Gray;
            this.label29.Location = new System.Drawing.Point(685, 210);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 28);
            this.label29.TabIndex = 203;
            this.label29.Text = "CH3";

            this.label_CH2.AutoSize = true;
            this.label_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CH2.ForeColor = System.Drawing.Color.Gray;
            this.label_CH2.Location = new System.Drawing.Point(505, 55);
            this.label_CH2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CH2.Name = "label_CH2";
            this.label_CH2.Size = new System.Drawing.Size(49, 28);
            this.label_CH2.TabIndex = 202;
            this.label_CH2.Text = "CH2";
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label27.ForeColor = System.Drawing.Color.Gray;
            this.label27.Location = new System.Drawing.Point(325, 210);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 28);
            this.label27.TabIndex = 201;
            this.label27.Text = "CH1";
            this.lab_Set_Curr.AutoSize = true;
            this.lab_Set_Curr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Set_Curr.ForeColor = System.Drawing.Color.Gray;
            this.lab_Set_Curr.Location = new System.Drawing.Point(31, 244);
            this.lab_Set_Curr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Set_Curr.Name = "lab_Set_Curr";
            this.lab_Set_Curr.Size = new System.Drawing.Size(128, 28);
            this.lab_Set_Curr.TabIndex = 196;
            this.lab_Set_Curr.Text = "Reset Current\r\n";
            this.lab_DMX_PoRange_CH1.AutoSize = true;
            this.lab_DMX_PoRange_CH1.Enabled = false;
            this.lab_DMX_PoRange_CH1.Font = new System.Drawing.Font("Arial Narrow", 11.25F);
            this.lab_DMX_PoRange_CH1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_DMX_PoRange_CH1.Location = new System.Drawing.Point(1099, 463);
            this.lab_DMX_PoRange_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DMX_PoRange_CH1.Name = "lab_DMX_PoRange_CH1";
            this.lab_DMX_PoRange_CH1.Size = new System.Drawing.Size(137, 23);
            this.lab_DMX_PoRange_CH1.TabIndex = 194;
            this.lab_DMX_PoRange_CH1.Text = "Max Output Power";
            this.lab_DMX_PoRange_CH1.Visible = false;
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drv_name.Location = new System.Drawing.Point(31, 0);
            this.drv_name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new System.Drawing.Size(43, 28);
            this.drv_name.TabIndex = 193;
            this.drv_name.Text = "Spr";
            this.ch_qua.AutoSize = true;
            this.ch_qua.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_qua.Location = new System.Drawing.Point(846, 0);
            this.ch_qua.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ch_qua.Name = "ch_qua";
            this.ch_qua.Size = new System.Drawing.Size(24, 28);
            this.ch_qua.TabIndex = 192;
            this.ch_qua.Text = "4";
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Revision.Location = new System.Drawing.Point(596, 0);
            this.lab_Fw_Revision.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Size = new System.Drawing.Size(41, 28);
            this.lab_Fw_Revision.TabIndex = 191;
            this.lab_Fw_Revision.Text = "1.0";
            this.Iout_set_sub_4.AutoSize = true;
            this.Iout_set_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_4.Location = new System.Drawing.Point(835, 121);
            this.Iout_set_sub_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_set_sub_4.Name = "Iout_set_sub_4";
            this.Iout_set_sub_4.Size = new System.Drawing.Size(111, 28);
            this.Iout_set_sub_4.TabIndex = 190;
            this.Iout_set_sub_4.Text = "22 - 50 Vdc";
            this.Iout_set_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_CH4.AutoSize = true;
            this.label_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CH4.ForeColor = System.Drawing.Color.Gray;
            this.label_CH4.Location = new System.Drawing.Point(865, 55);
            this.label_CH4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CH4.Name = "label_CH4";
            this.label_CH4.Size = new System.Drawing.Size(49, 28);
            this.label_CH4.TabIndex = 189;
            this.label_CH4.Text = "CH4";
            this.label_CH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Iout_set_sub_3.AutoSize = true;
            this.Iout_set_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_3.Location = new System.Drawing.Point(658, 121);
            this.Iout_set_sub_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_set_sub_3.Name = "Iout_set_sub_3";
            this.Iout_set_sub_3.Size = new System.Drawing.Size(111, 28);
            this.Iout_set_sub_3.TabIndex = 188;
            this.Iout_set_sub_3.Text = "22 - 50 Vdc";
            this.Iout_set_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_CH3.AutoSize = true;
            this.label_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CH3.ForeColor = System.Drawing.Color.Gray;
            this.label_CH3.Location = new System.Drawing.Point(685, 55);
            this.label_CH3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CH3.Name = "label_CH3";
            this.label_CH3.Size = new System.Drawing.Size(49, 28);
            this.label_CH3.TabIndex = 187;
            this.label_CH3.Text = "CH3";
            this.label_CH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Iout_set_sub_2.AutoSize = true;
            this.Iout_set_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_2.Location = new System.Drawing.Point(468, 121);
            this.Iout_set_sub_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_set_sub_2.Name = "Iout_set_sub_2";
            this.Iout_set_sub_2.Size = new System.Drawing.Size(111, 28);
            this.Iout_set_sub_2.TabIndex = 185;
            this.Iout_set_sub_2.Text = "22 - 50 Vdc";
            this.Iout_set_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label13.ForeColor = System.Drawing.Color.Gray;
            this.label13.Location = new System.Drawing.Point(505, 210);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 28);
            this.label13.TabIndex = 184;
            this.label13.Text = "CH2";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Iout_set_sub_1.AutoSize = true;
            this.Iout_set_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_1.Location = new System.Drawing.Point(290, 121);
            this.Iout_set_sub_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_set_sub_1.Name = "Iout_set_sub_1";
            this.Iout_set_sub_1.Size = new System.Drawing.Size(111, 28);
            this.Iout_set_sub_1.TabIndex = 182;
            this.Iout_set_sub_1.Text = "22 - 50 Vdc";
            this.Iout_set_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_Range_sub_1.AutoSize = true;
            this.dmx_Iout_Range_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_Range_sub_1.Location = new System.Drawing.Point(290, 92);
            this.dmx_Iout_Range_sub_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dmx_Iout_Range_sub_1.Name = "dmx_Iout_Range_sub_1";
            this.dmx_Iout_Range_sub_1.Size = new System.Drawing.Size(107, 28);
            this.dmx_Iout_Range_sub_1.TabIndex = 180;
            this.dmx_Iout_Range_sub_1.Text = "210 - 3000";
            this.dmx_Iout_Range_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CH1.ForeColor = System.Drawing.Color.Gray;
            this.label_CH1.Location = new System.Drawing.Point(325, 55);
            this.label_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CH1.Name = "label_CH1";
            this.label_CH1.Size = new System.Drawing.Size(54, 28);
            this.label_CH1.TabIndex = 179;
            this.label_CH1.Text = "CH1";
            this.label_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_Channel_num.AutoSize = true;
            this.lab_Channel_num.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Channel_num.ForeColor = System.Drawing.Color.Silver;
            this.lab_Channel_num.Location = new System.Drawing.Point(846, 30);
            this.lab_Channel_num.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Channel_num.Name = "lab_Channel_num";
            this.lab_Channel_num.Size = new System.Drawing.Size(122, 20);
            this.lab_Channel_num.TabIndex = 176;
            this.lab_Channel_num.Text = "Channel Quantity";
            this.lab_Fw_Rev.AutoSize = true;
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Rev.ForeColor = System.Drawing.Color.Silver;
            this.lab_Fw_Rev.Location = new System.Drawing.Point(596, 30);
            this.lab_Fw_Rev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new System.Drawing.Size(121, 20);
            this.lab_Fw_Rev.TabIndex = 175;
            this.lab_Fw_Rev.Text = "Firmware version";
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.ForeColor = System.Drawing.Color.Silver;
            this.lab_Model_Name.Location = new System.Drawing.Point(31, 30);
            this.lab_Model_Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new System.Drawing.Size(96, 20);
            this.lab_Model_Name.TabIndex = 174;
            this.lab_Model_Name.Text = "Driver Model";
            this.Flag_OK.BackColor = System.Drawing.Color.White;
            this.Flag_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Flag_OK.BackgroundImage")));
            this.Flag_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Flag_OK.Enabled = false;
            this.Flag_OK.FlatAppearance.BorderSize = 0;
            this.Flag_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Flag_OK.Location = new System.Drawing.Point(1136, 80);
            this.Flag_OK.Margin = new System.Windows.Forms.Padding(4);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new System.Drawing.Size(95, 80);
            this.Flag_OK.TabIndex = 220;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            this.lab_DMX_VoRange_CH1.AutoSize = true;
            this.lab_DMX_VoRange_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_VoRange_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_DMX_VoRange_CH1.Location = new System.Drawing.Point(31, 121);
            this.lab_DMX_VoRange_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DMX_VoRange_CH1.Name = "lab_DMX_VoRange_CH1";
            this.lab_DMX_VoRange_CH1.Size = new System.Drawing.Size(207, 28);
            this.lab_DMX_VoRange_CH1.TabIndex = 244;
            this.lab_DMX_VoRange_CH1.Text = "Output Voltage Range";
            this.lab_DMX_CurRange_CH1.AutoSize = true;
            this.lab_DMX_CurRange_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_CurRange_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_DMX_CurRange_CH1.Location = new System.Drawing.Point(31, 92);
            this.lab_DMX_CurRange_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DMX_CurRange_CH1.Name = "lab_DMX_CurRange_CH1";
            this.lab_DMX_CurRange_CH1.Size = new System.Drawing.Size(219, 28);
            this.lab_DMX_CurRange_CH1.TabIndex = 243;
            this.lab_DMX_CurRange_CH1.Text = "Settable Current Range ";
            this.lab_mA_sub_1.AutoSize = true;
            this.lab_mA_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_mA_sub_1.Location = new System.Drawing.Point(390, 93);
            this.lab_mA_sub_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_mA_sub_1.Name = "lab_mA_sub_1";
            this.lab_mA_sub_1.Size = new System.Drawing.Size(42, 28);
            this.lab_mA_sub_1.TabIndex = 255;
            this.lab_mA_sub_1.Text = "mA";
            this.lab_mA_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_mA_sub_1.Visible = false;

            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label8.Location = new System.Drawing.Point(570, 93);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 28);
            this.label8.TabIndex = 256;
            this.label8.Text = "mA";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Visible = false;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label10.Location = new System.Drawing.Point(750, 91);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 28);
            this.label10.TabIndex = 257;
            this.label10.Text = "mA";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Visible = false;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label11.Location = new System.Drawing.Point(936, 91);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 28);
            this.label11.TabIndex = 258;
            this.label11.Text = "mA";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.Visible = false;

            this.numericUpDownWithUnit4.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.numericUpDownWithUnit4.Increment = new decimal(new int[] {50,0,0,0});
            this.numericUpDownWithUnit4.Location = new System.Drawing.Point(1128, 608);
            this.numericUpDownWithUnit4.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownWithUnit4.Maximum = new decimal(new int[] {3000,0,0,0});
            this.numericUpDownWithUnit4.Minimum = new decimal(new int[] {1,0,0,0});
            this.numericUpDownWithUnit4.Name = "numericUpDownWithUnit4";
            this.numericUpDownWithUnit4.Size = new System.Drawing.Size(108, 30);
            this.numericUpDownWithUnit4.TabIndex = 291;
            this.numericUpDownWithUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWithUnit4.Unit = "Watt";
            this.numericUpDownWithUnit4.Value = new decimal(new int[] {100,0,0,0});
            this.numericUpDownWithUnit4.Visible = false;
            this.numericUpDownWithUnit3.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.numericUpDownWithUnit3.Increment = new decimal(new int[] {50,0,0,0});
            this.numericUpDownWithUnit3.Location = new System.Drawing.Point(1128, 570);
            this.numericUpDownWithUnit3.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownWithUnit3.Maximum = new decimal(new int[] {3000,0,0,0});
            this.numericUpDownWithUnit3.Minimum = new decimal(new int[] {1,0,0,0});
            this.numericUpDownWithUnit3.Name = "numericUpDownWithUnit3";
            this.numericUpDownWithUnit3.Size = new System.Drawing.Size(108, 30);
            this.numericUpDownWithUnit3.TabIndex = 290;
            this.numericUpDownWithUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWithUnit3.Unit = "Watt";
            this.numericUpDownWithUnit3.Value = new decimal(new int[] {100,0,0,0});
            this.numericUpDownWithUnit3.Visible = false;
            this.numericUpDownWithUnit2.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.numericUpDownWithUnit2.Increment = new decimal(new int[] {50,0,0,0});
            this.numericUpDownWithUnit2.Location = new System.Drawing.Point(1128, 532);
            this.numericUpDownWithUnit2.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownWithUnit2.Maximum = new decimal(new int[] {3000,0,0,0});
            this.numericUpDownWithUnit2.Minimum = new decimal(new int[] {1,0,0,0});
            this.numericUpDownWithUnit2.Name = "numericUpDownWithUnit2";
            this.numericUpDownWithUnit2.Size = new System.Drawing.Size(108, 30);
            this.numericUpDownWithUnit2.TabIndex = 289;
            this.numericUpDownWithUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWithUnit2.Unit = "Watt";
            this.numericUpDownWithUnit2.Value = new decimal(new int[] {100,0,0,0});
            this.numericUpDownWithUnit2.Visible = false;
            this.numericUpDownWithUnit1.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.numericUpDownWithUnit1.Increment = new decimal(new int[] {50,0,0,0});
            this.numericUpDownWithUnit1.Location = new System.Drawing.Point(1128, 494);
            this.numericUpDownWithUnit1.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownWithUnit1.Maximum = new decimal(new int[] {3000,0,0,0});
            this.numericUpDownWithUnit1.Minimum = new decimal(new int[] {1,0,0,0});
            this.numericUpDownWithUnit1.Name = "numericUpDownWithUnit1";
            this.numericUpDownWithUnit1.Size = new System.Drawing.Size(108, 30);
            this.numericUpDownWithUnit1.TabIndex = 288;
            this.numericUpDownWithUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWithUnit1.Unit = "Watt";
            this.numericUpDownWithUnit1.Value = new decimal(new int[] {100,0,0,0});
            this.numericUpDownWithUnit1.Visible = false;
            this.dmx_Iout_set_sub_1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_set_sub_1.BackColor = System.Drawing.Color.White;
            this.dmx_Iout_set_sub_1.BorderColor = System.Drawing.Color.DarkGray;
            this.dmx_Iout_set_sub_1.BorderWidth = 2;
            this.dmx_Iout_set_sub_1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dmx_Iout_set_sub_1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dmx_Iout_set_sub_1.CornerRadius = 5;
            this.dmx_Iout_set_sub_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dmx_Iout_set_sub_1.DecimalPlaces = 2;
            this.dmx_Iout_set_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_set_sub_1.ForeColor = System.Drawing.Color.Black;
            this.dmx_Iout_set_sub_1.Increment = new decimal(new int[] {50,0,0,0});
            this.dmx_Iout_set_sub_1.Location = new System.Drawing.Point(278, 244);
            this.dmx_Iout_set_sub_1.Maximum = new decimal(new int[] {3000,0,0,0});
            this.dmx_Iout_set_sub_1.Minimum = new decimal(new int[] {1,0,0,0});
            this.dmx_Iout_set_sub_1.Name = "dmx_Iout_set_sub_1";
            this.dmx_Iout_set_sub_1.Size = new System.Drawing.Size(135, 34);
            this.dmx_Iout_set_sub_1.TabIndex = 349;
            this.dmx_Iout_set_sub_1.Text = "makeNumericUpDown1";
            this.dmx_Iout_set_sub_1.Value = new decimal(new int[] {1050,0,0,0});
            this.dmx_Iout_set_sub_1.ValueChanged += new System.EventHandler(this.dmx_Iout_set_sub_1_ValueChanged);
            this.dmx_Iout_set_sub_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_set_sub_2.BackColor = System.Drawing.Color.White;
            this.dmx_Iout_set_sub_2.BorderColor = System.Drawing.Color.DarkGray;
            this.dmx_Iout_set_sub_2.BorderWidth = 2;
            this.dmx_Iout_set_sub_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dmx_Iout_set_sub_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dmx_Iout_set_sub_2.CornerRadius = 5;
            this.dmx_Iout_set_sub_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.dmx_Iout_set_sub_2.DecimalPlaces = 2;
            this.dmx_Iout_set_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_set_sub_2.ForeColor = System.Drawing.Color.Black;
            this.dmx_Iout_set_sub_2.Increment = new decimal(new int[] {50,0,0,0});
            this.dmx_Iout_set_sub_2.Location = new System.Drawing.Point(461, 244);
            this.dmx_Iout_set_sub_2.Maximum = new decimal(new int[] {3000,0,0,0});
            this.dmx_Iout_set_sub_2.Minimum = new decimal(new int[] {1,0,0,0});
            this.dmx_Iout_set_sub_2.Name = "dmx_Iout_set_sub_2";
            this.dmx_Iout_set_sub_2.Size = new System.Drawing.Size(135, 34);
            this.dmx_Iout_set_sub_2.TabIndex = 350;
            this.dmx_Iout_set_sub_2.Text = "makeNumericUpDown1";
            this.dmx_Iout_set_sub_2.Value = new decimal(new int[] {1050,0,0,0});
            this.dmx_Iout_set_sub_2.ValueChanged += new System.EventHandler(this.dmx_Iout_set_sub_2_ValueChanged);
            this.dmx_Iout_set_sub_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_set_sub_3.BackColor = System.Drawing.Color.White;
            this.dmx_Iout_set_sub_3.BorderColor = System.Drawing.Color.DarkGray;
            this.dmx_Iout_set_sub_3.BorderWidth = 2;
            this.dmx_Iout_set_sub_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dmx_Iout_set_sub_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dmx_Iout_set_sub_3.CornerRadius = 5;
            this.dmx_Iout_set_sub_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.dmx_Iout_set_sub_3.DecimalPlaces = 2;
            this.dmx_Iout_set_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_set_sub_3.ForeColor = System.Drawing.Color.Black;
            this.dmx_Iout_set_sub_3.Increment = new decimal(new int[] {50,0,0,0});
            this.dmx_Iout_set_sub_3.Location = new System.Drawing.Point(643, 244);
            this.dmx_Iout_set_sub_3.Maximum = new decimal(new int[] {3000,0,0,0});
            this.dmx_Iout_set_sub_3.Minimum = new decimal(new int[] {1,0,0,0});
            this.dmx_Iout_set_sub_3.Name = "dmx_Iout_set_sub_3";
            this.dmx_Iout_set_sub_3.Size = new System.Drawing.Size(135, 34);
            this.dmx_Iout_set_sub_3.TabIndex = 351;
            this.dmx_Iout_set_sub_3.Text = "makeNumericUpDown1";
            this.dmx_Iout_set_sub_3.Value = new decimal(new int[] {1050,0,0,0});
            this.dmx_Iout_set_sub_3.ValueChanged += new System.EventHandler(this.dmx_Iout_set_sub_3_ValueChanged);
            this.dmx_Iout_set_sub_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dmx_Iout_set_sub_4.BackColor = System.Drawing.Color.White;
            this.dmx_Iout_set_sub_4.BorderColor = System.Drawing.Color.DarkGray;
            this.dmx_Iout_set_sub_4.BorderWidth = 2;
            this.dmx_Iout_set_sub_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dmx_Iout_set_sub_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dmx_Iout_set_sub_4.CornerRadius = 5;
            this.dmx_Iout_set_sub_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.dmx_Iout_set_sub_4.DecimalPlaces = 2;
            this.dmx_Iout_set_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dmx_Iout_set_sub_4.ForeColor = System.Drawing.Color.Black;
            this.dmx_Iout_set_sub_4.Increment = new decimal(new int[] {50,0,0,0});
            this.dmx_Iout_set_sub_4.Location = new System.Drawing.Point(821, 244);
            this.dmx_Iout_set_sub_4.Maximum = new decimal(new int[] {3000,0,0,0});
            this.dmx_Iout_set_sub_4.Minimum = new decimal(new int[] {1,0,0,0});
            this.dmx_Iout_set_sub_4.Name = "dmx_Iout_set_sub_4";
            this.dmx_Iout_set_sub_4.Size = new System.Drawing.Size(135, 34);
            this.dmx_Iout_set_sub_4.TabIndex = 352;
            this.dmx_Iout_set_sub_4.Text = "makeNumericUpDown1";
            this.dmx_Iout_set_sub_4.Value = new decimal(new int[] {1050,0,0,0});
            this.dmx_Iout_set_sub_4.ValueChanged += new System.EventHandler(dmx_Iout_set_sub_4_ValueChanged);
            this.lab_DMX_MaxP_sub_4.AutoSize = true;
            this.lab_DMX_MaxP_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_MaxP_sub_4.Location = new System.Drawing.Point(836, 153);
            this.lab_DMX_MaxP_sub_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DMX_MaxP_sub_4.Name = "lab_DMX_MaxP_sub_4";
            this.lab_DMX_MaxP_sub_4.Size = new System.Drawing.Size(92, 28);
            this.lab_DMX_MaxP_sub_4.TabIndex = 361;
            this.lab_DMX_MaxP_sub_4.Text = "300 Watt";
            this.lab_DMX_MaxP_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_DMX_MaxP_sub_3.AutoSize = true;
            this.lab_DMX_MaxP_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_MaxP_sub_3.Location = new System.Drawing.Point(652, 153);
            this.lab_DMX_MaxP_sub_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DMX_MaxP_sub_3.Name = "lab_DMX_MaxP_sub_3";
            this.lab_DMX_MaxP_sub_3.Size = new System.Drawing.Size(92, 28);
            this.lab_DMX_MaxP_sub_3.TabIndex = 360;
            this.lab_DMX_MaxP_sub_3.Text = "300 Watt";
            this.lab_DMX_MaxP_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_DMX_MaxP_sub_2.AutoSize = true;
            this.lab_DMX_MaxP_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_MaxP_sub_2.Location = new System.Drawing.Point(477, 153);
            this.lab_DMX_MaxP_sub_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DMX_MaxP_sub_2.Name = "lab_DMX_MaxP_sub_2";
            this.lab_DMX_MaxP_sub_2.Size = new System.Drawing.Size(92, 28);
            this.lab_DMX_MaxP_sub_2.TabIndex = 359;
            this.lab_DMX_MaxP_sub_2.Text = "300 Watt";
            this.lab_DMX_MaxP_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_DMX_MaxP_sub_1.AutoSize = true;
            this.lab_DMX_MaxP_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_MaxP_sub_1.Location = new System.Drawing.Point(296, 153);
            this.lab_DMX_MaxP_sub_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DMX_MaxP_sub_1.Name = "lab_DMX_MaxP_sub_1";
            this.lab_DMX_MaxP_sub_1.Size = new System.Drawing.Size(92, 28);
            this.lab_DMX_MaxP_sub_1.TabIndex = 358;
            this.lab_DMX_MaxP_sub_1.Text = "300 Watt";
            this.lab_DMX_MaxP_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_DMX_Max_Power.AutoSize = true;
            this.lab_DMX_Max_Power.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_DMX_Max_Power.ForeColor = System.Drawing.Color.Gray;
            this.lab_DMX_Max_Power.Location = new System.Drawing.Point(31, 153);
            this.lab_DMX_Max_Power.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_DMX_Max_Power.Name = "lab_DMX_Max_Power";
            this.lab_DMX_Max_Power.Size = new System.Drawing.Size(175, 28);
            this.lab_DMX_Max_Power.TabIndex = 357;
            this.lab_DMX_Max_Power.Text = "Max Output Power";
            this.lb_l_CH4.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH4.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH4.Location = new System.Drawing.Point(801, 75);
            this.lb_l_CH4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_l_CH4.Name = "lb_l_CH4";
            this.lb_l_CH4.Size = new System.Drawing.Size(1, 105);
            this.lb_l_CH4.TabIndex = 356;
            this.lb_l_CH4.Text = " \r\n";
            this.lb_l_CH3.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH3.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH3.Location = new System.Drawing.Point(621, 75);
            this.lb_l_CH3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_l_CH3.Name = "lb_l_CH3";
            this.lb_l_CH3.Size = new System.Drawing.Size(1, 105);
            this.lb_l_CH3.TabIndex = 355;
            this.lb_l_CH3.Text = " \r\n";
            this.lb_l_CH2.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH2.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH2.Location = new System.Drawing.Point(441, 75);
            this.lb_l_CH2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_l_CH2.Name = "lb_l_CH2";
            this.lb_l_CH2.Size = new System.Drawing.Size(1, 105);
            this.lb_l_CH2.TabIndex = 353;
            this.lb_l_CH2.Text = " \r\n";
            this.lb_l_CH1.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH1.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH1.Location = new System.Drawing.Point(261, 75);
            this.lb_l_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_l_CH1.Name = "lb_l_CH1";
            this.lb_l_CH1.Size = new System.Drawing.Size(1, 105);
            this.lb_l_CH1.TabIndex = 354;
            this.lb_l_CH1.Text = " \r\n";
            this.write_dmx_items.BackColor = System.Drawing.Color.Transparent;
            this.write_dmx_items.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.write_dmx_items.BorderWidth = 2;
            this.write_dmx_items.CheckColor = System.Drawing.Color.White;
            this.write_dmx_items.Checked = true;
            this.write_dmx_items.CheckMarkLineWidth = 3;
            this.write_dmx_items.CheckMarkPadding = 2;
            this.write_dmx_items.CheckMarkSizeRatio = 0.7F;
            this.write_dmx_items.CheckState = System.Windows.Forms.CheckState.Checked;
            this.write_dmx_items.CornerRadius = 3;
            this.write_dmx_items.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.write_dmx_items.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.write_dmx_items.ForeColor = System.Drawing.Color.Gray;
            this.write_dmx_items.Location = new System.Drawing.Point(996, 167);
            this.write_dmx_items.Name = "write_dmx_items";
            this.write_dmx_items.Size = new System.Drawing.Size(241, 29);
            this.write_dmx_items.TabIndex = 370;
            this.write_dmx_items.Text = "Update DMX settings";
            this.write_dmx_items.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.write_dmx_items.TextBoxWidth = -1;
            this.write_dmx_items.TextColor = System.Drawing.Color.Gray;
            this.write_dmx_items.TextSpacing = 8;
            this.write_dmx_items.UseVisualStyleBackColor = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 651);
            this.Controls.Add(this.write_dmx_items);
            this.Controls.Add(this.lab_DMX_MaxP_sub_4);
            this.Controls.Add(this.lab_DMX_MaxP_sub_3);
            this.Controls.Add(this.lab_DMX_MaxP_sub_2);
            this.Controls.Add(this.lab_DMX_MaxP_sub_1);
            this.Controls.Add(this.lab_DMX_Max_Power);
            this.Controls.Add(this.lb_l_CH4);
            this.Controls.Add(this.lb_l_CH3);
            this.Controls.Add(this.lb_l_CH2);
            this.Controls.Add(this.lb_l_CH1);
            this.Controls.Add(this.dmx_Iout_set_sub_4);
            this.Controls.Add(this.dmx_Iout_set_sub_3);
            this.Controls.Add(this.dmx_Iout_set_sub_2);
            this.Controls.Add(this.dmx_Iout_set_sub_1);
            this.Controls.Add(this.numericUpDownWithUnit4);
            this.Controls.Add(this.numericUpDownWithUnit3);
            this.Controls.Add(this.numericUpDownWithUnit2);
            this.Controls.Add(this.numericUpDownWithUnit1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lab_mA_sub_1);
            this.Controls.Add(this.lab_DMX_VoRange_CH1);
            this.Controls.Add(this.lab_DMX_CurRange_CH1);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.dmx_Iout_Range_sub_4);
            this.Controls.Add(this.dmx_Iout_Range_sub_3);
            this.Controls.Add(this.dmx_Iout_Range_sub_2);
            this.Controls.Add(this.pBox_Logo);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label_CH2);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.lab_Set_Curr);
            this.Controls.Add(this.lab_DMX_PoRange_CH1);
            this.Controls.Add(this.drv_name);
            this.Controls.Add(this.ch_qua);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.Iout_set_sub_4);
            this.Controls.Add(this.label_CH4);
            this.Controls.Add(this.Iout_set_sub_3);
            this.Controls.Add(this.label_CH3);
            this.Controls.Add(this.Iout_set_sub_2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Iout_set_sub_1);
            this.Controls.Add(this.dmx_Iout_Range_sub_1);
            this.Controls.Add(this.label_CH1);
            this.Controls.Add(this.lab_Channel_num);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_Model_Name);
            this.Name = "SportsLighting";
            this.Text = "SportsLighting";
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWithUnit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
