namespace WindowsFormsApplication_TalraVio
{
    partial class FormMultRoad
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultRoad));
            this.lab_Model_Name = new System.Windows.Forms.Label();
            this.lab_Fw_Rev = new System.Windows.Forms.Label();
            this.lab_Channel_num = new System.Windows.Forms.Label();
            this.lab_TYK_CurRange_CH1 = new System.Windows.Forms.Label();
            this.lb_l_CH1 = new System.Windows.Forms.Label();
            this.lb_CH1 = new System.Windows.Forms.Label();
            this.TYK_Iout_Range_sub_1 = new System.Windows.Forms.Label();
            this.lb_l_CH2 = new System.Windows.Forms.Label();
            this.lb_CH2 = new System.Windows.Forms.Label();
            this.lb_l_CH3 = new System.Windows.Forms.Label();
            this.lb_CH3 = new System.Windows.Forms.Label();
            this.lb_l_CH4 = new System.Windows.Forms.Label();
            this.lb_CH4 = new System.Windows.Forms.Label();
            this.lab_Fw_Revision = new System.Windows.Forms.Label();
            this.ch_qua = new System.Windows.Forms.Label();
            this.drv_name = new System.Windows.Forms.Label();
            this.lab_Set_Curr = new System.Windows.Forms.Label();
            this.lab_CH1 = new System.Windows.Forms.Label();
            this.lab_CH2 = new System.Windows.Forms.Label();
            this.lab_CH3 = new System.Windows.Forms.Label();
            this.lab_CH4 = new System.Windows.Forms.Label();
            this.TYK_Iout_Range_sub_2 = new System.Windows.Forms.Label();
            this.TYK_Iout_Range_sub_3 = new System.Windows.Forms.Label();
            this.TYK_Iout_Range_sub_4 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lab_TYK_Max_Power = new System.Windows.Forms.Label();
            this.lab_TYK_MaxP_sub_1 = new System.Windows.Forms.Label();
            this.lab_TYK_MaxP_sub_2 = new System.Windows.Forms.Label();
            this.lab_TYK_MaxP_sub_3 = new System.Windows.Forms.Label();
            this.lab_TYK_MaxP_sub_4 = new System.Windows.Forms.Label();
            this.lb_road = new System.Windows.Forms.Label();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            this.Flag_OK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lab_TYK_VoRang_sub_4 = new System.Windows.Forms.Label();
            this.lab_TYK_VoRang_sub_3 = new System.Windows.Forms.Label();
            this.lab_TYK_VoRang_sub_2 = new System.Windows.Forms.Label();
            this.lab_TYK_VoRang_sub_1 = new System.Windows.Forms.Label();
            this.lab_TYK_VoRange = new System.Windows.Forms.Label();
            this.TYK_Iout_set_sub_4 = new MakeNumericUpDown();
            this.TYK_Iout_set_sub_3 = new MakeNumericUpDown();
            this.TYK_Iout_set_sub_2 = new MakeNumericUpDown();
            this.TYK_Iout_set_sub_1 = new MakeNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Model_Name
            // 
            this.lab_Model_Name.AutoSize = true;
            this.lab_Model_Name.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_Model_Name.ForeColor = System.Drawing.Color.DarkGray;
            this.lab_Model_Name.Location = new System.Drawing.Point(31, 34);
            this.lab_Model_Name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Model_Name.Name = "lab_Model_Name";
            this.lab_Model_Name.Size = new System.Drawing.Size(96, 20);
            this.lab_Model_Name.TabIndex = 89;
            this.lab_Model_Name.Text = "Driver Model";
            // 
            // lab_Fw_Rev
            // 
            this.lab_Fw_Rev.AutoSize = true;
            this.lab_Fw_Rev.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Fw_Rev.ForeColor = System.Drawing.Color.DarkGray;
            this.lab_Fw_Rev.Location = new System.Drawing.Point(571, 34);
            this.lab_Fw_Rev.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Fw_Rev.Name = "lab_Fw_Rev";
            this.lab_Fw_Rev.Size = new System.Drawing.Size(121, 20);
            this.lab_Fw_Rev.TabIndex = 91;
            this.lab_Fw_Rev.Text = "Firmware version";
            // 
            // lab_Channel_num
            // 
            this.lab_Channel_num.AutoSize = true;
            this.lab_Channel_num.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_Channel_num.ForeColor = System.Drawing.Color.DarkGray;
            this.lab_Channel_num.Location = new System.Drawing.Point(821, 34);
            this.lab_Channel_num.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Channel_num.Name = "lab_Channel_num";
            this.lab_Channel_num.Size = new System.Drawing.Size(122, 20);
            this.lab_Channel_num.TabIndex = 93;
            this.lab_Channel_num.Text = "Channel Quantity";
            // 
            // lab_TYK_CurRange_CH1
            // 
            this.lab_TYK_CurRange_CH1.AutoSize = true;
            this.lab_TYK_CurRange_CH1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_TYK_CurRange_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_TYK_CurRange_CH1.Location = new System.Drawing.Point(31, 96);
            this.lab_TYK_CurRange_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_CurRange_CH1.Name = "lab_TYK_CurRange_CH1";
            this.lab_TYK_CurRange_CH1.Size = new System.Drawing.Size(219, 28);
            this.lab_TYK_CurRange_CH1.TabIndex = 95;
            this.lab_TYK_CurRange_CH1.Text = "Settable Current Range ";
            // 
            // lb_l_CH1
            // 
            this.lb_l_CH1.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH1.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH1.Location = new System.Drawing.Point(261, 76);
            this.lb_l_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_l_CH1.Name = "lb_l_CH1";
            this.lb_l_CH1.Size = new System.Drawing.Size(1, 105);
            this.lb_l_CH1.TabIndex = 96;
            this.lb_l_CH1.Text = " \r\n";
            // 
            // lb_CH1
            // 
            this.lb_CH1.AutoSize = true;
            this.lb_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH1.Location = new System.Drawing.Point(326, 216);
            this.lb_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH1.Name = "lb_CH1";
            this.lb_CH1.Size = new System.Drawing.Size(49, 28);
            this.lb_CH1.TabIndex = 97;
            this.lb_CH1.Text = "CH1";
            this.lb_CH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TYK_Iout_Range_sub_1
            // 
            this.TYK_Iout_Range_sub_1.AutoSize = true;
            this.TYK_Iout_Range_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_Range_sub_1.Location = new System.Drawing.Point(296, 96);
            this.TYK_Iout_Range_sub_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TYK_Iout_Range_sub_1.Name = "TYK_Iout_Range_sub_1";
            this.TYK_Iout_Range_sub_1.Size = new System.Drawing.Size(131, 28);
            this.TYK_Iout_Range_sub_1.TabIndex = 98;
            this.TYK_Iout_Range_sub_1.Text = "60 - 1050 mA";
            this.TYK_Iout_Range_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_l_CH2
            // 
            this.lb_l_CH2.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH2.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH2.Location = new System.Drawing.Point(441, 76);
            this.lb_l_CH2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_l_CH2.Name = "lb_l_CH2";
            this.lb_l_CH2.Size = new System.Drawing.Size(1, 105);
            this.lb_l_CH2.TabIndex = 75;
            this.lb_l_CH2.Text = " \r\n";
            // 
            // lb_CH2
            // 
            this.lb_CH2.AutoSize = true;
            this.lb_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH2.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH2.Location = new System.Drawing.Point(506, 216);
            this.lb_CH2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH2.Name = "lb_CH2";
            this.lb_CH2.Size = new System.Drawing.Size(49, 28);
            this.lb_CH2.TabIndex = 102;
            this.lb_CH2.Text = "CH2";
            this.lb_CH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_l_CH3
            // 
            this.lb_l_CH3.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH3.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH3.Location = new System.Drawing.Point(621, 76);
            this.lb_l_CH3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_l_CH3.Name = "lb_l_CH3";
            this.lb_l_CH3.Size = new System.Drawing.Size(1, 105);
            this.lb_l_CH3.TabIndex = 101;
            this.lb_l_CH3.Text = " \r\n";
            // 
            // lb_CH3
            // 
            this.lb_CH3.AutoSize = true;
            this.lb_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH3.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH3.Location = new System.Drawing.Point(686, 216);
            this.lb_CH3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH3.Name = "lb_CH3";
            this.lb_CH3.Size = new System.Drawing.Size(49, 28);
            this.lb_CH3.TabIndex = 106;
            this.lb_CH3.Text = "CH3";
            this.lb_CH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_l_CH4
            // 
            this.lb_l_CH4.BackColor = System.Drawing.Color.Gray;
            this.lb_l_CH4.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_l_CH4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lb_l_CH4.Location = new System.Drawing.Point(801, 76);
            this.lb_l_CH4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_l_CH4.Name = "lb_l_CH4";
            this.lb_l_CH4.Size = new System.Drawing.Size(1, 105);
            this.lb_l_CH4.TabIndex = 105;
            this.lb_l_CH4.Text = " \r\n";
            // 
            // lb_CH4
            // 
            this.lb_CH4.AutoSize = true;
            this.lb_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lb_CH4.ForeColor = System.Drawing.Color.Gray;
            this.lb_CH4.Location = new System.Drawing.Point(866, 216);
            this.lb_CH4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_CH4.Name = "lb_CH4";
            this.lb_CH4.Size = new System.Drawing.Size(49, 28);
            this.lb_CH4.TabIndex = 110;
            this.lb_CH4.Text = "CH4";
            this.lb_CH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_Fw_Revision
            // 
            this.lab_Fw_Revision.AutoSize = true;
            this.lab_Fw_Revision.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lab_Fw_Revision.Location = new System.Drawing.Point(571, 4);
            this.lab_Fw_Revision.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Fw_Revision.Name = "lab_Fw_Revision";
            this.lab_Fw_Revision.Size = new System.Drawing.Size(41, 28);
            this.lab_Fw_Revision.TabIndex = 113;
            this.lab_Fw_Revision.Text = "1.0";
            // 
            // ch_qua
            // 
            this.ch_qua.AutoSize = true;
            this.ch_qua.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.ch_qua.Location = new System.Drawing.Point(821, 4);
            this.ch_qua.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ch_qua.Name = "ch_qua";
            this.ch_qua.Size = new System.Drawing.Size(24, 28);
            this.ch_qua.TabIndex = 114;
            this.ch_qua.Text = "0";
            this.ch_qua.TextChanged += new System.EventHandler(this.ch_qua_TextChanged);
            // 
            // drv_name
            // 
            this.drv_name.AutoSize = true;
            this.drv_name.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drv_name.Location = new System.Drawing.Point(31, 4);
            this.drv_name.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.drv_name.Name = "drv_name";
            this.drv_name.Size = new System.Drawing.Size(49, 28);
            this.drv_name.TabIndex = 115;
            this.drv_name.Text = "TYK";
            // 
            // lab_Set_Curr
            // 
            this.lab_Set_Curr.AutoSize = true;
            this.lab_Set_Curr.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_Set_Curr.ForeColor = System.Drawing.Color.Gray;
            this.lab_Set_Curr.Location = new System.Drawing.Point(32, 259);
            this.lab_Set_Curr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_Set_Curr.Name = "lab_Set_Curr";
            this.lab_Set_Curr.Size = new System.Drawing.Size(128, 28);
            this.lab_Set_Curr.TabIndex = 118;
            this.lab_Set_Curr.Text = "Reset Current\r\n";
            // 
            // lab_CH1
            // 
            this.lab_CH1.AutoSize = true;
            this.lab_CH1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH1.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH1.Location = new System.Drawing.Point(326, 59);
            this.lab_CH1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_CH1.Name = "lab_CH1";
            this.lab_CH1.Size = new System.Drawing.Size(49, 28);
            this.lab_CH1.TabIndex = 156;
            this.lab_CH1.Text = "CH1";
            // 
            // lab_CH2
            // 
            this.lab_CH2.AutoSize = true;
            this.lab_CH2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH2.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH2.Location = new System.Drawing.Point(506, 59);
            this.lab_CH2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_CH2.Name = "lab_CH2";
            this.lab_CH2.Size = new System.Drawing.Size(49, 28);
            this.lab_CH2.TabIndex = 157;
            this.lab_CH2.Text = "CH2";
            // 
            // lab_CH3
            // 
            this.lab_CH3.AutoSize = true;
            this.lab_CH3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH3.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH3.Location = new System.Drawing.Point(686, 59);
            this.lab_CH3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_CH3.Name = "lab_CH3";
            this.lab_CH3.Size = new System.Drawing.Size(49, 28);
            this.lab_CH3.TabIndex = 158;
            this.lab_CH3.Text = "CH3";
            // 
            // lab_CH4
            // 
            this.lab_CH4.AutoSize = true;
            this.lab_CH4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_CH4.ForeColor = System.Drawing.Color.Gray;
            this.lab_CH4.Location = new System.Drawing.Point(866, 59);
            this.lab_CH4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_CH4.Name = "lab_CH4";
            this.lab_CH4.Size = new System.Drawing.Size(49, 28);
            this.lab_CH4.TabIndex = 159;
            this.lab_CH4.Text = "CH4";
            // 
            // TYK_Iout_Range_sub_2
            // 
            this.TYK_Iout_Range_sub_2.AutoSize = true;
            this.TYK_Iout_Range_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_Range_sub_2.Location = new System.Drawing.Point(477, 96);
            this.TYK_Iout_Range_sub_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TYK_Iout_Range_sub_2.Name = "TYK_Iout_Range_sub_2";
            this.TYK_Iout_Range_sub_2.Size = new System.Drawing.Size(131, 28);
            this.TYK_Iout_Range_sub_2.TabIndex = 162;
            this.TYK_Iout_Range_sub_2.Text = "60 - 1050 mA";
            this.TYK_Iout_Range_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TYK_Iout_Range_sub_3
            // 
            this.TYK_Iout_Range_sub_3.AutoSize = true;
            this.TYK_Iout_Range_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_Range_sub_3.Location = new System.Drawing.Point(652, 96);
            this.TYK_Iout_Range_sub_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TYK_Iout_Range_sub_3.Name = "TYK_Iout_Range_sub_3";
            this.TYK_Iout_Range_sub_3.Size = new System.Drawing.Size(131, 28);
            this.TYK_Iout_Range_sub_3.TabIndex = 163;
            this.TYK_Iout_Range_sub_3.Text = "60 - 1050 mA";
            this.TYK_Iout_Range_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TYK_Iout_Range_sub_4
            // 
            this.TYK_Iout_Range_sub_4.AutoSize = true;
            this.TYK_Iout_Range_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_Range_sub_4.Location = new System.Drawing.Point(836, 96);
            this.TYK_Iout_Range_sub_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.TYK_Iout_Range_sub_4.Name = "TYK_Iout_Range_sub_4";
            this.TYK_Iout_Range_sub_4.Size = new System.Drawing.Size(131, 28);
            this.TYK_Iout_Range_sub_4.TabIndex = 164;
            this.TYK_Iout_Range_sub_4.Text = "60 - 1050 mA";
            this.TYK_Iout_Range_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Gray;
            this.label32.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label32.Location = new System.Drawing.Point(32, 200);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(1200, 1);
            this.label32.TabIndex = 165;
            this.label32.Text = " ";
            // 
            // lab_TYK_Max_Power
            // 
            this.lab_TYK_Max_Power.AutoSize = true;
            this.lab_TYK_Max_Power.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_Max_Power.ForeColor = System.Drawing.Color.Gray;
            this.lab_TYK_Max_Power.Location = new System.Drawing.Point(31, 154);
            this.lab_TYK_Max_Power.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_Max_Power.Name = "lab_TYK_Max_Power";
            this.lab_TYK_Max_Power.Size = new System.Drawing.Size(175, 28);
            this.lab_TYK_Max_Power.TabIndex = 249;
            this.lab_TYK_Max_Power.Text = "Max Output Power";
            // 
            // lab_TYK_MaxP_sub_1
            // 
            this.lab_TYK_MaxP_sub_1.AutoSize = true;
            this.lab_TYK_MaxP_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_MaxP_sub_1.Location = new System.Drawing.Point(296, 154);
            this.lab_TYK_MaxP_sub_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_MaxP_sub_1.Name = "lab_TYK_MaxP_sub_1";
            this.lab_TYK_MaxP_sub_1.Size = new System.Drawing.Size(92, 28);
            this.lab_TYK_MaxP_sub_1.TabIndex = 271;
            this.lab_TYK_MaxP_sub_1.Text = "300 Watt";
            this.lab_TYK_MaxP_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_MaxP_sub_2
            // 
            this.lab_TYK_MaxP_sub_2.AutoSize = true;
            this.lab_TYK_MaxP_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_MaxP_sub_2.Location = new System.Drawing.Point(477, 154);
            this.lab_TYK_MaxP_sub_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_MaxP_sub_2.Name = "lab_TYK_MaxP_sub_2";
            this.lab_TYK_MaxP_sub_2.Size = new System.Drawing.Size(92, 28);
            this.lab_TYK_MaxP_sub_2.TabIndex = 272;
            this.lab_TYK_MaxP_sub_2.Text = "300 Watt";
            this.lab_TYK_MaxP_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_MaxP_sub_3
            // 
            this.lab_TYK_MaxP_sub_3.AutoSize = true;
            this.lab_TYK_MaxP_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_MaxP_sub_3.Location = new System.Drawing.Point(652, 154);
            this.lab_TYK_MaxP_sub_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_MaxP_sub_3.Name = "lab_TYK_MaxP_sub_3";
            this.lab_TYK_MaxP_sub_3.Size = new System.Drawing.Size(92, 28);
            this.lab_TYK_MaxP_sub_3.TabIndex = 273;
            this.lab_TYK_MaxP_sub_3.Text = "300 Watt";
            this.lab_TYK_MaxP_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_MaxP_sub_4
            // 
            this.lab_TYK_MaxP_sub_4.AutoSize = true;
            this.lab_TYK_MaxP_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_MaxP_sub_4.Location = new System.Drawing.Point(836, 154);
            this.lab_TYK_MaxP_sub_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_MaxP_sub_4.Name = "lab_TYK_MaxP_sub_4";
            this.lab_TYK_MaxP_sub_4.Size = new System.Drawing.Size(92, 28);
            this.lab_TYK_MaxP_sub_4.TabIndex = 274;
            this.lab_TYK_MaxP_sub_4.Text = "300 Watt";
            this.lab_TYK_MaxP_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_road
            // 
            this.lb_road.AutoSize = true;
            this.lb_road.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lb_road.ForeColor = System.Drawing.Color.DarkGray;
            this.lb_road.Location = new System.Drawing.Point(33, 56);
            this.lb_road.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_road.Name = "lb_road";
            this.lb_road.Size = new System.Drawing.Size(43, 20);
            this.lb_road.TabIndex = 279;
            this.lb_road.Text = "Multi";
            this.lb_road.Visible = false;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_Logo.BackgroundImage")));
            this.pBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(1044, 71);
            this.pBox_Logo.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(192, 55);
            this.pBox_Logo.TabIndex = 291;
            this.pBox_Logo.TabStop = false;
            this.pBox_Logo.Visible = false;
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
            this.Flag_OK.TabIndex = 219;
            this.Flag_OK.UseVisualStyleBackColor = false;
            this.Flag_OK.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(995, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(143, 120);
            this.pictureBox1.TabIndex = 353;
            this.pictureBox1.TabStop = false;
            // 
            // lab_TYK_VoRang_sub_4
            // 
            this.lab_TYK_VoRang_sub_4.AutoSize = true;
            this.lab_TYK_VoRang_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRang_sub_4.Location = new System.Drawing.Point(836, 125);
            this.lab_TYK_VoRang_sub_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_VoRang_sub_4.Name = "lab_TYK_VoRang_sub_4";
            this.lab_TYK_VoRang_sub_4.Size = new System.Drawing.Size(133, 28);
            this.lab_TYK_VoRang_sub_4.TabIndex = 362;
            this.lab_TYK_VoRang_sub_4.Text = "172 - 286 Vdc";
            this.lab_TYK_VoRang_sub_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_VoRang_sub_3
            // 
            this.lab_TYK_VoRang_sub_3.AutoSize = true;
            this.lab_TYK_VoRang_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRang_sub_3.Location = new System.Drawing.Point(652, 125);
            this.lab_TYK_VoRang_sub_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_VoRang_sub_3.Name = "lab_TYK_VoRang_sub_3";
            this.lab_TYK_VoRang_sub_3.Size = new System.Drawing.Size(133, 28);
            this.lab_TYK_VoRang_sub_3.TabIndex = 361;
            this.lab_TYK_VoRang_sub_3.Text = "172 - 286 Vdc";
            this.lab_TYK_VoRang_sub_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_VoRang_sub_2
            // 
            this.lab_TYK_VoRang_sub_2.AutoSize = true;
            this.lab_TYK_VoRang_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRang_sub_2.Location = new System.Drawing.Point(477, 125);
            this.lab_TYK_VoRang_sub_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_VoRang_sub_2.Name = "lab_TYK_VoRang_sub_2";
            this.lab_TYK_VoRang_sub_2.Size = new System.Drawing.Size(133, 28);
            this.lab_TYK_VoRang_sub_2.TabIndex = 360;
            this.lab_TYK_VoRang_sub_2.Text = "172 - 286 Vdc";
            this.lab_TYK_VoRang_sub_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_VoRang_sub_1
            // 
            this.lab_TYK_VoRang_sub_1.AutoSize = true;
            this.lab_TYK_VoRang_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRang_sub_1.Location = new System.Drawing.Point(296, 125);
            this.lab_TYK_VoRang_sub_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_VoRang_sub_1.Name = "lab_TYK_VoRang_sub_1";
            this.lab_TYK_VoRang_sub_1.Size = new System.Drawing.Size(133, 28);
            this.lab_TYK_VoRang_sub_1.TabIndex = 359;
            this.lab_TYK_VoRang_sub_1.Text = "172 - 286 Vdc";
            this.lab_TYK_VoRang_sub_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_TYK_VoRange
            // 
            this.lab_TYK_VoRange.AutoSize = true;
            this.lab_TYK_VoRange.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lab_TYK_VoRange.ForeColor = System.Drawing.Color.Gray;
            this.lab_TYK_VoRange.Location = new System.Drawing.Point(31, 125);
            this.lab_TYK_VoRange.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TYK_VoRange.Name = "lab_TYK_VoRange";
            this.lab_TYK_VoRange.Size = new System.Drawing.Size(207, 28);
            this.lab_TYK_VoRange.TabIndex = 354;
            this.lab_TYK_VoRange.Text = "Output Voltage Range";
            // 
            // TYK_Iout_set_sub_4
            // 
            this.TYK_Iout_set_sub_4.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TYK_Iout_set_sub_4.BackColor = System.Drawing.Color.White;
            this.TYK_Iout_set_sub_4.BorderColor = System.Drawing.Color.DarkGray;
            this.TYK_Iout_set_sub_4.BorderWidth = 2;
            this.TYK_Iout_set_sub_4.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TYK_Iout_set_sub_4.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TYK_Iout_set_sub_4.CornerRadius = 5;
            this.TYK_Iout_set_sub_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.TYK_Iout_set_sub_4.DecimalPlaces = 1;
            this.TYK_Iout_set_sub_4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_set_sub_4.ForeColor = System.Drawing.Color.Black;
            this.TYK_Iout_set_sub_4.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Location = new System.Drawing.Point(826, 257);
            this.TYK_Iout_set_sub_4.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.Name = "TYK_Iout_set_sub_4";
            this.TYK_Iout_set_sub_4.Size = new System.Drawing.Size(127, 34);
            this.TYK_Iout_set_sub_4.TabIndex = 352;
            this.TYK_Iout_set_sub_4.Text = "makeNumericUpDown1";
            this.TYK_Iout_set_sub_4.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_4.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_4_ValueChanged);
            // 
            // TYK_Iout_set_sub_3
            // 
            this.TYK_Iout_set_sub_3.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TYK_Iout_set_sub_3.BackColor = System.Drawing.Color.White;
            this.TYK_Iout_set_sub_3.BorderColor = System.Drawing.Color.DarkGray;
            this.TYK_Iout_set_sub_3.BorderWidth = 2;
            this.TYK_Iout_set_sub_3.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TYK_Iout_set_sub_3.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TYK_Iout_set_sub_3.CornerRadius = 5;
            this.TYK_Iout_set_sub_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.TYK_Iout_set_sub_3.DecimalPlaces = 1;
            this.TYK_Iout_set_sub_3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_set_sub_3.ForeColor = System.Drawing.Color.Black;
            this.TYK_Iout_set_sub_3.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Location = new System.Drawing.Point(647, 257);
            this.TYK_Iout_set_sub_3.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.Name = "TYK_Iout_set_sub_3";
            this.TYK_Iout_set_sub_3.Size = new System.Drawing.Size(127, 34);
            this.TYK_Iout_set_sub_3.TabIndex = 351;
            this.TYK_Iout_set_sub_3.Text = "makeNumericUpDown1";
            this.TYK_Iout_set_sub_3.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_3.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_3_ValueChanged);
            // 
            // TYK_Iout_set_sub_2
            // 
            this.TYK_Iout_set_sub_2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TYK_Iout_set_sub_2.BackColor = System.Drawing.Color.White;
            this.TYK_Iout_set_sub_2.BorderColor = System.Drawing.Color.DarkGray;
            this.TYK_Iout_set_sub_2.BorderWidth = 2;
            this.TYK_Iout_set_sub_2.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TYK_Iout_set_sub_2.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TYK_Iout_set_sub_2.CornerRadius = 5;
            this.TYK_Iout_set_sub_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.TYK_Iout_set_sub_2.DecimalPlaces = 1;
            this.TYK_Iout_set_sub_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_set_sub_2.ForeColor = System.Drawing.Color.Black;
            this.TYK_Iout_set_sub_2.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Location = new System.Drawing.Point(467, 257);
            this.TYK_Iout_set_sub_2.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.Name = "TYK_Iout_set_sub_2";
            this.TYK_Iout_set_sub_2.Size = new System.Drawing.Size(127, 34);
            this.TYK_Iout_set_sub_2.TabIndex = 350;
            this.TYK_Iout_set_sub_2.Text = "makeNumericUpDown1";
            this.TYK_Iout_set_sub_2.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_2.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_2_ValueChanged);
            // 
            // TYK_Iout_set_sub_1
            // 
            this.TYK_Iout_set_sub_1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TYK_Iout_set_sub_1.BackColor = System.Drawing.Color.White;
            this.TYK_Iout_set_sub_1.BorderColor = System.Drawing.Color.DarkGray;
            this.TYK_Iout_set_sub_1.BorderWidth = 2;
            this.TYK_Iout_set_sub_1.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.TYK_Iout_set_sub_1.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.TYK_Iout_set_sub_1.CornerRadius = 5;
            this.TYK_Iout_set_sub_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.TYK_Iout_set_sub_1.DecimalPlaces = 1;
            this.TYK_Iout_set_sub_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.TYK_Iout_set_sub_1.ForeColor = System.Drawing.Color.Black;
            this.TYK_Iout_set_sub_1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Location = new System.Drawing.Point(288, 257);
            this.TYK_Iout_set_sub_1.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.Name = "TYK_Iout_set_sub_1";
            this.TYK_Iout_set_sub_1.Size = new System.Drawing.Size(127, 34);
            this.TYK_Iout_set_sub_1.TabIndex = 349;
            this.TYK_Iout_set_sub_1.Text = "makeNumericUpDown1";
            this.TYK_Iout_set_sub_1.Value = new decimal(new int[] {
            1050,
            0,
            0,
            0});
            this.TYK_Iout_set_sub_1.ValueChanged += new System.EventHandler(this.TYK_Iout_set_sub_1_ValueChanged);
            // 
            // FormMultRoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 651);
            this.Controls.Add(this.lab_TYK_VoRang_sub_4);
            this.Controls.Add(this.lab_TYK_VoRang_sub_3);
            this.Controls.Add(this.lab_TYK_VoRang_sub_2);
            this.Controls.Add(this.lab_TYK_VoRang_sub_1);
            this.Controls.Add(this.lab_TYK_VoRange);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.TYK_Iout_set_sub_4);
            this.Controls.Add(this.TYK_Iout_set_sub_3);
            this.Controls.Add(this.TYK_Iout_set_sub_2);
            this.Controls.Add(this.TYK_Iout_set_sub_1);
            this.Controls.Add(this.pBox_Logo);
            this.Controls.Add(this.lb_road);
            this.Controls.Add(this.lab_TYK_MaxP_sub_4);
            this.Controls.Add(this.lab_TYK_MaxP_sub_3);
            this.Controls.Add(this.lab_TYK_MaxP_sub_2);
            this.Controls.Add(this.lab_TYK_MaxP_sub_1);
            this.Controls.Add(this.lab_TYK_Max_Power);
            this.Controls.Add(this.Flag_OK);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.TYK_Iout_Range_sub_4);
            this.Controls.Add(this.TYK_Iout_Range_sub_3);
            this.Controls.Add(this.TYK_Iout_Range_sub_2);
            this.Controls.Add(this.lab_CH4);
            this.Controls.Add(this.lab_CH3);
            this.Controls.Add(this.lab_CH2);
            this.Controls.Add(this.lab_CH1);
            this.Controls.Add(this.lab_Set_Curr);
            this.Controls.Add(this.drv_name);
            this.Controls.Add(this.ch_qua);
            this.Controls.Add(this.lab_Fw_Revision);
            this.Controls.Add(this.lb_CH4);
            this.Controls.Add(this.lb_CH3);
            this.Controls.Add(this.lb_l_CH4);
            this.Controls.Add(this.lb_CH2);
            this.Controls.Add(this.lb_l_CH3);
            this.Controls.Add(this.lb_l_CH2);
            this.Controls.Add(this.TYK_Iout_Range_sub_1);
            this.Controls.Add(this.lb_CH1);
            this.Controls.Add(this.lb_l_CH1);
            this.Controls.Add(this.lab_TYK_CurRange_CH1);
            this.Controls.Add(this.lab_Channel_num);
            this.Controls.Add(this.lab_Fw_Rev);
            this.Controls.Add(this.lab_Model_Name);
            this.Name = "FormMultRoad";
            this.Text = "FormMultRoda";
            this.Load += new System.EventHandler(this.FormMultRoda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.Label lab_Model_Name;
        private System.Windows.Forms.Label lab_Fw_Rev;
        private System.Windows.Forms.Label lab_Channel_num;
        private System.Windows.Forms.Label lab_TYK_CurRange_CH1;
        private System.Windows.Forms.Label lb_l_CH1;
        private System.Windows.Forms.Label lb_CH1;
        private System.Windows.Forms.Label TYK_Iout_Range_sub_1;
        private System.Windows.Forms.Label lb_l_CH2;
        private System.Windows.Forms.Label lb_CH2;
        private System.Windows.Forms.Label lb_l_CH3;
        private System.Windows.Forms.Label lb_CH3;
        private System.Windows.Forms.Label lb_l_CH4;
        private System.Windows.Forms.Label lb_CH4;
        private System.Windows.Forms.Label lab_Fw_Revision;
        private System.Windows.Forms.Label ch_qua;
        private System.Windows.Forms.Label drv_name;
        private System.Windows.Forms.Label lab_Set_Curr;
        private System.Windows.Forms.Label lab_CH1;
        private System.Windows.Forms.Label lab_CH2;
        private System.Windows.Forms.Label lab_CH3;
        private System.Windows.Forms.Label lab_CH4;
        private System.Windows.Forms.Label TYK_Iout_Range_sub_2;
        private System.Windows.Forms.Label TYK_Iout_Range_sub_3;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label TYK_Iout_Range_sub_4;

        private System.Windows.Forms.Button Flag_OK;
        private System.Windows.Forms.Label lab_TYK_Max_Power;
        private System.Windows.Forms.Label lab_TYK_MaxP_sub_1;
        private System.Windows.Forms.Label lab_TYK_MaxP_sub_2;
        private System.Windows.Forms.Label lab_TYK_MaxP_sub_3;
        private System.Windows.Forms.Label lab_TYK_MaxP_sub_4;
        private System.Windows.Forms.Label lb_road;
        private System.Windows.Forms.PictureBox pBox_Logo;
        private MakeNumericUpDown TYK_Iout_set_sub_1;
        private MakeNumericUpDown TYK_Iout_set_sub_2;
        private MakeNumericUpDown TYK_Iout_set_sub_3;
        private MakeNumericUpDown TYK_Iout_set_sub_4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lab_TYK_VoRang_sub_4;
        private System.Windows.Forms.Label lab_TYK_VoRang_sub_3;
        private System.Windows.Forms.Label lab_TYK_VoRang_sub_2;
        private System.Windows.Forms.Label lab_TYK_VoRang_sub_1;
        private System.Windows.Forms.Label lab_TYK_VoRange;
    }
}
