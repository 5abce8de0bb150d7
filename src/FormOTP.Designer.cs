namespace WindowsFormsApplication_TalraVio
{
    partial class FormOTP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lab_Tmp_U = new System.Windows.Forms.Label();
            this.radTrackBar_Tmp_U = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_U = new System.Windows.Forms.Label();
            this.lab_Tmp_H = new System.Windows.Forms.Label();
            this.radTrackBar_Tmp_H = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_H = new System.Windows.Forms.Label();
            this.lab_Tmp_OFF = new System.Windows.Forms.Label();
            this.radTrackBar_Tmp_OFF = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_TMP_OFF = new System.Windows.Forms.Label();
            this.lab_Val_H = new System.Windows.Forms.Label();
            this.radTrackBar_Val_H = new Telerik.WinControls.UI.RadTrackBar();
            this.OTP_VAL_H = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lab_Tmp_U
            // 
            this.lab_Tmp_U.AutoSize = true;
            this.lab_Tmp_U.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmp_U.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Tmp_U.Location = new System.Drawing.Point(30, 40);
            this.lab_Tmp_U.Name = "lab_Tmp_U";
            this.lab_Tmp_U.Text = "NTC at derating start";
            // 
            // radTrackBar_Tmp_U
            // 
            this.radTrackBar_Tmp_U.Enabled = false;
            this.radTrackBar_Tmp_U.Location = new System.Drawing.Point(300, 35);
            this.radTrackBar_Tmp_U.Maximum = 1600F;
            this.radTrackBar_Tmp_U.Minimum = 1F;
            this.radTrackBar_Tmp_U.Name = "radTrackBar_Tmp_U";
            this.radTrackBar_Tmp_U.Size = new System.Drawing.Size(600, 30);
            this.radTrackBar_Tmp_U.TabIndex = 1;
            this.radTrackBar_Tmp_U.Value = 80F;
            this.radTrackBar_Tmp_U.ValueChanged += new System.EventHandler(this.radTrackBar_Tmp_U_ValueChanged);
            // 
            // OTP_TMP_U
            // 
            this.OTP_TMP_U.AutoSize = true;
            this.OTP_TMP_U.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_TMP_U.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OTP_TMP_U.Location = new System.Drawing.Point(930, 40);
            this.OTP_TMP_U.Name = "OTP_TMP_U";
            this.OTP_TMP_U.Text = "800Ω";
            // 
            // lab_Tmp_H
            // 
            this.lab_Tmp_H.AutoSize = true;
            this.lab_Tmp_H.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmp_H.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Tmp_H.Location = new System.Drawing.Point(30, 140);
            this.lab_Tmp_H.Name = "lab_Tmp_H";
            this.lab_Tmp_H.Text = "NTC at derating end";
            // 
            // radTrackBar_Tmp_H
            // 
            this.radTrackBar_Tmp_H.Enabled = false;
            this.radTrackBar_Tmp_H.Location = new System.Drawing.Point(300, 135);
            this.radTrackBar_Tmp_H.Maximum = 1600F;
            this.radTrackBar_Tmp_H.Minimum = 1F;
            this.radTrackBar_Tmp_H.Name = "radTrackBar_Tmp_H";
            this.radTrackBar_Tmp_H.Size = new System.Drawing.Size(600, 30);
            this.radTrackBar_Tmp_H.TabIndex = 2;
            this.radTrackBar_Tmp_H.Value = 65F;
            this.radTrackBar_Tmp_H.ValueChanged += new System.EventHandler(this.radTrackBar_Tmp_H_ValueChanged);
            // 
            // OTP_TMP_H
            // 
            this.OTP_TMP_H.AutoSize = true;
            this.OTP_TMP_H.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_TMP_H.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OTP_TMP_H.Location = new System.Drawing.Point(930, 140);
            this.OTP_TMP_H.Name = "OTP_TMP_H";
            this.OTP_TMP_H.Text = "650Ω";
            // 
            // lab_Tmp_OFF
            // 
            this.lab_Tmp_OFF.AutoSize = true;
            this.lab_Tmp_OFF.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Tmp_OFF.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Tmp_OFF.Location = new System.Drawing.Point(30, 240);
            this.lab_Tmp_OFF.Name = "lab_Tmp_OFF";
            this.lab_Tmp_OFF.Text = "NTC at switch off";
            // 
            // radTrackBar_Tmp_OFF
            // 
            this.radTrackBar_Tmp_OFF.Enabled = false;
            this.radTrackBar_Tmp_OFF.Location = new System.Drawing.Point(300, 235);
            this.radTrackBar_Tmp_OFF.Maximum = 1600F;
            this.radTrackBar_Tmp_OFF.Minimum = 0F;
            this.radTrackBar_Tmp_OFF.Name = "radTrackBar_Tmp_OFF";
            this.radTrackBar_Tmp_OFF.Size = new System.Drawing.Size(600, 30);
            this.radTrackBar_Tmp_OFF.TabIndex = 3;
            this.radTrackBar_Tmp_OFF.Value = 0F;
            this.radTrackBar_Tmp_OFF.ValueChanged += new System.EventHandler(this.radTrackBar_Tmp_OFF_ValueChanged);
            // 
            // OTP_TMP_OFF
            // 
            this.OTP_TMP_OFF.AutoSize = true;
            this.OTP_TMP_OFF.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_TMP_OFF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OTP_TMP_OFF.Location = new System.Drawing.Point(930, 240);
            this.OTP_TMP_OFF.Name = "OTP_TMP_OFF";
            this.OTP_TMP_OFF.Text = "0Ω";
            // 
            // lab_Val_H
            // 
            this.lab_Val_H.AutoSize = true;
            this.lab_Val_H.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Val_H.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Val_H.Location = new System.Drawing.Point(30, 340);
            this.lab_Val_H.Name = "lab_Val_H";
            this.lab_Val_H.Text = "Output at derating end";
            // 
            // radTrackBar_Val_H
            // 
            this.radTrackBar_Val_H.Enabled = false;
            this.radTrackBar_Val_H.Location = new System.Drawing.Point(300, 335);
            this.radTrackBar_Val_H.Maximum = 100F;
            this.radTrackBar_Val_H.Minimum = 1F;
            this.radTrackBar_Val_H.Name = "radTrackBar_Val_H";
            this.radTrackBar_Val_H.Size = new System.Drawing.Size(600, 30);
            this.radTrackBar_Val_H.TabIndex = 4;
            this.radTrackBar_Val_H.Value = 50F;
            this.radTrackBar_Val_H.ValueChanged += new System.EventHandler(this.radTrackBar_Val_H_ValueChanged);
            // 
            // OTP_VAL_H
            // 
            this.OTP_VAL_H.AutoSize = true;
            this.OTP_VAL_H.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OTP_VAL_H.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OTP_VAL_H.Location = new System.Drawing.Point(930, 340);
            this.OTP_VAL_H.Name = "OTP_VAL_H";
            this.OTP_VAL_H.Text = "50%";
            // 
            // FormOTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.lab_Tmp_U);
            this.Controls.Add(this.radTrackBar_Tmp_U);
            this.Controls.Add(this.OTP_TMP_U);
            this.Controls.Add(this.lab_Tmp_H);
            this.Controls.Add(this.radTrackBar_Tmp_H);
            this.Controls.Add(this.OTP_TMP_H);
            this.Controls.Add(this.lab_Tmp_OFF);
            this.Controls.Add(this.radTrackBar_Tmp_OFF);
            this.Controls.Add(this.OTP_TMP_OFF);
            this.Controls.Add(this.lab_Val_H);
            this.Controls.Add(this.radTrackBar_Val_H);
            this.Controls.Add(this.OTP_VAL_H);
            this.DoubleBuffered = true;
            this.Name = "FormOTP";
            this.Text = "FormOTP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lab_Tmp_U;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Tmp_U;
        private System.Windows.Forms.Label OTP_TMP_U;
        private System.Windows.Forms.Label lab_Tmp_H;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Tmp_H;
        private System.Windows.Forms.Label OTP_TMP_H;
        private System.Windows.Forms.Label lab_Tmp_OFF;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Tmp_OFF;
        private System.Windows.Forms.Label OTP_TMP_OFF;
        private System.Windows.Forms.Label lab_Val_H;
        private Telerik.WinControls.UI.RadTrackBar radTrackBar_Val_H;
        private System.Windows.Forms.Label OTP_VAL_H;
    }
}
