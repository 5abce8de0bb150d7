/*
 * Backs a settings panel for a multi-channel LED driver: callers push driver data in through the
 * Set methods and read the user's edits back through the Get methods. A channel index of 0 to 3
 * selects the CH1 to CH4 controls, and any other index is ignored by the setters and gives a
 * default from the getters. Voltages cross this interface as ten times the volt value shown, and
 * currents are in mA. The count held in ch_qua decides which channel columns are visible through
 * its TextChanged handler. The dim-off toggle enables the two dim voltage inputs and loads preset
 * values into them. A model database loaded from XML is searched by Driver_Info_update whenever
 * the CH1 current is clamped or reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;


namespace WindowsFormsApplication_TalraVio
{
    public partial class AgricultureLighting : Form
    {

        /// <summary>
        /// Holds the driver model database read in AgricultureLighting_Load and searched by
        /// Driver_Info_update; it stays empty if the load fails.
        /// </summary>
        private XmlDocument xmlDocModelData = new XmlDocument();

        public AgricultureLighting()
        {
            // ch_qua.Text and rTS_DIM_OFF_EN.Value are assigned before their handlers are
            // attached, so neither handler runs here: all four columns start visible and the dim
            // values keep their designer values of 0.5 and 0.7.
            InitializeComponent();
        }

        private void AgricultureLighting_Load(object sender, EventArgs e)
        {
            try
            {
                // The path is relative, so the file is looked up in the process's current working
                // directory. Any load error is swallowed, and later lookups then find no matching
                // model.
                xmlDocModelData.Load("DriverDataBase.xml");
            }
            catch
            {

            }
        }

        #region Language Switch

        /// <summary>
        /// English Interface Language
        /// </summary>
        public void SwtLangEng()
        {
            // Only these ten labels are translated, and the notes and unit labels keep their
            // designer text in both languages.
            lab_Model_Name.Text = "Driver Model Name";
            lab_Fw_Rev.Text = "Firmware Version";
            lab_Channel_num.Text = "Channel Quantity";
            lab_Set_Cur.Text = "Reset Current";
            lab_SetCur_CH1.Text = "Reset Current";
            lab_VoMin_CH1.Text = "min. LED Voltage";
            lab_VoMax_CH1.Text = "max. LED Voltage";
            lab_Pwr_Tran.Text = "Power Transfer";
            lab_CurRange_CH1.Text = "Settable Current Range";
            lab_Dim_Off.Text = "Dim OFF Voltage";
        }

        /// <summary>
        /// Chinese Interface Language
        /// </summary>
        public void SwtLangChs()
        {
            // This sets the same ten labels as SwtLangEng, so the two methods can be called in
            // either order and repeated.
            lab_Model_Name.Text = "驱动型号名称";
            lab_Fw_Rev.Text = "软件版本信息";
            lab_Channel_num.Text = "输出通路数量";
            lab_Set_Cur.Text = "电流设定";
            lab_SetCur_CH1.Text = "电流设定";
            lab_VoMin_CH1.Text = "最小灯电压";
            lab_VoMax_CH1.Text = "最大灯电压";
            lab_Pwr_Tran.Text = "功率转移";
            lab_CurRange_CH1.Text = "电流设定范围";
            lab_Dim_Off.Text = "关断电压";
        }

        #endregion


        /// <summary>
        /// Determine whether the tick control is visible
        /// </summary>
        /// <param name="ena">True = visible， false = not visible</param>
        public void ShowFlagOK(bool ena)
        {
            // Flag_OK is created disabled and hidden, so this only shows or hides the image and
            // never makes it clickable.
            Flag_OK.Visible = ena;
        }

        /// <summary>
        /// Get the Dim function Enable property.
        /// </summary>
        /// <returns>1: Enable, 0: Disable.</returns>
        public ushort GetDimOff_Enable()
        {
            // The toggle state is returned as 1 or 0, the numeric form that SetDimOff_Enable
            // takes.
            if (rTS_DIM_OFF_EN.Value)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Set the Dim function Enable property.
        /// </summary>
        /// <param name="Ena">1: Enable, 0: Disable.</param>
        public void SetDimOff_Enable(byte Ena)
        {
            // Only exactly 1 enables. Any other byte, such as 2, disables, and a change can run
            // rBt_DimOFF_ENA_CheckedChanged, which overwrites both dim voltages.
            if (Ena == 1)
                rTS_DIM_OFF_EN.Value = true;
            else
                rTS_DIM_OFF_EN.Value = false;
        }

        /// <summary>
        /// Get the lower of dimming off property settings.
        /// </summary>
        /// <returns></returns>
        public double GetDimOff_L()
        {
            double maxDim = 0;
            double dimOff = 0;
            try
            {
                // Decimal to double conversion is done inside try so that any failure falls back
                // to the fixed 0.5 value and 0.7 limit below.
                maxDim = Convert.ToDouble(dim_volt_Lo.Maximum);
                dimOff = Convert.ToDouble(dim_volt_Lo.Value);
            }
            catch
            {
                maxDim = 0.7;
                dimOff = 0.5;
            }
            finally
            {
                // The clamp runs in finally, so it applies to both the control values and the
                // fallback. With the designer values (Value 0.5, Maximum 4) the result is 0.5.
                if (dimOff > maxDim)
                {
                    dimOff = maxDim;
                }
            }
            return dimOff;
        }

        /// <summary>
        /// Get the higher of dimming off property settings.
        /// </summary>
        /// <returns></returns>
        public double GetDimOff_H()
        {
            double maxDim = 0;
            double dimOff = 0;
            try
            {
                // This mirrors GetDimOff_L but reads dim_volt_Hi. With the designer values (Value
                // 0.7, Maximum 4) it returns 0.7.
                maxDim = Convert.ToDouble(dim_volt_Hi.Maximum);
                dimOff = Convert.ToDouble(dim_volt_Hi.Value);
            }
            catch
            {
                maxDim = 0.7;
                dimOff = 0.5;
            }
            finally
            {
                if (dimOff > maxDim)
                {
                    dimOff = maxDim;
                }
            }
            return dimOff;
        }

        /// <summary>
        /// Set the lower of dimming off property settings.
        /// </summary>
        /// <param name="dim_off"></param>
        public void SetDimOff_L(double dim_off)
        {
            // A double that is NaN or out of decimal range makes this cast throw. Nothing here
            // catches that.
            decimal tmp = (decimal)dim_off;
            // The switch is set before the value. If setting the switch raises ValueChanged, its
            // handler overwrites both dim values, and the assignment below then restores
            // dim_volt_Lo. dim_volt_Hi keeps the handler's preset, so SetDimOff_H must be called
            // after this method.
            if (tmp > 0)
                rTS_DIM_OFF_EN.Value = true;
            else
                rTS_DIM_OFF_EN.Value = false;
            // The value is clamped into the control's range instead of being rejected. For
            // example, 5.0 becomes 4 with the designer Maximum, and -1 becomes 0.
            if (tmp > dim_volt_Lo.Maximum)
            {
                tmp = dim_volt_Lo.Maximum;
            }
            if (tmp < dim_volt_Lo.Minimum)
            {
                tmp = dim_volt_Lo.Minimum;
            }
            dim_volt_Lo.Value = tmp;
        }

        /// <summary>
        /// Set the higher of dimming off property settings.
        /// </summary>
        /// <param name="dim_off"></param>
        public void SetDimOff_H(double dim_off)
        {
            // Unlike SetDimOff_L, this leaves the enable switch alone, so a zero here does not
            // disable dim off.
            decimal tmp = (decimal)dim_off;
            if (tmp > dim_volt_Hi.Maximum)
            {
                tmp = dim_volt_Hi.Maximum;
            }
            if (tmp < dim_volt_Hi.Minimum)
            {
                tmp = dim_volt_Hi.Minimum;
            }
            dim_volt_Hi.Value = tmp;
        }

        /// <summary>
        /// Set the current drive model.
        /// </summary>
        /// <param name="drv_model">current drive model</param>
        public void SetDrvModel(string drv_model)
        {           
            try
            {
                // The text shown here is also the key Driver_Info_update compares against the XML
                // names, so setting the model changes which database entry is found.
                drv_name.Text = drv_model;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Gets the current drive model.
        /// </summary>
        /// <returns>current drive model</returns>
        public string GetDrvModel()
        {
            // This returns whatever the label shows, including the designer text if SetDrvModel
            // was never called.
            return drv_name.Text;
        }

        public void SetNotes(ushort  pwr)
        {
            // The wattage is inserted into a fixed English sentence. For example, pwr 800 rebuilds
            // the designer text. The language switch methods do not touch this label.
            lab_Notes_2.Text = "Please make sure the total power of CH1+CH2+CH3+CH4 does not exceed " + pwr.ToString() + "W when power transfer is disabled.";
        }

        public void SetTips(string str, string warn)
        {
            // Both labels are made visible because the designer hides them.
            lab_Tips.Text = str;
            lab_Tips.Visible = true;
            lab_Warn.Text = warn;
            lab_Warn.Visible = true;
            // lab_Tips is placed directly to the right of lab_Warn on the same row. With the
            // designer layout (Left 30, Width 51) it lands at X 81. The width is read after the
            // new text is set.
            Point p = lab_Warn.Location;
            p.X += lab_Warn.Width;
            lab_Tips.Location = p;
        }
        /// <summary>
        /// Set the IOUT range The channel shares a set of current ranges
        /// </summary>
        /// <param name="iout_max">current maximum value</param>
        /// <param name="iout_min">The minimum value of current</param>
        public void SetIoutRang(ushort iout_max, ushort iout_min)
        {
            // An inverted range is collapsed to a single value. For example, max 100 with min 200
            // becomes 200-200.
            if (iout_max < iout_min) iout_max = iout_min;
            // Only the CH1 control and its range label change. The other channel controls keep
            // their own ranges.
            this.Iout_set.Maximum = (decimal)iout_max;
            this.Iout_set.Minimum = (decimal)iout_min;
            // For example, min 1450 and max 18000 give "1450-18000 mA". There are no spaces around
            // the dash, unlike the designer text.
            label_Iout_Range.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
             
            // Update the ui for this
            int middle = label_CH1.Left + label_CH1.Width / 2;
            // Both labels are centred under the CH1 header. With Left 325 and Width 49, the middle
            // is 349 (integer division), so a 164-wide range label moves to Left 267.
            label_Iout_Range.Left = middle - label_Iout_Range.Width / 2;
            Iout_set_sub.Left = middle - Iout_set_sub.Width / 2;
        }


        /// <summary>
        /// Get the IOUT range
        /// </summary>
        /// <param name="index">channel index</param>
        /// <param name="iout_max">current maximum value</param>
        /// <param name="iout_min">The minimum value of current</param>
        public void GetSubIoutRang(byte index, out ushort iout_max, out ushort iout_min)
        {
            // These defaults, the full ushort range 0 to 65535, are what any index above 3 gets
            // back.
            iout_max = ushort.MaxValue;
            iout_min = ushort.MinValue;
            if (index == 0)
            {
                // The explicit decimal to ushort cast drops any fraction and throws
                // OverflowException if the bound falls outside 0 to 65535.
                iout_max = (ushort)this.Iout_set.Maximum;
                iout_min = (ushort)this.Iout_set.Minimum;
            }
            if (index == 1)
            {
                iout_max = (ushort)this.agi_Iout_set_sub_2.Maximum;
                iout_min = (ushort)this.agi_Iout_set_sub_2.Minimum;
            }
            if (index == 2)
            {
                iout_max = (ushort)this.agi_Iout_set_sub_3.Maximum;
                iout_min = (ushort)this.agi_Iout_set_sub_3.Minimum;
            }
            if (index == 3)
            {
                iout_max = (ushort)this.agi_Iout_set_sub_4.Maximum;
                iout_min = (ushort)this.agi_Iout_set_sub_4.Minimum;
            }
        }


        public void GetSubIoutRang1(out ushort iout_max, out ushort iout_min)
        {
                // This gives the same result as GetSubIoutRang with index 1.
                iout_max = (ushort)this.agi_Iout_set_sub_2.Maximum;
                iout_min = (ushort)this.agi_Iout_set_sub_2.Minimum;
        }


        /// <summary>
        /// Each channel can be independently set to the IOUT range
        /// </summary>
        /// <param name="index">channel index</param>
        /// <param name="iout_max">current maximum value</param>
        /// <param name="iout_min">The minimum value of current</param>
        public void SetSubIoutRang(ushort index, ushort iout_max, ushort iout_min)
        {
            // As in SetIoutRang, an inverted range is collapsed to iout_min before any control is
            // touched.
            if (iout_max < iout_min) iout_max = iout_min;
            if (index == 0)
            {
                this.Iout_set.Maximum = (decimal)iout_max;
                this.Iout_set.Minimum = (decimal)iout_min;
                label_Iout_Range.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
            }
            if (index == 1)
            {
                 
                this.agi_Iout_set_sub_2.Maximum = (decimal)iout_max;
                this.agi_Iout_set_sub_2.Minimum = (decimal)iout_min;
                Iout_Range_sub_2.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
            }
            if (index == 2)
            {
                this.agi_Iout_set_sub_3.Maximum = (decimal)iout_max;
                this.agi_Iout_set_sub_3.Minimum = (decimal)iout_min;
                Iout_Range_sub_3.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
            }
            if (index == 3)
            {
                this.agi_Iout_set_sub_4.Maximum = (decimal)iout_max;
                this.agi_Iout_set_sub_4.Minimum = (decimal)iout_min;
                Iout_Range_sub_4.Text = iout_min.ToString() + "-" + iout_max.ToString() + " mA";
            }

            // Update the ui for this
            int middle = label_CH1.Left + label_CH1.Width / 2;
            label_Iout_Range.Left = middle - label_Iout_Range.Width / 2;
            Iout_set_sub.Left = middle - Iout_set_sub.Width / 2;

            // Each column centres its range and value labels on its own CH header, using the same
            // arithmetic as for CH1.
            middle = label_CH2.Left + label_CH2.Width / 2;
            Iout_Range_sub_2.Left = middle - Iout_Range_sub_2.Width / 2;
            Iout_set_sub_2.Left = middle - Iout_set_sub_2.Width / 2;

            middle = label_CH3.Left + label_CH3.Width / 2;
            Iout_Range_sub_3.Left = middle - Iout_Range_sub_3.Width / 2;
            Iout_set_sub_3.Left = middle - Iout_set_sub_3.Width / 2;

            middle = label_CH4.Left + label_CH4.Width / 2;
            Iout_Range_sub_4.Left = middle - Iout_Range_sub_4.Width / 2;
            Iout_set_sub_4.Left = middle - Iout_set_sub_4.Width / 2;

        }

        /// <summary>
        /// Set how many channels are enabled
        /// </summary>
        /// <param name="val">Number of channels &gt; 0 </param>
        public void SetSubEnaSta(byte val)
        {
            // Changing the text runs ch_qua_TextChanged, which shows or hides columns 2 to 4. A
            // value of 0 or 1 hides all three.
            ch_qua.Text = val.ToString();
        }

        /// <summary>
        /// Get the status of a channel
        /// </summary>
        /// <param name="index">Channel index</param>
        /// <returns> ture is enable </returns>
        public bool GetSubEnaSta(ushort index)
        {
           // This returns true only when the stored count equals index + 1 exactly. With a count
           // of "4", index 3 is true while indices 1 and 2 are false, and index 0 is always false.
           if (index == 1)
           {
               if (ch_qua.Text == "2")
                   return true;

           }
           if (index == 2)
           {
               if (ch_qua.Text == "3")
                   return true;

           }
           if (index == 3)
           {
               if (ch_qua.Text == "4")
                   return true;

           }


            return false;
        }

        /// <summary>
        /// Gets the status of different output patterns
        /// </summary>
        /// <returns>1 is Mult-channel</returns>
        public bool GetMultMode()
        {
            // This returns the toggle state as set by the designer (true) or by SetMultMode.
            return rTS_Mult_Compensate.Value;
        }

        /// <summary>
        /// Sets the status of different output patterns
        /// </summary>
        /// <param name="val">Multi-channel Settings parameter</param>
        public void SetMultMode(bool val)
        {
            rTS_Mult_Compensate.Value = val;
        }

        /// <summary>
        /// Gets the current enabled driver channels
        /// </summary>
        /// <returns>current enabled driver channels</returns>
        public byte GetChn_Qua()
        {
            // Convert.ToByte throws FormatException for text that is not a number and
            // OverflowException above 255.
            byte num = Convert.ToByte(ch_qua.Text);
            return num;
        }

        /// <summary>
        /// Sets the firmware version of the current driver
        /// </summary>
        /// <param name="fw_ver">Firmware version of the current driver</param>
        public void SetFwRevision(string fw_ver)
        {
            try
            {
                // Visible is forced on in case the label was hidden elsewhere.
                lab_Fw_Revision.Text = fw_ver;
                lab_Fw_Revision.Visible = true;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Gets the firmware version of the current driver
        /// </summary>
        /// <returns>Firmware version of the current driver</returns>
        public string GetFwRevision()
        {
            string fw_ver = lab_Fw_Revision.Text;
            return fw_ver;
        }
        /// <summary>
        /// Reset current IOUT settings
        /// </summary>
        /// <param name="index">channel index</param>
        /// <param name="iout_read"> current IOUT</param>
        public void ResetSubIoutSet(byte index, ushort iout_read)
        {
            // The value is assigned before the label. If assigning it throws, for example for a
            // value the control rejects, the exception is swallowed and the label keeps its old
            // text.
            try
            {
                if (index == 0)
                {
                    // Unlike ResetIoutSet, this does not clamp to the control's range and does not
                    // call Driver_Info_update.
                    this.Iout_set.Value = (decimal)iout_read;
                    Iout_set_sub.Text = iout_read.ToString() + " mA";
                }
                if (index == 1)
                {
                    this.agi_Iout_set_sub_2.Value = (decimal)iout_read;
                    Iout_set_sub_2.Text = iout_read.ToString() + " mA";

                }
                if (index == 2)
                {
                    this.agi_Iout_set_sub_3.Value = (decimal)iout_read;
                    Iout_set_sub_3.Text = iout_read.ToString() + " mA";
                }
                if (index == 3)
                {
                    this.agi_Iout_set_sub_4.Value =(decimal)iout_read;
                    Iout_set_sub_4.Text = iout_read.ToString() + " mA";
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Gets IOUT settings
        /// </summary>
        /// <param name="index">channel index</param>
        /// <returns> current IOUT </returns>
        public ushort GetSubIoutSet(ushort index)
        {
            // An index above 3 returns 0.
            ushort setIout = 0;
            if (index == 0)
             setIout = Convert.ToUInt16(this.Iout_set.Value);
            if (index == 1)
                setIout = Convert.ToUInt16(this.agi_Iout_set_sub_2.Value);
            if (index == 2)
                setIout = Convert.ToUInt16(this.agi_Iout_set_sub_3.Value);
            if (index == 3)
                setIout = Convert.ToUInt16(this.agi_Iout_set_sub_4.Value);
            return setIout;
        }

        /// <summary>
        /// Set the minimum output voltage of the corresponding channel
        /// </summary>
        /// <param name="index">channel index</param>
        /// <param name="VoMin">The minimum output voltage</param>
        public void SetVoMin(ushort index, decimal VoMin)
        {
            // The caller's value is ten times the volts shown. For example, 520 becomes 52.0 V in
            // the control, and 225 becomes 22.5 V.
            VoMin = VoMin / 10;
            if (index == 0)
                this.Vout_Min_1.Value = VoMin;
            if (index == 1)
                this.Vout_Min_2.Value = VoMin;
            if (index == 2)
                this.Vout_Min_3.Value = VoMin;
            if (index == 3)
                this.Vout_Min_4.Value = VoMin;
        }

        /// <summary>
        /// Gets the minimum output voltage of the corresponding channel
        /// </summary>
        /// <param name="index">channel index</param>
        /// <returns>The minimum output voltage</returns>
        public ushort GetVoMin(ushort index)
        {
            decimal VoMin = default(decimal);
            if (index == 0)
                VoMin = this.Vout_Min_1.Value;
            if (index == 1)
                VoMin = this.Vout_Min_2.Value;
            if (index == 2)
                VoMin = this.Vout_Min_3.Value;
            if (index == 3)
                VoMin = this.Vout_Min_4.Value;
            // The displayed volts are scaled back up by 10, and the ushort cast truncates the
            // rest. For example, 52.05 V becomes 520.5 and then 520. An index above 3 returns 0.
            VoMin = VoMin * 10;
            return (ushort)VoMin;
        }

        /// <summary>
        /// Gets the maximum output voltage of the corresponding channel
        /// </summary>
        /// <param name="index">channel index</param>
        /// <returns>The maximum output voltage</returns>
        public ushort GetVoMax(ushort index)
        {
            decimal VoMax = default(decimal);
            if (index == 0)
                VoMax = this.Vout_Max_1.Value;
            if (index == 1)
                VoMax = this.Vout_Max_2.Value;
            if (index == 2)
                VoMax = this.Vout_Max_3.Value;
            if (index == 3)
                VoMax = this.Vout_Max_4.Value;
            // This uses the same scaling as GetVoMin. For example, 44 V is returned as 440.
            VoMax = VoMax * 10;
            return (ushort)VoMax;
        }

        /// <summary>
        /// Set the maximum output voltage of the corresponding channnel
        /// </summary>
        /// <param name="index">channel index</param>
        /// <param name="VoMax">The maximum output voltage</param>
        public void SetVoMax(ushort index, decimal VoMax)
        {
            // This is the inverse of GetVoMax. For example, 600 becomes 60.0 V in Vout_Max_1.
            VoMax = VoMax / 10;
            if (index == 0)
                this.Vout_Max_1.Value = VoMax;
            if (index == 1)
                this.Vout_Max_2.Value = VoMax;
            if (index == 2)
                this.Vout_Max_3.Value = VoMax;
            if (index == 3)
                this.Vout_Max_4.Value = VoMax;
        }

        /// <summary>
        /// Gets IOUT settings
        /// </summary>
        /// <returns>current IOUT</returns>
        public ushort GetIoutSet()
        {
            ushort IoutSet = 0;
            ushort max_iout = 0;
            ushort min_iout = 0;
            bool is_update = false;
            try
            {
                // Reading and converting happen inside try. If anything fails, the fallback range
                // is 1 to 40000, and the current is set to the top of that range.
                max_iout = Convert.ToUInt16(this.Iout_set.Maximum);
                min_iout = Convert.ToUInt16(this.Iout_set.Minimum);
                IoutSet = Convert.ToUInt16(this.Iout_set.Value);
            }
            catch
            {
                max_iout = 40000;
                min_iout = 1;
                IoutSet = max_iout;
            }
            finally
            {
                // The value is clamped into [min, max], and is_update records whether clamping
                // happened. For example, a value of 1000 with a minimum of 1450 returns 1450 with
                // is_update true.
                is_update = false;
                if (IoutSet > max_iout)
                {
                    IoutSet = max_iout;
                    is_update = true;
                }
                if (IoutSet < min_iout)
                {
                    IoutSet = min_iout;
                    is_update = true;
                }
            }
            // Only a clamped value is written back to the control and passed to the model lookup.
            // The fallback path never clamps, so it skips both.
            if (is_update)
            {
                this.Iout_set.Value = (decimal)IoutSet;
                Driver_Info_update(IoutSet);
            }
            return IoutSet;
        }


        /// <summary>
        /// Reset current IOUT settings.
        /// </summary>
        /// <param name="iout_read">current IOUT</param>
        public void ResetIoutSet(ushort iout_read)
        {

            // The value is clamped against the control's own bounds before it is written. For
            // example, 20000 with a maximum of 18000 becomes 18000.
            if ((decimal)iout_read > this.Iout_set.Maximum)
                iout_read = (ushort)this.Iout_set.Maximum;
            if ((decimal)iout_read < this.Iout_set.Minimum)
                iout_read = (ushort)this.Iout_set.Minimum;
            try
            {
                // The control, the label and the model lookup are updated in that order. An
                // exception from Driver_Info_update is swallowed after the label has already
                // changed.
                this.Iout_set.Value = (decimal)iout_read;
                Iout_set_sub.Text = iout_read.ToString() + " mA";
                Driver_Info_update(iout_read);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Looks up the lamp voltage data of the current driver model
        /// </summary>
        /// <param name="uiIout">current IOUT</param>
        private void Driver_Info_update(ushort uiIout)
        {
            // GetElementsByTagName returns every "name" element at any depth, in document order.
            // An empty document yields none, so the defaults below apply.
            XmlNodeList nl = xmlDocModelData.GetElementsByTagName("name");
            XmlNode model_drv_power = null;
            XmlNode model_drv_iomax = null;
            XmlNode model_drv_iomin = null;

            uint ulPower;
            uint ulIomax;
            uint ulIomin;
            uint set_iout;

            foreach (XmlNode xn in nl)
            {
                // InnerXml includes any child markup, not just text. The XML name is trimmed by
                // dropping its first 4 characters and keeping at most the next 8.
                string temp_xmlData = xn.InnerXml;
                if (temp_xmlData.Length > 4)
                    temp_xmlData = temp_xmlData.Remove(0, 4);
                if (temp_xmlData.Length > 8)
                {
                    temp_xmlData = temp_xmlData.Remove(8, temp_xmlData.Length - 8);
                }

                // The current model name gets the same trim, so only characters 5 to 12 are
                // compared. For example, two names that differ only in their first four characters
                // still match.
                string temp_currentData = drv_name.Text;
                if (temp_currentData.Length > 4)
                    temp_currentData = temp_currentData.Remove(0, 4);
                if (temp_currentData.Length > 8)
                {
                    temp_currentData = temp_currentData.Remove(8, temp_currentData.Length - 8);
                }

                if (temp_xmlData == temp_currentData)
                {
                    // A matching name element must be followed by power, iomax and iomin elements
                    // in that order. If name is the last child, model_drv_power is null and the
                    // next line throws. The first match wins because of the break.
                    model_drv_power = xn.NextSibling;
                    model_drv_iomax = model_drv_power.NextSibling;
                    model_drv_iomin = model_drv_iomax.NextSibling;
                    break;
                }
            }

            // These defaults stand when no name matches or the sibling elements are missing.
            ulPower = 75;      // default    
            ulIomax = 1050;   // default
            ulIomin = 700;    // default
            set_iout = uiIout;

            if ((model_drv_power != null) && (model_drv_iomax != null) && (model_drv_iomin != null))
            {
                try
                {
                    // Convert.ToUInt32 throws for text that is empty, not numeric or negative. The
                    // catch then sets power to 0, not 75, and restores the current defaults.
                    ulPower = Convert.ToUInt32(model_drv_power.InnerXml);
                    ulIomax = Convert.ToUInt32(model_drv_iomax.InnerXml);
                    ulIomin = Convert.ToUInt32(model_drv_iomin.InnerXml);
                }

                catch
                {
                    ulPower = 0;
                    ulIomax = 1050;   // default
                    ulIomin = 700;    // default

                }
                finally
                {
                }
            }
        }

        private void ch_qua_TextChanged(object sender, EventArgs e)
        {
            // The thresholds are tested from the highest down, so a count of "3" shows the CH2 and
            // CH3 columns and hides CH4. Text that is not a number makes Convert.ToByte throw
            // inside this handler.
            if (Convert.ToByte(ch_qua.Text) >= 4)
            {
                label_l4.Visible = true;
                label_CH4.Visible = true;
                Iout_Range_sub_4.Visible = true;
                Iout_set_sub_4.Visible = true;
                label_CHN4.Visible = true;
                agi_Iout_set_sub_4.Visible = true;
                Vout_Max_4.Visible = true;
                Vout_Min_4.Visible = true;
            }
            else
            {
                // Hiding a column leaves its values as they are, so the getters still return them
                // for that index.
                label_l4.Visible = false;
                label_CH4.Visible = false;
                Iout_Range_sub_4.Visible = false;
                Iout_set_sub_4.Visible = false;
                label_CHN4.Visible = false;
                agi_Iout_set_sub_4.Visible = false;
                Vout_Max_4.Visible = false;
                Vout_Min_4.Visible = false;
            }
            // Each column shows or hides its divider line, headers, range and value labels,
            // current input and both voltage inputs together.
            if (Convert.ToByte(ch_qua.Text) >= 3)
            {
                label_l3.Visible = true;
                label_CH3.Visible = true;
                Iout_Range_sub_3.Visible = true;
                Iout_set_sub_3.Visible = true;
                label_CHN3.Visible = true;
                agi_Iout_set_sub_3.Visible = true;
                Vout_Max_3.Visible = true;
                Vout_Min_3.Visible = true;
            }
            else
            {
                label_l3.Visible = false;
                label_CH3.Visible = false;
                Iout_Range_sub_3.Visible = false;
                Iout_set_sub_3.Visible = false;
                label_CHN3.Visible = false;
                agi_Iout_set_sub_3.Visible = false;
                Vout_Max_3.Visible = false;
                Vout_Min_3.Visible = false;
            }
            if (Convert.ToByte(ch_qua.Text) >= 2)
            {
                label_l2.Visible = true;
                label_CH2.Visible = true;
                Iout_Range_sub_2.Visible = true;
                Iout_set_sub_2.Visible = true;
                label_CHN2.Visible = true;
                agi_Iout_set_sub_2.Visible = true;
                Vout_Max_2.Visible = true;
                Vout_Min_2.Visible = true;
            }
            else
            {
                label_l2.Visible = false;
                label_CH2.Visible = false;
                Iout_Range_sub_2.Visible = false;
                Iout_set_sub_2.Visible = false;
                label_CHN2.Visible = false;
                agi_Iout_set_sub_2.Visible = false;
                Vout_Max_2.Visible = false;
                Vout_Min_2.Visible = false;
            }


        }

        private void rBt_DimOFF_ENA_CheckedChanged(object sender, EventArgs e)
        {
            // The two dim voltage inputs are editable only while the toggle is on.
            bool btn = rTS_DIM_OFF_EN.Value;
            dim_volt_Lo.Enabled = btn;
            dim_volt_Hi.Enabled = btn;
            if (btn)
            {
                // Turning the toggle on overwrites any earlier values with the presets 0.5 V and
                // 0.7 V.
                dim_volt_Lo.Value = (decimal)0.5;
                dim_volt_Hi.Value = (decimal)0.7;
            }
            else
            {
                // Turning the toggle off loads 0 and 0.2 V, both within the inputs' 0 to 4 range,
                // so GetDimOff_L returns 0 while disabled.
                dim_volt_Lo.Value = 0;
                dim_volt_Hi.Value = (decimal)0.2;
            }
        }
    }
}
