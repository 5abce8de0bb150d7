namespace WindowsFormsApplication_TalraVio
{
    partial class FormHomeCV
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
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.drv_name = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.lab_Fw_Revision = new System.Windows.Forms.Label();
            this.lab_Vout = new System.Windows.Forms.Label();
            this.Vout_set = new MakeNumericUpDown();
            this.lab_Vout_Range = new System.Windows.Forms.Label();
            this.lab_Freq = new System.Windows.Forms.Label();
            this.Freq_set = new MakeNumericUpDown();
            this.lab_Freq_Read = new System.Windows.Forms.Label();
            this.lab_FadeIn = new System.Windows.Forms.Label();
            this.FadeIn_set = new MakeNumericUpDown();
            this.lab_FadeIn_Read = new System.Windows.Forms.Label();
            this.lab_FadeOu = new System.Windows.Forms.Label();
            this.FadeOu_set = new MakeNumericUpDown();
            this.lab_FadeOu_Read = new System.Windows.Forms.Label();
            this.lab_MaxLev = new System.Windows.Forms.Label();
            this.MaxLev_set = new MakeNumericUpDown();
            this.lab_MaxLev_Read = new System.Windows.Forms.Label();
            this.lab_MinLev = new System.Windows.Forms.Label();
            this.MinLev_set = new MakeNumericUpDown();
            this.lab_MinLev_Read = new System.Windows.Forms.Label();
            this.Flag_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Model_Name.Location = new System.Drawing.Point(30, 30);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Text = "Driver Model";
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drv_name.ForeColor = System.Drawing.SystemColors.ControlText;
            this.drv_name.Location = new System.Drawing.Point(300, 30);
            this.drv_name.Name = "drv_name";
            this.drv_name.Text = "";
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.AutoSize = true;
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Rev.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Fw_Rev.Location = new System.Drawing.Point(30, 70);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Text = "Firmware Version";
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Revision.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Fw_Revision.Location = new System.Drawing.Point(300, 70);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Text = "";
            this.lab_Fw_Revision.Visible = false;
            // 
            // lab_Vout
            // 
            this.lab_Vout.AutoSize = true;
            this.lab_Vout.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Vout.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Vout.Location = new System.Drawing.Point(30, 130);
            this.lab_Vout.Name = "lab_Vout";
            this.lab_Vout.Text = "Output Voltage Set";
            // 
            // Vout_set
            // 
            this.Vout_set.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_set.BackColor = System.Drawing.Color.White;
            this.Vout_set.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_set.BorderWidth = 2;
            this.Vout_set.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_set.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_set.CornerRadius = 5;
            this.Vout_set.DecimalPlaces = 1;
            this.Vout_set.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Vout_set.ForeColor = System.Drawing.Color.Black;
            this.Vout_set.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_set.Location = new System.Drawing.Point(300, 128);
            this.Vout_set.Maximum = new decimal(new int[] { 48, 0, 0, 0 });
            this.Vout_set.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Vout_set.Name = "Vout_set";
            this.Vout_set.Size = new System.Drawing.Size(120, 27);
            this.Vout_set.TabIndex = 1;
            this.Vout_set.Unit = "V";
            this.Vout_set.Value = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // lab_Vout_Range
            // 
            this.lab_Vout_Range.AutoSize = true;
            this.lab_Vout_Range.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Vout_Range.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Vout_Range.Location = new System.Drawing.Point(440, 130);
            this.lab_Vout_Range.Name = "lab_Vout_Range";
            this.lab_Vout_Range.Text = "";
            this.lab_Vout_Range.Visible = false;
            // 
            // lab_Freq
            // 
            this.lab_Freq.AutoSize = true;
            this.lab_Freq.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Freq.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Freq.Location = new System.Drawing.Point(30, 180);
            this.lab_Freq.Name = "lab_Freq";
            this.lab_Freq.Text = "PWM Frequency";
            // 
            // Freq_set
            // 
            this.Freq_set.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Freq_set.BackColor = System.Drawing.Color.White;
            this.Freq_set.BorderColor = System.Drawing.Color.DarkGray;
            this.Freq_set.BorderWidth = 2;
            this.Freq_set.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Freq_set.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Freq_set.CornerRadius = 5;
            this.Freq_set.DecimalPlaces = 0;
            this.Freq_set.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Freq_set.ForeColor = System.Drawing.Color.Black;
            this.Freq_set.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.Freq_set.Location = new System.Drawing.Point(300, 178);
            this.Freq_set.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Freq_set.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.Freq_set.Name = "Freq_set";
            this.Freq_set.Size = new System.Drawing.Size(120, 27);
            this.Freq_set.TabIndex = 2;
            this.Freq_set.Unit = "Hz";
            this.Freq_set.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // lab_Freq_Read
            // 
            this.lab_Freq_Read.AutoSize = true;
            this.lab_Freq_Read.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Freq_Read.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_Freq_Read.Location = new System.Drawing.Point(440, 180);
            this.lab_Freq_Read.Name = "lab_Freq_Read";
            this.lab_Freq_Read.Text = "";
            // 
            // lab_FadeIn
            // 
            this.lab_FadeIn.AutoSize = true;
            this.lab_FadeIn.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FadeIn.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_FadeIn.Location = new System.Drawing.Point(30, 230);
            this.lab_FadeIn.Name = "lab_FadeIn";
            this.lab_FadeIn.Text = "Fade In";
            // 
            // FadeIn_set
            // 
            this.FadeIn_set.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.FadeIn_set.BackColor = System.Drawing.Color.White;
            this.FadeIn_set.BorderColor = System.Drawing.Color.DarkGray;
            this.FadeIn_set.BorderWidth = 2;
            this.FadeIn_set.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.FadeIn_set.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.FadeIn_set.CornerRadius = 5;
            this.FadeIn_set.DecimalPlaces = 0;
            this.FadeIn_set.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FadeIn_set.ForeColor = System.Drawing.Color.Black;
            this.FadeIn_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.FadeIn_set.Location = new System.Drawing.Point(300, 228);
            this.FadeIn_set.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.FadeIn_set.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.FadeIn_set.Name = "FadeIn_set";
            this.FadeIn_set.Size = new System.Drawing.Size(120, 27);
            this.FadeIn_set.TabIndex = 3;
            this.FadeIn_set.Unit = "";
            this.FadeIn_set.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_FadeIn_Read
            // 
            this.lab_FadeIn_Read.AutoSize = true;
            this.lab_FadeIn_Read.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FadeIn_Read.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_FadeIn_Read.Location = new System.Drawing.Point(440, 230);
            this.lab_FadeIn_Read.Name = "lab_FadeIn_Read";
            this.lab_FadeIn_Read.Text = "";
            // 
            // lab_FadeOu
            // 
            this.lab_FadeOu.AutoSize = true;
            this.lab_FadeOu.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FadeOu.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_FadeOu.Location = new System.Drawing.Point(30, 280);
            this.lab_FadeOu.Name = "lab_FadeOu";
            this.lab_FadeOu.Text = "Fade Out";
            // 
            // FadeOu_set
            // 
            this.FadeOu_set.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.FadeOu_set.BackColor = System.Drawing.Color.White;
            this.FadeOu_set.BorderColor = System.Drawing.Color.DarkGray;
            this.FadeOu_set.BorderWidth = 2;
            this.FadeOu_set.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.FadeOu_set.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.FadeOu_set.CornerRadius = 5;
            this.FadeOu_set.DecimalPlaces = 0;
            this.FadeOu_set.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FadeOu_set.ForeColor = System.Drawing.Color.Black;
            this.FadeOu_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.FadeOu_set.Location = new System.Drawing.Point(300, 278);
            this.FadeOu_set.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.FadeOu_set.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.FadeOu_set.Name = "FadeOu_set";
            this.FadeOu_set.Size = new System.Drawing.Size(120, 27);
            this.FadeOu_set.TabIndex = 4;
            this.FadeOu_set.Unit = "";
            this.FadeOu_set.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lab_FadeOu_Read
            // 
            this.lab_FadeOu_Read.AutoSize = true;
            this.lab_FadeOu_Read.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_FadeOu_Read.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_FadeOu_Read.Location = new System.Drawing.Point(440, 280);
            this.lab_FadeOu_Read.Name = "lab_FadeOu_Read";
            this.lab_FadeOu_Read.Text = "";
            // 
            // lab_MaxLev
            // 
            this.lab_MaxLev.AutoSize = true;
            this.lab_MaxLev.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MaxLev.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_MaxLev.Location = new System.Drawing.Point(30, 330);
            this.lab_MaxLev.Name = "lab_MaxLev";
            this.lab_MaxLev.Text = "Maximum Level";
            // 
            // MaxLev_set
            // 
            this.MaxLev_set.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.MaxLev_set.BackColor = System.Drawing.Color.White;
            this.MaxLev_set.BorderColor = System.Drawing.Color.DarkGray;
            this.MaxLev_set.BorderWidth = 2;
            this.MaxLev_set.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.MaxLev_set.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.MaxLev_set.CornerRadius = 5;
            this.MaxLev_set.DecimalPlaces = 0;
            this.MaxLev_set.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxLev_set.ForeColor = System.Drawing.Color.Black;
            this.MaxLev_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.MaxLev_set.Location = new System.Drawing.Point(300, 328);
            this.MaxLev_set.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.MaxLev_set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MaxLev_set.Name = "MaxLev_set";
            this.MaxLev_set.Size = new System.Drawing.Size(120, 27);
            this.MaxLev_set.TabIndex = 5;
            this.MaxLev_set.Unit = "";
            this.MaxLev_set.Value = new decimal(new int[] { 254, 0, 0, 0 });
            // 
            // lab_MaxLev_Read
            // 
            this.lab_MaxLev_Read.AutoSize = true;
            this.lab_MaxLev_Read.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MaxLev_Read.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_MaxLev_Read.Location = new System.Drawing.Point(440, 330);
            this.lab_MaxLev_Read.Name = "lab_MaxLev_Read";
            this.lab_MaxLev_Read.Text = "";
            // 
            // lab_MinLev
            // 
            this.lab_MinLev.AutoSize = true;
            this.lab_MinLev.Font = new System.Drawing.Font("Arial Narrow", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MinLev.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_MinLev.Location = new System.Drawing.Point(30, 380);
            this.lab_MinLev.Name = "lab_MinLev";
            this.lab_MinLev.Text = "Minimum Level";
            // 
            // MinLev_set
            // 
            this.MinLev_set.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.MinLev_set.BackColor = System.Drawing.Color.White;
            this.MinLev_set.BorderColor = System.Drawing.Color.DarkGray;
            this.MinLev_set.BorderWidth = 2;
            this.MinLev_set.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.MinLev_set.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.MinLev_set.CornerRadius = 5;
            this.MinLev_set.DecimalPlaces = 0;
            this.MinLev_set.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinLev_set.ForeColor = System.Drawing.Color.Black;
            this.MinLev_set.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.MinLev_set.Location = new System.Drawing.Point(300, 378);
            this.MinLev_set.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.MinLev_set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MinLev_set.Name = "MinLev_set";
            this.MinLev_set.Size = new System.Drawing.Size(120, 27);
            this.MinLev_set.TabIndex = 6;
            this.MinLev_set.Unit = "";
            this.MinLev_set.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lab_MinLev_Read
            // 
            this.lab_MinLev_Read.AutoSize = true;
            this.lab_MinLev_Read.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_MinLev_Read.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_MinLev_Read.Location = new System.Drawing.Point(440, 380);
            this.lab_MinLev_Read.Name = "lab_MinLev_Read";
            this.lab_MinLev_Read.Text = "";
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
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // FormHomeCV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 651);
            this.Controls.Add(this.lab_Model_Name);
            this.Controls.Add(this.drv_name);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.lab_Vout);
            this.Controls.Add(this.Vout_set);
            this.Controls.Add(this.lab_Vout_Range);
            this.Controls.Add(this.lab_Freq);
            this.Controls.Add(this.Freq_set);
            this.Controls.Add(this.lab_Freq_Read);
            this.Controls.Add(this.lab_FadeIn);
            this.Controls.Add(this.FadeIn_set);
            this.Controls.Add(this.lab_FadeIn_Read);
            this.Controls.Add(this.lab_FadeOu);
            this.Controls.Add(this.FadeOu_set);
            this.Controls.Add(this.lab_FadeOu_Read);
            this.Controls.Add(this.lab_MaxLev);
            this.Controls.Add(this.MaxLev_set);
            this.Controls.Add(this.lab_MaxLev_Read);
            this.Controls.Add(this.lab_MinLev);
            this.Controls.Add(this.MinLev_set);
            this.Controls.Add(this.lab_MinLev_Read);
            this.Controls.Add(this.Flag_OK);
            this.DoubleBuffered = true;
            this.Name = "FormHomeCV";
            this.Text = "FormHomeCV";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lab_Model_Name;
        private System.Windows.Forms.Label drv_name;
        private System.Windows.Forms.Label lab_Fw_Rev;
        private System.Windows.Forms.Label lab_Fw_Revision;
        private System.Windows.Forms.Label lab_Vout;
        private MakeNumericUpDown Vout_set;
        private System.Windows.Forms.Label lab_Vout_Range;
        private System.Windows.Forms.Label lab_Freq;
        private MakeNumericUpDown Freq_set;
        private System.Windows.Forms.Label lab_Freq_Read;
        private System.Windows.Forms.Label lab_FadeIn;
        private MakeNumericUpDown FadeIn_set;
        private System.Windows.Forms.Label lab_FadeIn_Read;
        private System.Windows.Forms.Label lab_FadeOu;
        private MakeNumericUpDown FadeOu_set;
        private System.Windows.Forms.Label lab_FadeOu_Read;
        private System.Windows.Forms.Label lab_MaxLev;
        private MakeNumericUpDown MaxLev_set;
        private System.Windows.Forms.Label lab_MaxLev_Read;
        private System.Windows.Forms.Label lab_MinLev;
        private MakeNumericUpDown MinLev_set;
        private System.Windows.Forms.Label lab_MinLev_Read;
        private System.Windows.Forms.Button Flag_OK;
    }
}
