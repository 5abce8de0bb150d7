namespace WindowsFormsApplication_TalraVio
{
    partial class FrmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmr_nfc_Write = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_Read = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tmr_Connect = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tmr_usb_Read = new System.Windows.Forms.Timer(this.components);
            this.tmr_usb_Write = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_v2_read = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_v2_write = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_v2_offline_save = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_cpr30_read = new System.Windows.Forms.Timer(this.components);
            this.tmr_nfc_cpr30_write = new System.Windows.Forms.Timer(this.components);
            this.tmr_usb_Read_Prog = new System.Windows.Forms.Timer(this.components);
            this.tmr_usb_Write_Prog = new System.Windows.Forms.Timer(this.components);
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.tmr_nfc_v2_read_version = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tBtn_Load = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tBn_OffLine_Save = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Read_CBL_PRG = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Write = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Write_CBL_PRG = new System.Windows.Forms.ToolStripButton();
            this.tBtn_Read = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_offline = new System.Windows.Forms.ToolStripSeparator();
            this.tBtn_Stop = new MakeToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tBn_Language = new MakeToolStripButton();
            this.makeToolStripButton4 = new MakeToolStripButton();
            this.makeToolStripButton3 = new MakeToolStripButton();
            this.panel_home = new System.Windows.Forms.Panel();
            this.lab_status = new System.Windows.Forms.Label();
            this.label_STATUS = new System.Windows.Forms.Label();
            this.lab_TotalSetNum = new System.Windows.Forms.Label();
            this.ToolStripPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tBtn_Prog = new System.Windows.Forms.ToolStripButton();
            this.tBn_Home = new System.Windows.Forms.ToolStripButton();
            this.tBtn_OTP = new System.Windows.Forms.ToolStripButton();
            this.tBtn_CLO = new System.Windows.Forms.ToolStripButton();
            this.tBtn_TMR = new System.Windows.Forms.ToolStripButton();
            this.tBtn_DMX = new System.Windows.Forms.ToolStripButton();
            this.tBtn_MultiRoad_DMX = new System.Windows.Forms.ToolStripButton();
            this.tBtn_DAL = new System.Windows.Forms.ToolStripButton();
            this.tBtn_DPS = new System.Windows.Forms.ToolStripButton();
            this.tBtn_LumInfo = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pBox_Logo = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.ToolStripPanel.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // tmr_nfc_Write
            // 
            this.tmr_nfc_Write.Tick += new System.EventHandler(this.timer_nfc_Write_Tick);
            // 
            // tmr_nfc_Read
            // 
            this.tmr_nfc_Read.Tick += new System.EventHandler(this.timer_nfc_Read_Tick);
            // 
            // tmr_Connect
            // 
            this.tmr_Connect.Tick += new System.EventHandler(this.tmr_Connect_Tick);
            // 
            // tmr_usb_Read
            // 
            this.tmr_usb_Read.Tick += new System.EventHandler(this.timer_usb_Read_Tick);
            // 
            // tmr_usb_Write
            // 
            this.tmr_usb_Write.Tick += new System.EventHandler(this.timer_usb_Write_Tick);
            // 
            // tmr_nfc_v2_read
            // 
            this.tmr_nfc_v2_read.Tick += new System.EventHandler(this.tmr_nfc_v2_read_Tick);
            // 
            // tmr_nfc_v2_write
            // 
            this.tmr_nfc_v2_write.Tick += new System.EventHandler(this.tmr_nfc_v2_write_Tick);
            // 
            // tmr_nfc_v2_offline_save
            // 
            this.tmr_nfc_v2_offline_save.Tick += new System.EventHandler(this.tmr_nfc_v2_offline_save_Tick);
            // 
            // tmr_nfc_cpr30_read
            // 
            this.tmr_nfc_cpr30_read.Tick += new System.EventHandler(this.tmr_nfc_cpr30_read_Tick);
            // 
            // tmr_nfc_cpr30_write
            // 
            this.tmr_nfc_cpr30_write.Tick += new System.EventHandler(this.tmr_nfc_cpr30_write_Tick);
            // 
            // tmr_usb_Read_Prog
            // 
            this.tmr_usb_Read_Prog.Tick += new System.EventHandler(this.tmr_usb_Read_Prog_Tick);
            // 
            // tmr_usb_Write_Prog
            // 
            this.tmr_usb_Write_Prog.Tick += new System.EventHandler(this.tmr_usb_Write_Prog_Tick);
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // tmr_nfc_v2_read_version
            // 
            this.tmr_nfc_v2_read_version.Tick += new System.EventHandler(this.tmr_nfc_v2_read_version_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(60, 60);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtn_Load,
            this.tBtn_Save,
            this.toolStripSeparator4,
            this.tBn_OffLine_Save,
            this.tBtn_Read_CBL_PRG,
            this.tBtn_Write,
            this.tBtn_Write_CBL_PRG,
            this.tBtn_Read,
            this.toolStripSeparator_offline,
            this.tBtn_Stop,
            this.toolStripSeparator3,
            this.tBn_Language,
            this.makeToolStripButton4,
            this.makeToolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(156, 9);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1275, 110);
            this.toolStrip1.TabIndex = 67;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tBtn_Load
            // 
            this.tBtn_Load.AutoSize = false;
            this.tBtn_Load.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Load.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Load.Image")));
            this.tBtn_Load.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tBtn_Load.Name = "tBtn_Load";
            this.tBtn_Load.Size = new System.Drawing.Size(70, 90);
            this.tBtn_Load.Text = "Load";
            this.tBtn_Load.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Load.ToolTipText = "Load Profile From Disk";
            this.tBtn_Load.Click += new System.EventHandler(this.bt_Import_Click);
            // 
            // tBtn_Save
            // 
            this.tBtn_Save.AutoSize = false;
            this.tBtn_Save.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Save.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Save.Image")));
            this.tBtn_Save.Name = "tBtn_Save";
            this.tBtn_Save.Size = new System.Drawing.Size(70, 90);
            this.tBtn_Save.Text = "Save";
            this.tBtn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Save.ToolTipText = "Save Profile To Disk";
            this.tBtn_Save.Click += new System.EventHandler(this.bt_Export_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 110);
            // 
            // tBn_OffLine_Save
            // 
            this.tBn_OffLine_Save.AutoSize = false;
            this.tBn_OffLine_Save.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBn_OffLine_Save.Image = ((System.Drawing.Image)(resources.GetObject("tBn_OffLine_Save.Image")));
            this.tBn_OffLine_Save.Name = "tBn_OffLine_Save";
            this.tBn_OffLine_Save.Size = new System.Drawing.Size(70, 90);
            this.tBn_OffLine_Save.Text = "Sync";
            this.tBn_OffLine_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBn_OffLine_Save.ToolTipText = "Save Profile To NFC Programmer Gen2";
            this.tBn_OffLine_Save.Click += new System.EventHandler(this.tBn_OffLine_Save_Click);
            // 
            // tBtn_Read_CBL_PRG
            // 
            this.tBtn_Read_CBL_PRG.AutoSize = false;
            this.tBtn_Read_CBL_PRG.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Read_CBL_PRG.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Read_CBL_PRG.Image")));
            this.tBtn_Read_CBL_PRG.Name = "tBtn_Read_CBL_PRG";
            this.tBtn_Read_CBL_PRG.Size = new System.Drawing.Size(82, 90);
            this.tBtn_Read_CBL_PRG.Text = "Read Prog";
            this.tBtn_Read_CBL_PRG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Read_CBL_PRG.ToolTipText = "Read Parameters From Driver";
            this.tBtn_Read_CBL_PRG.Visible = false;
            this.tBtn_Read_CBL_PRG.Click += new System.EventHandler(this.tBtn_Read_CBL_PRG_Click);
            // 
            // tBtn_Write
            // 
            this.tBtn_Write.AutoSize = false;
            this.tBtn_Write.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Write.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Write.Image")));
            this.tBtn_Write.Name = "tBtn_Write";
            this.tBtn_Write.Size = new System.Drawing.Size(70, 90);
            this.tBtn_Write.Text = "Write";
            this.tBtn_Write.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Write.ToolTipText = "Write Parameters To Driver";
            this.tBtn_Write.Click += new System.EventHandler(this.bt_Write_Click);
            // 
            // tBtn_Write_CBL_PRG
            // 
            this.tBtn_Write_CBL_PRG.AutoSize = false;
            this.tBtn_Write_CBL_PRG.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Write_CBL_PRG.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Write_CBL_PRG.Image")));
            this.tBtn_Write_CBL_PRG.Name = "tBtn_Write_CBL_PRG";
            this.tBtn_Write_CBL_PRG.Size = new System.Drawing.Size(82, 90);
            this.tBtn_Write_CBL_PRG.Text = "Write Prog";
            this.tBtn_Write_CBL_PRG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Write_CBL_PRG.ToolTipText = "Write Parameters To Driver";
            this.tBtn_Write_CBL_PRG.Visible = false;
            this.tBtn_Write_CBL_PRG.Click += new System.EventHandler(this.tBtn_Write_CBL_PRG_Click);
            // 
            // tBtn_Read
            // 
            this.tBtn_Read.AutoSize = false;
            this.tBtn_Read.BackColor = System.Drawing.Color.White;
            this.tBtn_Read.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Read.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_Read.Image")));
            this.tBtn_Read.Name = "tBtn_Read";
            this.tBtn_Read.Size = new System.Drawing.Size(70, 90);
            this.tBtn_Read.Text = "Read";
            this.tBtn_Read.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Read.ToolTipText = "Read Parameters From Driver";
            this.tBtn_Read.Click += new System.EventHandler(this.bt_Read_Click);
            // 
            // toolStripSeparator_offline
            // 
            this.toolStripSeparator_offline.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator_offline.Name = "toolStripSeparator_offline";
            this.toolStripSeparator_offline.Size = new System.Drawing.Size(6, 110);
            this.toolStripSeparator_offline.Visible = false;
            // 
            // tBtn_Stop
            // 
            this.tBtn_Stop.AutoSize = false;
            this.tBtn_Stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tBtn_Stop.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.tBtn_Stop.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.黑红暂停;
            this.tBtn_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_Stop.Name = "tBtn_Stop";
            this.tBtn_Stop.Size = new System.Drawing.Size(70, 90);
            this.tBtn_Stop.Text = "Stop";
            this.tBtn_Stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Stop.UseAntiAlias = true;
            this.tBtn_Stop.Click += new System.EventHandler(this.bt_Stop_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 110);
            this.toolStripSeparator3.Visible = false;
            // 
            // tBn_Language
            // 
            this.tBn_Language.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tBn_Language.AutoSize = false;
            this.tBn_Language.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tBn_Language.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.tBn_Language.Image = ((System.Drawing.Image)(resources.GetObject("tBn_Language.Image")));
            this.tBn_Language.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBn_Language.Name = "tBn_Language";
            this.tBn_Language.Size = new System.Drawing.Size(78, 90);
            this.tBn_Language.Text = "Language";
            this.tBn_Language.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBn_Language.UseAntiAlias = true;
            this.tBn_Language.Click += new System.EventHandler(this.language_switch);
            // 
            // makeToolStripButton4
            // 
            this.makeToolStripButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.makeToolStripButton4.AutoSize = false;
            this.makeToolStripButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.makeToolStripButton4.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.makeToolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("makeToolStripButton4.Image")));
            this.makeToolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.makeToolStripButton4.Name = "makeToolStripButton4";
            this.makeToolStripButton4.Size = new System.Drawing.Size(70, 90);
            this.makeToolStripButton4.Text = "Help";
            this.makeToolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.makeToolStripButton4.UseAntiAlias = true;
            this.makeToolStripButton4.Click += new System.EventHandler(this.makeToolStripButton4_Click);
            // 
            // makeToolStripButton3
            // 
            this.makeToolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.makeToolStripButton3.AutoSize = false;
            this.makeToolStripButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.makeToolStripButton3.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.makeToolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("makeToolStripButton3.Image")));
            this.makeToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.makeToolStripButton3.Name = "makeToolStripButton3";
            this.makeToolStripButton3.Size = new System.Drawing.Size(70, 90);
            this.makeToolStripButton3.Text = "Update";
            this.makeToolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.makeToolStripButton3.UseAntiAlias = true;
            this.makeToolStripButton3.Visible = false;
            // 
            // panel_home
            // 
            this.panel_home.AutoScroll = true;
            this.panel_home.AutoSize = true;
            this.panel_home.Location = new System.Drawing.Point(172, 123);
            this.panel_home.Margin = new System.Windows.Forms.Padding(4);
            this.panel_home.Name = "panel_home";
            this.panel_home.Size = new System.Drawing.Size(1259, 680);
            this.panel_home.TabIndex = 66;
            // 
            // lab_status
            // 
            this.lab_status.AutoSize = true;
            this.lab_status.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_status.ForeColor = System.Drawing.Color.DimGray;
            this.lab_status.Location = new System.Drawing.Point(168, 807);
            this.lab_status.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_status.Name = "lab_status";
            this.lab_status.Size = new System.Drawing.Size(56, 23);
            this.lab_status.TabIndex = 79;
            this.lab_status.Text = "Status:";
            // 
            // label_STATUS
            // 
            this.label_STATUS.AutoSize = true;
            this.label_STATUS.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_STATUS.ForeColor = System.Drawing.Color.DimGray;
            this.label_STATUS.Location = new System.Drawing.Point(232, 807);
            this.label_STATUS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_STATUS.Name = "label_STATUS";
            this.label_STATUS.Size = new System.Drawing.Size(224, 23);
            this.label_STATUS.TabIndex = 15;
            this.label_STATUS.Text = "Status: show status or Log data";
            // 
            // lab_TotalSetNum
            // 
            this.lab_TotalSetNum.AutoSize = true;
            this.lab_TotalSetNum.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_TotalSetNum.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lab_TotalSetNum.Location = new System.Drawing.Point(1231, 808);
            this.lab_TotalSetNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_TotalSetNum.Name = "lab_TotalSetNum";
            this.lab_TotalSetNum.Size = new System.Drawing.Size(151, 23);
            this.lab_TotalSetNum.TabIndex = 77;
            this.lab_TotalSetNum.Text = "0 driver(s) are set ok";
            // 
            // ToolStripPanel
            // 
            this.ToolStripPanel.BackColor = System.Drawing.Color.White;
            this.ToolStripPanel.Controls.Add(this.toolStrip2);
            this.ToolStripPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ToolStripPanel.Location = new System.Drawing.Point(3, 3);
            this.ToolStripPanel.Name = "ToolStripPanel";
            this.ToolStripPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToolStripPanel.Size = new System.Drawing.Size(162, 839);
            this.ToolStripPanel.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.DarkGray;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(70, 70);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tBtn_Prog,
            this.tBn_Home,
            this.tBtn_OTP,
            this.tBtn_CLO,
            this.tBtn_TMR,
            this.tBtn_DMX,
            this.tBtn_MultiRoad_DMX,
            this.tBtn_DAL,
            this.tBtn_DPS,
            this.tBtn_LumInfo});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(7, 0, 1, 0);
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(140, 985);
            this.toolStrip2.TabIndex = 68;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tBtn_Prog
            // 
            this.tBtn_Prog.AutoSize = false;
            this.tBtn_Prog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tBtn_Prog.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_Prog.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.cbl_png;
            this.tBtn_Prog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_Prog.Name = "tBtn_Prog";
            this.tBtn_Prog.Size = new System.Drawing.Size(133, 96);
            this.tBtn_Prog.Tag = "1";
            this.tBtn_Prog.Text = "NFC Gen1";
            this.tBtn_Prog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_Prog.ToolTipText = "Switch Programmer";
            this.tBtn_Prog.Click += new System.EventHandler(this.bt_Set_Mode_Changed);
            // 
            // tBn_Home
            // 
            this.tBn_Home.AutoSize = false;
            this.tBn_Home.BackColor = System.Drawing.Color.DarkGray;
            this.tBn_Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tBn_Home.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBn_Home.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.P_Home_red;
            this.tBn_Home.ImageTransparentColor = System.Drawing.Color.DarkGray;
            this.tBn_Home.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBn_Home.Name = "tBn_Home";
            this.tBn_Home.Size = new System.Drawing.Size(133, 96);
            this.tBn_Home.Text = "LED Current";
            this.tBn_Home.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBn_Home.Click += new System.EventHandler(this.tBn_Home_Click);
            // 
            // tBtn_OTP
            // 
            this.tBtn_OTP.AutoSize = false;
            this.tBtn_OTP.BackColor = System.Drawing.Color.DarkGray;
            this.tBtn_OTP.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_OTP.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.P_NTC_grey2;
            this.tBtn_OTP.ImageTransparentColor = System.Drawing.Color.DarkGray;
            this.tBtn_OTP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_OTP.Name = "tBtn_OTP";
            this.tBtn_OTP.Size = new System.Drawing.Size(133, 96);
            this.tBtn_OTP.Text = "Thermal Protection";
            this.tBtn_OTP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_OTP.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_CLO
            // 
            this.tBtn_CLO.AutoSize = false;
            this.tBtn_CLO.BackColor = System.Drawing.Color.DarkGray;
            this.tBtn_CLO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tBtn_CLO.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_CLO.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.P_CLO_grey2;
            this.tBtn_CLO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_CLO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_CLO.Name = "tBtn_CLO";
            this.tBtn_CLO.Size = new System.Drawing.Size(133, 96);
            this.tBtn_CLO.Text = "Constant Lumen";
            this.tBtn_CLO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_CLO.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_TMR
            // 
            this.tBtn_TMR.AutoSize = false;
            this.tBtn_TMR.BackColor = System.Drawing.Color.DarkGray;
            this.tBtn_TMR.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_TMR.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.P_TMR_grey4;
            this.tBtn_TMR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_TMR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_TMR.Name = "tBtn_TMR";
            this.tBtn_TMR.Size = new System.Drawing.Size(133, 96);
            this.tBtn_TMR.Text = "Time Dimming";
            this.tBtn_TMR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_TMR.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_DMX
            // 
            this.tBtn_DMX.AutoSize = false;
            this.tBtn_DMX.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_DMX.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.P_DMX_grey;
            this.tBtn_DMX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_DMX.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_DMX.Name = "tBtn_DMX";
            this.tBtn_DMX.Size = new System.Drawing.Size(133, 96);
            this.tBtn_DMX.Text = "DMX RDM";
            this.tBtn_DMX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_DMX.ToolTipText = "DMX RDM Parameters";
            this.tBtn_DMX.Visible = false;
            this.tBtn_DMX.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_MultiRoad_DMX
            // 
            this.tBtn_MultiRoad_DMX.AutoSize = false;
            this.tBtn_MultiRoad_DMX.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_MultiRoad_DMX.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.P_DMX_grey;
            this.tBtn_MultiRoad_DMX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_MultiRoad_DMX.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_MultiRoad_DMX.Name = "tBtn_MultiRoad_DMX";
            this.tBtn_MultiRoad_DMX.Size = new System.Drawing.Size(133, 96);
            this.tBtn_MultiRoad_DMX.Text = "DMX RDM";
            this.tBtn_MultiRoad_DMX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_MultiRoad_DMX.ToolTipText = "DMX RDM Parameters";
            this.tBtn_MultiRoad_DMX.Visible = false;
            this.tBtn_MultiRoad_DMX.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_DAL
            // 
            this.tBtn_DAL.AutoSize = false;
            this.tBtn_DAL.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_DAL.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.P_DALI_grey;
            this.tBtn_DAL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_DAL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_DAL.Name = "tBtn_DAL";
            this.tBtn_DAL.Size = new System.Drawing.Size(133, 96);
            this.tBtn_DAL.Text = "DALI2";
            this.tBtn_DAL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_DAL.Visible = false;
            this.tBtn_DAL.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_DPS
            // 
            this.tBtn_DPS.AutoSize = false;
            this.tBtn_DPS.Image = ((System.Drawing.Image)(resources.GetObject("tBtn_DPS.Image")));
            this.tBtn_DPS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_DPS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_DPS.Name = "tBtn_DPS";
            this.tBtn_DPS.Size = new System.Drawing.Size(133, 96);
            this.tBtn_DPS.Text = "DALI PS";
            this.tBtn_DPS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_DPS.Visible = false;
            this.tBtn_DPS.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // tBtn_LumInfo
            // 
            this.tBtn_LumInfo.AutoSize = false;
            this.tBtn_LumInfo.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBtn_LumInfo.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.P_OEM_data_grey;
            this.tBtn_LumInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtn_LumInfo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tBtn_LumInfo.Name = "tBtn_LumInfo";
            this.tBtn_LumInfo.Size = new System.Drawing.Size(133, 96);
            this.tBtn_LumInfo.Text = "OEM data";
            this.tBtn_LumInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tBtn_LumInfo.ToolTipText = "DALI2 D4i Parameters";
            this.tBtn_LumInfo.Visible = false;
            this.tBtn_LumInfo.Click += new System.EventHandler(this.bt_Sub_Func_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pBox_Logo);
            this.panel2.Location = new System.Drawing.Point(848, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 76);
            this.panel2.TabIndex = 0;
            // 
            // pBox_Logo
            // 
            this.pBox_Logo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pBox_Logo.BackColor = System.Drawing.Color.White;
            this.pBox_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pBox_Logo.BackgroundImage")));
            this.pBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBox_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Logo.Location = new System.Drawing.Point(4, 7);
            this.pBox_Logo.Margin = new System.Windows.Forms.Padding(4);
            this.pBox_Logo.Name = "pBox_Logo";
            this.pBox_Logo.Size = new System.Drawing.Size(192, 55);
            this.pBox_Logo.TabIndex = 280;
            this.pBox_Logo.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.ToolStripPanel);
            this.panel1.Controls.Add(this.lab_TotalSetNum);
            this.panel1.Controls.Add(this.label_STATUS);
            this.panel1.Controls.Add(this.lab_status);
            this.panel1.Controls.Add(this.panel_home);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(0, -3);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1430, 890);
            this.panel1.TabIndex = 72;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1427, 843);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1445, 890);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Programming Utility For LED Drivers -V7.1.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ToolStripPanel.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Logo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
