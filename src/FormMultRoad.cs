/*
 * Shows the settings of a driver with up to four output channels, and works out each channel's
 * output voltage range and power rating from its set current. Outside code pushes the model name,
 * firmware text, channel count, per-channel current range and current through the public setters.
 * The count held in ch_qua decides which channel columns are visible. When a channel's current
 * control changes, or its range is reset, the matching ValueChanged handler runs
 * TYK_Drv_Param_update. That method parses the limits back out of the range label, calls
 * Calculate_Voltage_Data with the model text held in drv_name, then rewrites and re-centres the
 * channel's labels. The range labels and drv_name are therefore shared state: they must keep the
 * "min-max mA" form and a recognised model substring.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.IO.Compression;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormMultRoad : Form
    {
        ushort[] DMX_LogTable = new ushort[]
            {
                0,16,16,17,17,18,18,19,19,20,20,21,//12
                22,22,23,23,24,25,25,26,27,28,28,29,//12
                30,31,32,33,33,34,35,36,37,38,39,40,//12
                42,43,44,45,46,48,49,50,52,53,55,56,//12
                58,59,61,63,64,66,68,70,72,74,76,78,//12
                80,82,85,87,89,92,94,97,100,102,105,108,//12
                111,114,117,121,124,127,131,135,138,142,146,150,//12
                154,159,163,167,172,177,182,187,192,197,203,208,//12
                214,220,226,232,239,245,252,259,266,274,281,289,//12
                297,305,314,322,331,341,350,360,370,380,390,401,//12
                412,424,435,447,460,473,486,499,513,527,542,557,//12
                572,588,604,621,638,656,674,693,712,731,752,773,//12
                794,816,838,862,886,910,935,961,988,1015,1043,1072,//12
                1102,1132,1164,1196,1229,1263,1298,1334,1371,1409,1448,1488,//12
                1529,1571,1615,1659,1705,1752,1801,1851,1902,1955,2009,2064,//12
                2122,2180,2241,2303,2366,2432,2499,2568,2639,2712,2788,2865,//12
                2944,3026,3109,3195,3284,3375,3468,3564,3663,3764,3868,3975,//12
                4085,4198,4315,4434,4557,4683,4813,4946,5083,5223,5368,5517,//12
                5669,5826,5987,6153,6324,6499,6678,6863,7053,7248,7449,7655,//12
                7867,8085,8309,8539,8775,9018,9268,9524,9788,10059,10337,10623,//12
                10917,11219,11530,11849,12177,12514,12861,13216,13582,13958,14345,14742,//12
                15150,15569,16000,16000//4
 };

        /// <summary>
        /// InitializeComponent creates every control and wires the four ValueChanged handlers and
        /// ch_qua_TextChanged. ch_qua gets its "0" text before its handler is attached, so all four
        /// channel columns start visible until SetSubEnaSta writes a count.
        /// </summary>
        public FormMultRoad()
        {
            InitializeComponent();
        }

        private void FormMultRoda_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the seven caption labels to English. Channel values, units, model and firmware text
        /// keep their content. SwtLangChs covers exactly the same seven labels, so a caption added
        /// to one should be added to both.
        /// </summary>
        public void SwtLangEng()
        {
            lab_Set_Curr.Text = "Reset Current";
            lab_Model_Name.Text = "Driver Model";
            lab_Fw_Rev.Text = "Firmware version";
            lab_Channel_num.Text = "Channel Quantity";
            lab_TYK_CurRange_CH1.Text = "Settable Current Range";
            lab_TYK_VoRange.Text = "Output Voltage Range";
            lab_TYK_Max_Power.Text = "Max Output Power";

        }

        public void SwtLangChs()
        {
            lab_Set_Curr.Text = "电流设定";
            lab_Model_Name.Text = "驱动型号名称";
            lab_Fw_Rev.Text = "软件版本信息";
            lab_Channel_num.Text = "输出通路数量";
            lab_TYK_CurRange_CH1.Text = "电流设定范围";
            lab_TYK_VoRange.Text = "输出电压范围";
            lab_TYK_Max_Power.Text = "最大输出功率";
        }

        /// <summary>
        /// Calculate_Voltage_Data matches its model list against the text written here, but no
        /// channel is recomputed at this point. The voltage and power labels only pick up a new
        /// model on that channel's next current change or SetSubIoutRang call.
        /// </summary>
        public void SetDrvModel(string drv_model)   //设置驱动名称
        {
            try
            {
                drv_name.Text = drv_model;
            }
            catch
            {
            }
        }

        public string GetDrvModel()  //获取驱动名称
        {
            return drv_name.Text;
        }

        public void SetFwRevision(string fw_ver)   //设置固件版本
        {
            try
            {

                lab_Fw_Revision.Text = fw_ver;
                lab_Fw_Revision.Visible = true;
            }
            catch
            {

            }

        }

        public string GetFwRevision()  //获取固件版本
        {
            string ret = lab_Fw_Revision.Text;
            return ret;
        }

        //设置子路输出范围
        public void SetSubIoutRang(UInt16 index, UInt16 iout_max, UInt16 iout_min)
        {
            // Sets channel index (1 to 4; any other value changes nothing) to accept
            // iout_min..iout_max mA. A reversed pair collapses to a single value: max 50 with min
            // 60 becomes 60..60.
            if (iout_max < iout_min)
                iout_max = iout_min;

            if (index == 1)
            {
                TYK_Iout_set_sub_1.Maximum = iout_max;
                TYK_Iout_set_sub_1.Minimum = iout_min;
                // This text is not only for display: TYK_Drv_Param_update splits it on '-' to
                // recover both limits. Min 60 and max 1050 give "60-1050 mA", which parses back as
                // 60 and 1050, so changing this format breaks that parse.
                TYK_Iout_Range_sub_1.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
                // Calls the channel's ValueChanged handler directly, with arguments it ignores, so
                // the voltage and power labels are recomputed from the new limits.
                TYK_Iout_set_sub_1_ValueChanged(null, null);
            }
            if (index == 2)
            {
                TYK_Iout_set_sub_2.Maximum = iout_max;
                TYK_Iout_set_sub_2.Minimum = iout_min;
                TYK_Iout_Range_sub_2.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
                TYK_Iout_set_sub_2_ValueChanged(null, null);
            }
            if (index == 3)
            {
                TYK_Iout_set_sub_3.Maximum = iout_max;
                TYK_Iout_set_sub_3.Minimum = iout_min;
                TYK_Iout_Range_sub_3.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
                TYK_Iout_set_sub_3_ValueChanged(null, null);
            }
            if (index == 4)
            {
                TYK_Iout_set_sub_4.Maximum = iout_max;
                TYK_Iout_set_sub_4.Minimum = iout_min;
                TYK_Iout_Range_sub_4.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
                TYK_Iout_set_sub_4_ValueChanged(null, null);
            }
        }

        //设置子路输出使能状态
        public void SetSubEnaSta(byte val)
        {
            // Changing the text raises ch_qua_TextChanged, which shows columns 1..val and hides
            // the rest. GetChn_Qua reads the same text back.
            ch_qua.Text = val.ToString();
        }

        public byte GetChn_Qua()
        {
            // Parses the text that SetSubEnaSta wrote; the conversion throws if the text is not a
            // whole number from 0 to 255.
            byte ret = System.Convert.ToByte(ch_qua.Text);
            return ret;
        }
        
        //设置子路输出电流
        public void ResetSubIoutSet(byte index, UInt16 iout_read)
        {
            // Loads a current read back from the device into channel index (1 to 4; other values
            // are ignored). Any exception from the assignment is swallowed, so the caller gets no
            // signal that the value was not taken.
            try
            {
                if (index == 1)
                {
                    TYK_Iout_set_sub_1.Value = iout_read;
                }

                if (index == 2)
                {
                    TYK_Iout_set_sub_2.Value = iout_read;
                }

                if (index == 3)
                {
                    TYK_Iout_set_sub_3.Value = iout_read;
                }

                if (index == 4)
                {
                    TYK_Iout_set_sub_4.Value = iout_read;
                }
            }
            catch
            {

            }
        }

        public UInt16 GetSubIoutSet(UInt16 index)
        {
            // Returns 0 for an index outside 1 to 4. Convert.ToUInt16 rounds the decimal value to
            // the nearest integer, with ties going to even: with one decimal place shown, 1050.5
            // gives 1050 and 1051.5 gives 1052.
            UInt16 ret = 0;

            if (index == 1) ret = System.Convert.ToUInt16(TYK_Iout_set_sub_1.Value);
            if (index == 2) ret = System.Convert.ToUInt16(TYK_Iout_set_sub_2.Value);
            if (index == 3) ret = System.Convert.ToUInt16(TYK_Iout_set_sub_3.Value);
            if (index == 4) ret = System.Convert.ToUInt16(TYK_Iout_set_sub_4.Value);
            return ret;
        }


        public void GetSubIoutRang(UInt16 index, out UInt16 iout_max, out UInt16 iout_min)
        {
            // An index outside 1 to 4 returns these defaults of 65535 and 0. The explicit casts
            // below drop any fraction of the limits instead of rounding, unlike GetSubIoutSet.
            iout_max = 65535;
            iout_min = 0;

            if (index == 1)
            {
                iout_max = (UInt16)TYK_Iout_set_sub_1.Maximum;
                iout_min = (UInt16)TYK_Iout_set_sub_1.Minimum;
            }
            if (index == 2)
            {
                iout_max = (UInt16)TYK_Iout_set_sub_2.Maximum;
                iout_min = (UInt16)TYK_Iout_set_sub_2.Minimum;
            }
            if (index == 3)
            {
                iout_max = (UInt16)TYK_Iout_set_sub_3.Maximum;
                iout_min = (UInt16)TYK_Iout_set_sub_3.Minimum;
            }
            if (index == 4)
            {
                iout_max = (UInt16)TYK_Iout_set_sub_4.Maximum;
                iout_min = (UInt16)TYK_Iout_set_sub_4.Minimum;
            }
        }


        public void ShowFlagOK(bool ena)
        {
            // Flag_OK is created hidden and disabled, and nothing here enables it, so it only
            // serves as a visible marker.
            Flag_OK.Visible = ena;
        }

        //根据电流计算电压
        private void Calculate_Voltage_Data(uint uiIout, uint IoCCmin, uint IoCCmax, out uint Vomin, out uint Vomax, out uint PwrRating)
        {
            // Picks the rated power in watts by searching the model text for known substrings.
            // Every test runs, so if the text held two of them the later one would win. An
            // unmatched model leaves Max_Power at 0, which skips the calculation and returns 0 for
            // all three outputs.
            string drv_name_tmp = drv_name.Text;
            uint Vo_CC_max = 0;
            uint Vo_CC_min = 0;
            uint Pout_max = 0;
            uint Pout_min = 0;
            uint Max_Power = 0;

            if (drv_name_tmp.Contains("TYKQ800-C070"))
            {
                Max_Power = 200;
            }
            if (drv_name_tmp.Contains("TYKQ1K2-C105"))
            {
                Max_Power = 300;
            }
            if (drv_name_tmp.Contains("TYKQ1K6-C105"))
            {
                Max_Power = 400;
            }
            if (drv_name_tmp.Contains("TYKQ1K6-C140"))
            {
                Max_Power = 400;
            }
            if (drv_name_tmp.Contains("TYKQ2K0-C140"))
            {
                Max_Power = 500;
            }
            if (drv_name_tmp.Contains("TYKQ2K0-C210"))
            {
                Max_Power = 500;
            }
            if (drv_name_tmp.Contains("TYKT600-C070"))
            {
                Max_Power = 200;
            }
            if (drv_name_tmp.Contains("TYKT900-C105"))
            {
                Max_Power = 300;
            }
            if (drv_name_tmp.Contains("TYKT1K2-C105"))
            {
                Max_Power = 400;
            }
            if (drv_name_tmp.Contains("TYKT1K2-C140"))
            {
                Max_Power = 400;
            }
            if (drv_name_tmp.Contains("TYKT1K5-C140"))
            {
                Max_Power = 500;
            }
            if (drv_name_tmp.Contains("TYKT1K5-C210"))
            {
                Max_Power = 500;
            }
            if (drv_name_tmp.Contains("TYKT1K8-C170"))
            {
                Max_Power = 600;
            }
            if (drv_name_tmp.Contains("TYKT1K8-C210"))
            {
                Max_Power = 600;
            }
            if (drv_name_tmp.Contains("SLS 600W 200-415V"))
            {
                Max_Power = 200;
            }
            if (drv_name_tmp.Contains("SLS 1200W 200-415V"))
            {
                Max_Power = 300;
            }
            if (drv_name_tmp.Contains("SLS 1710W 200-415V"))
            {
                Max_Power = 570;
            }


            // Zero current or an unknown model leaves both voltages at 0, which the caller shows
            // as "0-0 Vdc".
            if (uiIout > 0 && Max_Power != 0)
            {

                // IoCCmin arrives as ten times the range minimum. Below it, the maximum voltage is
                // computed at IoCCmin instead of the set current, which caps it: with 300 W and
                // IoCCmin 600, any current under 600 mA gives 300000 / 600 = 500 V.
                if (uiIout >= IoCCmin)
                {
                    double roud;
                    // Watts times 1000 over milliamps gives volts, and a fraction above 0.4 rounds
                    // up. With 300 W at 1050 mA, 300000 / 1050 = 285.71, which becomes 286.
                    roud = Max_Power * 1000;
                    roud /= uiIout;
                    Vo_CC_max = (uint)roud;
                    if ((roud - Vo_CC_max) > 0.4) Vo_CC_max++;

                    // The minimum voltage depends only on IoCCmax. For 300 W, 300 * 600 = 180000,
                    // and 180000 / 1050 = 171.43, rounded up to 172; this matches the designer's
                    // "172 - 286 Vdc" for a 1050 mA channel.
                    roud = (Max_Power * 100 * 6);
                    roud /= IoCCmax;
                    Vo_CC_min = (uint)roud;
                    if ((roud - Vo_CC_min) > 0.4) Vo_CC_min++;
                }
                else
                {
                    double roud;
                    roud = Max_Power;
                    roud = roud * 1000;
                    roud /= IoCCmin;
                    Vo_CC_max = (uint)roud;
                    if ((roud - Vo_CC_max) > 0.4) Vo_CC_max++;

                    roud = (Max_Power * 100 * 6);
                    roud /= IoCCmax;
                    Vo_CC_min = (uint)roud;
                    if ((roud - Vo_CC_min) > 0.4) Vo_CC_min++;

                }

                double round;
                round = Vo_CC_max;
                round *= uiIout;
                round /= 1000;
                Pout_max = (uint)round;
                if ((round - Pout_max) > 0.4) Pout_max++;

                round = Vo_CC_min;
                round *= uiIout;
                round /= 1000;
                Pout_min = (uint)round;
                if ((round - Pout_min) > 0.4) Pout_min++;
            }


            Vomin = Vo_CC_min;
            Vomax = Vo_CC_max;
            PwrRating = Max_Power;
        }

        private void TYK_Drv_Param_update(byte index, UInt16 uiIout)
        {
            // Recomputes one channel's derived labels for set current uiIout. It parses the range
            // label, gets the voltage range and power from Calculate_Voltage_Data, writes both
            // labels, then centres the three value labels under the channel header. Indexes
            // outside 1 to 4 do nothing. A parse failure throws into the ValueChanged handler's
            // catch before the voltage and power labels are written, so they keep their old text.
            uint Vo_MAX = 0;
            uint Vo_MIN = 0;

            uint Io_max = 0;
            uint Io_min = 0;
            uint Pwr_rating = 0;

            if (index == 1)
            {
                if (TYK_Iout_set_sub_1.Value < TYK_Iout_set_sub_1.Minimum)
                {
                    TYK_Iout_set_sub_1.Value = TYK_Iout_set_sub_1.Minimum;
                }

                // Tracing "60 - 1050 mA": removing "mA" and trimming gives "60 - 1050", and
                // splitting on '-' gives "60 " and " 1050". Any other number of dashes leaves both
                // limits at 0.
                string[] tmp = TYK_Iout_Range_sub_1.Text.Replace("mA", "").Trim().Split('-');
                if (tmp.Length == 2)
                {
                    Io_min = UInt16.Parse(tmp[0].Trim());
                    // The minimum is scaled by ten, so 60 becomes the IoCCmin of 600 that
                    // Calculate_Voltage_Data compares the current against. The maximum is used as
                    // it is.
                    Io_min *= 10;

                    Io_max = UInt16.Parse(tmp[1].Trim());
                }

                Calculate_Voltage_Data(uiIout, Io_min, Io_max, out Vo_MIN, out Vo_MAX, out Pwr_rating);

                lab_TYK_VoRang_sub_1.Text = Vo_MIN.ToString() + "-" + Vo_MAX.ToString() + " Vdc";
                lab_TYK_MaxP_sub_1.Text = Pwr_rating.ToString() + " Watt";
                // Centres the range, power and voltage labels on the CH1 header. With the designer
                // geometry, lab_CH1 at 326 and 49 wide gives a middle of 326 + 24 = 350, and the
                // 131-wide range label moves to 350 - 65 = 285.
                int middle = lab_CH1.Left + (lab_CH1.Width / 2);
                TYK_Iout_Range_sub_1.Left = middle - (TYK_Iout_Range_sub_1.Width / 2);
                lab_TYK_MaxP_sub_1.Left = middle - (lab_TYK_MaxP_sub_1.Width / 2);
                lab_TYK_VoRang_sub_1.Left = middle - (lab_TYK_VoRang_sub_1.Width / 2);
            }

            // Channels 2 to 4 repeat the parse, calculation and centring steps with their own
            // controls, centring on lab_CH2, lab_CH3 and lab_CH4.
            if (index == 2)
            {
                string[] tmp = TYK_Iout_Range_sub_2.Text.Replace("mA", "").Trim().Split('-');
                if (tmp.Length == 2)
                {
                    Io_min = UInt16.Parse(tmp[0].Trim());
                    Io_min *= 10;

                    Io_max = UInt16.Parse(tmp[1].Trim());
                }

                Calculate_Voltage_Data(uiIout, Io_min, Io_max, out Vo_MIN, out Vo_MAX, out Pwr_rating);

                lab_TYK_VoRang_sub_2.Text = Vo_MIN.ToString() + "-" + Vo_MAX.ToString() + " Vdc";
                lab_TYK_MaxP_sub_2.Text = Pwr_rating.ToString() + " Watt";
                int middle = lab_CH2.Left + (lab_CH2.Width / 2);
                TYK_Iout_Range_sub_2.Left = middle - (TYK_Iout_Range_sub_2.Width / 2);
                lab_TYK_MaxP_sub_2.Left = middle - (lab_TYK_MaxP_sub_2.Width / 2);
                lab_TYK_VoRang_sub_2.Left = middle - (lab_TYK_VoRang_sub_2.Width / 2);
            }

            if (index == 3)
            {
                string[] tmp = TYK_Iout_Range_sub_3.Text.Replace("mA", "").Trim().Split('-');
                if (tmp.Length == 2)
                {
                    Io_min = UInt16.Parse(tmp[0].Trim());
                    Io_min *= 10;

                    Io_max = UInt16.Parse(tmp[1].Trim());
                }

                Calculate_Voltage_Data(uiIout, Io_min, Io_max, out Vo_MIN, out Vo_MAX, out Pwr_rating);

                lab_TYK_VoRang_sub_3.Text = Vo_MIN.ToString() + "-" + Vo_MAX.ToString() + " Vdc";
                lab_TYK_MaxP_sub_3.Text = Pwr_rating.ToString() + " Watt";
                int middle = lab_CH3.Left + (lab_CH3.Width / 2);
                TYK_Iout_Range_sub_3.Left = middle - (TYK_Iout_Range_sub_3.Width / 2);
                lab_TYK_MaxP_sub_3.Left = middle - (lab_TYK_MaxP_sub_3.Width / 2);
                lab_TYK_VoRang_sub_3.Left = middle - (lab_TYK_VoRang_sub_3.Width / 2);


            }

            if (index == 4)
            {
                string[] tmp = TYK_Iout_Range_sub_4.Text.Replace("mA", "").Trim().Split('-');
                if (tmp.Length == 2)
                {
                    Io_min = UInt16.Parse(tmp[0].Trim());
                    Io_min *= 10;

                    Io_max = UInt16.Parse(tmp[1].Trim());
                }

                Calculate_Voltage_Data(uiIout, Io_min, Io_max, out Vo_MIN, out Vo_MAX, out Pwr_rating);

                lab_TYK_VoRang_sub_4.Text = Vo_MIN.ToString() + "-" + Vo_MAX.ToString() + " Vdc";
                lab_TYK_MaxP_sub_4.Text = Pwr_rating.ToString() + " Watt";
                int middle = lab_CH4.Left + (lab_CH4.Width / 2);
                TYK_Iout_Range_sub_4.Left = middle - (TYK_Iout_Range_sub_4.Width / 2);
                lab_TYK_MaxP_sub_4.Left = middle - (lab_TYK_MaxP_sub_4.Width / 2);
                lab_TYK_VoRang_sub_4.Left =middle - (lab_TYK_VoRang_sub_4.Width / 2);
            }
        }

        private void ch_qua_TextChanged(object sender, EventArgs e)
        {
            // The text must be a number from 0 to 255 for Convert.ToByte, which holds while
            // SetSubEnaSta is the only writer, since it writes a byte.
            byte ch_quan = System.Convert.ToByte(ch_qua.Text);

            // Column n is shown when the count is at least n. A count of 2 shows CH1 and CH2 and
            // hides CH3 and CH4, 0 hides all four, and anything above 4 shows all four. Each
            // column toggles the same seven controls.
            if (!(ch_quan < 1))
            {
                TYK_Iout_Range_sub_1.Visible = true;
                lab_TYK_VoRang_sub_1.Visible = true;
                TYK_Iout_set_sub_1.Visible = true;
                lab_TYK_MaxP_sub_1.Visible = true;
                lb_CH1.Visible = true;
                lb_l_CH1.Visible = true;
                lab_CH1.Visible = true;
            }
            else
            {
                TYK_Iout_Range_sub_1.Visible = false;
                lab_TYK_VoRang_sub_1.Visible = false;
                TYK_Iout_set_sub_1.Visible = false;
                lab_TYK_MaxP_sub_1.Visible = false;
                lb_CH1.Visible = false;
                lb_l_CH1.Visible = false;
                lab_CH1.Visible = false;
            }

            if (!(ch_quan < 2))
            {
                TYK_Iout_Range_sub_2.Visible = true;
                lab_TYK_VoRang_sub_2.Visible = true;
                TYK_Iout_set_sub_2.Visible = true;
                lab_TYK_MaxP_sub_2.Visible = true;
                lb_CH2.Visible = true;
                lb_l_CH2.Visible = true;
                lab_CH2.Visible = true;
            }
            else
            {
                TYK_Iout_Range_sub_2.Visible = false;
                lab_TYK_VoRang_sub_2.Visible = false;
                TYK_Iout_set_sub_2.Visible = false;
                lab_TYK_MaxP_sub_2.Visible = false;
                lb_CH2.Visible = false;
                lb_l_CH2.Visible = false;
                lab_CH2.Visible = false;
            }

            if (!(ch_quan < 3))
            {
                TYK_Iout_Range_sub_3.Visible = true;
                lab_TYK_VoRang_sub_3.Visible = true;
                TYK_Iout_set_sub_3.Visible = true;
                lab_TYK_MaxP_sub_3.Visible = true;
                lb_CH3.Visible = true;
                lb_l_CH3.Visible = true;
                lab_CH3.Visible = true;
            }
            else
            {
                TYK_Iout_Range_sub_3.Visible = false;
                lab_TYK_VoRang_sub_3.Visible = false;
                TYK_Iout_set_sub_3.Visible = false;
                lab_TYK_MaxP_sub_3.Visible = false;
                lb_CH3.Visible = false;
                lb_l_CH3.Visible = false;
                lab_CH3.Visible = false;
            }

            if (!(ch_quan < 4))
            {
                TYK_Iout_Range_sub_4.Visible = true;
                lab_TYK_VoRang_sub_4.Visible = true;
                TYK_Iout_set_sub_4.Visible = true;
                lab_TYK_MaxP_sub_4.Visible = true;
                lb_CH4.Visible = true;
                lb_l_CH4.Visible = true;
                lab_CH4.Visible = true;
            }
            else
            {
                TYK_Iout_Range_sub_4.Visible = false;
                lab_TYK_VoRang_sub_4.Visible = false;
                TYK_Iout_set_sub_4.Visible = false;
                lab_TYK_MaxP_sub_4.Visible = false;
                lb_CH4.Visible = false;
                lb_l_CH4.Visible = false;
                lab_CH4.Visible = false;
            }
        }

        /// <summary>
        /// Converts the control's decimal value, rounding to the nearest integer with ties to even,
        /// and recomputes channel 1. The catch swallows any failure inside TYK_Drv_Param_update.
        /// SetSubIoutRang also calls this directly with null arguments, which are not used.
        /// </summary>
        private void TYK_Iout_set_sub_1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(1, System.Convert.ToUInt16(TYK_Iout_set_sub_1.Value));
            }
            catch { }
        }

        /// <summary>
        /// Channel 2 counterpart of the channel 1 handler, also called by SetSubIoutRang for index
        /// 2.
        /// </summary>
        private void TYK_Iout_set_sub_2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(2, System.Convert.ToUInt16(TYK_Iout_set_sub_2.Value));
            }
            catch { }
        }

        private void TYK_Iout_set_sub_3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(3, System.Convert.ToUInt16(TYK_Iout_set_sub_3.Value));
            }
            catch { }

        }

        /// <summary>
        /// Channel 4 counterpart; like the others, a failed update leaves the channel's labels
        /// unchanged without any message.
        /// </summary>
        private void TYK_Iout_set_sub_4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TYK_Drv_Param_update(4, System.Convert.ToUInt16(TYK_Iout_set_sub_4.Value));
            }
            catch { }

        }

       
    }
}
