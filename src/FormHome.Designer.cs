namespace WindowsFormsApplication_TalraVio
{
    partial class FormHome
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.drv_name = new System.Windows.Forms.Label();
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.lab_Fw_Revision = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.lab_Iout_Read = new System.Windows.Forms.Label();
            this.lab_Op_Current = new System.Windows.Forms.Label();
            this.lab_Iout_Range = new System.Windows.Forms.Label();
            this.lab_Curr_Range = new System.Windows.Forms.Label();
            this.lab_Vout_max = new System.Windows.Forms.Label();
            this.lab_Op_Volt = new System.Windows.Forms.Label();
            this.lab_Pout_max = new System.Windows.Forms.Label();
            this.lab_Op_Pwr = new System.Windows.Forms.Label();
            this.Flag_OK = new System.Windows.Forms.Button();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lab_Set_Curr = new System.Windows.Forms.Label();
            this.Iout_set = new MakeNumericUpDown();
            this.lab_Dim_Mode = new System.Windows.Forms.Label();
            this.rBt_Dim_1V9 = new MakeRadioButton();
            this.rBt_Dim_1V10 = new MakeRadioButton();
            this.rBt_Dim_PWM = new MakeRadioButton();
            this.rBt_Dim_TMR = new MakeRadioButton();
            this.lab_Dim_Off = new System.Windows.Forms.Label();
            this.rTS_DIM_OFF_EN = new MakeRadToggleSwitch();
            this.dim_volt_Lo = new MakeNumericUpDown();
            this.dim_volt_Hi = new MakeNumericUpDown();
            this.lab_OTP_En = new System.Windows.Forms.Label();
            this.rTS_OTP = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lab_CLO_En = new System.Windows.Forms.Label();
            this.rTS_CLO = new Telerik.WinControls.UI.RadToggleSwitch();
            this.chart_Main = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_OTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.drv_name.Location = new System.Drawing.Point(30, 33);
            this.drv_name.Name = "drv_name";
            this.drv_name.TabIndex = 0;
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Model_Name.ForeColor = System.Drawing.Color.Silver;
            this.lab_Model_Name.Location = new System.Drawing.Point(30, 63);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.TabIndex = 1;
            this.lab_Model_Name.Text = "Driver Model";
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_Fw_Revision.Location = new System.Drawing.Point(360, 33);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.TabIndex = 2;
            this.lab_Fw_Revision.Visible = false;
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.AutoSize = true;
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Fw_Rev.ForeColor = System.Drawing.Color.Silver;
            this.lab_Fw_Rev.Location = new System.Drawing.Point(360, 63);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.TabIndex = 3;
            this.lab_Fw_Rev.Text = "Firmware Version";
            // 
            // lab_Iout_Read
            // 
            this.lab_Iout_Read.AutoSize = true;
            this.lab_Iout_Read.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_Iout_Read.Location = new System.Drawing.Point(690, 33);
            this.lab_Iout_Read.Name = "lab_Iout_Read";
            this.lab_Iout_Read.TabIndex = 4;
            this.lab_Iout_Read.Visible = false;
            // 
            // lab_Op_Current
            // 
            this.lab_Op_Current.AutoSize = true;
            this.lab_Op_Current.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Op_Current.ForeColor = System.Drawing.Color.Silver;
            this.lab_Op_Current.Location = new System.Drawing.Point(690, 63);
            this.lab_Op_Current.Name = "lab_Op_Current";
            this.lab_Op_Current.TabIndex = 5;
            this.lab_Op_Current.Text = "Output Current Set";
            // 
            // lab_Iout_Range
            // 
            this.lab_Iout_Range.AutoSize = true;
            this.lab_Iout_Range.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_Iout_Range.Location = new System.Drawing.Point(30, 105);
            this.lab_Iout_Range.Name = "lab_Iout_Range";
            this.lab_Iout_Range.TabIndex = 6;
            this.lab_Iout_Range.Visible = false;
            // 
            // lab_Curr_Range
            // 
            this.lab_Curr_Range.AutoSize = true;
            this.lab_Curr_Range.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Curr_Range.ForeColor = System.Drawing.Color.Silver;
            this.lab_Curr_Range.Location = new System.Drawing.Point(30, 135);
            this.lab_Curr_Range.Name = "lab_Curr_Range";
            this.lab_Curr_Range.TabIndex = 7;
            this.lab_Curr_Range.Text = "Settable Current Range";
            // 
            // lab_Vout_max
            // 
            this.lab_Vout_max.AutoSize = true;
            this.lab_Vout_max.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_Vout_max.Location = new System.Drawing.Point(360, 105);
            this.lab_Vout_max.Name = "lab_Vout_max";
            this.lab_Vout_max.TabIndex = 8;
            this.lab_Vout_max.Visible = false;
            // 
            // lab_Op_Volt
            // 
            this.lab_Op_Volt.AutoSize = true;
            this.lab_Op_Volt.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Op_Volt.ForeColor = System.Drawing.Color.Silver;
            this.lab_Op_Volt.Location = new System.Drawing.Point(360, 135);
            this.lab_Op_Volt.Name = "lab_Op_Volt";
            this.lab_Op_Volt.TabIndex = 9;
            this.lab_Op_Volt.Text = "Output Voltage Range";
            // 
            // lab_Pout_max
            // 
            this.lab_Pout_max.AutoSize = true;
            this.lab_Pout_max.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_Pout_max.Location = new System.Drawing.Point(690, 105);
            this.lab_Pout_max.Name = "lab_Pout_max";
            this.lab_Pout_max.TabIndex = 10;
            this.lab_Pout_max.Visible = false;
            // 
            // lab_Op_Pwr
            // 
            this.lab_Op_Pwr.AutoSize = true;
            this.lab_Op_Pwr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Op_Pwr.ForeColor = System.Drawing.Color.Silver;
            this.lab_Op_Pwr.Location = new System.Drawing.Point(690, 135);
            this.lab_Op_Pwr.Name = "lab_Op_Pwr";
            this.lab_Op_Pwr.TabIndex = 11;
            this.lab_Op_Pwr.Text = "Output Power Range";
            // 
            // Flag_OK
            // 
            this.Flag_OK.BackColor = System.Drawing.Color.White;
            this.Flag_OK.BackgroundImage = global::WindowsFormsApplication_TalraVio.Properties.Resources.ok;
            this.Flag_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Flag_OK.Enabled = false;
            this.Flag_OK.FlatAppearance.BorderSize = 0;
            this.Flag_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Flag_OK.Location = new System.Drawing.Point(1137, 86);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new System.Drawing.Size(95, 80);
            this.Flag_OK.TabIndex = 12;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(1044, 13);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(192, 55);
            this.pBox_Logo.TabIndex = 13;
            this.pBox_Logo.TabStop = false;
            this.pBox_Logo.Visible = false;
            this.pBox_Logo.Click += new System.EventHandler(this.pBox_Logo_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(31, 180);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1200, 1);
            this.label4.TabIndex = 14;
            // 
            // lab_Set_Curr
            // 
            this.lab_Set_Curr.AutoSize = true;
            this.lab_Set_Curr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Set_Curr.ForeColor = System.Drawing.Color.Gray;
            this.lab_Set_Curr.Location = new System.Drawing.Point(30, 208);
            this.lab_Set_Curr.Name = "lab_Set_Curr";
            this.lab_Set_Curr.TabIndex = 15;
            this.lab_Set_Curr.Text = "Reset Current";
            // 
            // Iout_set
            // 
            this.Iout_set.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Iout_set.BackColor = System.Drawing.Color.White;
            this.Iout_set.BorderColor = System.Drawing.Color.DarkGray;
            this.Iout_set.BorderWidth = 2;
            this.Iout_set.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Iout_set.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Iout_set.CornerRadius = 5;
            this.Iout_set.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.Iout_set.Location = new System.Drawing.Point(230, 203);
            this.Iout_set.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Iout_set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Iout_set.Name = "Iout_set";
            this.Iout_set.Size = new System.Drawing.Size(135, 34);
            this.Iout_set.TabIndex = 16;
            this.Iout_set.Unit = "mA";
            this.Iout_set.Value = new decimal(new int[] { 1050, 0, 0, 0 });
            this.Iout_set.ValueChanged += new System.EventHandler(this.Iout_set_ValueChanged);
            // 
            // lab_Dim_Mode
            // 
            this.lab_Dim_Mode.AutoSize = true;
            this.lab_Dim_Mode.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Dim_Mode.ForeColor = System.Drawing.Color.Gray;
            this.lab_Dim_Mode.Location = new System.Drawing.Point(30, 258);
            this.lab_Dim_Mode.Name = "lab_Dim_Mode";
            this.lab_Dim_Mode.TabIndex = 17;
            this.lab_Dim_Mode.Text = "Dim Mode";
            // 
            // rBt_Dim_1V9
            // 
            this.rBt_Dim_1V9.BackColor = System.Drawing.Color.Transparent;
            this.rBt_Dim_1V9.Checked = true;
            this.rBt_Dim_1V9.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_Dim_1V9.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_Dim_1V9.Location = new System.Drawing.Point(230, 255);
            this.rBt_Dim_1V9.Name = "rBt_Dim_1V9";
            this.rBt_Dim_1V9.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_Dim_1V9.Size = new System.Drawing.Size(90, 30);
            this.rBt_Dim_1V9.TabIndex = 18;
            this.rBt_Dim_1V9.TabStop = true;
            this.rBt_Dim_1V9.Text = "0-9V";
            this.rBt_Dim_1V9.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_Dim_1V9.UseVisualStyleBackColor = true;
            // 
            // rBt_Dim_1V10
            // 
            this.rBt_Dim_1V10.BackColor = System.Drawing.Color.Transparent;
            this.rBt_Dim_1V10.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_Dim_1V10.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_Dim_1V10.Location = new System.Drawing.Point(322, 255);
            this.rBt_Dim_1V10.Name = "rBt_Dim_1V10";
            this.rBt_Dim_1V10.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_Dim_1V10.Size = new System.Drawing.Size(95, 30);
            this.rBt_Dim_1V10.TabIndex = 19;
            this.rBt_Dim_1V10.Text = "0-10V";
            this.rBt_Dim_1V10.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_Dim_1V10.UseVisualStyleBackColor = true;
            // 
            // rBt_Dim_PWM
            // 
            this.rBt_Dim_PWM.BackColor = System.Drawing.Color.Transparent;
            this.rBt_Dim_PWM.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_Dim_PWM.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_Dim_PWM.Location = new System.Drawing.Point(419, 255);
            this.rBt_Dim_PWM.Name = "rBt_Dim_PWM";
            this.rBt_Dim_PWM.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_Dim_PWM.Size = new System.Drawing.Size(80, 30);
            this.rBt_Dim_PWM.TabIndex = 20;
            this.rBt_Dim_PWM.Text = "PWM";
            this.rBt_Dim_PWM.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_Dim_PWM.UseVisualStyleBackColor = true;
            // 
            // rBt_Dim_TMR
            // 
            this.rBt_Dim_TMR.BackColor = System.Drawing.Color.Transparent;
            this.rBt_Dim_TMR.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_Dim_TMR.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_Dim_TMR.Location = new System.Drawing.Point(501, 255);
            this.rBt_Dim_TMR.Name = "rBt_Dim_TMR";
            this.rBt_Dim_TMR.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_Dim_TMR.Size = new System.Drawing.Size(125, 30);
            this.rBt_Dim_TMR.TabIndex = 21;
            this.rBt_Dim_TMR.Text = "Timer";
            this.rBt_Dim_TMR.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_Dim_TMR.UseVisualStyleBackColor = true;
            this.rBt_Dim_TMR.CheckedChanged += new System.EventHandler(this.rBt_Dim_TMR_CheckedChanged);
            // 
            // lab_Dim_Off
            // 
            this.lab_Dim_Off.AutoSize = true;
            this.lab_Dim_Off.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Dim_Off.ForeColor = System.Drawing.Color.Gray;
            this.lab_Dim_Off.Location = new System.Drawing.Point(30, 308);
            this.lab_Dim_Off.Name = "lab_Dim_Off";
            this.lab_Dim_Off.TabIndex = 22;
            this.lab_Dim_Off.Text = "Dim OFF Voltage";
            // 
            // rTS_DIM_OFF_EN
            // 
            this.rTS_DIM_OFF_EN.BackColor = System.Drawing.Color.Transparent;
            this.rTS_DIM_OFF_EN.CornerRadius = 8;
            this.rTS_DIM_OFF_EN.Location = new System.Drawing.Point(230, 313);
            this.rTS_DIM_OFF_EN.Name = "rTS_DIM_OFF_EN";
            this.rTS_DIM_OFF_EN.Size = new System.Drawing.Size(36, 18);
            this.rTS_DIM_OFF_EN.SwitchHeight = 18;
            this.rTS_DIM_OFF_EN.SwitchWidth = 36;
            this.rTS_DIM_OFF_EN.TabIndex = 23;
            this.rTS_DIM_OFF_EN.ThumbSize = 11;
            this.rTS_DIM_OFF_EN.TrueBackgroundColor = System.Drawing.Color.Red;
            this.rTS_DIM_OFF_EN.Value = true;
            this.rTS_DIM_OFF_EN.ValueChanged += new System.EventHandler(this.rBt_DimOFF_ENA_CheckedChanged);
            // 
            // dim_volt_Lo
            // 
            this.dim_volt_Lo.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dim_volt_Lo.BackColor = System.Drawing.Color.White;
            this.dim_volt_Lo.BorderColor = System.Drawing.Color.DarkGray;
            this.dim_volt_Lo.BorderWidth = 2;
            this.dim_volt_Lo.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dim_volt_Lo.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dim_volt_Lo.CornerRadius = 5;
            this.dim_volt_Lo.DecimalPlaces = 2;
            this.dim_volt_Lo.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dim_volt_Lo.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.dim_volt_Lo.Location = new System.Drawing.Point(280, 303);
            this.dim_volt_Lo.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.dim_volt_Lo.Name = "dim_volt_Lo";
            this.dim_volt_Lo.Size = new System.Drawing.Size(90, 34);
            this.dim_volt_Lo.TabIndex = 24;
            this.dim_volt_Lo.Unit = "V";
            this.dim_volt_Lo.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // dim_volt_Hi
            // 
            this.dim_volt_Hi.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.dim_volt_Hi.BackColor = System.Drawing.Color.White;
            this.dim_volt_Hi.BorderColor = System.Drawing.Color.DarkGray;
            this.dim_volt_Hi.BorderWidth = 2;
            this.dim_volt_Hi.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.dim_volt_Hi.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.dim_volt_Hi.CornerRadius = 5;
            this.dim_volt_Hi.DecimalPlaces = 2;
            this.dim_volt_Hi.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dim_volt_Hi.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.dim_volt_Hi.Location = new System.Drawing.Point(378, 303);
            this.dim_volt_Hi.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.dim_volt_Hi.Name = "dim_volt_Hi";
            this.dim_volt_Hi.Size = new System.Drawing.Size(90, 34);
            this.dim_volt_Hi.TabIndex = 25;
            this.dim_volt_Hi.Unit = "V";
            this.dim_volt_Hi.Value = new decimal(new int[] { 7, 0, 0, 65536 });
            // 
            // lab_OTP_En
            // 
            this.lab_OTP_En.AutoSize = true;
            this.lab_OTP_En.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_OTP_En.ForeColor = System.Drawing.Color.Gray;
            this.lab_OTP_En.Location = new System.Drawing.Point(30, 358);
            this.lab_OTP_En.Name = "lab_OTP_En";
            this.lab_OTP_En.TabIndex = 26;
            this.lab_OTP_En.Text = "Thermal Protection";
            // 
            // rTS_OTP
            // 
            this.rTS_OTP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_OTP.Location = new System.Drawing.Point(230, 361);
            this.rTS_OTP.Name = "rTS_OTP";
            this.rTS_OTP.Size = new System.Drawing.Size(51, 22);
            this.rTS_OTP.TabIndex = 27;
            this.rTS_OTP.ThemeName = "Fluent";
            this.rTS_OTP.ThumbTickness = 27;
            this.rTS_OTP.Value = true;
            this.rTS_OTP.ValueChanged += new System.EventHandler(this.rBt_OTP_ENA_CheckedChanged);
            // 
            // lab_CLO_En
            // 
            this.lab_CLO_En.AutoSize = true;
            this.lab_CLO_En.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CLO_En.ForeColor = System.Drawing.Color.Gray;
            this.lab_CLO_En.Location = new System.Drawing.Point(30, 408);
            this.lab_CLO_En.Name = "lab_CLO_En";
            this.lab_CLO_En.TabIndex = 28;
            this.lab_CLO_En.Text = "Constant Lumen";
            // 
            // rTS_CLO
            // 
            this.rTS_CLO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO.Location = new System.Drawing.Point(230, 411);
            this.rTS_CLO.Name = "rTS_CLO";
            this.rTS_CLO.Size = new System.Drawing.Size(51, 22);
            this.rTS_CLO.TabIndex = 29;
            this.rTS_CLO.ThemeName = "Fluent";
            this.rTS_CLO.ThumbTickness = 27;
            this.rTS_CLO.Value = false;
            // 
            // chart_Main
            // 
            this.chart_Main.BackColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.chart_Main.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_Main.Legends.Add(legend1);
            this.chart_Main.Location = new System.Drawing.Point(650, 195);
            this.chart_Main.Name = "chart_Main";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            this.chart_Main.Series.Add(series1);
            this.chart_Main.Series.Add(series2);
            this.chart_Main.Series.Add(series3);
            this.chart_Main.Size = new System.Drawing.Size(580, 430);
            this.chart_Main.TabIndex = 30;
            this.chart_Main.Text = "chart1";
            // 
            // FormHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 651);
            this.Controls.Add(this.chart_Main);
            this.Controls.Add(this.rTS_CLO);
            this.Controls.Add(this.lab_CLO_En);
            this.Controls.Add(this.rTS_OTP);
            this.Controls.Add(this.lab_OTP_En);
            this.Controls.Add(this.dim_volt_Hi);
            this.Controls.Add(this.dim_volt_Lo);
            this.Controls.Add(this.rTS_DIM_OFF_EN);
            this.Controls.Add(this.lab_Dim_Off);
            this.Controls.Add(this.rBt_Dim_TMR);
            this.Controls.Add(this.rBt_Dim_PWM);
            this.Controls.Add(this.rBt_Dim_1V10);
            this.Controls.Add(this.rBt_Dim_1V9);
            this.Controls.Add(this.lab_Dim_Mode);
            this.Controls.Add(this.Iout_set);
            this.Controls.Add(this.lab_Set_Curr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pBox_Logo);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.lab_Op_Pwr);
            this.Controls.Add(this.lab_Pout_max);
            this.Controls.Add(this.lab_Op_Volt);
            this.Controls.Add(this.lab_Vout_max);
            this.Controls.Add(this.lab_Curr_Range);
            this.Controls.Add(this.lab_Iout_Range);
            this.Controls.Add(this.lab_Op_Current);
            this.Controls.Add(this.lab_Iout_Read);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.lab_Model_Name);
            this.Controls.Add(this.drv_name);
            this.Name = "FormHome";
            this.Text = "FormHome";
            this.Load += new System.EventHandler(this.FormHome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_OTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
