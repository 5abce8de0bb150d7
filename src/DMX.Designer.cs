namespace WindowsFormsApplication_TalraVio
{
    partial class DMX
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.radBar_ShortAddr = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_ShortAddr = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radBtn_Curve_Log = new MakeRadioButton();
            this.radBtn_Curve_Linear = new MakeRadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBox_FailMode_En = new RedCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radBar_FailLevel = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_FailLevel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.radBar_LossTime = new Telerik.WinControls.UI.RadTrackBar();
            this.lab_LossTime = new System.Windows.Forms.Label();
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
            this.label1.Text = "DMX Address";
            // 
            // radBar_ShortAddr
            // 
            this.radBar_ShortAddr.Location = new System.Drawing.Point(300, 15);
            this.radBar_ShortAddr.Maximum = 512F;
            this.radBar_ShortAddr.Minimum = 1F;
            this.radBar_ShortAddr.Name = "radBar_ShortAddr";
            this.radBar_ShortAddr.Size = new System.Drawing.Size(480, 30);
            this.radBar_ShortAddr.TabIndex = 1;
            this.radBar_ShortAddr.Value = 1F;
            this.radBar_ShortAddr.ValueChanged += new System.EventHandler(this.radBar_ShortAddr_ValueChanged);
            // 
            // lab_ShortAddr
            // 
            this.lab_ShortAddr.AutoSize = true;
            this.lab_ShortAddr.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_ShortAddr.Location = new System.Drawing.Point(800, 18);
            this.lab_ShortAddr.Name = "lab_ShortAddr";
            this.lab_ShortAddr.TabIndex = 2;
            this.lab_ShortAddr.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(30, 68);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "Dimming Curve";
            // 
            // radBtn_Curve_Log
            // 
            this.radBtn_Curve_Log.BackColor = System.Drawing.Color.Transparent;
            this.radBtn_Curve_Log.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radBtn_Curve_Log.InnerCircleColor = System.Drawing.Color.Red;
            this.radBtn_Curve_Log.Location = new System.Drawing.Point(300, 65);
            this.radBtn_Curve_Log.Name = "radBtn_Curve_Log";
            this.radBtn_Curve_Log.OuterCircleColor = System.Drawing.Color.Silver;
            this.radBtn_Curve_Log.Size = new System.Drawing.Size(150, 30);
            this.radBtn_Curve_Log.TabIndex = 4;
            this.radBtn_Curve_Log.Text = "Logarithmic";
            this.radBtn_Curve_Log.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.radBtn_Curve_Log.UseVisualStyleBackColor = true;
            // 
            // radBtn_Curve_Linear
            // 
            this.radBtn_Curve_Linear.BackColor = System.Drawing.Color.Transparent;
            this.radBtn_Curve_Linear.Checked = true;
            this.radBtn_Curve_Linear.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.radBtn_Curve_Linear.InnerCircleColor = System.Drawing.Color.Red;
            this.radBtn_Curve_Linear.Location = new System.Drawing.Point(460, 65);
            this.radBtn_Curve_Linear.Name = "radBtn_Curve_Linear";
            this.radBtn_Curve_Linear.OuterCircleColor = System.Drawing.Color.Silver;
            this.radBtn_Curve_Linear.Size = new System.Drawing.Size(120, 30);
            this.radBtn_Curve_Linear.TabIndex = 5;
            this.radBtn_Curve_Linear.TabStop = true;
            this.radBtn_Curve_Linear.Text = "Linear";
            this.radBtn_Curve_Linear.TextFont = new System.Drawing.Font("Segoe UI", 12F);
            this.radBtn_Curve_Linear.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(30, 118);
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            this.label5.Text = "Fail Mode";
            // 
            // chkBox_FailMode_En
            // 
            this.chkBox_FailMode_En.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_FailMode_En.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_FailMode_En.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_FailMode_En.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.chkBox_FailMode_En.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_FailMode_En.Location = new System.Drawing.Point(300, 116);
            this.chkBox_FailMode_En.Name = "chkBox_FailMode_En";
            this.chkBox_FailMode_En.Size = new System.Drawing.Size(150, 29);
            this.chkBox_FailMode_En.TabIndex = 7;
            this.chkBox_FailMode_En.Text = "Enable";
            this.chkBox_FailMode_En.UseVisualStyleBackColor = false;
            this.chkBox_FailMode_En.CheckedChanged += new System.EventHandler(this.chkBox_FailMode_En_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(30, 168);
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "Fail Level";
            // 
            // radBar_FailLevel
            // 
            this.radBar_FailLevel.Location = new System.Drawing.Point(300, 165);
            this.radBar_FailLevel.Maximum = 255F;
            this.radBar_FailLevel.Minimum = 0F;
            this.radBar_FailLevel.Name = "radBar_FailLevel";
            this.radBar_FailLevel.Size = new System.Drawing.Size(480, 30);
            this.radBar_FailLevel.TabIndex = 9;
            this.radBar_FailLevel.Value = 255F;
            this.radBar_FailLevel.Visible = false;
            this.radBar_FailLevel.ValueChanged += new System.EventHandler(this.radBar_FailLevel_ValueChanged);
            // 
            // lab_FailLevel
            // 
            this.lab_FailLevel.AutoSize = true;
            this.lab_FailLevel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_FailLevel.Location = new System.Drawing.Point(800, 168);
            this.lab_FailLevel.Name = "lab_FailLevel";
            this.lab_FailLevel.TabIndex = 10;
            this.lab_FailLevel.Visible = false;
            this.lab_FailLevel.Text = "255";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(30, 218);
            this.label3.Name = "label3";
            this.label3.TabIndex = 11;
            this.label3.Text = "Signal Loss Time (s)";
            // 
            // radBar_LossTime
            // 
            this.radBar_LossTime.Location = new System.Drawing.Point(300, 215);
            this.radBar_LossTime.Maximum = 255F;
            this.radBar_LossTime.Minimum = 12F;
            this.radBar_LossTime.Name = "radBar_LossTime";
            this.radBar_LossTime.Size = new System.Drawing.Size(480, 30);
            this.radBar_LossTime.TabIndex = 12;
            this.radBar_LossTime.Value = 100F;
            this.radBar_LossTime.Visible = false;
            this.radBar_LossTime.ValueChanged += new System.EventHandler(this.radBar_LossTime_ValueChanged);
            // 
            // lab_LossTime
            // 
            this.lab_LossTime.AutoSize = true;
            this.lab_LossTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_LossTime.Location = new System.Drawing.Point(800, 218);
            this.lab_LossTime.Name = "lab_LossTime";
            this.lab_LossTime.TabIndex = 13;
            this.lab_LossTime.Visible = false;
            this.lab_LossTime.Text = "10";
            // 
            // DMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.lab_LossTime);
            this.Controls.Add(this.radBar_LossTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lab_FailLevel);
            this.Controls.Add(this.radBar_FailLevel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkBox_FailMode_En);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.radBtn_Curve_Linear);
            this.Controls.Add(this.radBtn_Curve_Log);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lab_ShortAddr);
            this.Controls.Add(this.radBar_ShortAddr);
            this.Controls.Add(this.label1);
            this.Name = "DMX";
            this.Text = "DMX";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
