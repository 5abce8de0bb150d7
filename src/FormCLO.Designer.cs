namespace WindowsFormsApplication_TalraVio
{
    partial class FormCLO
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pl_CLO_CFG = new System.Windows.Forms.Panel();
            this.CLO_T09 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T08 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T07 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T06 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T05 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T04 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T03 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T02 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_T01 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C10 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C09 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C08 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C07 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C06 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C05 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C04 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C03 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C02 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.CLO_C01 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.lab_kHr_CLO = new System.Windows.Forms.Label();
            this.lab_Curr_CLO = new System.Windows.Forms.Label();
            this.lab_Hr_CLO = new System.Windows.Forms.Label();
            this.chart_CLO = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.CLO_HOURS = new System.Windows.Forms.Label();
            this.lab_Time_CLO = new System.Windows.Forms.Label();
            this.lab_CLO_En = new System.Windows.Forms.Label();
            this.CLO_C14 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C11 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C13 = new System.Windows.Forms.NumericUpDown();
            this.CLO_C12 = new System.Windows.Forms.NumericUpDown();
            this.lab_Rst_CLO = new System.Windows.Forms.Label();
            this.CLO_T12 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T13 = new System.Windows.Forms.NumericUpDown();
            this.rTS_CLO_RST = new Telerik.WinControls.UI.RadToggleSwitch();
            this.CLO_T11 = new System.Windows.Forms.NumericUpDown();
            this.CLO_T10 = new System.Windows.Forms.NumericUpDown();
            this.rTS_CLO = new WindowsFormsApplication_TalraVio.MakeRadToggleSwitch();
            this.pl_CLO_CFG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CLO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_RST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T10)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_CLO_CFG
            // 
            this.pl_CLO_CFG.Controls.Add(this.CLO_T09);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T08);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T07);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T06);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T05);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T04);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T03);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T02);
            this.pl_CLO_CFG.Controls.Add(this.CLO_T01);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C10);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C09);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C08);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C07);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C06);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C05);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C04);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C03);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C02);
            this.pl_CLO_CFG.Controls.Add(this.CLO_C01);
            this.pl_CLO_CFG.Controls.Add(this.lab_kHr_CLO);
            this.pl_CLO_CFG.Controls.Add(this.lab_Curr_CLO);
            this.pl_CLO_CFG.Location = new System.Drawing.Point(278, 2);
            this.pl_CLO_CFG.Margin = new System.Windows.Forms.Padding(4);
            this.pl_CLO_CFG.Name = "pl_CLO_CFG";
            this.pl_CLO_CFG.Size = new System.Drawing.Size(958, 103);
            this.pl_CLO_CFG.TabIndex = 75;
            // 
            // CLO_T09
            // 
            this.CLO_T09.BackColor = System.Drawing.Color.White;
            this.CLO_T09.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T09.BorderWidth = 2;
            this.CLO_T09.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T09.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T09.CornerRadius = 5;
            this.CLO_T09.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T09.DecimalPlaces = 1;
            this.CLO_T09.Enabled = false;
            this.CLO_T09.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T09.ForeColor = System.Drawing.Color.Black;
            this.CLO_T09.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T09.Location = new System.Drawing.Point(713, 52);
            this.CLO_T09.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T09.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T09.Name = "CLO_T09";
            this.CLO_T09.Size = new System.Drawing.Size(70, 27);
            this.CLO_T09.TabIndex = 368;
            this.CLO_T09.Text = "makeNumericUpDown1";
            this.CLO_T09.Unit = "";
            this.CLO_T09.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.CLO_T09.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T08
            // 
            this.CLO_T08.BackColor = System.Drawing.Color.White;
            this.CLO_T08.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T08.BorderWidth = 2;
            this.CLO_T08.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T08.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T08.CornerRadius = 5;
            this.CLO_T08.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T08.DecimalPlaces = 1;
            this.CLO_T08.Enabled = false;
            this.CLO_T08.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T08.ForeColor = System.Drawing.Color.Black;
            this.CLO_T08.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T08.Location = new System.Drawing.Point(637, 52);
            this.CLO_T08.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T08.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T08.Name = "CLO_T08";
            this.CLO_T08.Size = new System.Drawing.Size(70, 27);
            this.CLO_T08.TabIndex = 367;
            this.CLO_T08.Text = "makeNumericUpDown1";
            this.CLO_T08.Unit = "";
            this.CLO_T08.Value = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.CLO_T08.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T07
            // 
            this.CLO_T07.BackColor = System.Drawing.Color.White;
            this.CLO_T07.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T07.BorderWidth = 2;
            this.CLO_T07.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T07.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T07.CornerRadius = 5;
            this.CLO_T07.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T07.DecimalPlaces = 1;
            this.CLO_T07.Enabled = false;
            this.CLO_T07.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T07.ForeColor = System.Drawing.Color.Black;
            this.CLO_T07.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T07.Location = new System.Drawing.Point(561, 52);
            this.CLO_T07.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T07.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T07.Name = "CLO_T07";
            this.CLO_T07.Size = new System.Drawing.Size(70, 27);
            this.CLO_T07.TabIndex = 366;
            this.CLO_T07.Text = "makeNumericUpDown1";
            this.CLO_T07.Unit = "";
            this.CLO_T07.Value = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.CLO_T07.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T06
            // 
            this.CLO_T06.BackColor = System.Drawing.Color.White;
            this.CLO_T06.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T06.BorderWidth = 2;
            this.CLO_T06.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T06.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T06.CornerRadius = 5;
            this.CLO_T06.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T06.DecimalPlaces = 1;
            this.CLO_T06.Enabled = false;
            this.CLO_T06.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T06.ForeColor = System.Drawing.Color.Black;
            this.CLO_T06.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T06.Location = new System.Drawing.Point(485, 52);
            this.CLO_T06.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T06.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T06.Name = "CLO_T06";
            this.CLO_T06.Size = new System.Drawing.Size(70, 27);
            this.CLO_T06.TabIndex = 365;
            this.CLO_T06.Text = "makeNumericUpDown1";
            this.CLO_T06.Unit = "";
            this.CLO_T06.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.CLO_T06.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T05
            // 
            this.CLO_T05.BackColor = System.Drawing.Color.White;
            this.CLO_T05.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T05.BorderWidth = 2;
            this.CLO_T05.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T05.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T05.CornerRadius = 5;
            this.CLO_T05.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T05.DecimalPlaces = 1;
            this.CLO_T05.Enabled = false;
            this.CLO_T05.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T05.ForeColor = System.Drawing.Color.Black;
            this.CLO_T05.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T05.Location = new System.Drawing.Point(409, 52);
            this.CLO_T05.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T05.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T05.Name = "CLO_T05";
            this.CLO_T05.Size = new System.Drawing.Size(70, 27);
            this.CLO_T05.TabIndex = 364;
            this.CLO_T05.Text = "makeNumericUpDown1";
            this.CLO_T05.Unit = "";
            this.CLO_T05.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.CLO_T05.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T04
            // 
            this.CLO_T04.BackColor = System.Drawing.Color.White;
            this.CLO_T04.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T04.BorderWidth = 2;
            this.CLO_T04.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T04.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T04.CornerRadius = 5;
            this.CLO_T04.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T04.DecimalPlaces = 1;
            this.CLO_T04.Enabled = false;
            this.CLO_T04.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T04.ForeColor = System.Drawing.Color.Black;
            this.CLO_T04.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T04.Location = new System.Drawing.Point(333, 51);
            this.CLO_T04.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T04.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T04.Name = "CLO_T04";
            this.CLO_T04.Size = new System.Drawing.Size(70, 27);
            this.CLO_T04.TabIndex = 363;
            this.CLO_T04.Text = "makeNumericUpDown1";
            this.CLO_T04.Unit = "";
            this.CLO_T04.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.CLO_T04.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T03
            // 
            this.CLO_T03.BackColor = System.Drawing.Color.White;
            this.CLO_T03.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T03.BorderWidth = 2;
            this.CLO_T03.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T03.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T03.CornerRadius = 5;
            this.CLO_T03.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T03.DecimalPlaces = 1;
            this.CLO_T03.Enabled = false;
            this.CLO_T03.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T03.ForeColor = System.Drawing.Color.Black;
            this.CLO_T03.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T03.Location = new System.Drawing.Point(257, 51);
            this.CLO_T03.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T03.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T03.Name = "CLO_T03";
            this.CLO_T03.Size = new System.Drawing.Size(70, 27);
            this.CLO_T03.TabIndex = 362;
            this.CLO_T03.Text = "makeNumericUpDown1";
            this.CLO_T03.Unit = "";
            this.CLO_T03.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.CLO_T03.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T02
            // 
            this.CLO_T02.BackColor = System.Drawing.Color.White;
            this.CLO_T02.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T02.BorderWidth = 2;
            this.CLO_T02.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T02.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T02.CornerRadius = 5;
            this.CLO_T02.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T02.DecimalPlaces = 1;
            this.CLO_T02.Enabled = false;
            this.CLO_T02.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T02.ForeColor = System.Drawing.Color.Black;
            this.CLO_T02.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T02.Location = new System.Drawing.Point(181, 51);
            this.CLO_T02.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T02.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T02.Name = "CLO_T02";
            this.CLO_T02.Size = new System.Drawing.Size(70, 27);
            this.CLO_T02.TabIndex = 361;
            this.CLO_T02.Text = "makeNumericUpDown1";
            this.CLO_T02.Unit = "";
            this.CLO_T02.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.CLO_T02.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T01
            // 
            this.CLO_T01.BackColor = System.Drawing.Color.White;
            this.CLO_T01.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_T01.BorderWidth = 2;
            this.CLO_T01.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_T01.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_T01.CornerRadius = 5;
            this.CLO_T01.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_T01.DecimalPlaces = 1;
            this.CLO_T01.Enabled = false;
            this.CLO_T01.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T01.ForeColor = System.Drawing.Color.Black;
            this.CLO_T01.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T01.Location = new System.Drawing.Point(105, 50);
            this.CLO_T01.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T01.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CLO_T01.Name = "CLO_T01";
            this.CLO_T01.Size = new System.Drawing.Size(70, 27);
            this.CLO_T01.TabIndex = 360;
            this.CLO_T01.Text = "makeNumericUpDown1";
            this.CLO_T01.Unit = "";
            this.CLO_T01.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T01.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C10
            // 
            this.CLO_C10.BackColor = System.Drawing.Color.White;
            this.CLO_C10.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C10.BorderWidth = 2;
            this.CLO_C10.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C10.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C10.CornerRadius = 5;
            this.CLO_C10.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C10.DecimalPlaces = 1;
            this.CLO_C10.Enabled = false;
            this.CLO_C10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C10.ForeColor = System.Drawing.Color.Black;
            this.CLO_C10.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C10.Location = new System.Drawing.Point(789, 17);
            this.CLO_C10.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C10.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C10.Name = "CLO_C10";
            this.CLO_C10.Size = new System.Drawing.Size(70, 27);
            this.CLO_C10.TabIndex = 359;
            this.CLO_C10.Text = "makeNumericUpDown9";
            this.CLO_C10.Unit = "";
            this.CLO_C10.Value = new decimal(new int[] {
            88,
            0,
            0,
            0});
            this.CLO_C10.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C09
            // 
            this.CLO_C09.BackColor = System.Drawing.Color.White;
            this.CLO_C09.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C09.BorderWidth = 2;
            this.CLO_C09.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C09.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C09.CornerRadius = 5;
            this.CLO_C09.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C09.DecimalPlaces = 1;
            this.CLO_C09.Enabled = false;
            this.CLO_C09.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C09.ForeColor = System.Drawing.Color.Black;
            this.CLO_C09.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C09.Location = new System.Drawing.Point(713, 17);
            this.CLO_C09.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C09.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C09.Name = "CLO_C09";
            this.CLO_C09.Size = new System.Drawing.Size(70, 27);
            this.CLO_C09.TabIndex = 358;
            this.CLO_C09.Text = "makeNumericUpDown8";
            this.CLO_C09.Unit = "";
            this.CLO_C09.Value = new decimal(new int[] {
            87,
            0,
            0,
            0});
            this.CLO_C09.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C08
            // 
            this.CLO_C08.BackColor = System.Drawing.Color.White;
            this.CLO_C08.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C08.BorderWidth = 2;
            this.CLO_C08.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C08.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C08.CornerRadius = 5;
            this.CLO_C08.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C08.DecimalPlaces = 1;
            this.CLO_C08.Enabled = false;
            this.CLO_C08.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C08.ForeColor = System.Drawing.Color.Black;
            this.CLO_C08.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C08.Location = new System.Drawing.Point(637, 17);
            this.CLO_C08.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C08.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C08.Name = "CLO_C08";
            this.CLO_C08.Size = new System.Drawing.Size(70, 27);
            this.CLO_C08.TabIndex = 357;
            this.CLO_C08.Text = "makeNumericUpDown7";
            this.CLO_C08.Unit = "";
            this.CLO_C08.Value = new decimal(new int[] {
            86,
            0,
            0,
            0});
            this.CLO_C08.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C07
            // 
            this.CLO_C07.BackColor = System.Drawing.Color.White;
            this.CLO_C07.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C07.BorderWidth = 2;
            this.CLO_C07.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C07.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C07.CornerRadius = 5;
            this.CLO_C07.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C07.DecimalPlaces = 1;
            this.CLO_C07.Enabled = false;
            this.CLO_C07.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C07.ForeColor = System.Drawing.Color.Black;
            this.CLO_C07.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C07.Location = new System.Drawing.Point(561, 17);
            this.CLO_C07.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C07.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C07.Name = "CLO_C07";
            this.CLO_C07.Size = new System.Drawing.Size(70, 27);
            this.CLO_C07.TabIndex = 356;
            this.CLO_C07.Text = "makeNumericUpDown6";
            this.CLO_C07.Unit = "";
            this.CLO_C07.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            this.CLO_C07.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C06
            // 
            this.CLO_C06.BackColor = System.Drawing.Color.White;
            this.CLO_C06.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C06.BorderWidth = 2;
            this.CLO_C06.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C06.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C06.CornerRadius = 5;
            this.CLO_C06.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C06.DecimalPlaces = 1;
            this.CLO_C06.Enabled = false;
            this.CLO_C06.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C06.ForeColor = System.Drawing.Color.Black;
            this.CLO_C06.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C06.Location = new System.Drawing.Point(485, 17);
            this.CLO_C06.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C06.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C06.Name = "CLO_C06";
            this.CLO_C06.Size = new System.Drawing.Size(70, 27);
            this.CLO_C06.TabIndex = 355;
            this.CLO_C06.Text = "makeNumericUpDown5";
            this.CLO_C06.Unit = "";
            this.CLO_C06.Value = new decimal(new int[] {
            84,
            0,
            0,
            0});
            this.CLO_C06.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C05
            // 
            this.CLO_C05.BackColor = System.Drawing.Color.White;
            this.CLO_C05.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C05.BorderWidth = 2;
            this.CLO_C05.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C05.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C05.CornerRadius = 5;
            this.CLO_C05.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C05.DecimalPlaces = 1;
            this.CLO_C05.Enabled = false;
            this.CLO_C05.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C05.ForeColor = System.Drawing.Color.Black;
            this.CLO_C05.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C05.Location = new System.Drawing.Point(409, 17);
            this.CLO_C05.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C05.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C05.Name = "CLO_C05";
            this.CLO_C05.Size = new System.Drawing.Size(70, 27);
            this.CLO_C05.TabIndex = 354;
            this.CLO_C05.Text = "makeNumericUpDown4";
            this.CLO_C05.Unit = "";
            this.CLO_C05.Value = new decimal(new int[] {
            83,
            0,
            0,
            0});
            this.CLO_C05.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C04
            // 
            this.CLO_C04.BackColor = System.Drawing.Color.White;
            this.CLO_C04.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C04.BorderWidth = 2;
            this.CLO_C04.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C04.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C04.CornerRadius = 5;
            this.CLO_C04.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C04.DecimalPlaces = 1;
            this.CLO_C04.Enabled = false;
            this.CLO_C04.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C04.ForeColor = System.Drawing.Color.Black;
            this.CLO_C04.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C04.Location = new System.Drawing.Point(333, 16);
            this.CLO_C04.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C04.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C04.Name = "CLO_C04";
            this.CLO_C04.Size = new System.Drawing.Size(70, 27);
            this.CLO_C04.TabIndex = 353;
            this.CLO_C04.Text = "makeNumericUpDown3";
            this.CLO_C04.Unit = "";
            this.CLO_C04.Value = new decimal(new int[] {
            82,
            0,
            0,
            0});
            this.CLO_C04.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C03
            // 
            this.CLO_C03.BackColor = System.Drawing.Color.White;
            this.CLO_C03.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C03.BorderWidth = 2;
            this.CLO_C03.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C03.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C03.CornerRadius = 5;
            this.CLO_C03.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C03.DecimalPlaces = 1;
            this.CLO_C03.Enabled = false;
            this.CLO_C03.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C03.ForeColor = System.Drawing.Color.Black;
            this.CLO_C03.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C03.Location = new System.Drawing.Point(257, 16);
            this.CLO_C03.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C03.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C03.Name = "CLO_C03";
            this.CLO_C03.Size = new System.Drawing.Size(70, 27);
            this.CLO_C03.TabIndex = 352;
            this.CLO_C03.Text = "makeNumericUpDown2";
            this.CLO_C03.Unit = "";
            this.CLO_C03.Value = new decimal(new int[] {
            81,
            0,
            0,
            0});
            this.CLO_C03.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C02
            // 
            this.CLO_C02.BackColor = System.Drawing.Color.White;
            this.CLO_C02.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C02.BorderWidth = 2;
            this.CLO_C02.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C02.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C02.CornerRadius = 5;
            this.CLO_C02.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C02.DecimalPlaces = 1;
            this.CLO_C02.Enabled = false;
            this.CLO_C02.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C02.ForeColor = System.Drawing.Color.Black;
            this.CLO_C02.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C02.Location = new System.Drawing.Point(181, 16);
            this.CLO_C02.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C02.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C02.Name = "CLO_C02";
            this.CLO_C02.Size = new System.Drawing.Size(70, 27);
            this.CLO_C02.TabIndex = 351;
            this.CLO_C02.Text = "makeNumericUpDown1";
            this.CLO_C02.Unit = "";
            this.CLO_C02.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.CLO_C02.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C01
            // 
            this.CLO_C01.BackColor = System.Drawing.Color.White;
            this.CLO_C01.BorderColor = System.Drawing.Color.DarkGray;
            this.CLO_C01.BorderWidth = 2;
            this.CLO_C01.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.CLO_C01.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.CLO_C01.CornerRadius = 5;
            this.CLO_C01.Cursor = System.Windows.Forms.Cursors.Default;
            this.CLO_C01.DecimalPlaces = 1;
            this.CLO_C01.Enabled = false;
            this.CLO_C01.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C01.ForeColor = System.Drawing.Color.Black;
            this.CLO_C01.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C01.Location = new System.Drawing.Point(105, 15);
            this.CLO_C01.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.CLO_C01.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C01.Name = "CLO_C01";
            this.CLO_C01.Size = new System.Drawing.Size(70, 27);
            this.CLO_C01.TabIndex = 350;
            this.CLO_C01.Text = "makeNumericUpDown1";
            this.CLO_C01.Unit = "";
            this.CLO_C01.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.CLO_C01.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // lab_kHr_CLO
            // 
            this.lab_kHr_CLO.AutoSize = true;
            this.lab_kHr_CLO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_kHr_CLO.ForeColor = System.Drawing.Color.Gray;
            this.lab_kHr_CLO.Location = new System.Drawing.Point(4, 48);
            this.lab_kHr_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_kHr_CLO.Name = "lab_kHr_CLO";
            this.lab_kHr_CLO.Size = new System.Drawing.Size(74, 28);
            this.lab_kHr_CLO.TabIndex = 80;
            this.lab_kHr_CLO.Text = "kHours";
            // 
            // lab_Curr_CLO
            // 
            this.lab_Curr_CLO.AutoSize = true;
            this.lab_Curr_CLO.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Curr_CLO.ForeColor = System.Drawing.Color.Gray;
            this.lab_Curr_CLO.Location = new System.Drawing.Point(4, 14);
            this.lab_Curr_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Curr_CLO.Name = "lab_Curr_CLO";
            this.lab_Curr_CLO.Size = new System.Drawing.Size(93, 28);
            this.lab_Curr_CLO.TabIndex = 81;
            this.lab_Curr_CLO.Text = "Current%";
            // 
            // lab_Hr_CLO
            // 
            this.lab_Hr_CLO.AutoSize = true;
            this.lab_Hr_CLO.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Hr_CLO.Location = new System.Drawing.Point(18, 259);
            this.lab_Hr_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Hr_CLO.Name = "lab_Hr_CLO";
            this.lab_Hr_CLO.Size = new System.Drawing.Size(52, 23);
            this.lab_Hr_CLO.TabIndex = 93;
            this.lab_Hr_CLO.Text = "Hours";
            this.lab_Hr_CLO.Visible = false;
            // 
            // chart_CLO
            // 
            this.chart_CLO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_CLO.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chart_CLO.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            this.chart_CLO.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Raised;
            chartArea3.AxisX.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.MajorTickMark.Enabled = false;
            chartArea3.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.TitleForeColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.MajorTickMark.Enabled = false;
            chartArea3.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.ScaleBreakStyle.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.TitleForeColor = System.Drawing.Color.DimGray;
            chartArea3.Name = "ChartArea1";
            this.chart_CLO.ChartAreas.Add(chartArea3);
            this.chart_CLO.Enabled = false;
            legend3.Name = "Legend1";
            this.chart_CLO.Legends.Add(legend3);
            this.chart_CLO.Location = new System.Drawing.Point(278, 113);
            this.chart_CLO.Margin = new System.Windows.Forms.Padding(4);
            this.chart_CLO.Name = "chart_CLO";
            this.chart_CLO.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series1";
            this.chart_CLO.Series.Add(series3);
            this.chart_CLO.Size = new System.Drawing.Size(793, 330);
            this.chart_CLO.TabIndex = 73;
            this.chart_CLO.Text = "chart2";
            // 
            // CLO_HOURS
            // 
            this.CLO_HOURS.AutoSize = true;
            this.CLO_HOURS.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_HOURS.Location = new System.Drawing.Point(218, 235);
            this.CLO_HOURS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CLO_HOURS.Name = "CLO_HOURS";
            this.CLO_HOURS.Size = new System.Drawing.Size(67, 24);
            this.CLO_HOURS.TabIndex = 76;
            this.CLO_HOURS.Text = "0 Hours";
            this.CLO_HOURS.Visible = false;
            // 
            // lab_Time_CLO
            // 
            this.lab_Time_CLO.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Time_CLO.Location = new System.Drawing.Point(18, 235);
            this.lab_Time_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Time_CLO.Name = "lab_Time_CLO";
            this.lab_Time_CLO.Size = new System.Drawing.Size(148, 24);
            this.lab_Time_CLO.TabIndex = 70;
            this.lab_Time_CLO.Text = "Total Oper.Time:";
            this.lab_Time_CLO.Visible = false;
            // 
            // lab_CLO_En
            // 
            this.lab_CLO_En.AutoSize = true;
            this.lab_CLO_En.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CLO_En.ForeColor = System.Drawing.Color.Gray;
            this.lab_CLO_En.Location = new System.Drawing.Point(30, 18);
            this.lab_CLO_En.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_CLO_En.Name = "lab_CLO_En";
            this.lab_CLO_En.Size = new System.Drawing.Size(153, 28);
            this.lab_CLO_En.TabIndex = 95;
            this.lab_CLO_En.Text = "Constant Lumen";
            // 
            // CLO_C14
            // 
            this.CLO_C14.Enabled = false;
            this.CLO_C14.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C14.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C14.Location = new System.Drawing.Point(712, 232);
            this.CLO_C14.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_C14.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C14.Name = "CLO_C14";
            this.CLO_C14.ReadOnly = true;
            this.CLO_C14.Size = new System.Drawing.Size(60, 27);
            this.CLO_C14.TabIndex = 76;
            this.CLO_C14.Value = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.CLO_C14.Visible = false;
            this.CLO_C14.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C11
            // 
            this.CLO_C11.DecimalPlaces = 1;
            this.CLO_C11.Enabled = false;
            this.CLO_C11.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C11.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C11.Location = new System.Drawing.Point(696, 325);
            this.CLO_C11.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_C11.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C11.Name = "CLO_C11";
            this.CLO_C11.ReadOnly = true;
            this.CLO_C11.Size = new System.Drawing.Size(60, 27);
            this.CLO_C11.TabIndex = 73;
            this.CLO_C11.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.CLO_C11.Visible = false;
            this.CLO_C11.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C13
            // 
            this.CLO_C13.DecimalPlaces = 1;
            this.CLO_C13.Enabled = false;
            this.CLO_C13.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C13.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C13.Location = new System.Drawing.Point(645, 232);
            this.CLO_C13.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_C13.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C13.Name = "CLO_C13";
            this.CLO_C13.ReadOnly = true;
            this.CLO_C13.Size = new System.Drawing.Size(60, 27);
            this.CLO_C13.TabIndex = 75;
            this.CLO_C13.Value = new decimal(new int[] {
            94,
            0,
            0,
            0});
            this.CLO_C13.Visible = false;
            this.CLO_C13.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_C12
            // 
            this.CLO_C12.DecimalPlaces = 1;
            this.CLO_C12.Enabled = false;
            this.CLO_C12.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_C12.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.CLO_C12.Location = new System.Drawing.Point(490, 232);
            this.CLO_C12.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_C12.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.CLO_C12.Name = "CLO_C12";
            this.CLO_C12.ReadOnly = true;
            this.CLO_C12.Size = new System.Drawing.Size(60, 27);
            this.CLO_C12.TabIndex = 74;
            this.CLO_C12.Value = new decimal(new int[] {
            92,
            0,
            0,
            0});
            this.CLO_C12.Visible = false;
            this.CLO_C12.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // lab_Rst_CLO
            // 
            this.lab_Rst_CLO.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Rst_CLO.Location = new System.Drawing.Point(573, 182);
            this.lab_Rst_CLO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Rst_CLO.Name = "lab_Rst_CLO";
            this.lab_Rst_CLO.Size = new System.Drawing.Size(115, 24);
            this.lab_Rst_CLO.TabIndex = 72;
            this.lab_Rst_CLO.Text = "Reset Timer";
            this.lab_Rst_CLO.Visible = false;
            // 
            // CLO_T12
            // 
            this.CLO_T12.Enabled = false;
            this.CLO_T12.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T12.Location = new System.Drawing.Point(579, 290);
            this.CLO_T12.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_T12.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T12.Name = "CLO_T12";
            this.CLO_T12.ReadOnly = true;
            this.CLO_T12.Size = new System.Drawing.Size(60, 27);
            this.CLO_T12.TabIndex = 90;
            this.CLO_T12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T12.ThousandsSeparator = true;
            this.CLO_T12.Value = new decimal(new int[] {
            44,
            0,
            0,
            0});
            this.CLO_T12.Visible = false;
            this.CLO_T12.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T13
            // 
            this.CLO_T13.Enabled = false;
            this.CLO_T13.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T13.Location = new System.Drawing.Point(645, 290);
            this.CLO_T13.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_T13.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T13.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T13.Name = "CLO_T13";
            this.CLO_T13.ReadOnly = true;
            this.CLO_T13.Size = new System.Drawing.Size(60, 27);
            this.CLO_T13.TabIndex = 91;
            this.CLO_T13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T13.ThousandsSeparator = true;
            this.CLO_T13.Value = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.CLO_T13.Visible = false;
            this.CLO_T13.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // rTS_CLO_RST
            // 
            this.rTS_CLO_RST.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTS_CLO_RST.Enabled = false;
            this.rTS_CLO_RST.Location = new System.Drawing.Point(696, 184);
            this.rTS_CLO_RST.Margin = new System.Windows.Forms.Padding(4);
            this.rTS_CLO_RST.Name = "rTS_CLO_RST";
            this.rTS_CLO_RST.Size = new System.Drawing.Size(51, 22);
            this.rTS_CLO_RST.TabIndex = 94;
            this.rTS_CLO_RST.ThemeName = "Fluent";
            this.rTS_CLO_RST.ThumbTickness = 27;
            this.rTS_CLO_RST.Value = false;
            this.rTS_CLO_RST.Visible = false;
            // 
            // CLO_T11
            // 
            this.CLO_T11.Enabled = false;
            this.CLO_T11.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T11.Location = new System.Drawing.Point(696, 290);
            this.CLO_T11.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_T11.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T11.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T11.Name = "CLO_T11";
            this.CLO_T11.ReadOnly = true;
            this.CLO_T11.Size = new System.Drawing.Size(60, 27);
            this.CLO_T11.TabIndex = 89;
            this.CLO_T11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T11.ThousandsSeparator = true;
            this.CLO_T11.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.CLO_T11.Visible = false;
            this.CLO_T11.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // CLO_T10
            // 
            this.CLO_T10.Enabled = false;
            this.CLO_T10.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CLO_T10.Location = new System.Drawing.Point(628, 290);
            this.CLO_T10.Margin = new System.Windows.Forms.Padding(4);
            this.CLO_T10.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.CLO_T10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CLO_T10.Name = "CLO_T10";
            this.CLO_T10.ReadOnly = true;
            this.CLO_T10.Size = new System.Drawing.Size(60, 27);
            this.CLO_T10.TabIndex = 88;
            this.CLO_T10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CLO_T10.ThousandsSeparator = true;
            this.CLO_T10.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.CLO_T10.Visible = false;
            this.CLO_T10.ValueChanged += new System.EventHandler(this.CLO_ValueChanged);
            // 
            // rTS_CLO
            // 
            this.rTS_CLO.AnimationSpeed = 0.2F;
            this.rTS_CLO.BackColor = System.Drawing.Color.Transparent;
            this.rTS_CLO.BorderColor = System.Drawing.Color.Black;
            this.rTS_CLO.BorderWidth = 1;
            this.rTS_CLO.CornerRadius = 8;
            this.rTS_CLO.FalseBackgroundColor = System.Drawing.Color.White;
            this.rTS_CLO.FalseThumbColor = System.Drawing.Color.Black;
            this.rTS_CLO.Location = new System.Drawing.Point(200, 22);
            this.rTS_CLO.Name = "rTS_CLO";
            this.rTS_CLO.Size = new System.Drawing.Size(36, 18);
            this.rTS_CLO.SwitchHeight = 18;
            this.rTS_CLO.SwitchWidth = 36;
            this.rTS_CLO.TabIndex = 345;
            this.rTS_CLO.Text = "         ";
            this.rTS_CLO.ThumbPadding = 2;
            this.rTS_CLO.ThumbSize = 11;
            this.rTS_CLO.TrueBackgroundColor = System.Drawing.Color.Red;
            this.rTS_CLO.TrueThumbColor = System.Drawing.Color.White;
            this.rTS_CLO.Value = false;
            this.rTS_CLO.ValueChanged += new System.EventHandler(this.rBt_CLO_ENA_CheckedChanged);
            // 
            // FormCLO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.rTS_CLO);
            this.Controls.Add(this.lab_Hr_CLO);
            this.Controls.Add(this.lab_CLO_En);
            this.Controls.Add(this.CLO_T10);
            this.Controls.Add(this.CLO_T11);
            this.Controls.Add(this.chart_CLO);
            this.Controls.Add(this.rTS_CLO_RST);
            this.Controls.Add(this.CLO_T13);
            this.Controls.Add(this.CLO_T12);
            this.Controls.Add(this.pl_CLO_CFG);
            this.Controls.Add(this.lab_Rst_CLO);
            this.Controls.Add(this.CLO_HOURS);
            this.Controls.Add(this.lab_Time_CLO);
            this.Controls.Add(this.CLO_C12);
            this.Controls.Add(this.CLO_C13);
            this.Controls.Add(this.CLO_C11);
            this.Controls.Add(this.CLO_C14);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormCLO";
            this.Text = "FormCLO";
            this.Load += new System.EventHandler(this.FormCLO_Load);
            this.pl_CLO_CFG.ResumeLayout(false);
            this.pl_CLO_CFG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CLO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_C12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTS_CLO_RST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLO_T10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pl_CLO_CFG;
        private System.Windows.Forms.Label lab_Hr_CLO;
        private System.Windows.Forms.Label lab_Curr_CLO;
        private System.Windows.Forms.Label lab_kHr_CLO;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_CLO;
        private System.Windows.Forms.Label CLO_HOURS;
        private System.Windows.Forms.Label lab_Time_CLO;
        private System.Windows.Forms.Label lab_CLO_En;
        private System.Windows.Forms.NumericUpDown CLO_C14;
        private System.Windows.Forms.NumericUpDown CLO_C11;
        private System.Windows.Forms.NumericUpDown CLO_C13;
        private System.Windows.Forms.NumericUpDown CLO_C12;
        private System.Windows.Forms.Label lab_Rst_CLO;
        private System.Windows.Forms.NumericUpDown CLO_T12;
        private System.Windows.Forms.NumericUpDown CLO_T13;
        private Telerik.WinControls.UI.RadToggleSwitch rTS_CLO_RST;
        private System.Windows.Forms.NumericUpDown CLO_T11;
        private System.Windows.Forms.NumericUpDown CLO_T10;
        private MakeRadToggleSwitch rTS_CLO;
        private MakeNumericUpDown CLO_C02;
        private MakeNumericUpDown CLO_C01;
        private MakeNumericUpDown CLO_T02;
        private MakeNumericUpDown CLO_T01;
        private MakeNumericUpDown CLO_C10;
        private MakeNumericUpDown CLO_C09;
        private MakeNumericUpDown CLO_C08;
        private MakeNumericUpDown CLO_C07;
        private MakeNumericUpDown CLO_C06;
        private MakeNumericUpDown CLO_C05;
        private MakeNumericUpDown CLO_C04;
        private MakeNumericUpDown CLO_C03;
        private MakeNumericUpDown CLO_T09;
        private MakeNumericUpDown CLO_T08;
        private MakeNumericUpDown CLO_T07;
        private MakeNumericUpDown CLO_T06;
        private MakeNumericUpDown CLO_T05;
        private MakeNumericUpDown CLO_T04;
        private MakeNumericUpDown CLO_T03;
    }
}
