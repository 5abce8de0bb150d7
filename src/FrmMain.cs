/*
 * Main window of an LED driver programming utility. On load it hosts its child forms as borderless
 * forms inside panel_home, restores the language and mode saved in Config.xml beside the
 * executable, and adds a tray icon; on closing it shuts the NFC reader and cable programmer and
 * writes those choices back. The toolbar handlers do not talk to the hardware themselves: each
 * sets an in-process status byte, clears a stop flag, sets a short interval and starts a timer,
 * and the job then proceeds on that timer's ticks. Which timer is used depends on
 * nfc_mode_selected, then nfc_v2_selected, then nfc_v3_selected, and a second click or Stop only
 * sets the matching stop flag and changes intervals.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CheckSum;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Child forms, all created in FrmMain_Load as non-top-level forms and added to panel_home,
        /// so they are null until a load has got past the NFC_V1 initialisation.
        /// </summary>
        private FormHome frmHome;
        private FormHomeCV frmHomeCV;
        private FormTmrDim frmTmr;

        private FormOTP frmOTP;
        private FormCLO frmCLO;

        private D4i_LumInfo frmLumInfo;
        private D4i_DPS frmDPS;

        private DAL frmDAL;
        private DMX frmDMX;
        private FormMultRoad frmMultRoad;
        private SportsLighting frmSpl;
        private AgricultureLighting frmAgi;
        private FormMultRoad_DMX frmMultRoad_DMX;

        /// <summary>
        /// Tray icon and its menu, created by InitializeNotifyIcon at the end of FrmMain_Load and
        /// hidden and disposed in FrmMain_FormClosing.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip notifyMenu;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer tmr_nfc_Write;
        private System.Windows.Forms.Timer tmr_nfc_Read;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Timer tmr_Connect;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Timer tmr_usb_Read;
        private System.Windows.Forms.Timer tmr_usb_Write;
        private System.Windows.Forms.Timer tmr_nfc_v2_read;
        private System.Windows.Forms.Timer tmr_nfc_v2_write;
        private System.Windows.Forms.Timer tmr_nfc_v2_offline_save;
        private System.Windows.Forms.Timer tmr_nfc_cpr30_read;
        private System.Windows.Forms.Timer tmr_nfc_cpr30_write;
        private System.Windows.Forms.Timer tmr_usb_Read_Prog;
        private System.Windows.Forms.Timer tmr_usb_Write_Prog;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.Timer tmr_nfc_v2_read_version;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pBox_Logo;
        private System.Windows.Forms.FlowLayoutPanel ToolStripPanel;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tBtn_Prog;
        private System.Windows.Forms.ToolStripButton tBn_Home;
        private System.Windows.Forms.ToolStripButton tBtn_OTP;
        private System.Windows.Forms.ToolStripButton tBtn_CLO;
        private System.Windows.Forms.ToolStripButton tBtn_TMR;
        private System.Windows.Forms.ToolStripButton tBtn_DMX;
        private System.Windows.Forms.ToolStripButton tBtn_MultiRoad_DMX;
        private System.Windows.Forms.ToolStripButton tBtn_DAL;
        private System.Windows.Forms.ToolStripButton tBtn_DPS;
        private System.Windows.Forms.ToolStripButton tBtn_LumInfo;
        private System.Windows.Forms.Label lab_TotalSetNum;
        private System.Windows.Forms.Label label_STATUS;
        private System.Windows.Forms.Label lab_status;
        private System.Windows.Forms.Panel panel_home;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tBtn_Load;
        private System.Windows.Forms.ToolStripButton tBtn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tBn_OffLine_Save;
        private System.Windows.Forms.ToolStripButton tBtn_Read_CBL_PRG;
        private System.Windows.Forms.ToolStripButton tBtn_Write;
        private System.Windows.Forms.ToolStripButton tBtn_Write_CBL_PRG;
        private System.Windows.Forms.ToolStripButton tBtn_Read;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_offline;
        private MakeToolStripButton tBtn_Stop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private MakeToolStripButton tBn_Language;
        private MakeToolStripButton makeToolStripButton4;
        private MakeToolStripButton makeToolStripButton3;

        /// <summary>
        /// Reader and programmer objects; all are created with the window, before FrmMain_Load runs
        /// NFC_V1.Init, and the closing handler shuts NFC_V1 and CBL_PRG.
        /// </summary>
        private CheckSum.CRC CrcCheck = new CheckSum.CRC(); 
        private NFC_FUNC.NFC NFC_V1 = new NFC_FUNC.NFC();
        private NFC_V2 NFC_V2 = new NFC_V2();
        private FEIG.FEIG_CPR30 NFC_CPR30 = new FEIG.FEIG_CPR30();
        private CBL CBL_PRG = new CBL();
        /// <summary>
        /// Job status bytes: a click handler sets one to 1 before starting its timer, and a nonzero
        /// value is how bt_Read_Click, bt_Write_Click and bt_Stop_Click tell that a job is running.
        /// </summary>
        private byte bStatus_Connect_In_Process = 0;
        private byte bStatus_USB_Read_In_Process = 0;
        private byte bStatus_USB_Write_In_Process = 0;
        /// <summary>
        /// Stop requests: set to true by bt_Stop_Click, or by a second Read or Write click while an
        /// NFC job runs, and reset to false whenever a new job is started.
        /// </summary>
        private bool bInform_USB_Read_Stop = false;
        private bool bInform_USB_Write_Stop = false;
        private byte bStatus_NFC_Read_In_Process = 0;
        private byte bStatus_NFC_Write_In_Process = 0;
        private bool bInform_NFC_Read_Stop = false;
        private bool bInform_NFC_Write_Stop = false;

        private byte[] tbuf = new byte[32];
        private byte read_retry_times = 3;
        private byte write_ok_times = 0;
        private bool nfc_v2_found = false;
        private bool write_operation = false;
        private bool verify_after_write = false;

        //设定常量
        private string str_Connect = "Connecting NFC programmer, please wait ...";
        private string str_Connect_cbl = "Connecting cable programmer, please wait ...";
        private string str_Search = "Searching LED driver ......";
        private string str_WriteInProgreess = "LED driver is found, please wait, do not move programmer";
        private string str_Wait = "NFC programmer is ready for operation now";
        private string str_Err1 = "Error, software is closing ...";
        private string str_Err2 = "Error, driver data file is lost";
        private string str_Err3 = "Error, no Gen2 NFC programmer detected or wrong COM port selected";
        private string str_Err4 = "Error, no LED driver detected";
        private string str_Err5 = "Error, communcation fails, please try to read/set LED driver again";
        private string str_Err6 = "Error, no CBL programmer detected";
        private string str_OL_PRG_NOT_SUPPORTED = "The programmer does not support Offline programming";
        private string str_IsetOutRange = "Set current value is out of range, please re-input";
        private string str_Hours = "Hours";
        private string str_Prg_Rev = "Cable programmer version ";
        private string str_Reading = "Reading LED driver parameters ...";
        private string str_Offline = "Reading programmer's offline parameters ...";
        private string str_Sync = "Sync profile data to LED driver ...";
        private string str_Sync_End = "Sync profile OK";
        private string str_Read_End_OK = "Read LED driver parameters OK";
        private string str_Read_Offline_End_OK = "Read programmer offline parameters OK";
        private string str_Writing = "Seting LED driver parameters ...";
        private string str_Write_offline = "Seting programmer offline parameters ...";
        private string str_Write_End_OK = "Parameters set up and verify OK";
        private string str_Write_Fail = "Parameters set up FAIL";
        private string str_Write_Abort = "No need to update again";
        private string str_Write_OK_Times = " driver(s) are set ok";
        private string str_Wait_Reset = "Wait for CPU reset";
        private string str_NTC_read_ok = "NTC parameters read OK";
        private string str_NTC_read_fail = "This LED driver does not support NTC.";
        private string str_NTC_set_ok = "NTC parameters set OK";
        private string str_NTC_set_fail = "This LED driver does not support NTC.";

        // 全局变量
        private bool read_by_btn = false;
        private bool verify_fail = false;
        private bool cur_is_multiroad = false;
        private byte usb_read_res = 0;
        private byte usb_set_res = 0;

        /// <summary>
        /// Connection choices. In NFC mode the v2 flag is tested first, then v3, and only when both
        /// are false is the first-generation reader's timer used; since all three start true, the
        /// v2 timers are picked by default.
        /// </summary>
        private bool nfc_mode_selected = true;
        private bool nfc_v2_selected = true;
        private bool nfc_v3_selected = true;
        private bool GropBox_EOF_visible = true;
        /// <summary>
        /// Text of the mode element read from Config.xml at load; the closing handler writes either
        /// "nfc" or "cable" there. It stays null when the file or the element is absent.
        /// </summary>
        private string str_cfg_mode = null;

        ushort[] TsDimLev = new ushort[6];
        double[] TsDimTim = new double[6];
        decimal[] CLO_DimLev = new decimal[14];
        ushort[] CLO_DimTim = new ushort[14];

        private string profile_name = null;


        private ushort TsSlewRate;
        private byte TmrLoop;

        private bool nfc_v2_read_fail = false;
        private byte wr_block_str = 0;
        private byte wr_block_end = 0;
        private byte HW_Rev_Read = 0;

        private byte mult_drv_type = 0;
        private const ushort cbl_v1_set_read_dly_ms = 100;
        private const ushort nfv_v2_set_read_dly_ms = 200;

        // Cable programmer frames: command codes and reply offsets.
        private const byte CMD_SEL = 0x50, CMD_SACN = 0xF7, CMD_ENTER = 0xEC, CMD_RESULT = 0x15;
        private const byte CMD_WREN = 0xED, CMD_DIM = 0xE5, CMD_MODE = 0xEA, CMD_NTCSET = 0xF4;
        private const byte CMD_SATTIM = 0xEE, CMD_RAMP = 0xF6, CMD_ENTER1 = 0xE0, CMD_LEDF = 0xE1;
        private const byte PASS_WORD_L = 0x55, PASS_WORD_H = 0xAA;
        private const int MSG_STA = 2, MSG_DATA0 = 7, MSG_DATA1 = 8, MSG_DATA2 = 9, MSG_DATA3 = 10, MSG_DATA4 = 11, MSG_DATA5 = 12;

        /// <summary>
        /// Power limit used by the agriculture checks in bt_Write_Click, where products of current
        /// and voltage settings are divided by 10000 and compared with it; the warning text gives
        /// it in watts.
        /// </summary>
        private ushort pwr_max = 800;

        /// <summary>
        /// "NC" matches the default text returned by Get_Hw_Cfg_Str for an unknown configuration
        /// code.
        /// </summary>
        private string str_hw_cfg = "NC";
        private byte b_hw_cfg = 0;

        private byte b_ntc_cfg = 0;
        private byte cbl_ch_num = 0;

        private byte CLO_READ_OK = 0;

        private byte read_fail_cnt = 0;
        // The window starts in English, as its designer captions are.
        private bool isChinese = false;

        /// <summary>
        /// The window is created at its minimum size of 1085 by 710, so it can be enlarged but
        /// never made smaller than it first opens.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();

            // 设置最小尺寸
            this.MinimumSize = new Size(1085, 710);
            this.Size = this.MinimumSize;
        }

        /// <summary>
        /// Sets up the window in a fixed order: reader first, then child forms, saved settings,
        /// mode, OTP form and tray icon.
        /// </summary>
        private void FrmMain_Load(object sender, System.EventArgs e)
        {
            // If the reader cannot be initialised the status label shows str_Err1 and the load
            // stops here, so no child form, saved setting or tray icon is set up.
            try { NFC_V1.Init(); }
            catch { update_status_lab(str_Err1, Color.Red); return; }

            frmHome = new FormHome();
            frmHome.TopLevel = false;
            frmHomeCV = new FormHomeCV();
            frmHomeCV.TopLevel = false;
            frmTmr = new FormTmrDim();
            frmTmr.TopLevel = false;

            frmCLO = new FormCLO();
            frmCLO.TopLevel = false;

            frmOTP = new FormOTP();
            frmOTP.TopLevel = false;

            frmLumInfo = new D4i_LumInfo();
            frmLumInfo.TopLevel = false;
            frmDPS = new D4i_DPS();
            frmDPS.TopLevel = false;

            frmDAL = new DAL();
            frmDAL.TopLevel = false;

            frmDMX = new DMX();
            frmDMX.TopLevel = false;
            frmMultRoad = new FormMultRoad();
            frmMultRoad.TopLevel = false;
            frmSpl = new SportsLighting();
            frmSpl.TopLevel = false;
            frmAgi = new AgricultureLighting();
            frmAgi.TopLevel = false;
            frmMultRoad_DMX = new FormMultRoad_DMX();
            frmMultRoad_DMX.TopLevel = false;

            // The panel is cleared first so it holds only the forms added below, which lets the
            // loop cast every control to Form.
            panel_home.Controls.Clear();
            panel_home.Controls.Add(frmHome);
            panel_home.Controls.Add(frmHomeCV);
            panel_home.Controls.Add(frmTmr);
            panel_home.Controls.Add(frmCLO);
            panel_home.Controls.Add(frmOTP);
            panel_home.Controls.Add(frmLumInfo);
            panel_home.Controls.Add(frmDAL);
            panel_home.Controls.Add(frmDPS);
            panel_home.Controls.Add(frmDMX);
            panel_home.Controls.Add(frmMultRoad);
            panel_home.Controls.Add(frmSpl);
            panel_home.Controls.Add(frmAgi);
            panel_home.Controls.Add(frmMultRoad_DMX);
            // Removing the border and docking makes each child look like part of the main window;
            // each is placed by its own position and size.
            foreach (Form f in panel_home.Controls)
            {
                f.FormBorderStyle = FormBorderStyle.None;
                f.Dock = DockStyle.None;
            }

            // Only the home form is made visible here; the other children stay hidden until
            // something shows them.
            frmHome.Show();


            // 设置上次中英选择
            XmlDocument cfg = new XmlDocument();
            // A missing or unreadable Config.xml is ignored: the finally block still runs on the
            // empty document, where GetElementsByTagName finds nothing and Item(0) returns null,
            // so the window stays in English and str_cfg_mode stays null.
            try
            {
                try
                {
                    cfg.Load(AppDomain.CurrentDomain.BaseDirectory + "Config.xml");
                }
                catch
                {
                    ;
                }
            }
            finally
            {
                XmlNode node = null;
                node = cfg.GetElementsByTagName("lang").Item(0);
                if (node != null)
                {
                    string sel = node.InnerXml;
                    if (sel != "ENG")
                    {
                        // language_switch is called with null arguments as if clicked; because the
                        // window starts in English, this single call turns it to Chinese.
                        this.language_switch(null, null);
                    }
                }
                node = cfg.GetElementsByTagName("mode").Item(0);
                if (node != null)
                {
                    str_cfg_mode = node.InnerXml;
                }
            }

            this.label_STATUS.Text = "";

            // Runs after str_cfg_mode has been read from the file, so the saved mode is already
            // stored when the mode handler runs.
            this.bt_Set_Mode_Changed(null, null);

            frmOTP.init_OTP();

            // 初始化系统托盘
            InitializeNotifyIcon();
        }

        /// <summary>
        /// Creates the tray icon with the application icon and tooltip text; a click on it shows
        /// the window again, returns it to normal size and brings it to the front.
        /// </summary>
        private void InitializeNotifyIcon()
        {
            this.notifyIcon = new NotifyIcon();
            this.notifyIcon.Icon = Properties.Resources.elvefen;
            this.notifyIcon.Text = "ELVEFEN Programming Utility";

            this.notifyMenu = new ContextMenuStrip();

            // 单击显示界面
            this.notifyIcon.MouseClick += (s, e) =>
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            };

            this.notifyIcon.Visible = true;
        }

        /// <summary>
        /// Releases the hardware, saves the settings and then ends the process.
        /// </summary>
        private void FrmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Reader errors are swallowed here so that a failing or absent reader cannot stop the
            // settings from being saved below.
            try { NFC_V1.FieldOff(); }
            catch{;}
            try { NFC_V1.Exit(); }
            catch { ; }
            CBL_PRG.Close();

            // 保存当前的模式选择到配置文件
            XmlDocument cf = new XmlDocument();

            XmlElement eConfig = cf.CreateElement("config");
            cf.AppendChild(eConfig);

            XmlElement ecfg = cf.CreateElement("cfg");
            eConfig.AppendChild(ecfg);

            // lang keeps the language chosen: at the next start any value other than "ENG" makes
            // language_switch run, which switches the English window to Chinese.
            XmlElement ecfglang = cf.CreateElement("lang");
            XmlElement ecfgmode = cf.CreateElement("mode");
            ecfglang.InnerText = isChinese ? "CHS" : "ENG";

            ecfg.AppendChild(ecfglang);
            ecfg.AppendChild(ecfgmode);

            // Cable mode is written whenever NFC mode is not selected, so the file always holds
            // one of exactly two values.
            if (nfc_mode_selected) ecfgmode.InnerText = "nfc";
            else ecfgmode.InnerText = "cable";
            try { cf.Save(AppDomain.CurrentDomain.BaseDirectory + "Config.xml"); }
            catch { ; }

            if (notifyIcon != null)
            {
                notifyIcon.Visible = false;
                notifyIcon.Dispose();
            }

            // The open forms are copied to an array first because closing a form removes it from
            // Application.OpenForms while the loop runs.
            var runningForms = Application.OpenForms.Cast<Form>().ToArray();
            foreach (var f in runningForms)
            {
                if (f != this)
                    f.Close();// 尝试正常关闭其它窗体
            }

            Environment.Exit(0); // 强制关闭所有窗体和后台线程
        }

        /// <summary>
        /// Starts an offline save to the programmer. The set current comes from the home form; if
        /// reading it throws it counts as 0, and any zero value shows str_IsetOutRange and nothing
        /// else happens.
        /// </summary>
        private void tBn_OffLine_Save_Click(object sender, EventArgs e)
        {
            ushort iout_set = 0;

            try
            {
                // 当前驱动电流为0时，提示并返回
                try
                {
                    iout_set = frmHome.GetIoutSet();
                }
                catch
                {
                    iout_set = 0;
                }
            }
            finally
            {
                if (iout_set > 0)
                {
                    this.set_ok_flag(false);

                    // The dialog is modal; only OK goes on, and its profile name is kept in
                    // profile_name for the save job.
                    OfflineCfg frmOfflineCfg = new OfflineCfg();
                    frmOfflineCfg.StartPosition = FormStartPosition.CenterParent;
                    if (frmOfflineCfg.ShowDialog() == DialogResult.OK)
                    {
                        // 使用 OfflineCfg 返回的名称作为配置名称
                        profile_name = frmOfflineCfg.GetProfileName();

                        // A job is started only with NFC mode and the v2 reader selected; in cable
                        // mode or with another reader the profile name is stored but no timer
                        // starts.
                        if (nfc_mode_selected)
                        {
                            if (nfc_v2_selected)    // v2.x
                            {
                                bStatus_NFC_Write_In_Process = 1;
                                bInform_NFC_Write_Stop = false;
                                tmr_nfc_v2_offline_save.Interval = 50;
                                tmr_nfc_v2_offline_save.Start();

                                // 停用其它按钮
                                change_EnableSTA_Button(false);

                                // The offline button itself is disabled as well, so the save
                                // cannot be started twice while it runs.
                                tBn_OffLine_Save.Enabled = false;
                            }
                        }

                    }
                }
                else
                {
                    this.update_status_lab(str_IsetOutRange);
                }
            }
        }

        /// <summary>
        /// Turns a hardware configuration code into its display label, which keeps the code in
        /// brackets; for example 33 gives "T3_RGB(33)". Any code not listed, including 0, gives
        /// "NC".
        /// </summary>
        private string Get_Hw_Cfg_Str(byte b_hw_cfg)
        {
            string sdt;

            switch (b_hw_cfg)
            {
                case 11:
                    sdt = "T1_C(11)";
                    break;
                case 21:
                    sdt = "T2_C(21)";
                    break;
                case 22:
                    sdt = "T2_CW(22)";
                    break;
                case 31:
                    sdt = "T3_C(31)";
                    break;
                case 33:
                    sdt = "T3_RGB(33)";
                    break;
                case 41:
                    sdt = "T4_C(41)";
                    break;
                case 42:
                    sdt = "T4_CW(42)";
                    break;
                case 44:
                    sdt = "T4_RGBW(44)";
                    break;


                default:
                    sdt = "NC";
                    break;
            }
            return sdt;
        }

        /// <summary>
        /// Inverse direction of Get_Hw_Cfg_Str, but returns only the digit after the T in the
        /// label; for example "T3_RGB(33)" and "T3_C(31)" both give 3. "NC" and any unknown text
        /// fall to the default and give 4.
        /// </summary>
        private byte Get_Hw_Cfg_Byte(string hw_cfg)
        {
            byte bhw;

            switch (hw_cfg)
            {
                case "T1_C(11)":
                    bhw = 1;
                    break;
                case "T2_C(21)":
                    bhw = 2;
                    break;
                case "T2_CW(22)":
                    bhw = 2;
                    break;
                case "T3_C(31)":
                    bhw = 3;
                    break;
                case "T3_RGB(33)":
                    bhw = 3;
                    break;
                case "T4_C(41)":
                    bhw = 4;
                    break;
                case "T4_CW(42)":
                    bhw = 4;
                    break;
                case "T4_RGBW(44)":
                    bhw = 4;
                    break;
                default:
                    bhw = 4;
                    break;
            }
            return bhw;
        }


        /// <summary>
        /// Turns a zero-based channel index into one-based text: 0 gives "1" and 3 gives "4";
        /// anything above 3 gives "NC".
        /// </summary>
        private string CBL_Get_Chn_Str(byte chn)
        {
            string cstr;

            switch (chn)
            {
                case 0:
                    cstr = "1";
                    break;
                case 1:
                    cstr = "2";
                    break;
                case 2:
                    cstr = "3";
                    break;
                case 3:
                    cstr = "4";
                    break;

                default:
                    cstr = "NC";
                    break;
            }
            return cstr;
        }
        /// <summary>
        /// Starts a read through the cable programmer on its own timer and locks the other buttons
        /// while it runs. There is no in-process check, so each click restarts the timer.
        /// </summary>
        private void tBtn_Read_CBL_PRG_Click(object sender, EventArgs e)
        {
            bStatus_USB_Read_In_Process = 1;
            tmr_usb_Read_Prog.Interval = 50;
            tmr_usb_Read_Prog.Start();

            // 读取按钮
            change_EnableSTA_Button(false);

            set_ok_flag(false);
            // A null sender marks a read started from code rather than by the button; such a read
            // also clears verify_fail.
            if (sender == null)
            {
                read_by_btn = false;
                this.verify_fail = false;
            }
            else
            {
                read_by_btn = true;
            }
        }


        /// <summary>
        /// Starts a write through the cable programmer, guarded the same way as the offline save: a
        /// set current that reads as 0, or whose reading throws, shows str_IsetOutRange and starts
        /// nothing.
        /// </summary>
        private void tBtn_Write_CBL_PRG_Click(object sender, EventArgs e)
        {
            ushort iout_set = 0;

            try
            {
                // 当前驱动电流为0时，提示并返回
                try
                {
                    iout_set = frmHome.GetIoutSet();
                }
                catch
                {
                    iout_set = 0;
                }

            }
            finally
            {
                if (iout_set > 0)
                {
                    this.set_ok_flag(false);
                    bStatus_USB_Write_In_Process = 1;
                    tmr_usb_Write_Prog.Interval = 50;
                    tmr_usb_Write_Prog.Start();

                    // 模块主程序停用其它按钮
                    change_EnableSTA_Button(false);


                }
                else
                {
                    this.update_status_lab(str_IsetOutRange);
                }

            }



        }

        //NFC
        private void bt_Read_Click(object sender, EventArgs e)
        {
            if (nfc_mode_selected)
            {
                if (bStatus_NFC_Read_In_Process > 0)
                {
                    // All three NFC read timers are set to 50 ms, whichever one is running, so the
                    // stop request is seen on the next short tick; no timer is stopped here.
                    bInform_NFC_Read_Stop = true;
                    tmr_nfc_Read.Interval = 50;
                    tmr_nfc_v2_read.Interval = 50;
                    tmr_nfc_cpr30_read.Interval = 50;
                }
                else
                {
                    bInform_NFC_Read_Stop = false;
                    bStatus_NFC_Read_In_Process = 1;
                    read_by_btn = true;

                    if (nfc_v2_selected)
                    {
                        tmr_nfc_v2_read.Interval = 50;
                        tmr_nfc_v2_read.Start();
                    }
                    else if (nfc_v3_selected)
                    {
                        tmr_nfc_cpr30_read.Interval = 50;
                        tmr_nfc_cpr30_read.Start();
                    }
                    else
                    {
                        tmr_nfc_Read.Interval = 50;
                        tmr_nfc_Read.Start();
                    }
                    // 模块主程序停用其它按钮
                    change_EnableSTA_Button(false);

                    // 设置名字和颜色
                    tBtn_Read.ForeColor = Color.Red;
                    tBtn_Read.Enabled = true;
                }
            }
            else
            {
                // Cable mode has no toggle: each click resets the stop flag and starts
                // tmr_usb_Read again. A null sender marks a read started from code, as in
                // tBtn_Read_CBL_PRG_Click.
                bStatus_USB_Read_In_Process = 1;
                bInform_USB_Read_Stop = false;
                tmr_usb_Read.Interval = 50;
                tmr_usb_Read.Start();

                // 读取按钮
                change_EnableSTA_Button(false);

                set_ok_flag(false);
                if (sender == null)
                {
                    read_by_btn = false;
                    this.verify_fail = false;
                }
                else
                {
                    read_by_btn = true;
                }
            }
        }

        //NFC
        private void bt_Write_Click(object sender, EventArgs e)
        {
            int AgiPower; //SPL
            ushort iout_set = 0;
            ushort iout_set_ch2_sd1 = 0;
            ushort iout_set_ch2_sd2 = 0;
            ushort iout_set_ch2_sd3 = 0;
            ushort iout_set_ch2_sd4 = 0;
            ushort vmax_set_ch1 = 0;
            ushort vmax_set_ch2 = 0;
            ushort vmax_set_ch3 = 0;
            ushort vmax_set_ch4 = 0;
            ushort vmin_set_ch1 = 0;
            ushort vmin_set_ch2 = 0;
            ushort vmin_set_ch3 = 0;
            ushort vmin_set_ch4 = 0;

            // If any getter throws, the main current becomes 0 and the sub-currents 2000, while
            // every voltage stays 0, so the checks below run on those values.
            try
            {
                iout_set = frmAgi.GetIoutSet();
                iout_set_ch2_sd1 = frmAgi.GetSubIoutSet(1);
                iout_set_ch2_sd2 = frmAgi.GetSubIoutSet(2);
                iout_set_ch2_sd3 = frmAgi.GetSubIoutSet(3);
                iout_set_ch2_sd4 = frmAgi.GetSubIoutSet(4);
                vmax_set_ch1 = frmAgi.GetVoMax(0);
                vmax_set_ch2 = frmAgi.GetVoMax(1);
                vmax_set_ch3 = frmAgi.GetVoMax(2);
                vmax_set_ch4 = frmAgi.GetVoMax(3);
                vmin_set_ch1 = frmAgi.GetVoMin(0);
                vmin_set_ch2 = frmAgi.GetVoMin(1);
                vmin_set_ch3 = frmAgi.GetVoMin(2);
                vmin_set_ch4 = frmAgi.GetVoMin(3);
            }
            catch
            {
                iout_set = 0;
                iout_set_ch2_sd1 = 2000;
                iout_set_ch2_sd2 = 2000;
                iout_set_ch2_sd3 = 2000;
                iout_set_ch2_sd4 = 2000;
            }


            // CH voltage logic
            this.set_ok_flag(false);

            // Voltages are compared in tenths of a volt, as the messages show: 220 is 22 V and 80
            // is 8 V. An "Error" check returns before any write starts; a "Warning" only shows a
            // tip and the write still goes ahead.
            if (frmAgi.Visible)
            {
                string tipsInfo = null;
                string tipsTitle = null;
                if (vmax_set_ch1 < vmin_set_ch1)
                {
                    tipsInfo = "Please make sure max.CH1 LED voltage is higher than its min.voltage.";
                    tipsTitle = "Error,";
                    frmAgi.SetTips(tipsInfo, tipsTitle);
                    return;

                }
                if (vmin_set_ch2 < 220)
                {
                    tipsInfo = "Please make sure min.CH2 LED voltage is higher than 22V.";
                    tipsTitle = "Error,";
                    frmAgi.SetTips(tipsInfo, tipsTitle);
                    return;

                }
                if (vmax_set_ch2 < vmin_set_ch2)
                {
                    tipsInfo = "Please make sure max.CH2 LED voltage is higher than its min.voltage.";
                    tipsTitle = "Error,";
                    frmAgi.SetTips(tipsInfo, tipsTitle);
                    return;

                }

                // Sub-enable 2 brings in the CH3 checks; sub-enable 3 checks both CH3 and CH4.
                if (frmAgi.GetSubEnaSta(2))
                {
                    if (vmin_set_ch3 < 220)
                    {
                        tipsInfo = "Please make sure min.CH3 LED voltage is higher than 22V.";
                        tipsTitle = "Error,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                        return;

                    }
                    if (vmax_set_ch3 < vmin_set_ch3)
                    {
                        tipsInfo = "Please make sure max.CH3 LED voltage is higher than its min.voltage.";
                        tipsTitle = "Error,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                        return;

                    }
                }

                if (frmAgi.GetSubEnaSta(3))
                {

                    if (vmin_set_ch3 < 220)
                    {
                        tipsInfo = "Please make sure min.CH3 LED voltage is higher than 22V.";
                        tipsTitle = "Error,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                        return;

                    }

                    if (vmax_set_ch3 < vmin_set_ch3)
                    {
                        tipsInfo = "Please make sure max.CH3 LED voltage is higher than its min.voltage.";
                        tipsTitle = "Error,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                        return;

                    }

                    if (vmin_set_ch4 < 220)
                    {
                        tipsInfo = "Please make sure min.CH4 LED voltage is higher than 22V.";
                        tipsTitle = "Error,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                        return;

                    }

                    if (vmax_set_ch4 < vmin_set_ch4)
                    {
                        tipsInfo = "Please make sure max.CH4 LED voltage is higher than its min.voltage.";
                        tipsTitle = "Error,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                        return;

                    }
                }


                // Each of CH2, CH3 and CH4's maximum must stay at least 8 V below CH1's minimum.
                // For example a CH1 minimum of 300 with a CH2 maximum of 230 gives 230 + 80 = 310
                // > 300 and a warning. Only the first warning in this chain is shown, and the
                // power check runs only when none applies.
                if (vmax_set_ch2 + 80 > vmin_set_ch1)
                {
                    tipsInfo = "Please make sure max.CH2 LED voltage is lower than min.CH1 voltage - 8V.";
                    tipsTitle = "Warning,";
                    frmAgi.SetTips(tipsInfo, tipsTitle);
                }
                else if (frmAgi.GetSubEnaSta(2) && (vmax_set_ch3 + 80 > vmin_set_ch1))
                {
                    if (vmax_set_ch3 + 80 > vmin_set_ch1)
                    {
                        tipsInfo = "Please make sure max.CH3 LED voltage is lower than min.CH1 voltage - 8V.";
                        tipsTitle = "Warning,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                    }
                }
                else if (frmAgi.GetSubEnaSta(3) && ((vmax_set_ch3 + 80 > vmin_set_ch1) || (vmax_set_ch4 + 80 > vmin_set_ch1)))
                {
                    if (vmax_set_ch3 + 80 > vmin_set_ch1)
                    {
                        tipsInfo = "Please make sure max.CH3 LED voltage is lower than min.CH1 voltage - 8V.";
                        tipsTitle = "Warning,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                    }
                    else if (vmax_set_ch4 + 80 > vmin_set_ch1)
                    {
                        tipsInfo = "Please make sure max.CH4 LED voltage is lower than min.CH1 voltage - 8V.";
                        tipsTitle = "Warning,";
                        frmAgi.SetTips(tipsInfo, tipsTitle);
                    }
                }
                else
                {
                    // Power for new logics
                    if (frmAgi.GetMultMode())
                    {
                        AgiPower = iout_set * vmax_set_ch1;
                        AgiPower = AgiPower / 10000;
                        if (AgiPower > pwr_max)
                        {
                            tipsInfo = "In power transfer mode, please adjust CH1 parameter to make sure the set power is less than " + pwr_max.ToString() + "W.";
                            tipsTitle = "Warning,";
                            frmAgi.SetTips(tipsInfo, tipsTitle);
                        }
                    }
                    else
                    {
                        // Outside that mode CH1 and the CH2 product are always added, and products
                        // for the further sub-channels are added when their enables are set.
                        AgiPower = iout_set * vmax_set_ch1;
                        AgiPower = AgiPower + (iout_set_ch2_sd1 * vmax_set_ch2);
                        if (frmAgi.GetSubEnaSta(2))
                        {
                            AgiPower = AgiPower + (iout_set_ch2_sd2 * vmax_set_ch3);
                        }
                        if (frmAgi.GetSubEnaSta(3))
                        {
                            AgiPower = AgiPower + (iout_set_ch2_sd2 * vmax_set_ch3);
                            AgiPower = AgiPower + (iout_set_ch2_sd3 * vmax_set_ch4);
                        }
                        AgiPower = AgiPower / 10000;
                        if (AgiPower > pwr_max)
                        {
                            tipsInfo = "In non power transfer mode, please adjust the parameters to make sure the overall set power is less than " + pwr_max.ToString() + "W.";
                            tipsTitle = "Warning,";
                            frmAgi.SetTips(tipsInfo, tipsTitle);
                        }
                    }

                }
                // Called once more with the final text and title, which are both still null when
                // no warning was found.
                frmAgi.SetTips(tipsInfo, tipsTitle);
            }

            

            this.set_ok_flag(false);
            if (nfc_mode_selected)
            {
                // As with reading, a click while an NFC write runs only sets the stop flag and
                // puts all three write timers on 50 ms.
                if (bStatus_NFC_Write_In_Process > 0)
                {
                    bInform_NFC_Write_Stop = true;
                    tmr_nfc_Write.Interval = 50;
                    tmr_nfc_v2_write.Interval = 50;
                    tmr_nfc_cpr30_write.Interval = 50;
                }
                else
                {
                    bStatus_NFC_Write_In_Process = 1;
                    bInform_NFC_Write_Stop = false;

                    if (nfc_v2_selected)
                    {
                        tmr_nfc_v2_write.Interval = 50;
                        tmr_nfc_v2_write.Start();
                    }
                    else if (nfc_v3_selected)
                    {
                        tmr_nfc_cpr30_write.Interval = 50;
                        tmr_nfc_cpr30_write.Start();
                    }
                    else
                    {
                        tmr_nfc_Write.Interval = 50;
                        tmr_nfc_Write.Start();
                    }
                    // 模块主程序停用其它按钮
                    change_EnableSTA_Button(false);

                    // 设置名字和颜色
                    tBtn_Write.ForeColor = Color.Red;
                    tBtn_Write.Enabled = true;

                }
            }
            else
            {
                // In cable mode each click resets the stop flag and starts tmr_usb_Write again,
                // with no in-process check.
                bStatus_USB_Write_In_Process = 1;
                bInform_USB_Write_Stop = false;
                tmr_usb_Write.Interval = 50;
                tmr_usb_Write.Start();

                // 模块主程序停用其它按钮
                change_EnableSTA_Button(false);
            }
        }

        /// <summary>
        /// Sets the stop flag of each running job and changes timer intervals; nothing here stops a
        /// timer or clears a status byte. In NFC mode the first-generation timers get 50 ms and the
        /// v2 timers 200 ms, while the cpr30 timers keep their interval and only the flag changes.
        /// </summary>
        private void bt_Stop_Click(object sender, EventArgs e)
        {
            if (nfc_mode_selected)
            {
                if (bStatus_NFC_Write_In_Process > 0)
                {
                    bInform_NFC_Write_Stop = true;
                    tmr_nfc_Write.Interval = 50;
                    tmr_nfc_v2_write.Interval = 200;

                }
                if (bStatus_NFC_Read_In_Process > 0)
                {
                    bInform_NFC_Read_Stop = true;
                    tmr_nfc_Read.Interval = 50;
                    tmr_nfc_v2_read.Interval = 200;
                }
            }
            else
            {
                // Cable jobs get a 100 ms interval; read and write are handled independently, so
                // both can be asked to stop by one click.
                if (bStatus_USB_Write_In_Process > 0)
                {
                    bInform_USB_Write_Stop = true;
                    tmr_usb_Write.Interval = 100;
                }
                if (bStatus_USB_Read_In_Process > 0)
                {
                    bInform_USB_Read_Stop = true;
                    tmr_usb_Read.Interval = 100;
                }
            }

        }
    }
}
