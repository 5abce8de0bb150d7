namespace WindowsFormsApplication_TalraVio
{
    partial class AgricultureLighting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgricultureLighting));
            this.label32 = new System.Windows.Forms.Label();
            this.Iout_Range_sub_4 = new System.Windows.Forms.Label();
            this.Iout_Range_sub_3 = new System.Windows.Forms.Label();
            this.Iout_Range_sub_2 = new System.Windows.Forms.Label();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            this.label_CHN4 = new System.Windows.Forms.Label();
            this.label_CHN3 = new System.Windows.Forms.Label();
            this.label_CHN2 = new System.Windows.Forms.Label();
            this.label_CHN1 = new System.Windows.Forms.Label();
            this.lab_Set_Cur = new System.Windows.Forms.Label();
            this.lab_VoMax_CH1 = new System.Windows.Forms.Label();
            this.lab_VoMin_CH1 = new System.Windows.Forms.Label();
            this.drv_name = new System.Windows.Forms.Label();
            this.ch_qua = new System.Windows.Forms.Label();
            this.lab_Fw_Revision = new System.Windows.Forms.Label();
            this.Iout_set_sub_4 = new System.Windows.Forms.Label();
            this.label_CH4 = new System.Windows.Forms.Label();
            this.Iout_set_sub_3 = new System.Windows.Forms.Label();
            this.label_CH3 = new System.Windows.Forms.Label();
            this.label_l4 = new System.Windows.Forms.Label();
            this.Iout_set_sub_2 = new System.Windows.Forms.Label();
            this.label_CH2 = new System.Windows.Forms.Label();
            this.label_l3 = new System.Windows.Forms.Label();
            this.Iout_set_sub = new System.Windows.Forms.Label();
            this.label_l2 = new System.Windows.Forms.Label();
            this.label_Iout_Range = new System.Windows.Forms.Label();
            this.label_CH1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lab_Channel_num = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.Flag_OK = new System.Windows.Forms.Button();
            this.lab_SetCur_CH1 = new System.Windows.Forms.Label();
            this.lab_CurRange_CH1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lab_Warn = new System.Windows.Forms.Label();
            this.lab_Tips = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lab_Notes_2 = new System.Windows.Forms.Label();
            this.lab_Pwr_Tran = new System.Windows.Forms.Label();
            this.agi_Iout_set_sub_4 = new MakeNumericUpDown();
            this.agi_Iout_set_sub_3 = new MakeNumericUpDown();
            this.agi_Iout_set_sub_2 = new MakeNumericUpDown();
            this.Iout_set = new MakeNumericUpDown();
            this.Vout_Max_1 = new MakeNumericUpDown();
            this.Vout_Max_2 = new MakeNumericUpDown();
            this.Vout_Max_3 = new MakeNumericUpDown();
            this.Vout_Max_4 = new MakeNumericUpDown();
            this.Vout_Min_1 = new MakeNumericUpDown();
            this.Vout_Min_2 = new MakeNumericUpDown();
            this.Vout_Min_3 = new MakeNumericUpDown();
            this.Vout_Min_4 = new MakeNumericUpDown();
            this.rTS_Mult_Compensate = new MakeRadToggleSwitch();
            this.dim_volt_Hi = new MakeNumericUpDown();
            this.dim_volt_Lo = new MakeNumericUpDown();
            this.rTS_DIM_OFF_EN = new MakeRadToggleSwitch();
            this.lab_Dim_Off = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label32.Location = new System.Drawing.Point(31, 200);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(1200, 1);
            this.label32.TabIndex = 210;
            this.label32.Text = " ";
            // 
            // Iout_Range_sub_4
            // 
            this.Iout_Range_sub_4.AutoSize = true;
            this.Iout_Range_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_Range_sub_4.Location = new System.Drawing.Point(820, 124);
            this.Iout_Range_sub_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_Range_sub_4.Name = "Iout_Range_sub_4";
            this.Iout_Range_sub_4.Size = new System.Drawing.Size(142, 28);
            this.Iout_Range_sub_4.TabIndex = 209;
            this.Iout_Range_sub_4.Text = "210 - 3000 mA";
            this.Iout_Range_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Iout_Range_sub_3
            // 
            this.Iout_Range_sub_3.AutoSize = true;
            this.Iout_Range_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_Range_sub_3.Location = new System.Drawing.Point(640, 124);
            this.Iout_Range_sub_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_Range_sub_3.Name = "Iout_Range_sub_3";
            this.Iout_Range_sub_3.Size = new System.Drawing.Size(142, 28);
            this.Iout_Range_sub_3.TabIndex = 208;
            this.Iout_Range_sub_3.Text = "210 - 3000 mA";
            this.Iout_Range_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Iout_Range_sub_2
            // 
            this.Iout_Range_sub_2.AutoSize = true;
            this.Iout_Range_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_Range_sub_2.Location = new System.Drawing.Point(460, 125);
            this.Iout_Range_sub_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_Range_sub_2.Name = "Iout_Range_sub_2";
            this.Iout_Range_sub_2.Size = new System.Drawing.Size(142, 28);
            this.Iout_Range_sub_2.TabIndex = 207;
            this.Iout_Range_sub_2.Text = "210 - 3000 mA";
            this.Iout_Range_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_Logo.BackgroundImage")));
            this.pBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(1044, 13);
            this.pBox_Logo.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(192, 55);
            this.pBox_Logo.TabIndex = 206;
            this.pBox_Logo.TabStop = false;
            this.pBox_Logo.Visible = false;
            // 
            // label_CHN4
            // 
            this.label_CHN4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CHN4.ForeColor = System.Drawing.Color.Gray;
            this.label_CHN4.Location = new System.Drawing.Point(865, 210);
            this.label_CHN4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CHN4.Name = "label_CHN4";
            this.label_CHN4.Size = new System.Drawing.Size(58, 28);
            this.label_CHN4.TabIndex = 204;
            this.label_CHN4.Text = "CH4";
            // 
            // label_CHN3
            // 
            this.label_CHN3.AutoSize = true;
            this.label_CHN3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CHN3.ForeColor = System.Drawing.Color.Gray;
            this.label_CHN3.Location = new System.Drawing.Point(685, 210);
            this.label_CHN3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CHN3.Name = "label_CHN3";
            this.label_CHN3.Size = new System.Drawing.Size(49, 28);
            this.label_CHN3.TabIndex = 203;
            this.label_CHN3.Text = "CH3";
            // 
            // label_CHN2
            // 
            this.label_CHN2.AutoSize = true;
            this.label_CHN2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CHN2.ForeColor = System.Drawing.Color.Gray;
            this.label_CHN2.Location = new System.Drawing.Point(505, 210);
            this.label_CHN2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CHN2.Name = "label_CHN2";
            this.label_CHN2.Size = new System.Drawing.Size(49, 28);
            this.label_CHN2.TabIndex = 202;
            this.label_CHN2.Text = "CH2";
            // 
            // label_CHN1
            // 
            this.label_CHN1.AutoSize = true;
            this.label_CHN1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CHN1.ForeColor = System.Drawing.Color.Gray;
            this.label_CHN1.Location = new System.Drawing.Point(325, 210);
            this.label_CHN1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CHN1.Name = "label_CHN1";
            this.label_CHN1.Size = new System.Drawing.Size(49, 28);
            this.label_CHN1.TabIndex = 201;
            this.label_CHN1.Text = "CH1";
            // 
            // lab_Set_Cur
            // 
            this.lab_Set_Cur.AutoSize = true;
            this.lab_Set_Cur.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Set_Cur.ForeColor = System.Drawing.Color.Gray;
            this.lab_Set_Cur.Location = new System.Drawing.Point(30, 244);
            this.lab_Set_Cur.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Set_Cur.Name = "lab_Set_Cur";
            this.lab_Set_Cur.Size = new System.Drawing.Size(128, 28);
            this.lab_Set_Cur.TabIndex = 196;
            this.lab_Set_Cur.Text = "Reset Current\r\n";
            // 
            // lab_VoMax_CH1
            // 
            this.lab_VoMax_CH1.AutoSize = true;
            this.lab_VoMax_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VoMax_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_VoMax_CH1.Location = new System.Drawing.Point(30, 281);
            this.lab_VoMax_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VoMax_CH1.Name = "lab_VoMax_CH1";
            this.lab_VoMax_CH1.Size = new System.Drawing.Size(163, 28);
            this.lab_VoMax_CH1.TabIndex = 195;
            this.lab_VoMax_CH1.Text = "Max. LED Voltage\r\n";
            // 
            // lab_VoMin_CH1
            // 
            this.lab_VoMin_CH1.AutoSize = true;
            this.lab_VoMin_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_VoMin_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_VoMin_CH1.Location = new System.Drawing.Point(30, 319);
            this.lab_VoMin_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_VoMin_CH1.Name = "lab_VoMin_CH1";
            this.lab_VoMin_CH1.Size = new System.Drawing.Size(160, 28);
            this.lab_VoMin_CH1.TabIndex = 194;
            this.lab_VoMin_CH1.Text = "Min. LED Voltage\r\n";
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drv_name.Location = new System.Drawing.Point(30, 33);
            this.drv_name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new System.Drawing.Size(46, 28);
            this.drv_name.TabIndex = 193;
            this.drv_name.Text = "Agr";
            // 
            // ch_qua
            // 
            this.ch_qua.AutoSize = true;
            this.ch_qua.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_qua.Location = new System.Drawing.Point(843, 33);
            this.ch_qua.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ch_qua.Name = "ch_qua";
            this.ch_qua.Size = new System.Drawing.Size(24, 28);
            this.ch_qua.TabIndex = 192;
            this.ch_qua.Text = "4";
            this.ch_qua.TextChanged += new System.EventHandler(this.ch_qua_TextChanged);
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Revision.Location = new System.Drawing.Point(593, 33);
            this.lab_Fw_Revision.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Size = new System.Drawing.Size(41, 28);
            this.lab_Fw_Revision.TabIndex = 191;
            this.lab_Fw_Revision.Text = "1.0";
            // 
            // Iout_set_sub_4
            // 
            this.Iout_set_sub_4.AutoSize = true;
            this.Iout_set_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_4.Location = new System.Drawing.Point(840, 154);
            this.Iout_set_sub_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_set_sub_4.Name = "Iout_set_sub_4";
            this.Iout_set_sub_4.Size = new System.Drawing.Size(91, 28);
            this.Iout_set_sub_4.TabIndex = 190;
            this.Iout_set_sub_4.Text = "2000 mA";
            this.Iout_set_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_CH4
            // 
            this.label_CH4.AutoSize = true;
            this.label_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CH4.ForeColor = System.Drawing.Color.Gray;
            this.label_CH4.Location = new System.Drawing.Point(865, 88);
            this.label_CH4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CH4.Name = "label_CH4";
            this.label_CH4.Size = new System.Drawing.Size(49, 28);
            this.label_CH4.TabIndex = 189;
            this.label_CH4.Text = "CH4";
            this.label_CH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Iout_set_sub_3
            // 
            this.Iout_set_sub_3.AutoSize = true;
            this.Iout_set_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_3.Location = new System.Drawing.Point(660, 154);
            this.Iout_set_sub_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_set_sub_3.Name = "Iout_set_sub_3";
            this.Iout_set_sub_3.Size = new System.Drawing.Size(91, 28);
            this.Iout_set_sub_3.TabIndex = 188;
            this.Iout_set_sub_3.Text = "2000 mA";
            this.Iout_set_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_CH3
            // 
            this.label_CH3.AutoSize = true;
            this.label_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CH3.ForeColor = System.Drawing.Color.Gray;
            this.label_CH3.Location = new System.Drawing.Point(685, 88);
            this.label_CH3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CH3.Name = "label_CH3";
            this.label_CH3.Size = new System.Drawing.Size(49, 28);
            this.label_CH3.TabIndex = 187;
            this.label_CH3.Text = "CH3";
            this.label_CH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_l4
            // 
            this.label_l4.BackColor = System.Drawing.Color.Gray;
            this.label_l4.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_l4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_l4.Location = new System.Drawing.Point(800, 105);
            this.label_l4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_l4.Name = "label_l4";
            this.label_l4.Size = new System.Drawing.Size(1, 80);
            this.label_l4.TabIndex = 186;
            this.label_l4.Text = " \r\n";
            // 
            // Iout_set_sub_2
            // 
            this.Iout_set_sub_2.AutoSize = true;
            this.Iout_set_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub_2.Location = new System.Drawing.Point(480, 154);
            this.Iout_set_sub_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_set_sub_2.Name = "Iout_set_sub_2";
            this.Iout_set_sub_2.Size = new System.Drawing.Size(91, 28);
            this.Iout_set_sub_2.TabIndex = 185;
            this.Iout_set_sub_2.Text = "2000 mA";
            this.Iout_set_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_CH2
            // 
            this.label_CH2.AutoSize = true;
            this.label_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CH2.ForeColor = System.Drawing.Color.Gray;
            this.label_CH2.Location = new System.Drawing.Point(505, 88);
            this.label_CH2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CH2.Name = "label_CH2";
            this.label_CH2.Size = new System.Drawing.Size(49, 28);
            this.label_CH2.TabIndex = 184;
            this.label_CH2.Text = "CH2";
            this.label_CH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_l3
            // 
            this.label_l3.BackColor = System.Drawing.Color.Gray;
            this.label_l3.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_l3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_l3.Location = new System.Drawing.Point(620, 105);
            this.label_l3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_l3.Name = "label_l3";
            this.label_l3.Size = new System.Drawing.Size(1, 80);
            this.label_l3.TabIndex = 183;
            this.label_l3.Text = " \r\n";
            // 
            // Iout_set_sub
            // 
            this.Iout_set_sub.AutoSize = true;
            this.Iout_set_sub.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set_sub.Location = new System.Drawing.Point(290, 154);
            this.Iout_set_sub.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iout_set_sub.Name = "Iout_set_sub";
            this.Iout_set_sub.Size = new System.Drawing.Size(102, 28);
            this.Iout_set_sub.TabIndex = 182;
            this.Iout_set_sub.Text = "16000 mA";
            this.Iout_set_sub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_l2
            // 
            this.label_l2.BackColor = System.Drawing.Color.Gray;
            this.label_l2.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_l2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_l2.Location = new System.Drawing.Point(440, 105);
            this.label_l2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_l2.Name = "label_l2";
            this.label_l2.Size = new System.Drawing.Size(1, 80);
            this.label_l2.TabIndex = 181;
            this.label_l2.Text = " \r\n";
            // 
            // label_Iout_Range
            // 
            this.label_Iout_Range.AutoSize = true;
            this.label_Iout_Range.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_Iout_Range.Location = new System.Drawing.Point(265, 125);
            this.label_Iout_Range.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Iout_Range.Name = "label_Iout_Range";
            this.label_Iout_Range.Size = new System.Drawing.Size(164, 28);
            this.label_Iout_Range.TabIndex = 180;
            this.label_Iout_Range.Text = "1450 - 18000 mA";
            this.label_Iout_Range.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_CH1
            // 
            this.label_CH1.AutoSize = true;
            this.label_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label_CH1.ForeColor = System.Drawing.Color.Gray;
            this.label_CH1.Location = new System.Drawing.Point(325, 88);
            this.label_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CH1.Name = "label_CH1";
            this.label_CH1.Size = new System.Drawing.Size(49, 28);
            this.label_CH1.TabIndex = 179;
            this.label_CH1.Text = "CH1";
            this.label_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label5.Location = new System.Drawing.Point(260, 105);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 80);
            this.label5.TabIndex = 178;
            this.label5.Text = " \r\n";
            // 
            // lab_Channel_num
            // 
            this.lab_Channel_num.AutoSize = true;
            this.lab_Channel_num.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Channel_num.ForeColor = System.Drawing.Color.Silver;
            this.lab_Channel_num.Location = new System.Drawing.Point(843, 63);
            this.lab_Channel_num.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Channel_num.Name = "lab_Channel_num";
            this.lab_Channel_num.Size = new System.Drawing.Size(122, 20);
            this.lab_Channel_num.TabIndex = 176;
            this.lab_Channel_num.Text = "Channel Quantity";
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.AutoSize = true;
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Fw_Rev.ForeColor = System.Drawing.Color.Silver;
            this.lab_Fw_Rev.Location = new System.Drawing.Point(593, 63);
            this.lab_Fw_Rev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new System.Drawing.Size(121, 20);
            this.lab_Fw_Rev.TabIndex = 175;
            this.lab_Fw_Rev.Text = "Firmware version";
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.ForeColor = System.Drawing.Color.Silver;
            this.lab_Model_Name.Location = new System.Drawing.Point(30, 63);
            this.lab_Model_Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new System.Drawing.Size(96, 20);
            this.lab_Model_Name.TabIndex = 174;
            this.lab_Model_Name.Text = "Driver Model";
            // 
            // Flag_OK
            // 
            this.Flag_OK.BackColor = System.Drawing.Color.White;
            this.Flag_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Flag_OK.BackgroundImage")));
            this.Flag_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Flag_OK.Enabled = false;
            this.Flag_OK.FlatAppearance.BorderSize = 0;
            this.Flag_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Flag_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Flag_OK.Location = new System.Drawing.Point(1137, 86);
            this.Flag_OK.Margin = new System.Windows.Forms.Padding(4);
            this.Flag_OK.Name = "Flag_OK";
            this.Flag_OK.Size = new System.Drawing.Size(95, 80);
            this.Flag_OK.TabIndex = 221;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // lab_SetCur_CH1
            // 
            this.lab_SetCur_CH1.AutoSize = true;
            this.lab_SetCur_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_SetCur_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_SetCur_CH1.Location = new System.Drawing.Point(30, 154);
            this.lab_SetCur_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_SetCur_CH1.Name = "lab_SetCur_CH1";
            this.lab_SetCur_CH1.Size = new System.Drawing.Size(128, 28);
            this.lab_SetCur_CH1.TabIndex = 244;
            this.lab_SetCur_CH1.Text = "Reset Current";
            // 
            // lab_CurRange_CH1
            // 
            this.lab_CurRange_CH1.AutoSize = true;
            this.lab_CurRange_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CurRange_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_CurRange_CH1.Location = new System.Drawing.Point(30, 125);
            this.lab_CurRange_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_CurRange_CH1.Name = "lab_CurRange_CH1";
            this.lab_CurRange_CH1.Size = new System.Drawing.Size(219, 28);
            this.lab_CurRange_CH1.TabIndex = 243;
            this.lab_CurRange_CH1.Text = "Settable Current Range ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(389, 326);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 21);
            this.label20.TabIndex = 263;
            this.label20.Text = "V";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label20.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(560, 326);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(23, 21);
            this.label22.TabIndex = 264;
            this.label22.Text = "V";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label22.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(730, 326);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 21);
            this.label23.TabIndex = 265;
            this.label23.Text = "V";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label23.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(900, 326);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(23, 21);
            this.label33.TabIndex = 266;
            this.label33.Text = "V";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label33.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(903, 285);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 21);
            this.label34.TabIndex = 270;
            this.label34.Text = "V";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label34.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(733, 285);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(23, 21);
            this.label35.TabIndex = 269;
            this.label35.Text = "V";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label35.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(563, 285);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(23, 21);
            this.label36.TabIndex = 268;
            this.label36.Text = "V";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label36.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(392, 285);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(23, 21);
            this.label37.TabIndex = 267;
            this.label37.Text = "V";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label37.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(392, 248);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(40, 21);
            this.label38.TabIndex = 271;
            this.label38.Text = "mA";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label38.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(546, 255);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(40, 21);
            this.label39.TabIndex = 272;
            this.label39.Text = "mA";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label39.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(714, 255);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(40, 21);
            this.label40.TabIndex = 273;
            this.label40.Text = "mA";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label40.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(884, 255);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(40, 21);
            this.label41.TabIndex = 274;
            this.label41.Text = "mA";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label41.Visible = false;
            // 
            // lab_Warn
            // 
            this.lab_Warn.AutoSize = true;
            this.lab_Warn.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Warn.ForeColor = System.Drawing.Color.Red;
            this.lab_Warn.Location = new System.Drawing.Point(30, 608);
            this.lab_Warn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Warn.Name = "lab_Warn";
            this.lab_Warn.Size = new System.Drawing.Size(51, 28);
            this.lab_Warn.TabIndex = 279;
            this.lab_Warn.Text = "Tips:";
            this.lab_Warn.Visible = false;
            // 
            // lab_Tips
            // 
            this.lab_Tips.AutoSize = true;
            this.lab_Tips.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Tips.ForeColor = System.Drawing.Color.Black;
            this.lab_Tips.Location = new System.Drawing.Point(97, 608);
            this.lab_Tips.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Tips.Name = "lab_Tips";
            this.lab_Tips.Size = new System.Drawing.Size(51, 28);
            this.lab_Tips.TabIndex = 278;
            this.lab_Tips.Text = "Tips:";
            this.lab_Tips.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label42.Location = new System.Drawing.Point(30, 580);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(984, 28);
            this.label42.TabIndex = 277;
            this.label42.Text = "Please make sure LED voltages min. @10% dimming condition and max. @100% dimming condition are correct.";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label43.Location = new System.Drawing.Point(30, 518);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(620, 28);
            this.label43.TabIndex = 275;
            this.label43.Text = "Please make sure LED voltage of CH1 is 8V higher than CH2/CH3/CH4.";
            // 
            // lab_Notes_2
            // 
            this.lab_Notes_2.AutoSize = true;
            this.lab_Notes_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Notes_2.Location = new System.Drawing.Point(30, 549);
            this.lab_Notes_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Notes_2.Name = "lab_Notes_2";
            this.lab_Notes_2.Size = new System.Drawing.Size(1003, 28);
            this.lab_Notes_2.TabIndex = 276;
            this.lab_Notes_2.Text = "Please make sure the total power of CH1+CH2+CH3+CH4 does not exceed 800W when power transfer is disabled.";
            // 
            // lab_Pwr_Tran
            // 
            this.lab_Pwr_Tran.AutoSize = true;
            this.lab_Pwr_Tran.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Pwr_Tran.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_Pwr_Tran.Location = new System.Drawing.Point(30, 474);
            this.lab_Pwr_Tran.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Pwr_Tran.Name = "lab_Pwr_Tran";
            this.lab_Pwr_Tran.Size = new System.Drawing.Size(137, 28);
            this.lab_Pwr_Tran.TabIndex = 308;
            this.lab_Pwr_Tran.Text = "Power Transfer";
            // 
            // agi_Iout_set_sub_4
            // 
            this.agi_Iout_set_sub_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.agi_Iout_set_sub_4.BackColor = System.Drawing.Color.White;
            this.agi_Iout_set_sub_4.BorderColor = System.Drawing.Color.DarkGray;
            this.agi_Iout_set_sub_4.BorderWidth = 2;
            this.agi_Iout_set_sub_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.agi_Iout_set_sub_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.agi_Iout_set_sub_4.CornerRadius = 5;
            this.agi_Iout_set_sub_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.agi_Iout_set_sub_4.DecimalPlaces = 2;
            this.agi_Iout_set_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.agi_Iout_set_sub_4.ForeColor = System.Drawing.Color.Black;
            this.agi_Iout_set_sub_4.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.agi_Iout_set_sub_4.Location = new System.Drawing.Point(821, 241);
            this.agi_Iout_set_sub_4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.agi_Iout_set_sub_4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.agi_Iout_set_sub_4.Name = "agi_Iout_set_sub_4";
            this.agi_Iout_set_sub_4.Size = new System.Drawing.Size(135, 34);
            this.agi_Iout_set_sub_4.TabIndex = 355;
            this.agi_Iout_set_sub_4.Text = "makeNumericUpDown1";
            this.agi_Iout_set_sub_4.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // agi_Iout_set_sub_3
            // 
            this.agi_Iout_set_sub_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.agi_Iout_set_sub_3.BackColor = System.Drawing.Color.White;
            this.agi_Iout_set_sub_3.BorderColor = System.Drawing.Color.DarkGray;
            this.agi_Iout_set_sub_3.BorderWidth = 2;
            this.agi_Iout_set_sub_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.agi_Iout_set_sub_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.agi_Iout_set_sub_3.CornerRadius = 5;
            this.agi_Iout_set_sub_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.agi_Iout_set_sub_3.DecimalPlaces = 2;
            this.agi_Iout_set_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.agi_Iout_set_sub_3.ForeColor = System.Drawing.Color.Black;
            this.agi_Iout_set_sub_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.agi_Iout_set_sub_3.Location = new System.Drawing.Point(639, 242);
            this.agi_Iout_set_sub_3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.agi_Iout_set_sub_3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.agi_Iout_set_sub_3.Name = "agi_Iout_set_sub_3";
            this.agi_Iout_set_sub_3.Size = new System.Drawing.Size(135, 34);
            this.agi_Iout_set_sub_3.TabIndex = 354;
            this.agi_Iout_set_sub_3.Text = "makeNumericUpDown1";
            this.agi_Iout_set_sub_3.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // agi_Iout_set_sub_2
            // 
            this.agi_Iout_set_sub_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.agi_Iout_set_sub_2.BackColor = System.Drawing.Color.White;
            this.agi_Iout_set_sub_2.BorderColor = System.Drawing.Color.DarkGray;
            this.agi_Iout_set_sub_2.BorderWidth = 2;
            this.agi_Iout_set_sub_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.agi_Iout_set_sub_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.agi_Iout_set_sub_2.CornerRadius = 5;
            this.agi_Iout_set_sub_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.agi_Iout_set_sub_2.DecimalPlaces = 2;
            this.agi_Iout_set_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.agi_Iout_set_sub_2.ForeColor = System.Drawing.Color.Black;
            this.agi_Iout_set_sub_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.agi_Iout_set_sub_2.Location = new System.Drawing.Point(459, 241);
            this.agi_Iout_set_sub_2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.agi_Iout_set_sub_2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.agi_Iout_set_sub_2.Name = "agi_Iout_set_sub_2";
            this.agi_Iout_set_sub_2.Size = new System.Drawing.Size(135, 34);
            this.agi_Iout_set_sub_2.TabIndex = 350;
            this.agi_Iout_set_sub_2.Text = "makeNumericUpDown1";
            this.agi_Iout_set_sub_2.Value = new decimal(new int[] { 2000, 0, 0, 0 });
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
            this.Iout_set.Cursor = System.Windows.Forms.Cursors.Default;
            this.Iout_set.DecimalPlaces = 2;
            this.Iout_set.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Iout_set.ForeColor = System.Drawing.Color.Black;
            this.Iout_set.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.Iout_set.Location = new System.Drawing.Point(279, 241);
            this.Iout_set.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Iout_set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Iout_set.Name = "Iout_set";
            this.Iout_set.Size = new System.Drawing.Size(135, 34);
            this.Iout_set.TabIndex = 348;
            this.Iout_set.Text = "makeNumericUpDown1";
            this.Iout_set.Value = new decimal(new int[] { 1050, 0, 0, 0 });
            // 
            // Vout_Max_1
            // 
            this.Vout_Max_1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_Max_1.BackColor = System.Drawing.Color.White;
            this.Vout_Max_1.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_Max_1.BorderWidth = 2;
            this.Vout_Max_1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_Max_1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_Max_1.CornerRadius = 5;
            this.Vout_Max_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vout_Max_1.DecimalPlaces = 2;
            this.Vout_Max_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Vout_Max_1.ForeColor = System.Drawing.Color.Black;
            this.Vout_Max_1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_Max_1.Location = new System.Drawing.Point(279, 281);
            this.Vout_Max_1.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.Vout_Max_1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Vout_Max_1.Name = "Vout_Max_1";
            this.Vout_Max_1.Size = new System.Drawing.Size(135, 34);
            this.Vout_Max_1.TabIndex = 356;
            this.Vout_Max_1.Text = "makeNumericUpDown1";
            this.Vout_Max_1.Unit = "V";
            this.Vout_Max_1.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // Vout_Max_2
            // 
            this.Vout_Max_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_Max_2.BackColor = System.Drawing.Color.White;
            this.Vout_Max_2.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_Max_2.BorderWidth = 2;
            this.Vout_Max_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_Max_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_Max_2.CornerRadius = 5;
            this.Vout_Max_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vout_Max_2.DecimalPlaces = 2;
            this.Vout_Max_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Vout_Max_2.ForeColor = System.Drawing.Color.Black;
            this.Vout_Max_2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_Max_2.Location = new System.Drawing.Point(459, 281);
            this.Vout_Max_2.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.Vout_Max_2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Vout_Max_2.Name = "Vout_Max_2";
            this.Vout_Max_2.Size = new System.Drawing.Size(135, 34);
            this.Vout_Max_2.TabIndex = 357;
            this.Vout_Max_2.Text = "makeNumericUpDown1";
            this.Vout_Max_2.Unit = "V";
            this.Vout_Max_2.Value = new decimal(new int[] { 44, 0, 0, 0 });
            // 
            // Vout_Max_3
            // 
            this.Vout_Max_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_Max_3.BackColor = System.Drawing.Color.White;
            this.Vout_Max_3.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_Max_3.BorderWidth = 2;
            this.Vout_Max_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_Max_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_Max_3.CornerRadius = 5;
            this.Vout_Max_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vout_Max_3.DecimalPlaces = 2;
            this.Vout_Max_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Vout_Max_3.ForeColor = System.Drawing.Color.Black;
            this.Vout_Max_3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_Max_3.Location = new System.Drawing.Point(639, 281);
            this.Vout_Max_3.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.Vout_Max_3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Vout_Max_3.Name = "Vout_Max_3";
            this.Vout_Max_3.Size = new System.Drawing.Size(135, 34);
            this.Vout_Max_3.TabIndex = 358;
            this.Vout_Max_3.Text = "makeNumericUpDown2";
            this.Vout_Max_3.Unit = "V";
            this.Vout_Max_3.Value = new decimal(new int[] { 44, 0, 0, 0 });
            // 
            // Vout_Max_4
            // 
            this.Vout_Max_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_Max_4.BackColor = System.Drawing.Color.White;
            this.Vout_Max_4.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_Max_4.BorderWidth = 2;
            this.Vout_Max_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_Max_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_Max_4.CornerRadius = 5;
            this.Vout_Max_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vout_Max_4.DecimalPlaces = 2;
            this.Vout_Max_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Vout_Max_4.ForeColor = System.Drawing.Color.Black;
            this.Vout_Max_4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_Max_4.Location = new System.Drawing.Point(821, 281);
            this.Vout_Max_4.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.Vout_Max_4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Vout_Max_4.Name = "Vout_Max_4";
            this.Vout_Max_4.Size = new System.Drawing.Size(135, 34);
            this.Vout_Max_4.TabIndex = 359;
            this.Vout_Max_4.Text = "makeNumericUpDown3";
            this.Vout_Max_4.Unit = "V";
            this.Vout_Max_4.Value = new decimal(new int[] { 44, 0, 0, 0 });
            // 
            // Vout_Min_1
            // 
            this.Vout_Min_1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_Min_1.BackColor = System.Drawing.Color.White;
            this.Vout_Min_1.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_Min_1.BorderWidth = 2;
            this.Vout_Min_1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_Min_1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_Min_1.CornerRadius = 5;
            this.Vout_Min_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vout_Min_1.DecimalPlaces = 2;
            this.Vout_Min_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Vout_Min_1.ForeColor = System.Drawing.Color.Black;
            this.Vout_Min_1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_Min_1.Location = new System.Drawing.Point(279, 321);
            this.Vout_Min_1.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.Vout_Min_1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Vout_Min_1.Name = "Vout_Min_1";
            this.Vout_Min_1.Size = new System.Drawing.Size(135, 34);
            this.Vout_Min_1.TabIndex = 360;
            this.Vout_Min_1.Text = "makeNumericUpDown1";
            this.Vout_Min_1.Unit = "V";
            this.Vout_Min_1.Value = new decimal(new int[] { 52, 0, 0, 0 });
            // 
            // Vout_Min_2
            // 
            this.Vout_Min_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_Min_2.BackColor = System.Drawing.Color.White;
            this.Vout_Min_2.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_Min_2.BorderWidth = 2;
            this.Vout_Min_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_Min_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_Min_2.CornerRadius = 5;
            this.Vout_Min_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vout_Min_2.DecimalPlaces = 2;
            this.Vout_Min_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Vout_Min_2.ForeColor = System.Drawing.Color.Black;
            this.Vout_Min_2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_Min_2.Location = new System.Drawing.Point(459, 321);
            this.Vout_Min_2.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.Vout_Min_2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Vout_Min_2.Name = "Vout_Min_2";
            this.Vout_Min_2.Size = new System.Drawing.Size(135, 34);
            this.Vout_Min_2.TabIndex = 361;
            this.Vout_Min_2.Text = "makeNumericUpDown1";
            this.Vout_Min_2.Unit = "V";
            this.Vout_Min_2.Value = new decimal(new int[] { 22, 0, 0, 0 });
            // 
            // Vout_Min_3
            // 
            this.Vout_Min_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_Min_3.BackColor = System.Drawing.Color.White;
            this.Vout_Min_3.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_Min_3.BorderWidth = 2;
            this.Vout_Min_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_Min_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_Min_3.CornerRadius = 5;
            this.Vout_Min_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vout_Min_3.DecimalPlaces = 2;
            this.Vout_Min_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Vout_Min_3.ForeColor = System.Drawing.Color.Black;
            this.Vout_Min_3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_Min_3.Location = new System.Drawing.Point(639, 321);
            this.Vout_Min_3.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.Vout_Min_3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Vout_Min_3.Name = "Vout_Min_3";
            this.Vout_Min_3.Size = new System.Drawing.Size(135, 34);
            this.Vout_Min_3.TabIndex = 362;
            this.Vout_Min_3.Text = "makeNumericUpDown2";
            this.Vout_Min_3.Unit = "V";
            this.Vout_Min_3.Value = new decimal(new int[] { 22, 0, 0, 0 });
            // 
            // Vout_Min_4
            // 
            this.Vout_Min_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Vout_Min_4.BackColor = System.Drawing.Color.White;
            this.Vout_Min_4.BorderColor = System.Drawing.Color.DarkGray;
            this.Vout_Min_4.BorderWidth = 2;
            this.Vout_Min_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.Vout_Min_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.Vout_Min_4.CornerRadius = 5;
            this.Vout_Min_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vout_Min_4.DecimalPlaces = 2;
            this.Vout_Min_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Vout_Min_4.ForeColor = System.Drawing.Color.Black;
            this.Vout_Min_4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Vout_Min_4.Location = new System.Drawing.Point(821, 321);
            this.Vout_Min_4.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.Vout_Min_4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Vout_Min_4.Name = "Vout_Min_4";
            this.Vout_Min_4.Size = new System.Drawing.Size(135, 34);
            this.Vout_Min_4.TabIndex = 363;
            this.Vout_Min_4.Text = "makeNumericUpDown3";
            this.Vout_Min_4.Unit = "V";
            this.Vout_Min_4.Value = new decimal(new int[] { 22, 0, 0, 0 });
            // 
            // rTS_Mult_Compensate
            // 
            this.rTS_Mult_Compensate.AnimationSpeed = 0.2F;
            this.rTS_Mult_Compensate.BackColor = System.Drawing.Color.Transparent;
            this.rTS_Mult_Compensate.BorderColor = System.Drawing.Color.Black;
            this.rTS_Mult_Compensate.BorderWidth = 1;
            this.rTS_Mult_Compensate.CornerRadius = 9;
            this.rTS_Mult_Compensate.FalseBackgroundColor = System.Drawing.Color.White;
            this.rTS_Mult_Compensate.FalseThumbColor = System.Drawing.Color.Black;
            this.rTS_Mult_Compensate.Location = new System.Drawing.Point(186, 477);
            this.rTS_Mult_Compensate.Name = "rTS_Mult_Compensate";
            this.rTS_Mult_Compensate.Size = new System.Drawing.Size(36, 18);
            this.rTS_Mult_Compensate.SwitchHeight = 18;
            this.rTS_Mult_Compensate.SwitchWidth = 36;
            this.rTS_Mult_Compensate.TabIndex = 364;
            this.rTS_Mult_Compensate.Text = "makeRadToggleSwitch1";
            this.rTS_Mult_Compensate.ThumbPadding = 2;
            this.rTS_Mult_Compensate.ThumbSize = 11;
            this.rTS_Mult_Compensate.TrueBackgroundColor = System.Drawing.Color.Red;
            this.rTS_Mult_Compensate.TrueThumbColor = System.Drawing.Color.White;
            this.rTS_Mult_Compensate.Value = true;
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
            this.dim_volt_Hi.Cursor = System.Windows.Forms.Cursors.Default;
            this.dim_volt_Hi.DecimalPlaces = 2;
            this.dim_volt_Hi.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dim_volt_Hi.ForeColor = System.Drawing.Color.Black;
            this.dim_volt_Hi.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.dim_volt_Hi.Location = new System.Drawing.Point(867, 472);
            this.dim_volt_Hi.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.dim_volt_Hi.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.dim_volt_Hi.Name = "dim_volt_Hi";
            this.dim_volt_Hi.Size = new System.Drawing.Size(90, 34);
            this.dim_volt_Hi.TabIndex = 368;
            this.dim_volt_Hi.Text = "makeNumericUpDown2";
            this.dim_volt_Hi.Unit = "V";
            this.dim_volt_Hi.Value = new decimal(new int[] { 7, 0, 0, 65536 });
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
            this.dim_volt_Lo.Cursor = System.Windows.Forms.Cursors.Default;
            this.dim_volt_Lo.DecimalPlaces = 2;
            this.dim_volt_Lo.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dim_volt_Lo.ForeColor = System.Drawing.Color.Black;
            this.dim_volt_Lo.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.dim_volt_Lo.Location = new System.Drawing.Point(769, 472);
            this.dim_volt_Lo.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.dim_volt_Lo.Minimum = new decimal(new int[] { 0, 0, 0, 65536 });
            this.dim_volt_Lo.Name = "dim_volt_Lo";
            this.dim_volt_Lo.Size = new System.Drawing.Size(90, 34);
            this.dim_volt_Lo.TabIndex = 367;
            this.dim_volt_Lo.Text = "makeNumericUpDown1";
            this.dim_volt_Lo.Unit = "V";
            this.dim_volt_Lo.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // rTS_DIM_OFF_EN
            // 
            this.rTS_DIM_OFF_EN.AnimationSpeed = 0.2F;
            this.rTS_DIM_OFF_EN.BackColor = System.Drawing.Color.Transparent;
            this.rTS_DIM_OFF_EN.BorderColor = System.Drawing.Color.Black;
            this.rTS_DIM_OFF_EN.BorderWidth = 1;
            this.rTS_DIM_OFF_EN.CornerRadius = 8;
            this.rTS_DIM_OFF_EN.FalseBackgroundColor = System.Drawing.Color.White;
            this.rTS_DIM_OFF_EN.FalseThumbColor = System.Drawing.Color.Black;
            this.rTS_DIM_OFF_EN.Location = new System.Drawing.Point(711, 477);
            this.rTS_DIM_OFF_EN.Name = "rTS_DIM_OFF_EN";
            this.rTS_DIM_OFF_EN.Size = new System.Drawing.Size(36, 18);
            this.rTS_DIM_OFF_EN.SwitchHeight = 18;
            this.rTS_DIM_OFF_EN.SwitchWidth = 36;
            this.rTS_DIM_OFF_EN.TabIndex = 366;
            this.rTS_DIM_OFF_EN.Text = "         ";
            this.rTS_DIM_OFF_EN.ThumbPadding = 2;
            this.rTS_DIM_OFF_EN.ThumbSize = 11;
            this.rTS_DIM_OFF_EN.TrueBackgroundColor = System.Drawing.Color.Red;
            this.rTS_DIM_OFF_EN.TrueThumbColor = System.Drawing.Color.White;
            this.rTS_DIM_OFF_EN.Value = true;
            this.rTS_DIM_OFF_EN.ValueChanged += new System.EventHandler(this.rBt_DimOFF_ENA_CheckedChanged);
            // 
            // lab_Dim_Off
            // 
            this.lab_Dim_Off.AutoSize = true;
            this.lab_Dim_Off.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Dim_Off.ForeColor = System.Drawing.Color.Gray;
            this.lab_Dim_Off.Location = new System.Drawing.Point(527, 474);
            this.lab_Dim_Off.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Dim_Off.Name = "lab_Dim_Off";
            this.lab_Dim_Off.Size = new System.Drawing.Size(160, 28);
            this.lab_Dim_Off.TabIndex = 365;
            this.lab_Dim_Off.Text = "Dim OFF Voltage";
            // 
            // AgricultureLighting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 651);
            this.Controls.Add(this.dim_volt_Hi);
            this.Controls.Add(this.dim_volt_Lo);
            this.Controls.Add(this.rTS_DIM_OFF_EN);
            this.Controls.Add(this.lab_Dim_Off);
            this.Controls.Add(this.rTS_Mult_Compensate);
            this.Controls.Add(this.Vout_Min_4);
            this.Controls.Add(this.Vout_Min_3);
            this.Controls.Add(this.Vout_Min_2);
            this.Controls.Add(this.Vout_Min_1);
            this.Controls.Add(this.Vout_Max_4);
            this.Controls.Add(this.Vout_Max_3);
            this.Controls.Add(this.Vout_Max_2);
            this.Controls.Add(this.Vout_Max_1);
            this.Controls.Add(this.agi_Iout_set_sub_4);
            this.Controls.Add(this.agi_Iout_set_sub_3);
            this.Controls.Add(this.agi_Iout_set_sub_2);
            this.Controls.Add(this.Iout_set);
            this.Controls.Add(this.lab_Pwr_Tran);
            this.Controls.Add(this.lab_Warn);
            this.Controls.Add(this.lab_Tips);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.lab_Notes_2);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lab_SetCur_CH1);
            this.Controls.Add(this.lab_CurRange_CH1);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.Iout_Range_sub_4);
            this.Controls.Add(this.Iout_Range_sub_3);
            this.Controls.Add(this.Iout_Range_sub_2);
            this.Controls.Add(this.pBox_Logo);
            this.Controls.Add(this.label_CHN4);
            this.Controls.Add(this.label_CHN3);
            this.Controls.Add(this.label_CHN2);
            this.Controls.Add(this.label_CHN1);
            this.Controls.Add(this.lab_Set_Cur);
            this.Controls.Add(this.lab_VoMax_CH1);
            this.Controls.Add(this.lab_VoMin_CH1);
            this.Controls.Add(this.drv_name);
            this.Controls.Add(this.ch_qua);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.Iout_set_sub_4);
            this.Controls.Add(this.label_CH4);
            this.Controls.Add(this.Iout_set_sub_3);
            this.Controls.Add(this.label_CH3);
            this.Controls.Add(this.label_l4);
            this.Controls.Add(this.Iout_set_sub_2);
            this.Controls.Add(this.label_CH2);
            this.Controls.Add(this.label_l3);
            this.Controls.Add(this.Iout_set_sub);
            this.Controls.Add(this.label_l2);
            this.Controls.Add(this.label_Iout_Range);
            this.Controls.Add(this.label_CH1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lab_Channel_num);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_Model_Name);
            this.Name = "AgricultureLighting";
            this.Text = "AgricultureLighting";
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label Iout_Range_sub_4;
        private System.Windows.Forms.Label Iout_Range_sub_3;
        private System.Windows.Forms.Label Iout_Range_sub_2;
        private System.Windows.Forms.PictureBox pBox_Logo;
        private System.Windows.Forms.Label label_CHN4;
        private System.Windows.Forms.Label label_CHN3;
        private System.Windows.Forms.Label label_CHN2;
        private System.Windows.Forms.Label label_CHN1;
        private System.Windows.Forms.Label lab_Set_Cur;
        private System.Windows.Forms.Label lab_VoMax_CH1;
        private System.Windows.Forms.Label lab_VoMin_CH1;
        private System.Windows.Forms.Label drv_name;
        private System.Windows.Forms.Label ch_qua;
        private System.Windows.Forms.Label lab_Fw_Revision;
        private System.Windows.Forms.Label Iout_set_sub_4;
        private System.Windows.Forms.Label label_CH4;
        private System.Windows.Forms.Label Iout_set_sub_3;
        private System.Windows.Forms.Label label_CH3;
        private System.Windows.Forms.Label label_l4;
        private System.Windows.Forms.Label Iout_set_sub_2;
        private System.Windows.Forms.Label label_CH2;
        private System.Windows.Forms.Label label_l3;
        private System.Windows.Forms.Label label_l2;
        private System.Windows.Forms.Label label_Iout_Range;
        private System.Windows.Forms.Label label_CH1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lab_Channel_num;
        private System.Windows.Forms.Label lab_Fw_Rev;
        private System.Windows.Forms.Label lab_Model_Name;
        private System.Windows.Forms.Button Flag_OK;
        private System.Windows.Forms.Label lab_SetCur_CH1;
        private System.Windows.Forms.Label lab_CurRange_CH1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lab_Warn;
        private System.Windows.Forms.Label lab_Tips;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lab_Notes_2;
        private System.Windows.Forms.Label Iout_set_sub;
        private System.Windows.Forms.Label lab_Pwr_Tran;
        private MakeNumericUpDown agi_Iout_set_sub_4;
        private MakeNumericUpDown agi_Iout_set_sub_3;
        private MakeNumericUpDown agi_Iout_set_sub_2;
        private MakeNumericUpDown Iout_set;
        private MakeNumericUpDown Vout_Max_1;
        private MakeNumericUpDown Vout_Max_2;
        private MakeNumericUpDown Vout_Max_3;
        private MakeNumericUpDown Vout_Max_4;
        private MakeNumericUpDown Vout_Min_1;
        private MakeNumericUpDown Vout_Min_2;
        private MakeNumericUpDown Vout_Min_3;
        private MakeNumericUpDown Vout_Min_4;
        private MakeRadToggleSwitch rTS_Mult_Compensate;
        private MakeNumericUpDown dim_volt_Hi;
        private MakeNumericUpDown dim_volt_Lo;
        private MakeRadToggleSwitch rTS_DIM_OFF_EN;
        private System.Windows.Forms.Label lab_Dim_Off;
    }
}
