/*
 * Builds the DMX settings form from Windows Forms labels and the custom controls
 * MakeNumericUpDown, MakeRadToggleSwitch and MakeRadioButton, and sets their ranges and start
 * values. It also wires the ValueChanged and CheckedChanged events to handlers in the other
 * partial file. Each control gets its value before its handler is attached, so no handler runs
 * while the form is being built.
 */
namespace WindowsFormsApplication_TalraVio
{
    partial class FormMultRoad_DMX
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
            // components is only created when the designer needs it, so the null check guards
            // Dispose; child controls in Controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_rdl_dsc = new System.Windows.Forms.Label();
            this.lab_VALSANEX_Rly_Dly = new System.Windows.Forms.Label();
            this.lab_VALSANEX_FailMode = new System.Windows.Forms.Label();
            this.lab_VALSANEX_SyncMode = new System.Windows.Forms.Label();
            this.lab_VALSANEX_DimCurve = new System.Windows.Forms.Label();
            this.lab_VALSANEX_FailModeTime = new System.Windows.Forms.Label();
            this.lab_VALSANEX_MinDimLev = new System.Windows.Forms.Label();
            this.lab_VALSANEX_DMX_start_adr = new System.Windows.Forms.Label();
            this.lab_FalLev = new System.Windows.Forms.Label();
            this.lab_VALSANEX_dmx_FailModeTime = new System.Windows.Forms.Label();
            this.lab_VALSANEX_dmx_MinDimLev = new System.Windows.Forms.Label();
            this.lb_CH4 = new System.Windows.Forms.Label();
            this.lb_CH3 = new System.Windows.Forms.Label();
            this.lb_CH2 = new System.Windows.Forms.Label();
            this.lb_CH1 = new System.Windows.Forms.Label();
            this.VALSANEX_Fail_Lev_sub_1_lab = new System.Windows.Forms.Label();
            this.VALSANEX_Fail_Lev_sub_2_lab = new System.Windows.Forms.Label();
            this.VALSANEX_Fail_Lev_sub_3_lab = new System.Windows.Forms.Label();
            this.VALSANEX_Fail_Lev_sub_4_lab = new System.Windows.Forms.Label();
            this.lab_VALSANEX_DMX_ch_adr = new System.Windows.Forms.Label();
            this.VALSANEX_dmx_addr4 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_addr3 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_addr1 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_addr2 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_start_addr = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_MinDimLev = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.upd_rly_dly = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_dmx_FailModeTime = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_Fail_Lev_sub_4 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_Fail_Lev_sub_3 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_Fail_Lev_sub_2 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_Fail_Lev_sub_1 = new WindowsFormsApplication_TalraVio.MakeNumericUpDown();
            this.VALSANEX_DMX_Sync = new WindowsFormsApplication_TalraVio.MakeRadToggleSwitch();
            this.VALSANEX_DMX_FailMode = new WindowsFormsApplication_TalraVio.MakeRadToggleSwitch();
            this.VALSANEX_DimCurve_Lin = new WindowsFormsApplication_TalraVio.MakeRadioButton();
            this.VALSANEX_DimCurve_Log = new WindowsFormsApplication_TalraVio.MakeRadioButton();
            this.SuspendLayout();
            // 
            // lab_rdl_dsc
            // 
            this.lab_rdl_dsc.AutoSize = true;
            this.lab_rdl_dsc.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_rdl_dsc.ForeColor = System.Drawing.Color.Gray;
            this.lab_rdl_dsc.Location = new System.Drawing.Point(960, 383);
            this.lab_rdl_dsc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_rdl_dsc.Name = "lab_rdl_dsc";
            this.lab_rdl_dsc.Size = new System.Drawing.Size(144, 28);
            this.lab_rdl_dsc.TabIndex = 312;
            this.lab_rdl_dsc.Text = "( Sec )(2 ~ 254)";
            // 
            // lab_VALSANEX_Rly_Dly
            // 
            this.lab_VALSANEX_Rly_Dly.AutoSize = true;
            this.lab_VALSANEX_Rly_Dly.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_Rly_Dly.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_Rly_Dly.Location = new System.Drawing.Point(556, 383);
            this.lab_VALSANEX_Rly_Dly.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_Rly_Dly.Name = "lab_VALSANEX_Rly_Dly";
            this.lab_VALSANEX_Rly_Dly.Size = new System.Drawing.Size(233, 28);
            this.lab_VALSANEX_Rly_Dly.TabIndex = 304;
            this.lab_VALSANEX_Rly_Dly.Text = "Output Relay Open Delay";
            // 
            // lab_VALSANEX_FailMode
            // 
            this.lab_VALSANEX_FailMode.AutoSize = true;
            this.lab_VALSANEX_FailMode.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_FailMode.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_FailMode.Location = new System.Drawing.Point(30, 195);
            this.lab_VALSANEX_FailMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_FailMode.Name = "lab_VALSANEX_FailMode";
            this.lab_VALSANEX_FailMode.Size = new System.Drawing.Size(147, 28);
            this.lab_VALSANEX_FailMode.TabIndex = 303;
            this.lab_VALSANEX_FailMode.Text = "DMX Fail Mode";
            // 
            // lab_VALSANEX_SyncMode
            // 
            this.lab_VALSANEX_SyncMode.AutoSize = true;
            this.lab_VALSANEX_SyncMode.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_SyncMode.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_SyncMode.Location = new System.Drawing.Point(30, 136);
            this.lab_VALSANEX_SyncMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_SyncMode.Name = "lab_VALSANEX_SyncMode";
            this.lab_VALSANEX_SyncMode.Size = new System.Drawing.Size(158, 28);
            this.lab_VALSANEX_SyncMode.TabIndex = 302;
            this.lab_VALSANEX_SyncMode.Text = "DMX Sync Mode";
            // 
            // lab_VALSANEX_DimCurve
            // 
            this.lab_VALSANEX_DimCurve.AutoSize = true;
            this.lab_VALSANEX_DimCurve.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_DimCurve.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_DimCurve.Location = new System.Drawing.Point(30, 339);
            this.lab_VALSANEX_DimCurve.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_DimCurve.Name = "lab_VALSANEX_DimCurve";
            this.lab_VALSANEX_DimCurve.Size = new System.Drawing.Size(197, 28);
            this.lab_VALSANEX_DimCurve.TabIndex = 301;
            this.lab_VALSANEX_DimCurve.Text = "DMX Dimming Curve";
            // 
            // lab_VALSANEX_FailModeTime
            // 
            this.lab_VALSANEX_FailModeTime.AutoSize = true;
            this.lab_VALSANEX_FailModeTime.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_FailModeTime.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_FailModeTime.Location = new System.Drawing.Point(30, 279);
            this.lab_VALSANEX_FailModeTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_FailModeTime.Name = "lab_VALSANEX_FailModeTime";
            this.lab_VALSANEX_FailModeTime.Size = new System.Drawing.Size(214, 28);
            this.lab_VALSANEX_FailModeTime.TabIndex = 300;
            this.lab_VALSANEX_FailModeTime.Text = "DMX Fail Mode Timout";
            // 
            // lab_VALSANEX_MinDimLev
            // 
            this.lab_VALSANEX_MinDimLev.AutoSize = true;
            this.lab_VALSANEX_MinDimLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_MinDimLev.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_MinDimLev.Location = new System.Drawing.Point(556, 339);
            this.lab_VALSANEX_MinDimLev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_MinDimLev.Name = "lab_VALSANEX_MinDimLev";
            this.lab_VALSANEX_MinDimLev.Size = new System.Drawing.Size(185, 28);
            this.lab_VALSANEX_MinDimLev.TabIndex = 299;
            this.lab_VALSANEX_MinDimLev.Text = "DMX Min Dim Level";
            // 
            // lab_VALSANEX_DMX_start_adr
            // 
            this.lab_VALSANEX_DMX_start_adr.AutoSize = true;
            this.lab_VALSANEX_DMX_start_adr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_DMX_start_adr.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_DMX_start_adr.Location = new System.Drawing.Point(30, 92);
            this.lab_VALSANEX_DMX_start_adr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_DMX_start_adr.Name = "lab_VALSANEX_DMX_start_adr";
            this.lab_VALSANEX_DMX_start_adr.Size = new System.Drawing.Size(177, 28);
            this.lab_VALSANEX_DMX_start_adr.TabIndex = 298;
            this.lab_VALSANEX_DMX_start_adr.Text = "DMX Start Address";
            // 
            // lab_FalLev
            // 
            this.lab_FalLev.AutoSize = true;
            this.lab_FalLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_FalLev.ForeColor = System.Drawing.Color.Gray;
            this.lab_FalLev.Location = new System.Drawing.Point(30, 237);
            this.lab_FalLev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_FalLev.Name = "lab_FalLev";
            this.lab_FalLev.Size = new System.Drawing.Size(196, 28);
            this.lab_FalLev.TabIndex = 297;
            this.lab_FalLev.Text = "DMX Fail Mode Level";
            // 
            // lab_VALSANEX_dmx_FailModeTime
            // 
            this.lab_VALSANEX_dmx_FailModeTime.AutoSize = true;
            this.lab_VALSANEX_dmx_FailModeTime.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_dmx_FailModeTime.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_VALSANEX_dmx_FailModeTime.Location = new System.Drawing.Point(421, 282);
            this.lab_VALSANEX_dmx_FailModeTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_dmx_FailModeTime.Name = "lab_VALSANEX_dmx_FailModeTime";
            this.lab_VALSANEX_dmx_FailModeTime.Size = new System.Drawing.Size(64, 28);
            this.lab_VALSANEX_dmx_FailModeTime.TabIndex = 295;
            this.lab_VALSANEX_dmx_FailModeTime.Text = "( Sec )";
            // 
            // lab_VALSANEX_dmx_MinDimLev
            // 
            this.lab_VALSANEX_dmx_MinDimLev.AutoSize = true;
            this.lab_VALSANEX_dmx_MinDimLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_dmx_MinDimLev.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_dmx_MinDimLev.Location = new System.Drawing.Point(960, 339);
            this.lab_VALSANEX_dmx_MinDimLev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_dmx_MinDimLev.Name = "lab_VALSANEX_dmx_MinDimLev";
            this.lab_VALSANEX_dmx_MinDimLev.Size = new System.Drawing.Size(87, 28);
            this.lab_VALSANEX_dmx_MinDimLev.TabIndex = 293;
            this.lab_VALSANEX_dmx_MinDimLev.Text = "( 0.10% )";
            this.lab_VALSANEX_dmx_MinDimLev.Visible = false;
            // 
            // lb_CH4
            // 
            this.lb_CH4.AutoSize = true;
            this.lb_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH4.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH4.Location = new System.Drawing.Point(865, 8);
            this.lb_CH4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH4.Name = "lb_CH4";
            this.lb_CH4.Size = new System.Drawing.Size(49, 28);
            this.lb_CH4.TabIndex = 317;
            this.lb_CH4.Text = "CH4";
            this.lb_CH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_CH3
            // 
            this.lb_CH3.AutoSize = true;
            this.lb_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH3.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH3.Location = new System.Drawing.Point(685, 8);
            this.lb_CH3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH3.Name = "lb_CH3";
            this.lb_CH3.Size = new System.Drawing.Size(49, 28);
            this.lb_CH3.TabIndex = 316;
            this.lb_CH3.Text = "CH3";
            this.lb_CH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_CH2
            // 
            this.lb_CH2.AutoSize = true;
            this.lb_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH2.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH2.Location = new System.Drawing.Point(505, 8);
            this.lb_CH2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH2.Name = "lb_CH2";
            this.lb_CH2.Size = new System.Drawing.Size(49, 28);
            this.lb_CH2.TabIndex = 315;
            this.lb_CH2.Text = "CH2";
            this.lb_CH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_CH1
            // 
            this.lb_CH1.AutoSize = true;
            this.lb_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH1.Location = new System.Drawing.Point(325, 8);
            this.lb_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH1.Name = "lb_CH1";
            this.lb_CH1.Size = new System.Drawing.Size(49, 28);
            this.lb_CH1.TabIndex = 314;
            this.lb_CH1.Text = "CH1";
            this.lb_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VALSANEX_Fail_Lev_sub_1_lab
            // 
            this.VALSANEX_Fail_Lev_sub_1_lab.AutoSize = true;
            this.VALSANEX_Fail_Lev_sub_1_lab.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_1_lab.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VALSANEX_Fail_Lev_sub_1_lab.Location = new System.Drawing.Point(402, 246);
            this.VALSANEX_Fail_Lev_sub_1_lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VALSANEX_Fail_Lev_sub_1_lab.Name = "VALSANEX_Fail_Lev_sub_1_lab";
            this.VALSANEX_Fail_Lev_sub_1_lab.Size = new System.Drawing.Size(61, 28);
            this.VALSANEX_Fail_Lev_sub_1_lab.TabIndex = 321;
            this.VALSANEX_Fail_Lev_sub_1_lab.Text = "100%";
            this.VALSANEX_Fail_Lev_sub_1_lab.Visible = false;
            // 
            // VALSANEX_Fail_Lev_sub_2_lab
            // 
            this.VALSANEX_Fail_Lev_sub_2_lab.AutoSize = true;
            this.VALSANEX_Fail_Lev_sub_2_lab.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_2_lab.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VALSANEX_Fail_Lev_sub_2_lab.Location = new System.Drawing.Point(578, 246);
            this.VALSANEX_Fail_Lev_sub_2_lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VALSANEX_Fail_Lev_sub_2_lab.Name = "VALSANEX_Fail_Lev_sub_2_lab";
            this.VALSANEX_Fail_Lev_sub_2_lab.Size = new System.Drawing.Size(61, 28);
            this.VALSANEX_Fail_Lev_sub_2_lab.TabIndex = 322;
            this.VALSANEX_Fail_Lev_sub_2_lab.Text = "100%";
            this.VALSANEX_Fail_Lev_sub_2_lab.Visible = false;
            // 
            // VALSANEX_Fail_Lev_sub_3_lab
            // 
            this.VALSANEX_Fail_Lev_sub_3_lab.AutoSize = true;
            this.VALSANEX_Fail_Lev_sub_3_lab.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_3_lab.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VALSANEX_Fail_Lev_sub_3_lab.Location = new System.Drawing.Point(753, 246);
            this.VALSANEX_Fail_Lev_sub_3_lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VALSANEX_Fail_Lev_sub_3_lab.Name = "VALSANEX_Fail_Lev_sub_3_lab";
            this.VALSANEX_Fail_Lev_sub_3_lab.Size = new System.Drawing.Size(61, 28);
            this.VALSANEX_Fail_Lev_sub_3_lab.TabIndex = 323;
            this.VALSANEX_Fail_Lev_sub_3_lab.Text = "100%";
            this.VALSANEX_Fail_Lev_sub_3_lab.Visible = false;
            // 
            // VALSANEX_Fail_Lev_sub_4_lab
            // 
            this.VALSANEX_Fail_Lev_sub_4_lab.AutoSize = true;
            this.VALSANEX_Fail_Lev_sub_4_lab.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_4_lab.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VALSANEX_Fail_Lev_sub_4_lab.Location = new System.Drawing.Point(928, 240);
            this.VALSANEX_Fail_Lev_sub_4_lab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VALSANEX_Fail_Lev_sub_4_lab.Name = "VALSANEX_Fail_Lev_sub_4_lab";
            this.VALSANEX_Fail_Lev_sub_4_lab.Size = new System.Drawing.Size(61, 28);
            this.VALSANEX_Fail_Lev_sub_4_lab.TabIndex = 324;
            this.VALSANEX_Fail_Lev_sub_4_lab.Text = "100%";
            this.VALSANEX_Fail_Lev_sub_4_lab.Visible = false;
            // 
            // lab_VALSANEX_DMX_ch_adr
            // 
            this.lab_VALSANEX_DMX_ch_adr.AutoSize = true;
            this.lab_VALSANEX_DMX_ch_adr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VALSANEX_DMX_ch_adr.ForeColor = System.Drawing.Color.Gray;
            this.lab_VALSANEX_DMX_ch_adr.Location = new System.Drawing.Point(30, 48);
            this.lab_VALSANEX_DMX_ch_adr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VALSANEX_DMX_ch_adr.Name = "lab_VALSANEX_DMX_ch_adr";
            this.lab_VALSANEX_DMX_ch_adr.Size = new System.Drawing.Size(131, 28);
            this.lab_VALSANEX_DMX_ch_adr.TabIndex = 337;
            this.lab_VALSANEX_DMX_ch_adr.Text = "DMX Address";
            // 
            // VALSANEX_dmx_addr4
            // 
            this.VALSANEX_dmx_addr4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_addr4.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_addr4.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_addr4.BorderWidth = 2;
            this.VALSANEX_dmx_addr4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_addr4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_addr4.ButtonVisible = false;
            this.VALSANEX_dmx_addr4.CornerRadius = 5;
            this.VALSANEX_dmx_addr4.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_addr4.DecimalPlaces = 2;
            this.VALSANEX_dmx_addr4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_addr4.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_addr4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr4.Location = new System.Drawing.Point(815, 48);
            this.VALSANEX_dmx_addr4.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr4.Name = "VALSANEX_dmx_addr4";
            this.VALSANEX_dmx_addr4.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_addr4.TabIndex = 366;
            this.VALSANEX_dmx_addr4.Text = "makeNumericUpDown2";
            this.VALSANEX_dmx_addr4.Unit = "";
            this.VALSANEX_dmx_addr4.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // VALSANEX_dmx_addr3
            // 
            this.VALSANEX_dmx_addr3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_addr3.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_addr3.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_addr3.BorderWidth = 2;
            this.VALSANEX_dmx_addr3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_addr3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_addr3.ButtonVisible = false;
            this.VALSANEX_dmx_addr3.CornerRadius = 5;
            this.VALSANEX_dmx_addr3.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_addr3.DecimalPlaces = 2;
            this.VALSANEX_dmx_addr3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_addr3.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_addr3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr3.Location = new System.Drawing.Point(635, 48);
            this.VALSANEX_dmx_addr3.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr3.Name = "VALSANEX_dmx_addr3";
            this.VALSANEX_dmx_addr3.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_addr3.TabIndex = 365;
            this.VALSANEX_dmx_addr3.Text = "makeNumericUpDown2";
            this.VALSANEX_dmx_addr3.Unit = "";
            this.VALSANEX_dmx_addr3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // VALSANEX_dmx_addr1
            // 
            this.VALSANEX_dmx_addr1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_addr1.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_addr1.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_addr1.BorderWidth = 2;
            this.VALSANEX_dmx_addr1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_addr1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_addr1.ButtonVisible = false;
            this.VALSANEX_dmx_addr1.CornerRadius = 5;
            this.VALSANEX_dmx_addr1.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_addr1.DecimalPlaces = 2;
            this.VALSANEX_dmx_addr1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_addr1.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_addr1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr1.Location = new System.Drawing.Point(276, 48);
            this.VALSANEX_dmx_addr1.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr1.Name = "VALSANEX_dmx_addr1";
            this.VALSANEX_dmx_addr1.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_addr1.TabIndex = 364;
            this.VALSANEX_dmx_addr1.Text = "makeNumericUpDown2";
            this.VALSANEX_dmx_addr1.Unit = "";
            this.VALSANEX_dmx_addr1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // VALSANEX_dmx_addr2
            // 
            this.VALSANEX_dmx_addr2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_addr2.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_addr2.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_addr2.BorderWidth = 2;
            this.VALSANEX_dmx_addr2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_addr2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_addr2.ButtonVisible = false;
            this.VALSANEX_dmx_addr2.CornerRadius = 5;
            this.VALSANEX_dmx_addr2.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_addr2.DecimalPlaces = 2;
            this.VALSANEX_dmx_addr2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_addr2.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_addr2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr2.Location = new System.Drawing.Point(455, 48);
            this.VALSANEX_dmx_addr2.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_addr2.Name = "VALSANEX_dmx_addr2";
            this.VALSANEX_dmx_addr2.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_addr2.TabIndex = 363;
            this.VALSANEX_dmx_addr2.Text = "makeNumericUpDown2";
            this.VALSANEX_dmx_addr2.Unit = "";
            this.VALSANEX_dmx_addr2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // VALSANEX_dmx_start_addr
            // 
            this.VALSANEX_dmx_start_addr.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_start_addr.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_start_addr.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_start_addr.BorderWidth = 2;
            this.VALSANEX_dmx_start_addr.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_start_addr.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_start_addr.CornerRadius = 5;
            this.VALSANEX_dmx_start_addr.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_start_addr.DecimalPlaces = 1;
            this.VALSANEX_dmx_start_addr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_start_addr.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_start_addr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_start_addr.Location = new System.Drawing.Point(276, 92);
            this.VALSANEX_dmx_start_addr.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.VALSANEX_dmx_start_addr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_start_addr.Name = "VALSANEX_dmx_start_addr";
            this.VALSANEX_dmx_start_addr.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_start_addr.TabIndex = 361;
            this.VALSANEX_dmx_start_addr.Text = "makeNumericUpDown1";
            this.VALSANEX_dmx_start_addr.Unit = "";
            this.VALSANEX_dmx_start_addr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_start_addr.ValueChanged += new System.EventHandler(this.VALSANEX_dmx_start_addr_ValueChanged);
            // 
            // VALSANEX_dmx_MinDimLev
            // 
            this.VALSANEX_dmx_MinDimLev.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_MinDimLev.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_MinDimLev.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_MinDimLev.BorderWidth = 2;
            this.VALSANEX_dmx_MinDimLev.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_MinDimLev.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_MinDimLev.CornerRadius = 5;
            this.VALSANEX_dmx_MinDimLev.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_MinDimLev.DecimalPlaces = 1;
            this.VALSANEX_dmx_MinDimLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_MinDimLev.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_MinDimLev.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_MinDimLev.Location = new System.Drawing.Point(815, 333);
            this.VALSANEX_dmx_MinDimLev.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.VALSANEX_dmx_MinDimLev.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_MinDimLev.Name = "VALSANEX_dmx_MinDimLev";
            this.VALSANEX_dmx_MinDimLev.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_MinDimLev.TabIndex = 360;
            this.VALSANEX_dmx_MinDimLev.Text = "makeNumericUpDown1";
            this.VALSANEX_dmx_MinDimLev.Unit = "(0.10%)";
            this.VALSANEX_dmx_MinDimLev.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_dmx_MinDimLev.ValueChanged += new System.EventHandler(this.VALSANEX_dmx_MinDimLev_ValueChanged);
            // 
            // upd_rly_dly
            // 
            this.upd_rly_dly.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.upd_rly_dly.BackColor = System.Drawing.Color.White;
            this.upd_rly_dly.BorderColor = System.Drawing.Color.DarkGray;
            this.upd_rly_dly.BorderWidth = 2;
            this.upd_rly_dly.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.upd_rly_dly.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.upd_rly_dly.CornerRadius = 5;
            this.upd_rly_dly.Cursor = System.Windows.Forms.Cursors.Default;
            this.upd_rly_dly.DecimalPlaces = 1;
            this.upd_rly_dly.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.upd_rly_dly.ForeColor = System.Drawing.Color.Black;
            this.upd_rly_dly.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.upd_rly_dly.Location = new System.Drawing.Point(815, 383);
            this.upd_rly_dly.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.upd_rly_dly.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.upd_rly_dly.Name = "upd_rly_dly";
            this.upd_rly_dly.Size = new System.Drawing.Size(147, 34);
            this.upd_rly_dly.TabIndex = 359;
            this.upd_rly_dly.Text = "makeNumericUpDown1";
            this.upd_rly_dly.Unit = "";
            this.upd_rly_dly.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.upd_rly_dly.ValueChanged += new System.EventHandler(this.upd_rly_dly_ValueChanged);
            // 
            // VALSANEX_dmx_FailModeTime
            // 
            this.VALSANEX_dmx_FailModeTime.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_dmx_FailModeTime.BackColor = System.Drawing.Color.White;
            this.VALSANEX_dmx_FailModeTime.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_dmx_FailModeTime.BorderWidth = 2;
            this.VALSANEX_dmx_FailModeTime.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_dmx_FailModeTime.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_dmx_FailModeTime.CornerRadius = 5;
            this.VALSANEX_dmx_FailModeTime.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_dmx_FailModeTime.DecimalPlaces = 1;
            this.VALSANEX_dmx_FailModeTime.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_dmx_FailModeTime.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_dmx_FailModeTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.VALSANEX_dmx_FailModeTime.Location = new System.Drawing.Point(276, 279);
            this.VALSANEX_dmx_FailModeTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.VALSANEX_dmx_FailModeTime.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.VALSANEX_dmx_FailModeTime.Name = "VALSANEX_dmx_FailModeTime";
            this.VALSANEX_dmx_FailModeTime.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_dmx_FailModeTime.TabIndex = 358;
            this.VALSANEX_dmx_FailModeTime.Text = "makeNumericUpDown1";
            this.VALSANEX_dmx_FailModeTime.Unit = "";
            this.VALSANEX_dmx_FailModeTime.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            this.VALSANEX_dmx_FailModeTime.ValueChanged += new System.EventHandler(this.test1_ValueChanged);
            // 
            // VALSANEX_Fail_Lev_sub_4
            // 
            this.VALSANEX_Fail_Lev_sub_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_Fail_Lev_sub_4.BackColor = System.Drawing.Color.White;
            this.VALSANEX_Fail_Lev_sub_4.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_Fail_Lev_sub_4.BorderWidth = 2;
            this.VALSANEX_Fail_Lev_sub_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_Fail_Lev_sub_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_Fail_Lev_sub_4.CornerRadius = 5;
            this.VALSANEX_Fail_Lev_sub_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_Fail_Lev_sub_4.DecimalPlaces = 1;
            this.VALSANEX_Fail_Lev_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_4.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_Fail_Lev_sub_4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_4.Location = new System.Drawing.Point(815, 237);
            this.VALSANEX_Fail_Lev_sub_4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_4.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.VALSANEX_Fail_Lev_sub_4.Name = "VALSANEX_Fail_Lev_sub_4";
            this.VALSANEX_Fail_Lev_sub_4.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_Fail_Lev_sub_4.TabIndex = 357;
            this.VALSANEX_Fail_Lev_sub_4.Text = "makeNumericUpDown1";
            this.VALSANEX_Fail_Lev_sub_4.Unit = "(100%)";
            this.VALSANEX_Fail_Lev_sub_4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_4.ValueChanged += new System.EventHandler(this.VALSANEX_Fail_Lev_sub_4_ValueChanged);
            // 
            // VALSANEX_Fail_Lev_sub_3
            // 
            this.VALSANEX_Fail_Lev_sub_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_Fail_Lev_sub_3.BackColor = System.Drawing.Color.White;
            this.VALSANEX_Fail_Lev_sub_3.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_Fail_Lev_sub_3.BorderWidth = 2;
            this.VALSANEX_Fail_Lev_sub_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_Fail_Lev_sub_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_Fail_Lev_sub_3.CornerRadius = 5;
            this.VALSANEX_Fail_Lev_sub_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_Fail_Lev_sub_3.DecimalPlaces = 1;
            this.VALSANEX_Fail_Lev_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_3.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_Fail_Lev_sub_3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_3.Location = new System.Drawing.Point(635, 237);
            this.VALSANEX_Fail_Lev_sub_3.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_3.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.VALSANEX_Fail_Lev_sub_3.Name = "VALSANEX_Fail_Lev_sub_3";
            this.VALSANEX_Fail_Lev_sub_3.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_Fail_Lev_sub_3.TabIndex = 356;
            this.VALSANEX_Fail_Lev_sub_3.Text = "makeNumericUpDown1";
            this.VALSANEX_Fail_Lev_sub_3.Unit = "(100%)";
            this.VALSANEX_Fail_Lev_sub_3.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_3.ValueChanged += new System.EventHandler(this.VALSANEX_Fail_Lev_sub_3_ValueChanged);
            // 
            // VALSANEX_Fail_Lev_sub_2
            // 
            this.VALSANEX_Fail_Lev_sub_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_Fail_Lev_sub_2.BackColor = System.Drawing.Color.White;
            this.VALSANEX_Fail_Lev_sub_2.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_Fail_Lev_sub_2.BorderWidth = 2;
            this.VALSANEX_Fail_Lev_sub_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_Fail_Lev_sub_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_Fail_Lev_sub_2.CornerRadius = 5;
            this.VALSANEX_Fail_Lev_sub_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_Fail_Lev_sub_2.DecimalPlaces = 1;
            this.VALSANEX_Fail_Lev_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_2.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_Fail_Lev_sub_2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_2.Location = new System.Drawing.Point(455, 237);
            this.VALSANEX_Fail_Lev_sub_2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.VALSANEX_Fail_Lev_sub_2.Name = "VALSANEX_Fail_Lev_sub_2";
            this.VALSANEX_Fail_Lev_sub_2.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_Fail_Lev_sub_2.TabIndex = 355;
            this.VALSANEX_Fail_Lev_sub_2.Text = "makeNumericUpDown1";
            this.VALSANEX_Fail_Lev_sub_2.Unit = "(100%)";
            this.VALSANEX_Fail_Lev_sub_2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_2.ValueChanged += new System.EventHandler(this.VALSANEX_Fail_Lev_sub_2_ValueChanged);
            // 
            // VALSANEX_Fail_Lev_sub_1
            // 
            this.VALSANEX_Fail_Lev_sub_1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.VALSANEX_Fail_Lev_sub_1.BackColor = System.Drawing.Color.White;
            this.VALSANEX_Fail_Lev_sub_1.BorderColor = System.Drawing.Color.DarkGray;
            this.VALSANEX_Fail_Lev_sub_1.BorderWidth = 2;
            this.VALSANEX_Fail_Lev_sub_1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.VALSANEX_Fail_Lev_sub_1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.VALSANEX_Fail_Lev_sub_1.CornerRadius = 5;
            this.VALSANEX_Fail_Lev_sub_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.VALSANEX_Fail_Lev_sub_1.DecimalPlaces = 1;
            this.VALSANEX_Fail_Lev_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.VALSANEX_Fail_Lev_sub_1.ForeColor = System.Drawing.Color.Black;
            this.VALSANEX_Fail_Lev_sub_1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_1.Location = new System.Drawing.Point(276, 237);
            this.VALSANEX_Fail_Lev_sub_1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_1.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.VALSANEX_Fail_Lev_sub_1.Name = "VALSANEX_Fail_Lev_sub_1";
            this.VALSANEX_Fail_Lev_sub_1.Size = new System.Drawing.Size(147, 34);
            this.VALSANEX_Fail_Lev_sub_1.TabIndex = 354;
            this.VALSANEX_Fail_Lev_sub_1.Text = "makeNumericUpDown1";
            this.VALSANEX_Fail_Lev_sub_1.Unit = "(100%)";
            this.VALSANEX_Fail_Lev_sub_1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.VALSANEX_Fail_Lev_sub_1.ValueChanged += new System.EventHandler(this.VALSANEX_Fail_Lev_sub_1_ValueChanged);
            // 
            // VALSANEX_DMX_Sync
            // 
            this.VALSANEX_DMX_Sync.AnimationSpeed = 0.2F;
            this.VALSANEX_DMX_Sync.BackColor = System.Drawing.Color.Transparent;
            this.VALSANEX_DMX_Sync.BorderColor = System.Drawing.Color.Black;
            this.VALSANEX_DMX_Sync.BorderWidth = 1;
            this.VALSANEX_DMX_Sync.CornerRadius = 8;
            this.VALSANEX_DMX_Sync.FalseBackgroundColor = System.Drawing.Color.White;
            this.VALSANEX_DMX_Sync.FalseThumbColor = System.Drawing.Color.Black;
            this.VALSANEX_DMX_Sync.Location = new System.Drawing.Point(276, 141);
            this.VALSANEX_DMX_Sync.Name = "VALSANEX_DMX_Sync";
            this.VALSANEX_DMX_Sync.Size = new System.Drawing.Size(36, 18);
            this.VALSANEX_DMX_Sync.SwitchHeight = 18;
            this.VALSANEX_DMX_Sync.SwitchWidth = 36;
            this.VALSANEX_DMX_Sync.TabIndex = 345;
            this.VALSANEX_DMX_Sync.Text = "makeRadToggleSwitch1";
            this.VALSANEX_DMX_Sync.ThumbPadding = 2;
            this.VALSANEX_DMX_Sync.ThumbSize = 11;
            this.VALSANEX_DMX_Sync.TrueBackgroundColor = System.Drawing.Color.Red;
            this.VALSANEX_DMX_Sync.TrueThumbColor = System.Drawing.Color.White;
            this.VALSANEX_DMX_Sync.Value = false;
            this.VALSANEX_DMX_Sync.ValueChanged += new System.EventHandler(this.VALSANEX_DMX_Sync_ValueChanged);
            // 
            // VALSANEX_DMX_FailMode
            // 
            this.VALSANEX_DMX_FailMode.AnimationSpeed = 0.2F;
            this.VALSANEX_DMX_FailMode.BackColor = System.Drawing.Color.Transparent;
            this.VALSANEX_DMX_FailMode.BorderColor = System.Drawing.Color.Black;
            this.VALSANEX_DMX_FailMode.BorderWidth = 1;
            this.VALSANEX_DMX_FailMode.CornerRadius = 9;
            this.VALSANEX_DMX_FailMode.FalseBackgroundColor = System.Drawing.Color.White;
            this.VALSANEX_DMX_FailMode.FalseThumbColor = System.Drawing.Color.Black;
            this.VALSANEX_DMX_FailMode.Location = new System.Drawing.Point(276, 200);
            this.VALSANEX_DMX_FailMode.Name = "VALSANEX_DMX_FailMode";
            this.VALSANEX_DMX_FailMode.Size = new System.Drawing.Size(36, 18);
            this.VALSANEX_DMX_FailMode.SwitchHeight = 18;
            this.VALSANEX_DMX_FailMode.SwitchWidth = 36;
            this.VALSANEX_DMX_FailMode.TabIndex = 344;
            this.VALSANEX_DMX_FailMode.Text = "makeRadToggleSwitch1";
            this.VALSANEX_DMX_FailMode.ThumbPadding = 2;
            this.VALSANEX_DMX_FailMode.ThumbSize = 11;
            this.VALSANEX_DMX_FailMode.TrueBackgroundColor = System.Drawing.Color.Red;
            this.VALSANEX_DMX_FailMode.TrueThumbColor = System.Drawing.Color.White;
            this.VALSANEX_DMX_FailMode.Value = true;
            this.VALSANEX_DMX_FailMode.ValueChanged += new System.EventHandler(this.VALSANEX_DMX_FailMode_ValueChanged);
            // 
            // VALSANEX_DimCurve_Lin
            // 
            this.VALSANEX_DimCurve_Lin.BackColor = System.Drawing.Color.Transparent;
            this.VALSANEX_DimCurve_Lin.Checked = true;
            this.VALSANEX_DimCurve_Lin.CircleSpacing = 8;
            this.VALSANEX_DimCurve_Lin.CircleThickness = 2;
            this.VALSANEX_DimCurve_Lin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALSANEX_DimCurve_Lin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VALSANEX_DimCurve_Lin.InnerCircleColor = System.Drawing.Color.Red;
            this.VALSANEX_DimCurve_Lin.InnerCircleSize = 8;
            this.VALSANEX_DimCurve_Lin.Location = new System.Drawing.Point(276, 338);
            this.VALSANEX_DimCurve_Lin.Name = "VALSANEX_DimCurve_Lin";
            this.VALSANEX_DimCurve_Lin.OuterCircleColor = System.Drawing.Color.Silver;
            this.VALSANEX_DimCurve_Lin.OuterCircleSize = 16;
            this.VALSANEX_DimCurve_Lin.Size = new System.Drawing.Size(113, 30);
            this.VALSANEX_DimCurve_Lin.TabIndex = 343;
            this.VALSANEX_DimCurve_Lin.TabStop = true;
            this.VALSANEX_DimCurve_Lin.Text = "Linear";
            this.VALSANEX_DimCurve_Lin.TextColor = System.Drawing.SystemColors.ControlText;
            this.VALSANEX_DimCurve_Lin.TextFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALSANEX_DimCurve_Lin.UseVisualStyleBackColor = false;
            this.VALSANEX_DimCurve_Lin.CheckedChanged += new System.EventHandler(this.VALSANEX_DimCurve_Lin_CheckedChanged);
            // 
            // VALSANEX_DimCurve_Log
            // 
            this.VALSANEX_DimCurve_Log.BackColor = System.Drawing.Color.Transparent;
            this.VALSANEX_DimCurve_Log.CircleSpacing = 8;
            this.VALSANEX_DimCurve_Log.CircleThickness = 2;
            this.VALSANEX_DimCurve_Log.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALSANEX_DimCurve_Log.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VALSANEX_DimCurve_Log.InnerCircleColor = System.Drawing.Color.Red;
            this.VALSANEX_DimCurve_Log.InnerCircleSize = 8;
            this.VALSANEX_DimCurve_Log.Location = new System.Drawing.Point(276, 374);
            this.VALSANEX_DimCurve_Log.Name = "VALSANEX_DimCurve_Log";
            this.VALSANEX_DimCurve_Log.OuterCircleColor = System.Drawing.Color.Silver;
            this.VALSANEX_DimCurve_Log.OuterCircleSize = 16;
            this.VALSANEX_DimCurve_Log.Size = new System.Drawing.Size(158, 30);
            this.VALSANEX_DimCurve_Log.TabIndex = 342;
            this.VALSANEX_DimCurve_Log.Text = "logarithmic";
            this.VALSANEX_DimCurve_Log.TextColor = System.Drawing.SystemColors.ControlText;
            this.VALSANEX_DimCurve_Log.TextFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VALSANEX_DimCurve_Log.UseVisualStyleBackColor = false;
            // 
            // FormMultRoad_DMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.VALSANEX_dmx_addr4);
            this.Controls.Add(this.VALSANEX_dmx_addr3);
            this.Controls.Add(this.VALSANEX_dmx_addr1);
            this.Controls.Add(this.VALSANEX_dmx_addr2);
            this.Controls.Add(this.VALSANEX_dmx_start_addr);
            this.Controls.Add(this.VALSANEX_dmx_MinDimLev);
            this.Controls.Add(this.upd_rly_dly);
            this.Controls.Add(this.VALSANEX_dmx_FailModeTime);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_4);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_3);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_2);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_1);
            this.Controls.Add(this.VALSANEX_DMX_Sync);
            this.Controls.Add(this.VALSANEX_DMX_FailMode);
            this.Controls.Add(this.VALSANEX_DimCurve_Lin);
            this.Controls.Add(this.VALSANEX_DimCurve_Log);
            this.Controls.Add(this.lab_VALSANEX_DMX_ch_adr);
            this.Controls.Add(this.lb_CH1);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_4_lab);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_3_lab);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_2_lab);
            this.Controls.Add(this.VALSANEX_Fail_Lev_sub_1_lab);
            this.Controls.Add(this.lb_CH4);
            this.Controls.Add(this.lb_CH3);
            this.Controls.Add(this.lb_CH2);
            this.Controls.Add(this.lab_rdl_dsc);
            this.Controls.Add(this.lab_VALSANEX_Rly_Dly);
            this.Controls.Add(this.lab_VALSANEX_FailMode);
            this.Controls.Add(this.lab_VALSANEX_SyncMode);
            this.Controls.Add(this.lab_VALSANEX_DimCurve);
            this.Controls.Add(this.lab_VALSANEX_FailModeTime);
            this.Controls.Add(this.lab_VALSANEX_MinDimLev);
            this.Controls.Add(this.lab_VALSANEX_DMX_start_adr);
            this.Controls.Add(this.lab_FalLev);
            this.Controls.Add(this.lab_VALSANEX_dmx_FailModeTime);
            this.Controls.Add(this.lab_VALSANEX_dmx_MinDimLev);
            this.Name = "FormMultRoad_DMX";
            this.Text = "FormMultRoad_DMX";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// The Function partial reads and writes these fields by name, so renaming one means
        /// changing both files.
        /// </summary>
        private System.Windows.Forms.Label lab_rdl_dsc;
        private System.Windows.Forms.Label lab_VALSANEX_Rly_Dly;
        private System.Windows.Forms.Label lab_VALSANEX_FailMode;
        private System.Windows.Forms.Label lab_VALSANEX_SyncMode;
        private System.Windows.Forms.Label lab_VALSANEX_DimCurve;
        private System.Windows.Forms.Label lab_VALSANEX_FailModeTime;
        private System.Windows.Forms.Label lab_VALSANEX_MinDimLev;
        private System.Windows.Forms.Label lab_VALSANEX_DMX_start_adr;
        private System.Windows.Forms.Label lab_FalLev;
        private System.Windows.Forms.Label lab_VALSANEX_dmx_FailModeTime;
        private System.Windows.Forms.Label lab_VALSANEX_dmx_MinDimLev;
        private System.Windows.Forms.Label lb_CH4;
        private System.Windows.Forms.Label lb_CH3;
        private System.Windows.Forms.Label lb_CH2;
        private System.Windows.Forms.Label lb_CH1;
        private System.Windows.Forms.Label VALSANEX_Fail_Lev_sub_1_lab;
        private System.Windows.Forms.Label VALSANEX_Fail_Lev_sub_2_lab;
        private System.Windows.Forms.Label VALSANEX_Fail_Lev_sub_3_lab;
        private System.Windows.Forms.Label VALSANEX_Fail_Lev_sub_4_lab;
        private System.Windows.Forms.Label lab_VALSANEX_DMX_ch_adr;
        private MakeRadioButton VALSANEX_DimCurve_Lin;
        private MakeRadioButton VALSANEX_DimCurve_Log;
        private MakeRadToggleSwitch VALSANEX_DMX_FailMode;
        private MakeRadToggleSwitch VALSANEX_DMX_Sync;
        /// <summary>
        /// Per-channel fail levels, 0 to 255; each has a handler that rewrites its Unit text with a
        /// percentage.
        /// </summary>
        private MakeNumericUpDown VALSANEX_Fail_Lev_sub_1;
        private MakeNumericUpDown VALSANEX_Fail_Lev_sub_2;
        private MakeNumericUpDown VALSANEX_Fail_Lev_sub_3;
        private MakeNumericUpDown VALSANEX_Fail_Lev_sub_4;
        /// <summary>
        /// Holds seconds with one decimal place, 1.2 to 25.5; GetDmxFailTime turns this into
        /// tenths.
        /// </summary>
        private MakeNumericUpDown VALSANEX_dmx_FailModeTime;
        private MakeNumericUpDown upd_rly_dly;
        private MakeNumericUpDown VALSANEX_dmx_MinDimLev;
        /// <summary>
        /// Range 1 to 512; its handler recomputes the four channel address boxes.
        /// </summary>
        private MakeNumericUpDown VALSANEX_dmx_start_addr;
        private MakeNumericUpDown VALSANEX_dmx_addr2;
        private MakeNumericUpDown VALSANEX_dmx_addr1;
        private MakeNumericUpDown VALSANEX_dmx_addr3;
        private MakeNumericUpDown VALSANEX_dmx_addr4;

    }
}
