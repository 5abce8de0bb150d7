/*
 * Edits and plots a constant-lumen compensation curve made of ten output-current percentages
 * (CLO_C01–C10) and nine time breakpoints in kHours (CLO_T01–T09). Every edit to a curve control
 * raises ValueChanged, which calls CLO_Chart_Update. That method pushes the breakpoints into
 * strictly ascending order, writes them back and redraws a step-shaped area chart. The hosting
 * form moves the curve in and out through GetConfig, SetConfig and CmpConfig, using arrays whose
 * index i matches control number i+1. The enable switch unlocks the edit boxes by searching the
 * parent form's control tree.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Color = System.Drawing.Color;
using Point = System.Drawing.Point;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FormCLO : Form
    {
        public FormCLO()
        {
            InitializeComponent();
        }

        private void FormCLO_Load(object sender, EventArgs e)
        {
            // Draws the curve from the designer defaults, so the chart is never empty before the
            // first edit.
            CLO_Chart_Update();
        }
        //////////////////////////////
        // Config read/write
        /////////////////////////////
        public void GetConfig(ref decimal[] DimLev, ref UInt16[] DimTim)    // 从界面读设置的补偿曲线
        {
            // Callers must pass arrays of at least 10 levels and 9 times. The (UInt16) casts below
            // drop any fraction, but CLO_Chart_Update writes whole numbers back into T01–T09 after
            // each edit, so whole values are what is normally read.
            DimLev[0] = CLO_C01.Value;
            DimLev[1] = CLO_C02.Value;
            DimLev[2] = CLO_C03.Value;
            DimLev[3] = CLO_C04.Value;
            DimLev[4] = CLO_C05.Value;
            DimLev[5] = CLO_C06.Value;
            DimLev[6] = CLO_C07.Value;
            DimLev[7] = CLO_C08.Value;
            DimLev[8] = CLO_C09.Value;
            DimLev[9] = CLO_C10.Value;
            DimTim[0] = (UInt16)CLO_T01.Value;
            DimTim[1] = (UInt16)CLO_T02.Value;
            DimTim[2] = (UInt16)CLO_T03.Value;
            DimTim[3] = (UInt16)CLO_T04.Value;
            DimTim[4] = (UInt16)CLO_T05.Value;
            DimTim[5] = (UInt16)CLO_T06.Value;
            DimTim[6] = (UInt16)CLO_T07.Value;
            DimTim[7] = (UInt16)CLO_T08.Value;
            DimTim[8] = (UInt16)CLO_T09.Value;
        }
        public void SetConfig(decimal[] DimLev, UInt16[] DimTim)    // 向界面设定补偿曲线
        {
            // Any exception, such as one from a short array, stops the assignments where it
            // happens and is swallowed. Earlier controls keep their new values and later ones keep
            // their old values.
            try
            {
                CLO_C01.Value = DimLev[0];
                CLO_C02.Value = DimLev[1];
                CLO_C03.Value = DimLev[2];
                CLO_C04.Value = DimLev[3];
                CLO_C05.Value = DimLev[4];
                CLO_C06.Value = DimLev[5];
                CLO_C07.Value = DimLev[6];
                CLO_C08.Value = DimLev[7];
                CLO_C09.Value = DimLev[8];
                CLO_C10.Value = DimLev[9];

                // Each assignment can redraw the chart and push later times forward. Setting T01
                // through T09 in ascending order lets each later assignment overwrite that
                // adjustment with the caller's value.
                CLO_T01.Value = DimTim[0];
                CLO_T02.Value = DimTim[1];
                CLO_T03.Value = DimTim[2];
                CLO_T04.Value = DimTim[3];
                CLO_T05.Value = DimTim[4];
                CLO_T06.Value = DimTim[5];
                CLO_T07.Value = DimTim[6];
                CLO_T08.Value = DimTim[7];
                CLO_T09.Value = DimTim[8];
            }
            catch { }
        }
        public bool CmpConfig(decimal[] DimLev, UInt16[] DimTim)     // 比较曲线是否有改变，有返回true
        {
            // Returns true at the first difference, so only a full match of all 19 values returns
            // false. The UInt16 times are promoted to decimal before comparing.
            if (CLO_C01.Value != DimLev[0]) return true;
            if (CLO_C02.Value != DimLev[1]) return true;
            if (CLO_C03.Value != DimLev[2]) return true;
            if (CLO_C04.Value != DimLev[3]) return true;
            if (CLO_C05.Value != DimLev[4]) return true;
            if (CLO_C06.Value != DimLev[5]) return true;
            if (CLO_C07.Value != DimLev[6]) return true;
            if (CLO_C08.Value != DimLev[7]) return true;
            if (CLO_C09.Value != DimLev[8]) return true;
            if (CLO_C10.Value != DimLev[9]) return true;

            if (CLO_T01.Value != DimTim[0]) return true;
            if (CLO_T02.Value != DimTim[1]) return true;
            if (CLO_T03.Value != DimTim[2]) return true;
            if (CLO_T04.Value != DimTim[3]) return true;
            if (CLO_T05.Value != DimTim[4]) return true;
            if (CLO_T06.Value != DimTim[5]) return true;
            if (CLO_T07.Value != DimTim[6]) return true;
            if (CLO_T08.Value != DimTim[7]) return true;
            if (CLO_T09.Value != DimTim[8]) return true;

            return false;
        }
        public void SetTotalHours(String str)   // 设置CLO总工作时间
        {
            CLO_HOURS.Text = str;
        }
        public bool GetTmrResetSta()    // 读是否重置CLO时间
        {
            // Reads the state of the hidden reset switch, which the designer starts at false.
            return rTS_CLO_RST.Value;
        }
        ////////////////////////
        //语言转换
        ///////////////////////
        public void SwtLangEng()
        {
            lab_Time_CLO.Text = "Total Oper.Time:";
            // The 10-pixel shift is relative, so the label's final position depends on how many
            // times each language method has run. SwtLangChs undoes this shift.
            Point pt = lab_Time_CLO.Location;
            pt.X = pt.X - 10;
            lab_Time_CLO.Location = pt;
            lab_Rst_CLO.Text = "Reset Timer";
            lab_Curr_CLO.Text = "Current%";
            lab_kHr_CLO.Text = "kHours";
            // Centers the kHours label under the Current% label. Because both labels are AutoSize,
            // their widths already reflect the new text. Example: Left 4 and Width 93 give x = 50;
            // a Width of 74 then gives Left = 13.
            int x = lab_Curr_CLO.Left + lab_Curr_CLO.Width / 2;
            lab_kHr_CLO.Left = x - lab_kHr_CLO.Width / 2;
            lab_Hr_CLO.Text = "Hours";
            lab_CLO_En.Text = "Constant Lumen";
        }
        public void SwtLangChs()
        {
            lab_Time_CLO.Text = "累计运行时间:";
            Point pt = lab_Time_CLO.Location;
            pt.X = pt.X + 10;
            lab_Time_CLO.Location = pt;
            lab_Rst_CLO.Text = "重置时间";
            lab_Curr_CLO.Text = "电流%";
            lab_kHr_CLO.Text = "千小时";
            int x = lab_Curr_CLO.Left + lab_Curr_CLO.Width / 2;
            lab_kHr_CLO.Left = x - lab_kHr_CLO.Width / 2;
            lab_Hr_CLO.Text = "小时";
            lab_CLO_En.Text = "恒定流明";
        }
        private void CLO_Chart_Update()
        {
            // The arrays have 14 slots, but only the first 10 are filled; the rest stay zero and
            // are never read.
            double[] m_dCurr = new double[14];
            UInt16[] m_usTime = new UInt16[14];
            byte con = 0;

            //电流值读数值 
            m_dCurr[con++] = Convert.ToDouble(CLO_C01.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C02.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C03.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C04.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C05.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C06.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C07.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C08.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C09.Value);
            m_dCurr[con++] = Convert.ToDouble(CLO_C10.Value);

            con = 0;// 调整有效范围
            // A level above 99.5 shows no decimal place, so a value of 100 displays as "100"
            // instead of "100.0". Lower levels show one decimal.
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C01.DecimalPlaces = 0;
            }
            else
            {
                CLO_C01.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C02.DecimalPlaces = 0;
            }
            else
            {
                CLO_C02.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C03.DecimalPlaces = 0;
            }
            else
            {
                CLO_C03.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C04.DecimalPlaces = 0;
            }
            else
            {
                CLO_C04.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C05.DecimalPlaces = 0;
            }
            else
            {
                CLO_C05.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C06.DecimalPlaces = 0;
            }
            else
            {
                CLO_C06.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C07.DecimalPlaces = 0;
            }
            else
            {
                CLO_C07.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C08.DecimalPlaces = 0;
            }
            else
            {
                CLO_C08.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C09.DecimalPlaces = 0;
            }
            else
            {
                CLO_C09.DecimalPlaces = 1;
            }
            if (m_dCurr[con++] > 99.5)
            {
                CLO_C10.DecimalPlaces = 0;
            }
            else
            {
                CLO_C10.DecimalPlaces = 1;
            }
            con = 0;
            // 电流值转换百分比
            for (; con < 10; con++)
            {
                double v_tmp = m_dCurr[con];
                // Converts percent to a fraction, for example 75 to 0.75, to match the chart's Y
                // axis, which runs from 0.6 to 1 with a "0%" label format.
                v_tmp = v_tmp / 100;
                m_dCurr[con] = v_tmp;
            }

            // 点灯时间读数值
            con = 0;
            // Convert.ToUInt16 rounds any fraction to the nearest whole number. The hidden CLO_T10
            // fills slot 9, which only takes part in the ascending check below and is neither
            // written back nor plotted.
            m_usTime[con++] = Convert.ToUInt16(CLO_T01.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T02.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T03.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T04.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T05.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T06.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T07.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T08.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T09.Value);
            m_usTime[con++] = Convert.ToUInt16(CLO_T10.Value);

            con = 0; //调整有效范围
            // Makes each breakpoint at least one greater than the one before it, capped at 50.
            // Example: with T02 = 4 and T03 set to 3, slot 2 becomes 5. If T08 is 50, T09 would
            // become 51 and is clamped to 50, so two equal times can remain at the top of the
            // range.
            for (; con < 9; con++)
            {
                if (m_usTime[con] >= m_usTime[con + 1])
                {
                    m_usTime[con + 1] = m_usTime[con];
                    m_usTime[con + 1]++;
                    if (m_usTime[con + 1] > 50) m_usTime[con + 1] = 50;
                }
            }
            con = 0;

            // Writing the corrected times back can raise ValueChanged again and re-enter this
            // method. The second pass then finds the times already ascending.
            CLO_T01.Value = m_usTime[con++];
            CLO_T02.Value = m_usTime[con++];
            CLO_T03.Value = m_usTime[con++];
            CLO_T04.Value = m_usTime[con++];
            CLO_T05.Value = m_usTime[con++];
            CLO_T06.Value = m_usTime[con++];
            CLO_T07.Value = m_usTime[con++];
            CLO_T08.Value = m_usTime[con++];
            CLO_T09.Value = m_usTime[con++];

            // chart 图显示
            chart_CLO.Legends["Legend1"].Enabled = false;  //图例
            chart_CLO.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = true; //显示主网格线
            chart_CLO.ChartAreas["ChartArea1"].AxisX.Title = "kHours";
            chart_CLO.ChartAreas["ChartArea1"].AxisX.Maximum = 50;
            chart_CLO.ChartAreas["ChartArea1"].AxisX.Minimum = 0;   //坐标范围
            chart_CLO.ChartAreas["ChartArea1"].AxisX.Interval = 2;  //标记间隔
            chart_CLO.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = Color.LightGray; //网格颜色
            chart_CLO.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineWidth = 1;      //网格线宽度
            chart_CLO.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8);
            chart_CLO.ChartAreas["ChartArea1"].AxisX.TitleFont =
                                    new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            chart_CLO.ChartAreas["ChartArea1"].AxisY.Title = "Output Current (Io)";
            chart_CLO.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true; //显示主网格线
            chart_CLO.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "0%";
            chart_CLO.ChartAreas["ChartArea1"].AxisY.Maximum = 1;
            chart_CLO.ChartAreas["ChartArea1"].AxisY.Minimum = 0.6;   //坐标范围
            chart_CLO.ChartAreas["ChartArea1"].AxisY.Interval = 0.05;  //标记间隔
            chart_CLO.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = Color.LightGray; //网格颜色
            chart_CLO.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineWidth = 1;      //网格线宽度
            chart_CLO.ChartAreas["ChartArea1"].AxisY.TitleFont =
                                    new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            chart_CLO.ChartAreas["ChartArea1"].AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8);
            chart_CLO.Series["Series1"].Color = Color.FromArgb(200, 255, 170, 153); //填充范围颜色
            chart_CLO.Series["Series1"].BorderWidth = 3;  //线条宽度
            chart_CLO.Series["Series1"].ChartType = SeriesChartType.Area; //设置为面积图
            // Clearing first keeps repeated redraws from stacking points on top of each other.
            chart_CLO.Series["Series1"].Points.Clear();
            // Builds a staircase: each breakpoint adds two points at the same X, first at the old
            // level and then at the next level, giving a vertical step. Example: 75% then 80% at 1
            // kHour gives (0,0.75), (1,0.75), (1,0.80).
            chart_CLO.Series["Series1"].Points.AddXY(0, m_dCurr[0]);
            for (int i = 0; i < 9; i++)
            {
                chart_CLO.Series["Series1"].Points.AddXY(m_usTime[i], m_dCurr[i]);
                chart_CLO.Series["Series1"].Points.AddXY(m_usTime[i], m_dCurr[i + 1]);
            }

            // Extends the last level to the right edge of the axis at 50 kHours.
            chart_CLO.Series["Series1"].Points.AddXY(50, m_dCurr[9]);
        }
        private void CLO_ValueChanged(object sender, EventArgs e)
        {
            CLO_Chart_Update();
        }
        public bool GetCLOEna()
        {
            // True means compensation is enabled. The same value decides whether the edit boxes
            // are unlocked.
            return rTS_CLO.Value;
        }
        public void SetCLOEna(bool ena)
        {
            // Setting the switch may fire its ValueChanged handler, which enables or disables the
            // edit boxes to match.
            rTS_CLO.Value = ena;
        }
        private void rBt_CLO_ENA_CheckedChanged(object sender, EventArgs e)
        {
            // ParentForm is only set when this form is hosted as a child control. The search below
            // expects it to sit inside a Panel that is itself inside a Panel on the main form.
            Form mainForm = ParentForm;
            bool m_valu = rTS_CLO.Value;
            foreach (Control c1 in mainForm.Controls)
            {
                // Every FormCLO found at that depth has the MakeNumericUpDown boxes in its
                // pl_CLO_CFG panel set to the switch value. Labels in the panel, and the hidden
                // plain NumericUpDown controls, are left unchanged.
                if (c1 is Panel)
                    foreach (Control c2 in c1.Controls)
                        if (c2 is Panel)
                            foreach (Control c3 in c2.Controls)
                                if (c3 is FormCLO)
                                    foreach (Control c4 in c3.Controls)
                                        if (c4.Name == "pl_CLO_CFG")
                                            foreach (Control c5 in c4.Controls)
                                                if (c5 is MakeNumericUpDown)
                                                    c5.Enabled = m_valu;
            }
        }
    }
}
