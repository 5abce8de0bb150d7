/*
 * Presents a driver's settings panel: output current setpoint, dimming mode, dim-off voltages,
 * thermal and constant-lumen switches, model and firmware labels, and a chart of the operating
 * envelope. Callers push values in through the Set methods and read them back through the Get
 * methods, which clamp to the control ranges and fall back to fixed defaults when a conversion
 * fails. A change of the current setpoint goes through Driver_Info_update, which looks up the
 * model named in drv_name in the XML loaded at startup, redraws the chart through
 * Main_Chart_Update and refreshes the voltage, power and range labels. Chart drawing runs in two
 * steps: Main_Chart_Update fills the series and schedules StorePointsForFilling, which turns their
 * points into pixel polygons in seriesPoints, and Chart_Main_PostPaint fills those polygons on
 * each repaint while shouldFillOperationArea is set. Two handlers reach through the parent form's
 * nested panels to show or enable controls on FormTmrDim and FormOTP.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApplication_TalraVio;
using System.Xml;
using System.Diagnostics;
using System.Collections.Generic;


namespace WindowsFormsApplication_TalraVio
{
    public partial class FormHome : Form
    {
        private Label lab_Curr_Range;
        private Label lab_Iout_Range;
        private Label lab_WrCycle;
        private Button Flag_OK;
        private Label lab_CLO_En;
        private Label lab_Fw_Rev;
        private Label lab_Set_Curr;
        /// <summary>
        /// Chart with ChartArea1, Legend1 and Series1 to Series3, all looked up by those exact
        /// names in Main_Chart_Update, StorePointsForFilling and Chart_Main_PostPaint.
        /// </summary>
        private Chart chart_Main;
        private Label lab_Dim_Mode;
        private Label lab_Vout_max;
        private Label lab_Pout_max;
        private Label lab_Op_Pwr;
        private Label lab_Op_Volt;
        private Label lab_Model_Name;
        private Label drv_name;
        private Label label4;
        private Label label3;
        private Label lab_OTP_En;
        private Label lab_Iout_Read;
        private Label lab_Op_Current;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO;
        private Telerik.WinControls.Themes.FluentTheme fluentTheme1;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_OTP;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwt_OFF_R;
        private Label lab_Dim_Off;
        private Label lab_Fw_Revision;
        private ToolTip toolTip1;
        private PictureBox pictureBox1;
        private Panel panel1;
        private PictureBox pBox_Logo;
        private Telerik.WinControls.RootRadElement object_4a3fa1c6_7abc_43ff_b7bb_55bec8700f32;
        private Telerik.WinControls.RootRadElement object_b6b155d5_c8e7_47f3_835d_286aed877d92;
        private Telerik.WinControls.RootRadElement object_e9442b43_ca45_40c0_8535_246f10309d4e;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private Label label2;
        private Label lb_l_CH2;
        private Label label5;
        private Telerik.WinControls.CircleShape circleShape1;
        private Telerik.WinControls.ChamferedRectShape chamferedRectShape1;
        private MakeRadioButton rBt_Dim_1V9;
        private MakeRadioButton rBt_Dim_PWM;
        private MakeRadioButton rBt_Dim_TMR;
        private MakeRadToggleSwitch rTS_DIM_OFF_EN;
        private MakeRadioButton rBt_Dim_1V10;
        /// <summary>
        /// Holds the output current setpoint in mA; its Minimum and Maximum are the clamp limits
        /// used by GetIoutSet and IoutSet and are written by SetIoutRang.
        /// </summary>
        private MakeNumericUpDown Iout_set;
        /// <summary>
        /// dim_volt_Lo and dim_volt_Hi hold the two dim-off voltages and are enabled or disabled
        /// together by rTS_DIM_OFF_EN.
        /// </summary>
        private MakeNumericUpDown dim_volt_Lo;
        private MakeNumericUpDown dim_volt_Hi;

        /// <summary>
        /// Container for designer components, disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Model table read from DriverDataBase.xml in FormHome_Load; if loading fails it stays
        /// empty, so Driver_Info_update finds no type elements and hides the voltage and power
        /// labels.
        /// </summary>
        XmlDocument xmlDocModelData = new XmlDocument();

        // 添加一个标志变量，控制是否应该填充操作区域
        private bool shouldFillOperationArea = false;

        // 使用字典存储各曲线的像素点，键为系列名称
        private Dictionary<string, List<PointF>> seriesPoints = new Dictionary<string, List<PointF>>();

        /// <summary>
        /// Builds the controls; the chart defaults and the model data are only set up later, in
        /// FormHome_Load.
        /// </summary>
        public FormHome()
        {
            InitializeComponent();
        }

        private void FormHome_Load(object sender, EventArgs e)
        {
            // Draws a default envelope (75, 1050 mA maximum, 700 mA minimum, setpoint 1050) before
            // the model data are loaded, so the chart is populated even when the XML file is
            // missing.
            Main_Chart_Update(75, 1050, 700, 1050);
            try
            {
                // Relative path, resolved against the process working directory; any load error is
                // swallowed and leaves the document empty.
                xmlDocModelData.Load("DriverDataBase.xml");
            }
            catch { }
        }

        /// <summary>
        /// Changes only the caption labels; value labels such as drv_name, lab_Iout_Range and
        /// lab_Vout_max keep their contents, and SwtLangChs covers the same set of labels.
        /// </summary>
        public void SwtLangEng()
        {
            lab_Set_Curr.Text = "Reset Current";
            lab_Dim_Off.Text = "Dim OFF Voltage";
            lab_Dim_Mode.Text = "Dim Mode";
            lab_OTP_En.Text = "Thermal Protection";
            lab_CLO_En.Text = "Constant Lumen";
            lab_Model_Name.Text = "Driver Model";
            lab_Fw_Rev.Text = "Firmware Version";
            lab_Op_Current.Text = "Output Current Set";
            lab_Curr_Range.Text = "Settable Current Range";
            lab_Op_Volt.Text = "Output Voltage Range";
            lab_Op_Pwr.Text = "Output Power Range";
        }

        public void SwtLangChs()
        {
            lab_Set_Curr.Text = "电流设定";
            lab_Dim_Off.Text = "关断电压";
            lab_Dim_Mode.Text = "调光方式";
            lab_OTP_En.Text = "过热保护";
            lab_CLO_En.Text = "恒定流明";
            lab_Model_Name.Text = "驱动型号名称";
            lab_Fw_Rev.Text = "软件版本信息";
            lab_Op_Current.Text = "设定电流";
            lab_Curr_Range.Text = "电流设定范围";
            lab_Op_Volt.Text = "输出电压范围";
            lab_Op_Pwr.Text = "输出功率范围";
        }

        //读取固件ROM版本号
        public void SetFwRevision(String fw_ver)
        {
            // Any exception while setting the label is swallowed, leaving the previous text and
            // visibility.
            try
            {
                lab_Fw_Revision.Text = fw_ver;
                lab_Fw_Revision.Visible = true;
            }
            catch { }
        }

        //读取固件ROM版本号
        public String GetFwRevision()
        {
            // Returns the label text even when SetIoutRang has hidden the label.
            String fw = lab_Fw_Revision.Text;
            return fw;
        }

        /// <summary>
        /// Only the current setpoint control is switched; dimming and protection controls keep
        /// their state, and passing false locks the setpoint.
        /// </summary>
        public void FreezeEdit(bool en)
        {
            Iout_set.Enabled = en;
        }

        //读取模式
        public void SetDrvModel(String drv_model)
        {
            try
            {
                drv_name.Text = drv_model;
            }
            catch { }
        }

        /// <summary>
        /// This text is the key Driver_Info_update compares with the XML name entries, on the first
        /// 12 characters only.
        /// </summary>
        public String GetDrvModel()
        {
            return drv_name.Text;
        }



        //读Iout范围
        public void SetIoutRang(UInt16 iout_max, UInt16 iout_min)
        {
            // Both limits at UInt16.MaxValue (65535) act as a no-range marker: the range,
            // firmware, voltage and power labels are hidden and the control's limits are left
            // untouched.
            if ((iout_max == 65535) && (iout_min == 65535))
            {
                lab_Iout_Range.Visible = false;
                lab_Fw_Revision.Visible = false;
                lab_Vout_max.Visible = false;
                lab_Pout_max.Visible = false;
            }
            else
            {
                // An inverted pair collapses to a single value, e.g. max 500 and min 700 yields a
                // range of 700 - 700 mA.
                if (iout_max < iout_min) iout_max = iout_min;
                Iout_set.Maximum = iout_max;
                Iout_set.Minimum = iout_min;
                lab_Iout_Range.Text = iout_min.ToString() + " - " + iout_max.ToString() + " mA";
                lab_Iout_Range.Visible = true;
            }
        }

        //读Iout范围
        public void GetIoutRang(out UInt16 iout_max, out UInt16 iout_min)
        {
            // Returns the limits as currently applied to the control, cast from decimal to UInt16.
            iout_max = (UInt16)Iout_set.Maximum;
            iout_min = (UInt16)Iout_set.Minimum;
        }

        //设置驱动器输出电流
        public UInt16 GetIoutSet()
        {
            // Reads the setpoint clamped to the control's limits; Convert.ToUInt16 rounds the
            // decimal values. If reading fails, the catch substitutes 40000 and 1 as limits and
            // the maximum as the value. Only when clamping changed the value is it written back
            // and the labels and chart refreshed, so an in-range read has no side effects.
            // Example: minimum 700 and value 650 returns 700 and sets the control to 700.
            UInt16 uiDrvCurr = 0, uiMaxIout = 0, uiMinIout = 0;
            bool IsOverLoad = false;
            try
            {
                uiMaxIout = Convert.ToUInt16(Iout_set.Maximum);
                uiMinIout = Convert.ToUInt16(Iout_set.Minimum);
                uiDrvCurr = Convert.ToUInt16(Iout_set.Value);
            }
            catch
            {
                uiMaxIout = 40000;
                uiMinIout = 1;
                uiDrvCurr = uiMaxIout;
            }
            finally
            {
                IsOverLoad = false;
                if (uiDrvCurr > uiMaxIout)
                {
                    uiDrvCurr = uiMaxIout;
                    IsOverLoad = true;
                }
                if (uiDrvCurr < uiMinIout)
                {
                    uiDrvCurr = uiMinIout;
                    IsOverLoad = true;
                }
            }
            if (IsOverLoad)
            {
                Iout_set.Value = uiDrvCurr;
                Driver_Info_update(uiDrvCurr);
            }
            return uiDrvCurr;
        }



        //设置驱动器输出电流
        public void IoutSet(UInt16 iout_read)
        {
            // Clamps a value read from the driver into the control's range before assigning it,
            // e.g. 1200 with maximum 1050 becomes 1050; any exception from the assignment or the
            // refresh is swallowed.
            if (iout_read > Iout_set.Maximum) iout_read = (UInt16)Iout_set.Maximum;
            if (iout_read < Iout_set.Minimum) iout_read = (UInt16)Iout_set.Minimum;
            try
            {
                Iout_set.Value = iout_read;
                Driver_Info_update(iout_read);
            }
            catch { }
        }

        //读Iout设置值
        public void Set_Ioutlab(UInt16 iout_read)
        {
            // 65535 hides the reading label instead of showing it as a current.
            if (iout_read == 65535)
            {
                lab_Iout_Read.Visible = false;
            }
            else
            {
                lab_Iout_Read.Text = iout_read.ToString() + " mA";
                lab_Iout_Read.Visible = true;
            }
        }

        //设置隐藏DimOFF控件
        public void SetDimOFFVisibe(bool En)
        {
            // Shows or hides the dim-off caption, both voltage boxes and their enable switch as
            // one group; GetDimOFFVisibe reports the caption's visibility as the state of the
            // whole group.
            lab_Dim_Off.Visible = En;
            dim_volt_Lo.Visible = En;
            dim_volt_Hi.Visible = En;
            rTS_DIM_OFF_EN.Visible = En;
        }
        //获取是否 DimOFF控件可视
        public bool GetDimOFFVisibe()
        {
            return lab_Dim_Off.Visible;
        }

        //设置隐藏模拟调光控件
        public void SetDimModeAnaVisibe(byte id, bool En, string text)
        {
            // Only ids 9 and 10 address a button, and any other id changes nothing; Enabled and
            // Visible both follow En.
            if (id == 9)
            {
                rBt_Dim_1V9.Enabled = En;
                rBt_Dim_1V9.Visible = En;
                rBt_Dim_1V9.Text = text;
            }
            if (id == 10)
            {
                rBt_Dim_1V10.Enabled = En;
                rBt_Dim_1V10.Visible = En;
                rBt_Dim_1V10.Text = text;
            }
        }
        //获取是否 模拟调光控件可视
        public bool GetDimModeAnaVisibe(byte id, out string text)
        {
            // Mirrors SetDimModeAnaVisibe; an unknown id returns false with an empty text.
            if (id == 9)
            {
                text = rBt_Dim_1V9.Text;
                return rBt_Dim_1V9.Visible;
            }
            else if (id == 10)
            {
                text = rBt_Dim_1V10.Text;
                return rBt_Dim_1V10.Visible;
            }
            else
            {
                text = "";
                return false;
            }
        }


        //设置隐藏时控调光控件
        public void SetDimModeTmrVisibe(bool En, string text)
        {
            // Enabled and Visible both follow En, and the caption is replaced even when the button
            // is being hidden.
            rBt_Dim_TMR.Enabled = En;
            rBt_Dim_TMR.Visible = En;
            rBt_Dim_TMR.Text = text;
        }
        //获取是否 时控调光控件可视
        public bool GetDimModeTmrVisibe(out string text)
        {
            text = rBt_Dim_TMR.Text;
            return rBt_Dim_TMR.Visible;
        }


        //设置隐藏 PWM调光控件
        public void SetDimModePwmVisibe(bool En)
        {
            // Unlike the other dim mode setters, the PWM button's caption is not changed.
            rBt_Dim_PWM.Enabled = En;
            rBt_Dim_PWM.Visible = En;
        }
        //获取是否 PWM调光控件可视
        public bool GetDimModePwmVisibe()
        {
            return rBt_Dim_PWM.Visible;
        }

        //重新调整调光方式的图标
        public void ReRangeDimModeIco()
        {
        }

        //读调光方式
        public byte GetDimMode()
        {
            // Starts at 9, so a state with no button checked reads as 9. The checks run in order
            // and a later checked button overrides an earlier one, so if several are checked 1V10
            // wins. Codes: PWM 3, TMR 4, 1V9 9, 1V10 10.
            byte mode = 9;
            if (rBt_Dim_PWM.Checked) { mode = 3; }
            if (rBt_Dim_TMR.Checked) { mode = 4; }
            if (rBt_Dim_1V9.Checked) { mode = 9; }
            if (rBt_Dim_1V10.Checked) { mode = 10; }
            return mode;
        }
        //设置调光方式
        public void SetDimMode(byte mode)
        {
            // Several codes map onto one button: 9, 8 and 0 select 1V9, and 4, 14 and 15 select
            // TMR, so a round trip can change the code, e.g. SetDimMode(8) followed by
            // GetDimMode() yields 9. Any other code leaves the current selection as it is.
            if ((mode == 9) || (mode == 8) || (mode == 0)) { rBt_Dim_1V9.Checked = true; }
            if (mode == 10) { rBt_Dim_1V10.Checked = true; }
            if (mode == 3) { rBt_Dim_PWM.Checked = true; }
            if ((mode == 4) || (mode == 14) || (mode == 15)) { rBt_Dim_TMR.Checked = true; }
        }

        //读调光方式
        public byte GetDimModeNFC()
        {
            // Uses a different code set from GetDimMode, with TMR as 11 and PWM as 12 instead of 4
            // and 3; the checks also run in another order, so PWM wins if several buttons are
            // checked.
            byte mode = 9;
            if (rBt_Dim_1V9.Checked) { mode = 9; }
            if (rBt_Dim_1V10.Checked) { mode = 10; }
            if (rBt_Dim_TMR.Checked) { mode = 11; }
            if (rBt_Dim_PWM.Checked) { mode = 12; }

            return mode;
        }
        //设置调光方式
        public void SetDimModeNFC(byte mode)
        {
            // Accepts 9, 10 and 12, and 11, 14 or 15 for TMR; unlike SetDimMode, codes 8 and 0
            // select nothing.
            if (mode == 9) { rBt_Dim_1V9.Checked = true; }
            if (mode == 10) { rBt_Dim_1V10.Checked = true; }
            if (mode == 12) { rBt_Dim_PWM.Checked = true; }
            if ((mode == 11) || (mode == 14) || (mode == 15)) { rBt_Dim_TMR.Checked = true; }
        }


        //读调光OFF判断电压
        public double GetDimOff_L()
        {
            // Only the upper limit is enforced; if reading the control fails, the fallback gives
            // 0.5 under a 0.7 cap. Example: value 0.9 with maximum 0.7 returns 0.7.
            double dim_off_volt_max = 0, dim_off_volt_read = 0;
            try
            {
                dim_off_volt_max = Convert.ToDouble(dim_volt_Lo.Maximum);
                dim_off_volt_read = Convert.ToDouble(dim_volt_Lo.Value);
            }
            catch
            {
                dim_off_volt_max = 0.7;
                dim_off_volt_read = 0.5;
            }
            finally
            {
                if (dim_off_volt_read > dim_off_volt_max) { dim_off_volt_read = dim_off_volt_max; }
            }
            return dim_off_volt_read;
        }

        /// <summary>
        /// Same reading and fallback as GetDimOff_L, applied to dim_volt_Hi.
        /// </summary>
        public double GetDimOff_H()
        {
            double dim_off_volt_max = 0, dim_off_volt_read = 0;
            try
            {
                dim_off_volt_max = Convert.ToDouble(dim_volt_Hi.Maximum);
                dim_off_volt_read = Convert.ToDouble(dim_volt_Hi.Value);
            }
            catch
            {
                dim_off_volt_max = 0.7;
                dim_off_volt_read = 0.5;
            }
            finally
            {
                if (dim_off_volt_read > dim_off_volt_max) { dim_off_volt_read = dim_off_volt_max; }
            }
            return dim_off_volt_read;
        }

        //设置调光OFF判断电压
        public void SetDimOff_L(double dim_off)
        {
            // Any positive value turns the dim-off switch on, and zero or less turns it off,
            // before clamping: -0.1 switches off and then stores the control's minimum. The switch
            // is set before the value, so the value written last is the clamped argument even if a
            // handler reacting to the switch has reset the boxes.
            decimal vv = (decimal)dim_off;
            if (vv > 0) rTS_DIM_OFF_EN.Value = true; else rTS_DIM_OFF_EN.Value = false;
            if (vv > dim_volt_Lo.Maximum) vv = dim_volt_Lo.Maximum;
            if (vv < dim_volt_Lo.Minimum) vv = dim_volt_Lo.Minimum;
            dim_volt_Lo.Value = vv;
        }
        //设置调光OFF判断电压
        public void SetDimOff_H(double dim_off)
        {
            // Clamps into dim_volt_Hi's range and leaves the enable switch alone; only SetDimOff_L
            // drives the switch.
            decimal up = (decimal)dim_off;
            if (up > dim_volt_Hi.Maximum) up = dim_volt_Hi.Maximum;
            if (up < dim_volt_Hi.Minimum) up = dim_volt_Hi.Minimum;
            dim_volt_Hi.Value = up;
        }

        //读过热保护
        public bool GetLampOTPEna()
        {
            return rTS_OTP.Value;
        }
        public void SetLampOTPEna(bool ena)
        {
            rTS_OTP.Value = ena;
        }

        //恒定流明
        public bool GetCLOEna()
        {
            return rTS_CLO.Value;
        }
        public void SetCLOEna(bool ena)
        {
            rTS_CLO.Value = ena;
        }

        //显示已修改
        public void ShowFlagOK(bool ena)
        {
            Flag_OK.Visible = ena;
        }


        //更新图表显示
        private void Main_Chart_Update(double pwr, double Imax, double Imin, double Iset)
        {
            double max_v = pwr * 1000 / Imin;  //最高电压
            double min_v = pwr * 1000 / Imax;  //最低电压
            // Scale for the lower boundary: the performance area's lower edge is co times the
            // constant-power curve, and its left edge sits at co*Imin.
            double co = 0.66;   //扩展系数

            //设置图例
            chart_Main.Legends["Legend1"].Enabled = true;
            chart_Main.Legends["Legend1"].Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            chart_Main.Legends["Legend1"].Alignment = System.Drawing.StringAlignment.Far;
            //设置默认横坐标值/    
            chart_Main.ChartAreas["ChartArea1"].AxisX.LineColor = Color.LightGray;
            chart_Main.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.LightGray;
            chart_Main.ChartAreas["ChartArea1"].AxisY.LineColor = Color.LightGray;
            chart_Main.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.LightGray;

            // Each axis gets five steps of a fifth of its extreme, truncated to an integer by the
            // ushort cast, plus one step of headroom. For Imax 1050 the step is 210 and the X axis
            // runs to 1260.
            chart_Main.ChartAreas["ChartArea1"].AxisX.Maximum = (ushort)(Imax / 5) * 6;
            chart_Main.ChartAreas["ChartArea1"].AxisX.Interval = (ushort)(Imax / 5);
            chart_Main.ChartAreas["ChartArea1"].AxisX.Minimum = 0;

            // For max_v ≈ 107.1 the step is 21 and the Y axis runs to 126.
            chart_Main.ChartAreas["ChartArea1"].AxisY.Maximum = (ushort)(max_v / 5) * 6;
            chart_Main.ChartAreas["ChartArea1"].AxisY.Interval = (ushort)(max_v / 5);
            chart_Main.ChartAreas["ChartArea1"].AxisY.Minimum = 0;

            // Inside this block the PostPaint handler is detached before being attached, so
            // repeated updates keep exactly one subscription and each repaint fills once.
            try
            {
                // 确保chart_Main已经初始化
                if (chart_Main == null || chart_Main.ChartAreas["ChartArea1"] == null)
                {
                    MessageBox.Show("图表未正确初始化");
                    return;
                }

                // 移除之前可能添加的事件处理器
                chart_Main.PostPaint -= Chart_Main_PostPaint;

                // 添加当前的事件处理器
                chart_Main.PostPaint += Chart_Main_PostPaint;

                // 设置系列属性
                chart_Main.Series["Series1"].ChartArea = "ChartArea1";
                // The series carry the legend entries and colours; the shaded areas come from
                // Chart_Main_PostPaint filling polygons built from these same points.
                chart_Main.Series["Series1"].Color = Color.FromArgb(200, 132, 227, 137);
                chart_Main.Series["Series1"].BorderWidth = 0;
                chart_Main.Series["Series1"].ChartType = SeriesChartType.Line;
                chart_Main.Series["Series1"].LegendText = "Performance Area";
                chart_Main.Series["Series1"].IsVisibleInLegend = true;
                chart_Main.Series["Series1"].Points.Clear();

                // 绘制曲线1
                double currentImin = Imin;
                double currentImax = Imax;
                double currentMax_v = max_v;
                double currentMin_v = min_v;

                // Series1 traces a closed outline: start at (co*Imin, max_v), follow the
                // constant-power curve from Imin to Imax, drop to co*min_v at Imax, return along
                // co times the curve toward co*Imin, and close at the start.
                chart_Main.Series["Series1"].Points.AddXY((currentImin * co), currentMax_v);
                chart_Main.Series["Series1"].Points.AddXY(currentImin, currentMax_v);
                // Steps by 50 mA; from 700 to 1050 this gives 8 points at 700, 750, ..., 1050, and
                // when the span is not a multiple of 50 the last step stops short of Imax.
                for (double I = currentImin; I <= currentImax; I += 50)
                {
                    double dmax_v = (pwr * 1000) / (I);
                    chart_Main.Series["Series1"].Points.AddXY(I, dmax_v);
                }
                chart_Main.Series["Series1"].Points.AddXY(currentImax, currentMin_v * co);
                for (double I = currentImax; I >= (currentImin * co); I -= 50)
                {
                    double dmin_v = (pwr * 1000) * co / (I);
                    chart_Main.Series["Series1"].Points.AddXY(I, dmin_v);
                }
                // The closing point equals the starting point, because pwr*1000/Imin is max_v.
                double dtmp = (pwr * 1000) / (currentImin);
                chart_Main.Series["Series1"].Points.AddXY((currentImin * co), dtmp);

                // 之后绘制其他曲线...
                chart_Main.Series["Series2"].ChartArea = "ChartArea1";
                chart_Main.Series["Series2"].Color = Color.FromArgb(5, 128, 128, 128);
                chart_Main.Series["Series2"].BorderWidth = 0;
                chart_Main.Series["Series2"].ChartType = SeriesChartType.Line;
                chart_Main.Series["Series2"].IsVisibleInLegend = false;
                chart_Main.Series["Series2"].Points.Clear();

                // 添加系列2的点
                chart_Main.Series["Series2"].Points.AddXY((currentImin * co), currentMax_v);
                // Series2 is a nearly transparent frame: from (co*Imin, max_v) left to a tenth of
                // Imin, down to co*min_v, then right to Imax. It is kept out of the legend.
                chart_Main.Series["Series2"].Points.AddXY((currentImin * 0.1), currentMax_v);
                chart_Main.Series["Series2"].Points.AddXY((currentImin * 0.1), currentMin_v * co);
                chart_Main.Series["Series2"].Points.AddXY((currentImax), currentMin_v * co);

                // 绘制系列3 - 这是操作区域
                chart_Main.Series["Series3"].ChartArea = "ChartArea1";
                chart_Main.Series["Series3"].Color = Color.FromArgb(200, 255, 170, 153);
                chart_Main.Series["Series3"].BorderWidth = 0;
                chart_Main.Series["Series3"].ChartType = SeriesChartType.Line;
                chart_Main.Series["Series3"].LegendText = "Operation Area";
                chart_Main.Series["Series3"].IsVisibleInLegend = true;
                chart_Main.Series["Series3"].Points.Clear();

                // Series3 is a rectangle of five points closed back onto its first corner,
                // reaching from a tenth of a current up to the setpoint. At or below Imin its top
                // is max_v and its bottom co times max_v, and the setpoint is raised to at least
                // Imin/10.
                if (Iset <= Imin)
                {
                    // With Imin 700 the floor is 70, so a setpoint of 50 is drawn at 70; this is
                    // the same Imin/10 that Driver_Info_update shows as the lower current.
                    double co_iin = (Imin) / 10;
                    if (Iset < co_iin)
                    {
                        Iset = co_iin;
                    }
                    dtmp = (pwr * 1000) / (Imin);

                    chart_Main.Series["Series3"].Points.AddXY(Iset, currentMax_v);
                    chart_Main.Series["Series3"].Points.AddXY((currentImin * 0.1), currentMax_v);
                    chart_Main.Series["Series3"].Points.AddXY((currentImin * 0.1), dtmp * co);
                    chart_Main.Series["Series3"].Points.AddXY(Iset, dtmp * co);
                    chart_Main.Series["Series3"].Points.AddXY(Iset, currentMax_v);
                }
                else
                {
                    // Above Imin the top follows the constant-power curve at the setpoint, capped
                    // at Imax. Iset 1050 at 75 gives a top of 75000/1050 ≈ 71.4 and a bottom ≈
                    // 47.1, spanning x from 105 to 1050.
                    if (Iset > Imax)
                    {
                        Iset = Imax;
                    }

                    dtmp = (pwr * 1000) / (Iset);
                    chart_Main.Series["Series3"].Points.AddXY(Iset, dtmp);
                    chart_Main.Series["Series3"].Points.AddXY(Iset * 0.1, dtmp);
                    chart_Main.Series["Series3"].Points.AddXY(Iset * 0.1, dtmp * co);
                    chart_Main.Series["Series3"].Points.AddXY((Iset), dtmp * co);
                    chart_Main.Series["Series3"].Points.AddXY(Iset, dtmp);
                }

                // 标记应该绘制操作区域
                shouldFillOperationArea = true;

                // 延迟绘制，确保图表完全更新后再转换坐标
                this.BeginInvoke(new Action(() => {
                    // Posted with BeginInvoke so the conversion runs after the current message,
                    // once the new axis limits and points are in place; BeginInvoke needs the
                    // form's handle, which exists from FormHome_Load onward.
                    StorePointsForFilling(); // 只存储点，由事件处理
                    // The repaint triggers PostPaint, which fills the polygons just stored.
                    chart_Main.Invalidate(); // 重绘图表
                }));
            }
            catch (Exception ex)
            {
                // Any failure while building the series is shown in a message box; series filled
                // before the failure keep their new points.
                MessageBox.Show("绘图错误: " + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds seriesPoints from scratch, so a failure partway leaves only the series
        /// converted so far, and Chart_Main_PostPaint then fills just those.
        /// </summary>
        private void StorePointsForFilling()
        {
            seriesPoints.Clear();

            try
            {
                // 确保图表已完全初始化且坐标轴已设置
                if (chart_Main == null || chart_Main.ChartAreas["ChartArea1"] == null ||
                    chart_Main.ChartAreas["ChartArea1"].AxisX == null ||
                    chart_Main.ChartAreas["ChartArea1"].AxisY == null)
                {
                    Console.WriteLine("图表区域或坐标轴未初始化");
                    return;
                }

                // 使用新的方法强制重新计算坐标轴范围
                chart_Main.ChartAreas["ChartArea1"].RecalculateAxesScale();

                // 存储所有系列的点
                string[] seriesNames = new string[] { "Series1", "Series2", "Series3" };

                foreach (string seriesName in seriesNames)
                {
                    // A series needs at least three data points to enclose an area; Series2 has
                    // four and Series3 five.
                    if (chart_Main.Series[seriesName].Points.Count < 3)
                        continue; // 系列没有足够的点，跳过

                    List<PointF> points = new List<PointF>();

                    foreach (DataPoint dp in chart_Main.Series[seriesName].Points)
                    {
                        // 使用安全的坐标转换方法
                        try
                        {
                            double xValue = dp.XValue;
                            // A point without Y values is taken as Y = 0.
                            double yValue = dp.YValues.Length > 0 ? dp.YValues[0] : 0;

                            // 检查是否为数字且有效
                            if (double.IsNaN(xValue) || double.IsNaN(yValue) ||
                                double.IsInfinity(xValue) || double.IsInfinity(yValue))
                            {
                                continue;
                            }

                            // 使用安全的转换方法
                            float pixelX = ConvertValueToPixelPositionSafe(
                                chart_Main.ChartAreas["ChartArea1"].AxisX, xValue);
                            float pixelY = ConvertValueToPixelPositionSafe(
                                chart_Main.ChartAreas["ChartArea1"].AxisY, yValue);

                            // Points whose conversion returned NaN are dropped, so the polygon can
                            // have fewer vertices than the series; the pixel positions reflect the
                            // chart's layout at the time of this call.
                            if (!float.IsNaN(pixelX) && !float.IsNaN(pixelY))
                            {
                                points.Add(new PointF(pixelX, pixelY));
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("点转换错误: " + ex.Message);
                            // 跳过这个点，继续处理其他点
                        }
                    }

                    // A series with fewer than three valid pixels gets no entry at all, and
                    // PostPaint skips missing keys.
                    if (points.Count >= 3) // 至少需要3个点才能形成多边形
                    {
                        seriesPoints[seriesName] = points;
                        Console.WriteLine($"成功存储 {seriesName} 的 {points.Count} 个点");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("存储点错误: " + ex.Message);
            }
        }

        // 添加一个图表绘制完成事件处理方法
        private void Chart_Main_PostPaint(object sender, ChartPaintEventArgs e)
        {
            // Runs after each chart repaint; nothing is drawn until an update has set the flag and
            // at least one series has stored points.
            if (!shouldFillOperationArea || seriesPoints.Count == 0)
                return;

            try
            {
                // 获取图形上下文
                Graphics g = e.ChartGraphics.Graphics;

                // 设置平滑度和抗锯齿
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Applies to the chart's own Graphics for the rest of this paint pass.
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                // 为不同系列应用不同的颜色
                Dictionary<string, Color> seriesColors = new Dictionary<string, Color>
                {
                    { "Series1", Color.FromArgb(50, 132, 227, 137) }, // 绿色半透明
                    { "Series2", Color.FromArgb(5, 128, 128, 128) },  // 灰色半透明
                    { "Series3", Color.FromArgb(50, 255, 170, 153) }  // 橙色半透明
                };

                // 按顺序绘制各个系列的填充区域
                string[] seriesNames = new string[] { "Series1", "Series2", "Series3" };

                // Filled in the fixed order Series1, Series2, Series3, so the setpoint rectangle
                // is painted over the performance area where they overlap; the fill alphas (50, 5,
                // 50) are lower than the series line colours (200, 5, 200).
                foreach (string seriesName in seriesNames)
                {
                    if (seriesPoints.ContainsKey(seriesName) && seriesPoints[seriesName].Count >= 3)
                    {
                        // 获取该系列的颜色
                        Color fillColor = seriesColors.ContainsKey(seriesName) ?
                            seriesColors[seriesName] : Color.FromArgb(60, 128, 128, 128);

                        // One brush per series, disposed as soon as its polygon is filled.
                        using (SolidBrush fillBrush = new SolidBrush(fillColor))
                        {
                            // 绘制该系列的填充区域
                            g.FillPolygon(fillBrush, seriesPoints[seriesName].ToArray());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("绘制错误: " + ex.Message);
            }
        }

        // 安全的坐标转换方法
        private float ConvertValueToPixelPositionSafe(Axis axis, double value)
        {
            try
            {
                // NaN tells the caller there is no pixel for this value. An axis whose minimum is
                // not below its maximum has no usable scale.
                if (axis == null) return float.NaN;

                // 避免除以零或极小间隔的问题
                if (double.IsNaN(axis.Minimum) || double.IsNaN(axis.Maximum) ||
                    axis.Minimum >= axis.Maximum)
                {
                    return float.NaN;
                }

                // 确保值在合理范围内
                if (value < axis.Minimum) value = axis.Minimum;
                // Values outside the axis are clamped to its edge, so an off-scale point lands on
                // the plot border rather than outside it.
                if (value > axis.Maximum) value = axis.Maximum;

                // The mapping uses the chart's current layout, so the same value can give a
                // different pixel after the chart is resized.
                return (float)axis.ValueToPixelPosition(value);
            }
            catch (Exception ex)
            {
                Console.WriteLine("坐标转换错误: " + ex.Message);
                return float.NaN;
            }
        }

        // 提供一个方法，可以重置并清除填充
        private void ClearOperationAreaFill()
        {
            // Clears the flag and points and detaches the PostPaint handler, so the repaint shows
            // the chart without fills; the next Main_Chart_Update reattaches the handler.
            shouldFillOperationArea = false;
            seriesPoints.Clear();

            if (chart_Main != null)
            {
                chart_Main.PostPaint -= Chart_Main_PostPaint;
                chart_Main.Invalidate();
            }
        }

        public void Driver_Info_update(ushort uiIout)
        {
            // Finds the model by comparing the first 12 characters of each type element's name
            // with those of drv_name; the first match wins, and entries without a name are
            // skipped.
            XmlNodeList nodeList = xmlDocModelData.GetElementsByTagName("type"); //获取节点type包含的所有节点

            XmlNode model_drv_power = null;
            XmlNode model_drv_iomax = null;
            XmlNode model_drv_iomin = null;
            foreach (XmlNode node in nodeList)
            {
                XmlNode modelNode = node.SelectSingleNode("name"); //获取到节点node中name标签的值
                if (modelNode == null) continue;
                string strName = modelNode.InnerXml;

                string driverModel = drv_name.Text;
                // Names of 12 characters or fewer are compared whole, while longer names that
                // share a 12-character prefix count as the same model.
                if (strName.Length > 12)
                {
                    strName = strName.Remove(12, strName.Length - 12);
                }
                if (driverModel.Length > 12)
                {
                    driverModel = driverModel.Remove(12, driverModel.Length - 12);
                }

                if (strName == driverModel)
                {
                    model_drv_power = node.SelectSingleNode("power");
                    model_drv_iomax = node.SelectSingleNode("iomax");
                    model_drv_iomin = node.SelectSingleNode("iomin");
                    break;
                }


            }
            uint ulPower = 0, ulIomax = 0, ulIomin = 0;
            uint ulVout_max, ulVout_min, ulPout_max, ulPout_min;

            //max
            try
            {
                // All three fields must be present and parse as unsigned integers; otherwise power
                // stays 0.
                if ((model_drv_power != null) && (model_drv_iomax != null) && (model_drv_iomin != null))
                {
                    ulPower = Convert.ToUInt32(model_drv_power.InnerXml);
                    ulIomax = Convert.ToUInt32(model_drv_iomax.InnerXml);
                    ulIomin = Convert.ToUInt32(model_drv_iomin.InnerXml);
                }
                else
                {
                    ulPower = 0;
                    ulIomax = 0;
                    ulIomin = 0;
                }

            }
            catch
            {
                ulPower = 0;
                ulIomax = 0;
                ulIomin = 0;
            }
            finally
            {
                // Power 0 means no usable model: the voltage and power labels are hidden and the
                // chart is left as it was. A setpoint of 0 changes nothing.
                if (ulPower == 0)
                {
                    lab_Vout_max.Visible = false;
                    lab_Pout_max.Visible = false;
                }
                else if (uiIout != 0)
                {
                    Main_Chart_Update(ulPower, ulIomax, ulIomin, uiIout);
                    // Below the minimum rated current the voltage range is fixed at the values for
                    // iomin; otherwise it follows the setpoint. The upper bound is power*1000/I
                    // and the lower bound power*600/I.
                    if (uiIout < ulIomin)
                    {
                        double dVout_max = (double)ulPower;
                        dVout_max *= 1000;
                        dVout_max /= ulIomin;
                        ulVout_max = (uint)dVout_max;
                        // Rounds up whenever the fraction exceeds 0.4: with 75 W at 700 mA, 107.14
                        // stays 107 and the lower bound 64.29 stays 64.
                        if (dVout_max - ulVout_max > 0.4)
                        {
                            ulVout_max++;
                        }


                        double dVout_min = (double)ulPower;
                        dVout_min *= 600;
                        dVout_min /= ulIomin;
                        ulVout_min = (uint)dVout_min;
                        if (dVout_min - ulVout_min > 0.4)
                        {
                            ulVout_min++;
                        }
                    }
                    else
                    {
                        double dVout_max = (double)ulPower;
                        dVout_max *= (double)1000;
                        dVout_max /= (double)uiIout;
                        // With 75 W at 1050 mA, 71.43 becomes 72 and the lower bound 42.86 becomes
                        // 43 under the same 0.4 rule.
                        ulVout_max = (uint)dVout_max;
                        if (dVout_max - ulVout_max > 0.4)
                        {
                            ulVout_max++;
                        }


                        double dVout_min = (double)ulPower;
                        dVout_min *= (double)600;
                        dVout_min /= (double)uiIout;
                        ulVout_min = (uint)dVout_min;
                        if (dVout_min - ulVout_min > 0.4)
                        {
                            ulVout_min++;
                        }
                    }

                    // The power range is the rounded voltage bounds times the setpoint in amps,
                    // even below iomin: 72 V × 1.05 A = 75.6 → 76 W and 43 × 1.05 = 45.15 → 45 W.
                    double tmp = (double)ulVout_max;
                    tmp *= (double)uiIout;
                    tmp /= (double)1000;
                    ulPout_max = (uint)tmp;
                    if (tmp - ulPout_max > 0.4)
                    {
                        ulPout_max++;
                    }

                    double tmp1 = (double)ulVout_min;
                    tmp1 *= (double)uiIout;
                    tmp1 /= (double)1000;
                    ulPout_min = (uint)tmp1;
                    if (tmp1 - ulPout_min > 0.4)
                    {
                        ulPout_min++;
                    }

                    // The shown lower current is a tenth of iomin, matching the Imin/10 floor of
                    // the chart: iomin 700 and iomax 1050 show "70 - 1050 mA".
                    lab_Iout_Range.Text = (ulIomin / 10).ToString() + " - " + ulIomax.ToString() + " mA";
                    lab_Iout_Range.Visible = true;
                    lab_Vout_max.Text = ulVout_min.ToString() + " - " + ulVout_max.ToString() + " Vdc";
                    lab_Vout_max.Visible = true;
                    lab_Pout_max.Text = ulPout_min.ToString() + " - " + ulPout_max.ToString() + " Watt";
                    lab_Pout_max.Visible = true;
                }
            }
        }
        private void Iout_set_ValueChanged(object sender, EventArgs e)
        {

            ushort ucTheSetIntSetpoint = 0;
            try
            {
                // Converts the new setpoint; a failed or zero conversion skips the refresh, so the
                // labels keep their previous content.
                ucTheSetIntSetpoint = Convert.ToUInt16(Iout_set.Value);

            }
            catch
            {
                ucTheSetIntSetpoint = 0;

            }
            finally
            {
                if (ucTheSetIntSetpoint > 0)
                {
                    Driver_Info_update(ucTheSetIntSetpoint);
                }
            }
        }

        /// <summary>
        /// Requires this form to be hosted in a parent form. It searches three levels deep, from a
        /// top-level Panel to a nested Panel to a FormTmrDim, shows or hides that FormTmrDim and
        /// enables its pl_Tmr_F, pl_Tmr_M and pl_Tmr_P children with the button's state.
        /// </summary>
        private void rBt_Dim_TMR_CheckedChanged(object sender, EventArgs e)
        {
            //调时控面板的可视
            Form mainForm = this.ParentForm;
            bool chkB = ((RadioButton)sender).Checked;

            foreach (Control ctrl in mainForm.Controls)
            {
                if (ctrl is Panel)
                {
                    foreach (Control subCtrl in ctrl.Controls)
                    {
                        if (subCtrl is Panel)
                        {
                            foreach (Control subsubCtrl in subCtrl.Controls)
                            {
                                if (subsubCtrl is FormTmrDim)
                                {
                                    subsubCtrl.Visible = chkB;

                                    foreach (Control subsubsubCtrl in subsubCtrl.Controls)
                                    {
                                        if ((subsubsubCtrl.Name == "pl_Tmr_F") || (subsubsubCtrl.Name == "pl_Tmr_M") || (subsubsubCtrl.Name == "pl_Tmr_P"))
                                        {
                                            subsubsubCtrl.Enabled = chkB;
                                        }
                                    }
                                }
                            }
                        }
                        // Only the switch-on transition clicks tBtn_TMR in a control named
                        // toolStrip2 directly inside a top-level Panel; unchecking never clicks
                        // it.
                        if (chkB)
                        {
                            if (subCtrl.Name == "toolStrip2")
                            {
                                foreach (ToolStripItem controls in ((ToolStrip)subCtrl).Items)
                                {
                                    if (controls.Name == "tBtn_TMR")
                                    {
                                        controls.PerformClick();
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Casts sender to RadToggleSwitchElement, so it must be attached to the switch's element
        /// rather than the control. It walks the same panel nesting as the timer handler and sets
        /// Enabled on each RadTrackBar directly inside FormOTP, while the FormOTP keeps its
        /// visibility.
        /// </summary>
        private void rBt_OTP_ENA_CheckedChanged(object sender, EventArgs e)
        {

            Form mainForm = this.ParentForm;
            bool chkB = ((Telerik.WinControls.UI.RadToggleSwitchElement)sender).Value;

            foreach (Control ctrl in mainForm.Controls)
            {
                if (ctrl is Panel)
                {
                    foreach (Control subCtrl in ctrl.Controls)
                    {
                        if (subCtrl is Panel)
                        {
                            foreach (Control subsubCtrl in subCtrl.Controls)
                            {
                                if (subsubCtrl is FormOTP)
                                {
                                    foreach (Control subsubsubCtrl in subsubCtrl.Controls)
                                    {
                                        if (subsubsubCtrl is Telerik.WinControls.UI.RadTrackBar)
                                        {
                                            subsubsubCtrl.Enabled = chkB;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }




        }

        /// <summary>
        /// Switching on resets the boxes to 0.5 and 0.7, and switching off writes 0 and 0.2 and
        /// disables both, so earlier values are lost on either transition.
        /// </summary>
        private void rBt_DimOFF_ENA_CheckedChanged(object sender, EventArgs e)
        {
            bool chkB = rTS_DIM_OFF_EN.Value;

            dim_volt_Lo.Enabled = chkB;
            dim_volt_Hi.Enabled = chkB;

            if (chkB)
            {
                dim_volt_Lo.Value = (decimal)0.5;
                dim_volt_Hi.Value = (decimal)0.7;
            }
            else
            {
                dim_volt_Lo.Value = 0;
                dim_volt_Hi.Value = (decimal)0.2;
            }
        }

        private void pBox_Logo_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to the operating system's default handler through
            // Process.Start.
            Process.Start("https://www.vendor.example/download-2/");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, then lets the base
            // form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    
}
