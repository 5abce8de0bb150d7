namespace WindowsFormsApplication_TalraVio
{
    partial class DAL
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.chkBox_ShortAddr = new RedCheckBox();
            this.radBar_ShortAddr = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_ShortAddr = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rBt_DimmCurve_Log = new MakeRadioButton();
            this.rBt_DimmCurve_Linear = new MakeRadioButton();
            this.lab_DimmCurve = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBox_PowerOnLev = new RedCheckBox();
            this.radBar_PowerOnLev = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_PowerOnLevel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkBox_SystemFailureLev = new RedCheckBox();
            this.radBar_SystemFailureLev = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_SystemFailureLevel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.radBar_MiniLev = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_MinimumLevel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.radBar_MaxiLev = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_MaximumLevel = new System.Windows.Forms.Label();
            this.label_Fade_Rate = new System.Windows.Forms.Label();
            this.radBar_FadeRate = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_FadeRate = new System.Windows.Forms.Label();
            this.label_Fade_Time = new System.Windows.Forms.Label();
            this.radBar_FadeTime = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_FadeTime = new System.Windows.Forms.Label();
            this.label_DC_emergency = new System.Windows.Forms.Label();
            this.label_EOF = new System.Windows.Forms.Label();
            this.chkBox_EOF = new RedCheckBox();
            this.radBar_EOF = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_EOF_val = new System.Windows.Forms.Label();
            this.write_dali_items = new RedCheckBox();
            this.btn_DAL_Reset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(30, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Short Address";
            // 
            // chkBox_ShortAddr
            // 
            this.chkBox_ShortAddr.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_ShortAddr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_ShortAddr.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_ShortAddr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.chkBox_ShortAddr.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_ShortAddr.Location = new System.Drawing.Point(262, 16);
            this.chkBox_ShortAddr.Name = "chkBox_ShortAddr";
            this.chkBox_ShortAddr.Size = new System.Drawing.Size(29, 29);
            this.chkBox_ShortAddr.TabIndex = 1;
            this.chkBox_ShortAddr.UseVisualStyleBackColor = false;
            this.chkBox_ShortAddr.CheckedChanged += new System.EventHandler(this.chkBox_WW_CheckedChanged);
            // 
            // radBar_ShortAddr
            // 
            this.radBar_ShortAddr.Enabled = false;
            this.radBar_ShortAddr.Location = new System.Drawing.Point(300, 15);
            this.radBar_ShortAddr.Maximum = 63F;
            this.radBar_ShortAddr.Minimum = 0F;
            this.radBar_ShortAddr.Name = "radBar_ShortAddr";
            this.radBar_ShortAddr.Size = new System.Drawing.Size(480, 30);
            this.radBar_ShortAddr.TabIndex = 2;
            this.radBar_ShortAddr.Value = 0F;
            this.radBar_ShortAddr.ValueChanged += new System.EventHandler(this.radBar_ShortAddr_ValueChanged);
            // 
            // lab_ShortAddr
            // 
            this.lab_ShortAddr.AutoSize = true;
            this.lab_ShortAddr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_ShortAddr.Location = new System.Drawing.Point(800, 18);
            this.lab_ShortAddr.Name = "lab_ShortAddr";
            this.lab_ShortAddr.TabIndex = 3;
            this.lab_ShortAddr.Text = "MASK";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(30, 60);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Dimming Curve";
            // 
            // rBt_DimmCurve_Log
            // 
            this.rBt_DimmCurve_Log.BackColor = System.Drawing.Color.Transparent;
            this.rBt_DimmCurve_Log.Checked = true;
            this.rBt_DimmCurve_Log.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_DimmCurve_Log.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_DimmCurve_Log.Location = new System.Drawing.Point(300, 57);
            this.rBt_DimmCurve_Log.Name = "rBt_DimmCurve_Log";
            this.rBt_DimmCurve_Log.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_DimmCurve_Log.Size = new System.Drawing.Size(150, 30);
            this.rBt_DimmCurve_Log.TabIndex = 5;
            this.rBt_DimmCurve_Log.TabStop = true;
            this.rBt_DimmCurve_Log.Text = "Logarithmic";
            this.rBt_DimmCurve_Log.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_DimmCurve_Log.UseVisualStyleBackColor = true;
            this.rBt_DimmCurve_Log.CheckedChanged += new System.EventHandler(this.rBt_DimmCurve_Log_CheckedChanged);
            // 
            // rBt_DimmCurve_Linear
            // 
            this.rBt_DimmCurve_Linear.BackColor = System.Drawing.Color.Transparent;
            this.rBt_DimmCurve_Linear.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_DimmCurve_Linear.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_DimmCurve_Linear.Location = new System.Drawing.Point(460, 57);
            this.rBt_DimmCurve_Linear.Name = "rBt_DimmCurve_Linear";
            this.rBt_DimmCurve_Linear.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_DimmCurve_Linear.Size = new System.Drawing.Size(120, 30);
            this.rBt_DimmCurve_Linear.TabIndex = 6;
            this.rBt_DimmCurve_Linear.Text = "Linear";
            this.rBt_DimmCurve_Linear.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.rBt_DimmCurve_Linear.UseVisualStyleBackColor = true;
            // 
            // lab_DimmCurve
            // 
            this.lab_DimmCurve.AutoSize = true;
            this.lab_DimmCurve.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_DimmCurve.Location = new System.Drawing.Point(800, 60);
            this.lab_DimmCurve.Name = "lab_DimmCurve";
            this.lab_DimmCurve.TabIndex = 7;
            this.lab_DimmCurve.Text = "logarithmic";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(30, 102);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Power On Level";
            // 
            // chkBox_PowerOnLev
            // 
            this.chkBox_PowerOnLev.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_PowerOnLev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_PowerOnLev.Checked = true;
            this.chkBox_PowerOnLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_PowerOnLev.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_PowerOnLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.chkBox_PowerOnLev.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_PowerOnLev.Location = new System.Drawing.Point(262, 100);
            this.chkBox_PowerOnLev.Name = "chkBox_PowerOnLev";
            this.chkBox_PowerOnLev.Size = new System.Drawing.Size(29, 29);
            this.chkBox_PowerOnLev.TabIndex = 9;
            this.chkBox_PowerOnLev.UseVisualStyleBackColor = false;
            this.chkBox_PowerOnLev.CheckedChanged += new System.EventHandler(this.chkBox_PowerOnLev_CheckedChanged);
            // 
            // radBar_PowerOnLev
            // 
            this.radBar_PowerOnLev.Location = new System.Drawing.Point(300, 99);
            this.radBar_PowerOnLev.Maximum = 254F;
            this.radBar_PowerOnLev.Minimum = 0F;
            this.radBar_PowerOnLev.Name = "radBar_PowerOnLev";
            this.radBar_PowerOnLev.Size = new System.Drawing.Size(480, 30);
            this.radBar_PowerOnLev.TabIndex = 10;
            this.radBar_PowerOnLev.Value = 254F;
            this.radBar_PowerOnLev.ValueChanged += new System.EventHandler(this.radBar_PowerOnLev_ValueChanged);
            // 
            // lab_PowerOnLevel
            // 
            this.lab_PowerOnLevel.AutoSize = true;
            this.lab_PowerOnLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_PowerOnLevel.Location = new System.Drawing.Point(800, 102);
            this.lab_PowerOnLevel.Name = "lab_PowerOnLevel";
            this.lab_PowerOnLevel.TabIndex = 11;
            this.lab_PowerOnLevel.Text = "254";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(30, 144);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "System Failure Level";
            // 
            // chkBox_SystemFailureLev
            // 
            this.chkBox_SystemFailureLev.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_SystemFailureLev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_SystemFailureLev.Checked = true;
            this.chkBox_SystemFailureLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_SystemFailureLev.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_SystemFailureLev.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.chkBox_SystemFailureLev.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_SystemFailureLev.Location = new System.Drawing.Point(262, 142);
            this.chkBox_SystemFailureLev.Name = "chkBox_SystemFailureLev";
            this.chkBox_SystemFailureLev.Size = new System.Drawing.Size(29, 29);
            this.chkBox_SystemFailureLev.TabIndex = 13;
            this.chkBox_SystemFailureLev.UseVisualStyleBackColor = false;
            this.chkBox_SystemFailureLev.CheckedChanged += new System.EventHandler(this.chkBox_SystemFailureLev_CheckedChanged);
            // 
            // radBar_SystemFailureLev
            // 
            this.radBar_SystemFailureLev.Location = new System.Drawing.Point(300, 141);
            this.radBar_SystemFailureLev.Maximum = 254F;
            this.radBar_SystemFailureLev.Minimum = 0F;
            this.radBar_SystemFailureLev.Name = "radBar_SystemFailureLev";
            this.radBar_SystemFailureLev.Size = new System.Drawing.Size(480, 30);
            this.radBar_SystemFailureLev.TabIndex = 14;
            this.radBar_SystemFailureLev.Value = 254F;
            this.radBar_SystemFailureLev.ValueChanged += new System.EventHandler(this.radBar_SystemFailureLev_ValueChanged);
            // 
            // lab_SystemFailureLevel
            // 
            this.lab_SystemFailureLevel.AutoSize = true;
            this.lab_SystemFailureLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_SystemFailureLevel.Location = new System.Drawing.Point(800, 144);
            this.lab_SystemFailureLevel.Name = "lab_SystemFailureLevel";
            this.lab_SystemFailureLevel.TabIndex = 15;
            this.lab_SystemFailureLevel.Text = "254";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(30, 186);
            this.label7.Name = "label7";
            this.label7.TabIndex = 16;
            this.label7.Text = "Minimum Level";
            // 
            // radBar_MiniLev
            // 
            this.radBar_MiniLev.Location = new System.Drawing.Point(300, 183);
            this.radBar_MiniLev.Maximum = 254F;
            this.radBar_MiniLev.Minimum = 1F;
            this.radBar_MiniLev.Name = "radBar_MiniLev";
            this.radBar_MiniLev.Size = new System.Drawing.Size(480, 30);
            this.radBar_MiniLev.TabIndex = 17;
            this.radBar_MiniLev.Value = 1F;
            this.radBar_MiniLev.ValueChanged += new System.EventHandler(this.radBar_MiniLev_ValueChanged);
            // 
            // lab_MinimumLevel
            // 
            this.lab_MinimumLevel.AutoSize = true;
            this.lab_MinimumLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_MinimumLevel.Location = new System.Drawing.Point(800, 186);
            this.lab_MinimumLevel.Name = "lab_MinimumLevel";
            this.lab_MinimumLevel.TabIndex = 18;
            this.lab_MinimumLevel.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(30, 228);
            this.label10.Name = "label10";
            this.label10.TabIndex = 19;
            this.label10.Text = "Maximum Level";
            // 
            // radBar_MaxiLev
            // 
            this.radBar_MaxiLev.Location = new System.Drawing.Point(300, 225);
            this.radBar_MaxiLev.Maximum = 254F;
            this.radBar_MaxiLev.Minimum = 1F;
            this.radBar_MaxiLev.Name = "radBar_MaxiLev";
            this.radBar_MaxiLev.Size = new System.Drawing.Size(480, 30);
            this.radBar_MaxiLev.TabIndex = 20;
            this.radBar_MaxiLev.Value = 254F;
            this.radBar_MaxiLev.ValueChanged += new System.EventHandler(this.radBar_MaxiLev_ValueChanged);
            // 
            // lab_MaximumLevel
            // 
            this.lab_MaximumLevel.AutoSize = true;
            this.lab_MaximumLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_MaximumLevel.Location = new System.Drawing.Point(800, 228);
            this.lab_MaximumLevel.Name = "lab_MaximumLevel";
            this.lab_MaximumLevel.TabIndex = 21;
            this.lab_MaximumLevel.Text = "254";
            // 
            // label_Fade_Rate
            // 
            this.label_Fade_Rate.AutoSize = true;
            this.label_Fade_Rate.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Fade_Rate.ForeColor = System.Drawing.Color.Gray;
            this.label_Fade_Rate.Location = new System.Drawing.Point(30, 270);
            this.label_Fade_Rate.Name = "label_Fade_Rate";
            this.label_Fade_Rate.TabIndex = 22;
            this.label_Fade_Rate.Text = "Fade Rate(45 Steps/s)";
            // 
            // radBar_FadeRate
            // 
            this.radBar_FadeRate.Location = new System.Drawing.Point(300, 267);
            this.radBar_FadeRate.Maximum = 15F;
            this.radBar_FadeRate.Minimum = 1F;
            this.radBar_FadeRate.Name = "radBar_FadeRate";
            this.radBar_FadeRate.Size = new System.Drawing.Size(480, 30);
            this.radBar_FadeRate.TabIndex = 23;
            this.radBar_FadeRate.Value = 7F;
            this.radBar_FadeRate.ValueChanged += new System.EventHandler(this.radBar_FadeRate_ValueChanged);
            // 
            // lab_FadeRate
            // 
            this.lab_FadeRate.AutoSize = true;
            this.lab_FadeRate.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_FadeRate.Location = new System.Drawing.Point(800, 270);
            this.lab_FadeRate.Name = "lab_FadeRate";
            this.lab_FadeRate.TabIndex = 24;
            this.lab_FadeRate.Text = "7";
            // 
            // label_Fade_Time
            // 
            this.label_Fade_Time.AutoSize = true;
            this.label_Fade_Time.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Fade_Time.ForeColor = System.Drawing.Color.Gray;
            this.label_Fade_Time.Location = new System.Drawing.Point(30, 312);
            this.label_Fade_Time.Name = "label_Fade_Time";
            this.label_Fade_Time.TabIndex = 25;
            this.label_Fade_Time.Text = "Fade Time(<0.7s)";
            // 
            // radBar_FadeTime
            // 
            this.radBar_FadeTime.Location = new System.Drawing.Point(300, 309);
            this.radBar_FadeTime.Maximum = 15F;
            this.radBar_FadeTime.Minimum = 0F;
            this.radBar_FadeTime.Name = "radBar_FadeTime";
            this.radBar_FadeTime.Size = new System.Drawing.Size(480, 30);
            this.radBar_FadeTime.TabIndex = 26;
            this.radBar_FadeTime.Value = 0F;
            this.radBar_FadeTime.ValueChanged += new System.EventHandler(this.radBar_FadeTime_ValueChanged);
            // 
            // lab_FadeTime
            // 
            this.lab_FadeTime.AutoSize = true;
            this.lab_FadeTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_FadeTime.Location = new System.Drawing.Point(800, 312);
            this.lab_FadeTime.Name = "lab_FadeTime";
            this.lab_FadeTime.TabIndex = 27;
            this.lab_FadeTime.Text = "0";
            // 
            // label_DC_emergency
            // 
            this.label_DC_emergency.AutoSize = true;
            this.label_DC_emergency.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label_DC_emergency.ForeColor = System.Drawing.Color.Gray;
            this.label_DC_emergency.Location = new System.Drawing.Point(30, 354);
            this.label_DC_emergency.Name = "label_DC_emergency";
            this.label_DC_emergency.TabIndex = 28;
            this.label_DC_emergency.Text = "DC Emergency";
            // 
            // label_EOF
            // 
            this.label_EOF.AutoSize = true;
            this.label_EOF.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_EOF.ForeColor = System.Drawing.Color.Gray;
            this.label_EOF.Location = new System.Drawing.Point(30, 396);
            this.label_EOF.Name = "label_EOF";
            this.label_EOF.TabIndex = 29;
            this.label_EOF.Text = "Emergency Level";
            // 
            // chkBox_EOF
            // 
            this.chkBox_EOF.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_EOF.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_EOF.Checked = true;
            this.chkBox_EOF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox_EOF.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_EOF.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.chkBox_EOF.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_EOF.Location = new System.Drawing.Point(262, 394);
            this.chkBox_EOF.Name = "chkBox_EOF";
            this.chkBox_EOF.Size = new System.Drawing.Size(29, 29);
            this.chkBox_EOF.TabIndex = 30;
            this.chkBox_EOF.UseVisualStyleBackColor = false;
            this.chkBox_EOF.CheckedChanged += new System.EventHandler(this.chkBox_EOF_CheckedChanged);
            // 
            // radBar_EOF
            // 
            this.radBar_EOF.Location = new System.Drawing.Point(300, 393);
            this.radBar_EOF.Maximum = 254F;
            this.radBar_EOF.Minimum = 0F;
            this.radBar_EOF.Name = "radBar_EOF";
            this.radBar_EOF.Size = new System.Drawing.Size(480, 30);
            this.radBar_EOF.TabIndex = 31;
            this.radBar_EOF.Value = 254F;
            this.radBar_EOF.ValueChanged += new System.EventHandler(this.radBar_EOF_ValueChanged);
            // 
            // lab_EOF_val
            // 
            this.lab_EOF_val.AutoSize = true;
            this.lab_EOF_val.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_EOF_val.Location = new System.Drawing.Point(800, 396);
            this.lab_EOF_val.Name = "lab_EOF_val";
            this.lab_EOF_val.TabIndex = 32;
            this.lab_EOF_val.Text = "254";
            // 
            // write_dali_items
            // 
            this.write_dali_items.BackColor = System.Drawing.Color.Transparent;
            this.write_dali_items.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.write_dali_items.Checked = true;
            this.write_dali_items.CheckState = System.Windows.Forms.CheckState.Checked;
            this.write_dali_items.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.write_dali_items.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.write_dali_items.ForeColor = System.Drawing.Color.Gray;
            this.write_dali_items.Location = new System.Drawing.Point(960, 16);
            this.write_dali_items.Name = "write_dali_items";
            this.write_dali_items.Size = new System.Drawing.Size(241, 29);
            this.write_dali_items.TabIndex = 33;
            this.write_dali_items.Text = "Update DALI settings";
            this.write_dali_items.UseVisualStyleBackColor = false;
            // 
            // btn_DAL_Reset
            // 
            this.btn_DAL_Reset.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_DAL_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DAL_Reset.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_DAL_Reset.Location = new System.Drawing.Point(960, 56);
            this.btn_DAL_Reset.Name = "btn_DAL_Reset";
            this.btn_DAL_Reset.Size = new System.Drawing.Size(120, 34);
            this.btn_DAL_Reset.TabIndex = 34;
            this.btn_DAL_Reset.Text = "Reset";
            this.btn_DAL_Reset.UseVisualStyleBackColor = false;
            this.btn_DAL_Reset.Click += new System.EventHandler(this.btn_DAL_Reset_Click);
            // 
            // DAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.btn_DAL_Reset);
            this.Controls.Add(this.write_dali_items);
            this.Controls.Add(this.lab_EOF_val);
            this.Controls.Add(this.radBar_EOF);
            this.Controls.Add(this.chkBox_EOF);
            this.Controls.Add(this.label_EOF);
            this.Controls.Add(this.label_DC_emergency);
            this.Controls.Add(this.lab_FadeTime);
            this.Controls.Add(this.radBar_FadeTime);
            this.Controls.Add(this.label_Fade_Time);
            this.Controls.Add(this.lab_FadeRate);
            this.Controls.Add(this.radBar_FadeRate);
            this.Controls.Add(this.label_Fade_Rate);
            this.Controls.Add(this.lab_MaximumLevel);
            this.Controls.Add(this.radBar_MaxiLev);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lab_MinimumLevel);
            this.Controls.Add(this.radBar_MiniLev);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lab_SystemFailureLevel);
            this.Controls.Add(this.radBar_SystemFailureLev);
            this.Controls.Add(this.chkBox_SystemFailureLev);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lab_PowerOnLevel);
            this.Controls.Add(this.radBar_PowerOnLev);
            this.Controls.Add(this.chkBox_PowerOnLev);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lab_DimmCurve);
            this.Controls.Add(this.rBt_DimmCurve_Linear);
            this.Controls.Add(this.rBt_DimmCurve_Log);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lab_ShortAddr);
            this.Controls.Add(this.radBar_ShortAddr);
            this.Controls.Add(this.chkBox_ShortAddr);
            this.Controls.Add(this.label1);
            this.Name = "DAL";
            this.Text = "DAL";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
