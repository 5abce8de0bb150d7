namespace WindowsFormsApplication_TalraVio
{
    partial class D4i_DPS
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
            this.lab_Dim_Mode = new System.Windows.Forms.Label();
            this.rBt_bps = new MakeRadioButton();
            this.rBt_BPS_Ds = new MakeRadioButton();
            this.rBt_BPS_En = new MakeRadioButton();
            this.groupBox_dsp = new System.Windows.Forms.GroupBox();
            this.groupBox_dsp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_Dim_Mode
            // 
            this.lab_Dim_Mode.AutoSize = true;
            this.lab_Dim_Mode.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Dim_Mode.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Dim_Mode.Location = new System.Drawing.Point(91, 334);
            this.lab_Dim_Mode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Dim_Mode.Name = "lab_Dim_Mode";
            this.lab_Dim_Mode.Size = new System.Drawing.Size(144, 22);
            this.lab_Dim_Mode.TabIndex = 362;
            this.lab_Dim_Mode.Text = "BPS Disable / Enable";
            this.lab_Dim_Mode.Visible = false;
            // 
            // rBt_bps
            // 
            this.rBt_bps.BackColor = System.Drawing.Color.Transparent;
            this.rBt_bps.CircleSpacing = 8;
            this.rBt_bps.CircleThickness = 1;
            this.rBt_bps.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_bps.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rBt_bps.InnerCircleColor = System.Drawing.Color.FromArgb(55, 42, 134);
            this.rBt_bps.InnerCircleSize = 8;
            this.rBt_bps.Location = new System.Drawing.Point(337, 38);
            this.rBt_bps.Name = "rBt_bps";
            this.rBt_bps.OuterCircleColor = System.Drawing.Color.FromArgb(55, 42, 134);
            this.rBt_bps.OuterCircleSize = 16;
            this.rBt_bps.Size = new System.Drawing.Size(270, 30);
            this.rBt_bps.TabIndex = 363;
            this.rBt_bps.Text = "Keep the previous setting";
            this.rBt_bps.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_bps.TextFont = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_bps.UseVisualStyleBackColor = true;
            this.rBt_bps.Visible = false;
            // 
            // rBt_BPS_Ds
            // 
            this.rBt_BPS_Ds.BackColor = System.Drawing.Color.Transparent;
            this.rBt_BPS_Ds.CircleSpacing = 8;
            this.rBt_BPS_Ds.CircleThickness = 2;
            this.rBt_BPS_Ds.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_Ds.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rBt_BPS_Ds.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_BPS_Ds.InnerCircleSize = 8;
            this.rBt_BPS_Ds.Location = new System.Drawing.Point(150, 38);
            this.rBt_BPS_Ds.Name = "rBt_BPS_Ds";
            this.rBt_BPS_Ds.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_BPS_Ds.OuterCircleSize = 16;
            this.rBt_BPS_Ds.Size = new System.Drawing.Size(123, 30);
            this.rBt_BPS_Ds.TabIndex = 352;
            this.rBt_BPS_Ds.Text = "Disabled";
            this.rBt_BPS_Ds.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_BPS_Ds.TextFont = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_Ds.UseVisualStyleBackColor = true;
            // 
            // rBt_BPS_En
            // 
            this.rBt_BPS_En.BackColor = System.Drawing.Color.Transparent;
            this.rBt_BPS_En.Checked = true;
            this.rBt_BPS_En.CircleSpacing = 8;
            this.rBt_BPS_En.CircleThickness = 2;
            this.rBt_BPS_En.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_En.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rBt_BPS_En.InnerCircleColor = System.Drawing.Color.Red;
            this.rBt_BPS_En.InnerCircleSize = 8;
            this.rBt_BPS_En.Location = new System.Drawing.Point(30, 38);
            this.rBt_BPS_En.Name = "rBt_BPS_En";
            this.rBt_BPS_En.OuterCircleColor = System.Drawing.Color.Silver;
            this.rBt_BPS_En.OuterCircleSize = 16;
            this.rBt_BPS_En.Size = new System.Drawing.Size(109, 30);
            this.rBt_BPS_En.TabIndex = 351;
            this.rBt_BPS_En.TabStop = true;
            this.rBt_BPS_En.Text = "Enabled";
            this.rBt_BPS_En.TextColor = System.Drawing.SystemColors.ControlText;
            this.rBt_BPS_En.TextFont = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBt_BPS_En.UseVisualStyleBackColor = true;
            // 
            // groupBox_dsp
            // 
            this.groupBox_dsp.Controls.Add(this.rBt_bps);
            this.groupBox_dsp.Controls.Add(this.rBt_BPS_En);
            this.groupBox_dsp.Controls.Add(this.rBt_BPS_Ds);
            this.groupBox_dsp.Font = new System.Drawing.Font("Arial Narrow", 11.25F);
            this.groupBox_dsp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupBox_dsp.Location = new System.Drawing.Point(30, 10);
            this.groupBox_dsp.Name = "groupBox_dsp";
            this.groupBox_dsp.Size = new System.Drawing.Size(278, 104);
            this.groupBox_dsp.TabIndex = 364;
            this.groupBox_dsp.TabStop = false;
            this.groupBox_dsp.Text = "DALI Bus Power";
            // 
            // D4i_DPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.groupBox_dsp);
            this.Controls.Add(this.lab_Dim_Mode);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "D4i_DPS";
            this.Text = "D4i_DSP";
            this.groupBox_dsp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MakeRadioButton rBt_BPS_En;
        private MakeRadioButton rBt_BPS_Ds;
        private System.Windows.Forms.Label lab_Dim_Mode;
        private MakeRadioButton rBt_bps;
        private System.Windows.Forms.GroupBox groupBox_dsp;
    }
}
