/*
 * Handles the main window's programmer selection, language toggle, status and button helpers,
 * model-driven page layout and the connection handshake with the programmer hardware.
 * bt_Set_Mode_Changed records the chosen programmer in nfc_mode_selected, nfc_v2_selected and
 * nfc_v3_selected. It then resets bStatus_Connect_In_Process to 0 and starts tmr_Connect, whose
 * tick handler reads those flags to query the NFC or cable programmer and report through
 * update_status_lab. UI_change_by_ModuleNome_NFC and UI_change_by_ModuleNome_CBL take a driver
 * model string and decide which setting page, toolbar tabs and dim-mode icons are shown.
 * language_switch rewrites the str_ message fields that the tick handler displays, so later status
 * messages follow the current language.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using CM = System.Configuration.ConfigurationManager;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Threading;
using WindowsFormsApplication_TalraVio.Properties;
using System.Data.SqlTypes;
using FEIG;
using Telerik.WinControls.Themes;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Shows the help window modally, centred over the main form, so the main form takes no
        /// input until it is closed.
        /// </summary>
        private void bt_Help_Click(object sender, EventArgs e)
        {
            FormHelp frmHelp = new FormHelp();
            frmHelp.StartPosition = FormStartPosition.CenterParent;
            frmHelp.ShowDialog();
        }

        private void pBox_Logo_Click(object sender, EventArgs e)
        {
            // Opens a fixed download web page through the shell, which hands the address to the
            // default browser; no state of this form changes.
            System.Diagnostics.Process.Start("https://www.vendor.example/download-2/");
        }

        /// <summary>
        /// Lets the user pick the programmer type in FormHelp2 and reconfigures the window for it.
        /// Each dialog result sets the three selection flags that tmr_Connect_Tick branches on: Yes
        /// gives NFC Gen2, OK gives Gen1, Abort and any unhandled result give CPR30, and No gives
        /// the cable programmer. Only the Gen2 branch shows the Sync button, and every NFC branch
        /// hides the cable programmer read/write buttons.
        /// </summary>
        private void bt_Set_Mode_Changed(object sender, EventArgs e)
        {
            // The handshake stage is reset and the timer stopped before the modal dialog, because
            // ShowDialog keeps pumping messages and a tick could otherwise run the handshake for
            // the previous programmer while the user is still choosing.
            bStatus_Connect_In_Process = 0;
            tmr_Connect.Stop();

            FormHelp2 frmHelp = new FormHelp2();
            frmHelp.StartPosition = FormStartPosition.CenterScreen;
            // The result is stored in this form's DialogResult property and compared below; a
            // result other than Yes, OK, Abort or No falls into the final branch, which configures
            // the same CPR30 layout as Abort.
            DialogResult = frmHelp.ShowDialog();

            if (DialogResult == DialogResult.Yes)
            {
                tBtn_Prog.Text = "NFC Gen2";
                this.tBtn_Prog.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.nfc_v2_png;

                // Gen2 needs a COM port, so its configuration dialog is shown first and the port
                // string it returns is handed to NFC_V2.InitComm before the handshake restarts.
                PrgNfcV2cfg frm = new PrgNfcV2cfg();
                frm.StartPosition = FormStartPosition.CenterParent;

                frm.ShowDialog();

                nfc_mode_selected = true;
                nfc_v2_selected = true;
                nfc_v3_selected = false;

                string comm = frm.GetCOMM();

                NFC_V2.InitComm(comm);

                // The Sync button and its separator are shown together, and only for Gen2.
                tBn_OffLine_Save.Visible = true;

                tBtn_Read_CBL_PRG.Visible = false;
                tBtn_Write_CBL_PRG.Visible = false;

                toolStripSeparator_offline.Visible = true;
            }
            else if (DialogResult == DialogResult.OK)
            {
                tBtn_Prog.Text = "NFC Gen1";

                this.tBtn_Prog.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.nfc_v1_png;

                nfc_mode_selected = true;
                nfc_v2_selected = false;

                nfc_v3_selected = false;

                tBn_OffLine_Save.Visible = false;

                tBtn_Read_CBL_PRG.Visible = false;
                tBtn_Write_CBL_PRG.Visible = false;

                toolStripSeparator_offline.Visible = false;
            }
            else if (DialogResult == DialogResult.Abort)
            {
                tBtn_Prog.Text = "NFC CPR30";

                this.tBtn_Prog.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.nfc_feig_png;

                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_v3_selected = true;

                tBn_OffLine_Save.Visible = false;


                tBtn_Read_CBL_PRG.Visible = false;
                tBtn_Write_CBL_PRG.Visible = false;

                toolStripSeparator_offline.Visible = false;
            }
            else if (DialogResult == DialogResult.No)
            {
                tBtn_Prog.Text = "Cable";

                this.tBtn_Prog.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.cbl_png;

                nfc_mode_selected = false;
                nfc_v2_selected = false;

                nfc_v3_selected = false;

                tBn_OffLine_Save.Visible = false;
            }
            else
            {
                tBtn_Prog.Text = "NFC CPR30";

                this.tBtn_Prog.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.nfc_feig_png;

                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_v3_selected = true;

                tBn_OffLine_Save.Visible = false;


                tBtn_Read_CBL_PRG.Visible = false;
                tBtn_Write_CBL_PRG.Visible = false;

                toolStripSeparator_offline.Visible = false;


            }

            // The timer, CLO, OTP, DALI and luminaire info pages are hidden so no settings page
            // from the previously selected programmer stays open.
            frmOTP.Visible = false;
            frmTmr.Visible = false;
            frmCLO.Visible = false;
            frmDAL.Visible = false;
            frmLumInfo.Visible = false;

            // Restarts the handshake from stage 0; the first tick only advances to stage 1 and
            // reschedules itself 10 ms later.
            tmr_Connect.Interval = 100;
            tmr_Connect.Start();

        }

        /// <summary>
        /// Toggles between English and Chinese: it updates toolbar texts (10 pt in English, 9 pt in
        /// Chinese), the tBn_Language icon, the str_ message fields and each child form through
        /// SwtLangEng or SwtLangChs. label_STATUS itself is not rewritten, so a message already on
        /// screen stays in the old language until the next update_status_lab call.
        /// </summary>
        private void language_switch(object sender, EventArgs e)
        {
            if (isChinese == true)
            {
                // 切换成英文。
                isChinese = false;

                this.tBn_Language.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.红EN;

                /* 工具栏按钮 */
                tBtn_Load.Text = "Load";
                tBtn_Load.Font = new Font(tBtn_Load.Font.FontFamily, 10.0f);

                tBtn_Save.Text = "Save";
                tBtn_Save.Font = new Font(tBtn_Save.Font.FontFamily, 10.0f);

                /* 功能按钮 */
                tBtn_Read.Text = "Read";
                tBtn_Read.Font = new Font(tBtn_Read.Font.FontFamily, 10.0f);
                tBtn_Write.Text = "Write";
                tBtn_Write.Font = new Font(tBtn_Write.Font.FontFamily, 10.0f);
                tBtn_Stop.Text = "Stop";
                tBtn_Stop.Font = new Font(tBtn_Stop.Font.FontFamily, 10.0f);

                tBn_OffLine_Save.Text = "Sync";
                tBn_OffLine_Save.Font = new Font(tBn_OffLine_Save.Font.FontFamily, 10.0f);

                // 工具栏按钮（选择页）
                tBtn_TMR.Text = "Time Dimming";
                tBtn_TMR.Font = new Font(tBtn_TMR.Font.FontFamily, 10.0f);

                tBtn_CLO.Text = "Constant Lumen";
                tBtn_CLO.Font = new Font(tBtn_CLO.Font.FontFamily, 10.0f);

                tBtn_OTP.Text = "Thermal Protection";
                tBtn_OTP.Font = new Font(tBtn_OTP.Font.FontFamily, 10.0f);

                tBn_Home.Text = "LED Current";
                tBn_Home.Font = new Font(tBn_Home.Font.FontFamily, 10.0f);

                // 语言变化

                lab_status.Text = "Status:";

                // These fields feed later status updates; tmr_Connect_Tick, for example, shows
                // str_Connect, str_Wait, str_Err3, str_Err6 and str_Prg_Rev. Both branches must
                // assign the same set of fields, or a message keeps the previous language.
                str_Connect = "Connecting NFC programmer, please wait ...";
                str_Connect_cbl = "Connecting cable programmer, please wait ...";
                str_Search = "Searching LED driver ......";
                str_WriteInProgreess = "LED driver is found, please wait, do not move programmer";
                str_Wait = "NFC programmer is ready for operation now";
                str_Err1 = "Internal RAM error，software is closing ...";
                str_Err2 = "Driver data file is lost";
                str_Err3 = "Error, no Gen2 NFC programmer detected or wrong COM port selected";
                str_Err4 = "No LED driver detected";
                str_Err5 = "Communcation fails, please try to read/set LED driver again";
                str_Err6 = "Error, no CBL programmer detected";
                str_IsetOutRange = "Set current value is out of range, please re-input";
                str_Hours = "Hours";
                str_Prg_Rev = "Cable programmer version ";
                str_Reading = "Reading LED driver parameters ...";
                str_Read_End_OK = "Read LED driver parameters OK";
                str_Writing = "Seting LED driver parameters ...";
                str_Write_End_OK = "Set up over and verify OK";
                str_Write_Abort = "No need to update again";
                str_Write_OK_Times = " driver(s) are set ok";
                str_Wait_Reset = "Wait for CPU reset";

                str_NTC_read_ok = "NTC parameters read OK";
                str_NTC_read_fail = "This LED driver does not support NTC.";
                str_NTC_set_ok = "NTC parameters set OK";
                str_NTC_set_fail = "This LED driver does not support NTC.";

                // Each child form switches its own captions; a form added to the window needs a
                // call in both this list and the Chinese one.
                frmHome.SwtLangEng();
                frmTmr.SwtLangEng();
                frmOTP.SwtLangEng();
                frmCLO.SwtLangEng();
                frmMultRoad.SwtLangEng();
                frmSpl.SwtLangEng();
                frmAgi.SwtLangEng();
                frmMultRoad_DMX.SwtLangEng();
                frmDPS.SwtLangEng();
            }
            else
            {

                isChinese = true;

                this.tBn_Language.Image = global::WindowsFormsApplication_TalraVio.Properties.Resources.红中字;

                /* 工具栏按钮 */
                tBtn_Load.Text = "读取档案";
                tBtn_Load.Font = new Font(tBtn_Load.Font.FontFamily, 9.0f);

                tBtn_Save.Text = "保存档案";
                tBtn_Save.Font = new Font(tBtn_Save.Font.FontFamily, 9.0f);

                /* 功能按钮 */
                tBtn_Read.Text = "读取设置";
                tBtn_Read.Font = new Font(tBtn_Read.Font.FontFamily, 9.0f);
                tBtn_Write.Text = "写入设置";
                tBtn_Write.Font = new Font(tBtn_Write.Font.FontFamily, 9.0f);
                tBtn_Stop.Text = "停止";
                tBtn_Stop.Font = new Font(tBtn_Stop.Font.FontFamily, 9.0f);

                tBn_OffLine_Save.Text = "同步档案";
                tBn_OffLine_Save.Font = new Font(tBn_OffLine_Save.Font.FontFamily, 9.0f);

                // 工具栏按钮（选择页）
                tBtn_TMR.Text = "定时调光";
                tBtn_TMR.Font = new Font(tBtn_TMR.Font.FontFamily, 9.0f);

                tBtn_CLO.Text = "恒定流明";
                tBtn_CLO.Font = new Font(tBtn_CLO.Font.FontFamily, 9.0f);

                tBtn_OTP.Text = "过热保护";
                tBtn_OTP.Font = new Font(tBtn_OTP.Font.FontFamily, 9.0f);

                tBn_Home.Text = "设定电流";
                tBn_Home.Font = new Font(tBn_Home.Font.FontFamily, 9.0f);

                // 语言变化

                lab_status.Text = "状态:";

                str_Connect= "正在连接NFC编程器, 请等待 ...";
                str_Connect_cbl= "正在连接有线编程器, 请等待 ...";
                str_Search= "正在搜索LED驱动电源 ...";
                str_WriteInProgreess= "LED驱动电源已找到, 请勿移动NFC编程器";
                str_Wait= "NFC编程器已准备就绪";
                str_Err1= "发生内部错误，软件即将关闭，请重启软件";
                str_Err2= "驱动电源型号数据库文件丢失";
                str_Err3= "未发现<NFC编程器>，或COM端口选择错误，请检查后再尝试;";
                str_Err4= "未发现<驱动电源>";
                str_Err5= "通信数据错误，请尝试再次执行<读/或写>操作";
                str_Err6= "未发现<有线编程器>，请检查后再尝试;";
                str_IsetOutRange= "设置的电流数据超限，请重新输入";
                str_Hours= "小时";
                str_Prg_Rev= "有线编程器版本 ";
                str_Reading= "正在读取LED驱动电源的设定参数 ...";
                str_Read_End_OK= "读取LED驱动电源参数成功";
                str_Writing= "正在更新LED驱动电源的设定参数 ...";
                str_Write_End_OK= "设置&校验成功";
                str_Write_Abort= "无需再次更新本驱动电源";
                str_Write_OK_Times= "驱动电源，已完成设置";
                str_Wait_Reset= "设定更新完毕，请等待重启生效";

                str_NTC_read_ok = "过热保护参数读取成功";
                str_NTC_read_fail = "该驱动电源不支持 NTC 功能";
                str_NTC_set_ok = "过热保护参数更新成功";
                str_NTC_set_fail = "该驱动电源不支持 NTC 功能";

                frmHome.SwtLangChs();
                frmTmr.SwtLangChs();
                frmOTP.SwtLangChs();
                frmCLO.SwtLangChs();
                frmMultRoad.SwtLangChs();
                frmSpl.SwtLangChs();
                frmAgi.SwtLangChs();
                frmMultRoad_DMX.SwtLangChs();
                frmDPS.SwtLangChs();
            }

        }

        /// <summary>
        /// Enables or disables all programmer-related toolbar buttons together and forwards the
        /// same flag to FreezeEdit on the CV, current and DMX pages. The foreground colours are set
        /// back to black on every call, whichever way En goes, so any colour set elsewhere on these
        /// buttons is cleared.
        /// </summary>
        private void change_EnableSTA_Button(bool En)
        {
            tBtn_Prog.Enabled = En;

            tBtn_Save.Enabled = En;
            tBtn_Load.Enabled = En;
            tBtn_Write.Enabled = En;
            tBtn_Read.Enabled = En;
            tBtn_Write_CBL_PRG.Enabled = En;
            tBtn_Read_CBL_PRG.Enabled = En;
            tBn_OffLine_Save.Enabled = En;
            tBtn_Save.ForeColor = System.Drawing.Color.Black;
            tBtn_Load.ForeColor = System.Drawing.Color.Black;
            tBtn_Write.ForeColor = System.Drawing.Color.Black;
            tBtn_Read.ForeColor = System.Drawing.Color.Black;
            tBtn_Write_CBL_PRG.ForeColor = System.Drawing.Color.Black;
            tBtn_Read_CBL_PRG.ForeColor = System.Drawing.Color.Black;
            tBn_OffLine_Save.ForeColor = System.Drawing.Color.Black;

            frmHomeCV.FreezeEdit(En);
            frmHome.FreezeEdit(En);
            frmDMX.FreezeEdit(En);
        }


        /// <summary>
        /// Forwards the same flag to the CV, current, multi-road, frmAgi and frmSpl pages; each
        /// page decides how to show it.
        /// </summary>
        private void set_ok_flag(bool b)
        {
            frmHomeCV.ShowFlagOK(b);
            frmHome.ShowFlagOK(b);
            frmMultRoad.ShowFlagOK(b);
            frmAgi.ShowFlagOK(b);
            frmSpl.ShowFlagOK(b);
        }

        /// <summary>
        /// Puts txt in lab_TotalSetNum in dim gray and makes the label visible on every call.
        /// </summary>
        private void update_write_Cycle(bool visible, string txt)
        {
            lab_TotalSetNum.Text = txt;
            lab_TotalSetNum.ForeColor = Color.DimGray;
            lab_TotalSetNum.Visible = true;
        }

        /// <summary>
        /// Default status colour is dim gray; the overload below takes an explicit colour, which
        /// tmr_Connect_Tick uses with red for connection errors.
        /// </summary>
        private void update_status_lab(string str)
        {
            label_STATUS.Text = str;
            label_STATUS.ForeColor = Color.DimGray;
        }

        private void update_status_lab(string str,Color col)
        {
            label_STATUS.Text = str;
            label_STATUS.ForeColor = col;
        }

        /// <summary>
        /// Computes 1024·(res+10)/(res+2010) in double and truncates it toward zero, so the result
        /// is always below 1024. Example: res 0 gives 1024·10/2010 = 5.09, returned as 5; res 2000
        /// gives 1024·2010/4010 = 513.3, returned as 513; res 65535 gives 993. The sum is done in
        /// int, so res+10 cannot wrap around the 16-bit range.
        /// </summary>
        private UInt16 get_ntc_res_val(UInt16 res)
        {
            int a = 10 + res;
            double b = 1024;
            b = b * a;
            b = b / (a + 2000);
            return (UInt16)b;
        }

        /// <summary>
        /// Chooses the settings page and visible tabs for a driver read over NFC. Each tab and
        /// dim-mode flag starts from a default, and the model checks below overwrite them in order,
        /// so a later substring test wins over an earlier one. The collected flags are applied to
        /// the toolbar and frmHome only at the end. An hw_cfg of "NC" selects a single-output
        /// layout by model substring, and any other value selects the multi-road page configured
        /// from hw_cfg.
        /// </summary>
        private void UI_change_by_ModuleNome_NFC(string str, byte hw_ver, string hw_cfg)
        {
            bool ana9_visible = true;	// 模拟1
            bool ana10_visible = true;	// 模拟2
            bool pwm_visible = true;	// PWM
            bool tmr_mode_visible = true;	// 定时调光
            bool dim_off_visible = true;	//turn off
            bool maxmin_lev_visible = true;  //max min enable
            bool dps_visible = false;
            bool otp_visible = true;
            bool tmr_page_visible = true;
            bool clo_visible = true;
            bool dal_visible = false;
            bool lum_info_visible = false;
            bool dmx_visible = false;
            bool multiroad_dmx_visible = false;
            bool toolstrip_autoscroll = false;

            // GropBox_EOF_visible is a form field, not a local; it starts visible here and is
            // forwarded to frmDAL.Set_EOF_Visible at the end. cur_is_multiroad and mult_drv_type
            // are reset so no value from the previously read driver carries over.
            this.GropBox_EOF_visible = true;

            cur_is_multiroad = false;

            mult_drv_type = 255;

            string ana9_str = "0-9V";
            string ana10_str = "0-10V";
            string tmr_text = "Timer";


            // A model string containing either of these two base names is replaced by a fixed full
            // name, so the substring tests and SetDrvModel below see the same text whatever else
            // the reported string contained.
            if (str.Contains("LCO 900/600-1050/500"))
            {
                str = "LCO 900/600-1050/500 3xCH NF DMX C PRE";
            }
            else if (str.Contains("LCO 1800/1200-1700/500"))
            {
                str = "LCO 1800/1200-1700/500 3xCH NF DMX C PRE";
            }
            else
            {

            }

            if (hw_cfg == "NC")
            {
                // Models containing -V012, -V024 or -V048 use the CV page, and the OTP, timer
                // dimming and CLO tabs are hidden for them.
                if (str.Contains("-V012") || str.Contains("-V024") || str.Contains("-V048"))
                {
                    frmHomeCV.Show();
                    frmHomeCV.SetDrvModel(str);
                    frmHome.Visible = false;
                    frmMultRoad.Visible = false;
                    frmSpl.Visible = false;
                    frmAgi.Visible = false;

                    otp_visible = false;  //closed OTP for CV drver
                    tmr_page_visible = false;  //hide timer dimming
                    clo_visible = false;  //hide CLO

                    if (str.Contains("-AR"))
                    {
                        // On -AR CV models the max/min level controls and the EOF group are
                        // hidden, the DALI tab is shown and 1 is passed to frmDAL.Set_PhyMinLev.
                        maxmin_lev_visible = false;
                        dal_visible = true;
                        GropBox_EOF_visible = false;
                        frmDAL.Set_PhyMinLev(1);
                    }

                    if (str.Contains("-MR"))
                    {
                        dmx_visible = true;
                    }

                    // This branch is entered only when the model contains -V012, -V024 or -V048,
                    // so the inner -V tests are true here and leave the EOF group hidden as the
                    // -AR block above already set it.
                    if (str.Contains("-AR"))
                    {
                        if (str.Contains("DAX"))
                        {


                            if (str.Contains("-V"))
                            {
                                GropBox_EOF_visible = false;
                            }
                        }

                        if (str.Contains("-D"))
                        {

                            if (str.Contains("-V"))
                            {
                                GropBox_EOF_visible = false;
                            }
                        }
                    }
                }
                else if (str.Contains("TYK"))
                {
                    // Models containing "TYK" use the multi-road page with DALI, DPS and luminaire
                    // info tabs, toolbar autoscroll and no timer tab. "TYKT" passes 2 to
                    // SetSubEnaSta and "TYKQ" passes 3; if both occur, the later call with 3 is
                    // the last one made.
                    cur_is_multiroad = true;

                    frmMultRoad.Show();
                    frmMultRoad.SetDrvModel(str);

                    frmHome.Visible = false;
                    frmHomeCV.Visible = false;
                    frmSpl.Visible = false;
                    frmAgi.Visible = false;


                    tmr_page_visible = false;
                    dal_visible = true;
                    dps_visible = true;
                    lum_info_visible = true;
                    GropBox_EOF_visible = false;
                    toolstrip_autoscroll = true;

                    if (str.Contains("TYKT"))
                        frmMultRoad.SetSubEnaSta(2);

                    if (str.Contains("TYKQ"))
                        frmMultRoad.SetSubEnaSta(3);
                }
                else if (str.Contains("SLS"))
                {
                    // "SLS" models get the same multi-road layout without the DPS tab or
                    // autoscroll. The power rating in the name picks the SetSubEnaSta argument:
                    // "1200W" gives 3, while "600W" and "1710W" give 2.
                    cur_is_multiroad = true;

                    frmMultRoad.Show();
                    frmMultRoad.SetDrvModel(str);

                    frmHome.Visible = false;
                    frmHomeCV.Visible = false;
                    frmSpl.Visible = false;
                    frmAgi.Visible = false;


                    tmr_page_visible = false;
                    dal_visible = true;
                    dps_visible = false;
                    lum_info_visible = true;
                    GropBox_EOF_visible = false;

                    if (str.Contains("600W"))
                        frmMultRoad.SetSubEnaSta(2);

                    if (str.Contains("1200W"))
                        frmMultRoad.SetSubEnaSta(3);

                    if (str.Contains("1710W"))
                        frmMultRoad.SetSubEnaSta(2);
                }
                else
                {
                    /* Show Current-Setting Form */
                    frmHome.Show();
                    frmHome.SetDrvModel(str);    // 切换型号ICON

                    // All other single-output models use the current-setting page; the substring
                    // blocks below only adjust which dim modes and tabs it shows.
                    frmHomeCV.Visible = false;
                    frmMultRoad.Visible = false;
                    frmSpl.Visible = false;
                    frmAgi.Visible = false;

                    if (str.Contains("-AR"))
                    {
                        // For plain -AR every dim mode is hidden and only the first analog slot is
                        // reused, labelled DALI. The timer and CLO tabs are hidden, the DALI tab
                        // keeps its hidden default, and frmDAL gets 170 as minimum level. Example:
                        // an -AR model with hw_ver 0x05 and none of DAX, -D, EL or APD ends with
                        // only the DALI icon and no timer, CLO or DALI tab.
                        tmr_page_visible = false;
                        clo_visible = false;

                        ana9_visible = false;
                        ana10_visible = false;
                        pwm_visible = false;
                        tmr_mode_visible = false;
                        dim_off_visible = false;

                        ana9_visible = true;
                        ana9_str = "DALI";
                        frmDAL.Set_PhyMinLev(170);

                        // With hw_ver 0x09 the timer, CLO and DALI tabs come back, the EOF group
                        // is hidden and the timer mode is offered alongside DALI as Timer/DALI.
                        if (hw_ver == 0x09)
                            // hw_ver==9 是最新的硬件板
                        {
                            tmr_page_visible = true;
                            clo_visible = true;
                            dal_visible = true;

                            GropBox_EOF_visible = false;

                            // DIM1为DALI
                            ana9_visible = true;
                            ana9_str = "DALI";

                            // 定时调光和DALI共存
                            tmr_mode_visible = true;
                            tmr_text = "Timer/DALI";
                        }

                        //DAX
                        if (str.Contains("DAX"))
                        {
                            // The DAX, -D, EL and APD blocks are independent ifs, so a name
                            // matching several of them gets the union of their flags. Each one
                            // enables the timer, CLO, DALI, luminaire info and DPS tabs whatever
                            // hw_ver is.
                            tmr_page_visible = true;
                            clo_visible = true;
                            dal_visible = true;
                            lum_info_visible = true;
                            dps_visible = true;

                            if (str.Contains("-V"))
                            {
                                GropBox_EOF_visible = false;
                            }

                            // DIM1为DALI
                            ana9_visible = true;
                            ana9_str = "DALI";

                            // 定时调光和DALI共存
                            tmr_mode_visible = true;
                            tmr_text = "Timer/DALI";
                        }

                        //-D
                        if (str.Contains("-D"))
                        {
                            tmr_page_visible = true;
                            clo_visible = true;
                            dal_visible = true;
                            lum_info_visible = true;
                            dps_visible = true;
                            // Among these four blocks only -D turns on toolbar autoscroll.
                            toolstrip_autoscroll = true;

                            if (str.Contains("-V"))
                            {
                                GropBox_EOF_visible = false;
                            }

                            // DIM1为DALI
                            ana9_visible = true;
                            ana9_str = "DALI";

                            // 定时调光和DALI共存
                            tmr_mode_visible = true;
                            tmr_text = "Timer/DALI";
                        }

                        //EL
                        if (str.Contains("EL"))
                        {
                            // This test matches "EL" anywhere in the name, not only as a separate
                            // suffix.
                            tmr_page_visible = true;
                            clo_visible = true;
                            dal_visible = true;
                            lum_info_visible = true;
                            dps_visible = true;

                            // DIM1为DALI
                            ana9_visible = true;
                            ana9_str = "DALI";

                            // 定时调光和DALI共存
                            tmr_mode_visible = true;
                            tmr_text = "Timer/DALI";
                        }

                        //AP-D
                        if (str.Contains("APD"))
                        {
                            // APD keeps both analog slots, labelled 0-9V/DALI and 0-10V/DALI, and
                            // shows the off mode. PWM stays hidden from the plain -AR reset above.
                            tmr_page_visible = true;
                            clo_visible = true;
                            dal_visible = true;
                            lum_info_visible = true;
                            dps_visible = true;
                            dim_off_visible = true;

                            // DIM1为0-9V/DALI
                            ana9_visible = true;
                            ana9_str = "0-9V/DALI";

                            // DIM2为0-10V/DALI
                            ana10_visible = true;
                            ana10_str = "0-10V/DALI";

                            // 定时调光和DALI和0-10V共存
                            tmr_mode_visible = true;
                            tmr_text = "Timer/DALI";
                        }
                    }


                    if (str.Contains("-MR"))
                    {
                        // -MR is tested after the -AR blocks and overrides them: the timer and CLO
                        // tabs are hidden, the DMX tab is shown, and only the first slot remains,
                        // labelled DMX.
                        tmr_page_visible = false;
                        clo_visible = false;

                        dmx_visible = true;

                        ana10_visible = false;
                        pwm_visible = false;
                        tmr_mode_visible = false;
                        dim_off_visible = false;

                        ana9_visible = true;
                        ana9_str = "DMX";
                    }

                    if (str.Contains("-TR"))
                    {
                        // -TR keeps only the first slot, labelled NoneDim, plus the plain Timer
                        // mode. Because it is tested last, it also sets tmr_text back to Timer
                        // after any earlier Timer/DALI.
                        ana10_visible = false;
                        pwm_visible = false;
                        dim_off_visible = false;

                        ana9_visible = true;
                        ana9_str = "NoneDim";

                        tmr_mode_visible = true;
                        tmr_text = "Timer";
                    }

                }

            }
            else
            {
                // An hw_cfg other than "NC" means a multi-road driver. Get_Hw_Cfg_Byte turns
                // hw_cfg into the byte given to SetSubEnaSta, which is called before the page is
                // shown and the model applied.
                cur_is_multiroad = true;

                byte md = Get_Hw_Cfg_Byte(hw_cfg);

                frmMultRoad.SetSubEnaSta(md);
                frmMultRoad.Show();
                frmMultRoad.SetDrvModel(str);

                frmHome.Visible = false;
                frmHomeCV.Visible = false;
                frmSpl.Visible = false;
                frmAgi.Visible = false;

                tmr_page_visible = false;
                dal_visible = true;
                dps_visible = true;
                lum_info_visible = true;
                GropBox_EOF_visible = false;
                toolstrip_autoscroll = true;
            }

            // frmMultRoad.Visible reflects the branch taken above: the page was shown in the TYK,
            // SLS and non-NC paths and hidden in the others, so the multi-road DMX tab follows it.
            if (frmMultRoad.Visible)
            {
                multiroad_dmx_visible = true;
            }
            else
            {
                multiroad_dmx_visible = false;
            }

            // The collected flags are applied only from here on; ReRangeDimModeIco runs after all
            // dim-mode visibility calls so it arranges the final set of icons.
            ToolStripPanel.AutoScroll = toolstrip_autoscroll;

            frmHome.SetDimModeAnaVisibe(0x09, ana9_visible, ana9_str);
            frmHome.SetDimModeAnaVisibe(0x0A, ana10_visible, ana10_str);
            frmHome.SetDimModePwmVisibe(pwm_visible);
            frmHome.SetDimModeTmrVisibe(tmr_mode_visible, tmr_text);
            frmHome.SetDimOFFVisibe(dim_off_visible);

            frmHome.ReRangeDimModeIco();
            frmHomeCV.SetMaxMinLevVisibe(maxmin_lev_visible);

            frmDAL.Set_EOF_Visible(GropBox_EOF_visible);

            tBtn_DPS.Visible = dps_visible;
            tBtn_OTP.Visible = otp_visible;
            tBtn_TMR.Visible = tmr_page_visible;
            tBtn_CLO.Visible = clo_visible;
            tBtn_DAL.Visible = dal_visible;
            tBtn_LumInfo.Visible = lum_info_visible;
            tBtn_DMX.Visible = dmx_visible;
            tBtn_MultiRoad_DMX.Visible = multiroad_dmx_visible;

            /* Setting in DMX Main Board Form */
            frmMultRoad_DMX.SetDMXsynMod(false);
            // The NFC layout passes true here and the cable layout passes false, so this flag
            // flips with the programmer type that produced the layout.
            frmMultRoad_DMX.CBL_PRG_Invisible(true);
        }

        /// <summary>
        /// Cable counterpart of the NFC layout selection.
        /// </summary>
        private void UI_change_by_ModuleNome_CBL(string str, byte chn_num, byte ui_select)
        {
            // Starts with all dim modes and the OTP, timer and CLO tabs visible, and the DALI,
            // luminaire info and DMX tabs hidden. Unlike the NFC layout, this method does not set
            // tBtn_DPS or toolbar autoscroll, and the EOF group always ends hidden.
            bool ana9_visible = true;	// 模拟1
            bool ana10_visible = true;	// 模拟2
            bool pwm_visible = true;	// PWM
            bool tmr_mode_visible = true;	// 定时调光
            bool dim_off_visible = true;	//turn off

            bool otp_visible = true;  // 过热保护，开
            bool tmr_page_visible = true;  // 定时调光，开
            bool clo_visible = true;  // CLO, 开

            bool dal_visible = false;
            bool lum_info_visible = false;
            bool dmx_visible = false;
            bool multiroad_dmx_visible = false;   // 多路调光软件

            GropBox_EOF_visible = false;

            string ana9_str = "0-9V";
            string ana10_str = "0-10V";
            string tmr_text = "Timer";

            // A chn_num of 0xff or 1 selects the single-output current page. Driver_Info_update is
            // given frmHome's current set value in mA after the model is applied.
            if ((chn_num == 0xff) || (chn_num == 1))
            {
                {
                    /* 安全CV型号。 */
                    cur_is_multiroad = false;

                    /* 切换页面 */
                    frmHome.Show();
                    frmHome.SetDrvModel(str);   // 型号ICON

                    frmHome.Driver_Info_update(frmHome.GetIoutSet()/*mA*/);
                }
            }
            else
            {
                cur_is_multiroad = true;

                // SetIdxGUI runs before the frmSpl and frmAgi visibility tests below, so those
                // tests see the page state it leaves behind.
                SetIdxGUI(ui_select);

                // The incoming channel count is replaced by the last character of the model name.
                // A non-digit makes Convert.ToByte throw, and an empty name makes Last throw; both
                // fall back to 4. The finally block then forces anything outside 2 to 4 to 4.
                // Example: a name ending in "3" gives 3, and one ending in "8", "1" or "X" gives
                // 4.
                try
                {
                    chn_num = Convert.ToByte(str.Last().ToString());
                }
                catch
                {
                    chn_num = 4;
                }
                finally
                {
                    if ((chn_num < 2) || (chn_num > 4))
                    {
                        chn_num = 4;
                    }
                }

                if (frmSpl.Visible)
                {
                    // SetSubEnaSta must run before GetChn_Qua so the DMX main board form receives
                    // the channel count just set. Only this frmSpl path shows the multi-road DMX
                    // tab.
                    frmSpl.SetSubEnaSta(chn_num);
                    /*DMX Main Board Need to know which type for CH4 to display!*/
                    frmMultRoad_DMX.DMX_CH_Set(frmSpl.GetChn_Qua());
                    frmSpl.SetDrvModel(str);

                    multiroad_dmx_visible = true;
                }
                else if (frmAgi.Visible)
                {
                    frmAgi.SetSubEnaSta(chn_num);
                    frmAgi.SetDrvModel(str);
                }
                else
                {
                    //设定状态。
                }


                // Multi-channel drivers on cable get no OTP, timer or CLO tab, and those pages are
                // hidden directly as well so none stays open from a previous driver.
                otp_visible = false;  // 过热保护，关
                tmr_page_visible = false;  // 定时调光，关
                clo_visible = false;  // CLO, 关

                frmCLO.Visible = false;
                frmOTP.Visible = false;
                frmTmr.Visible = false;

            }
            /*设置Dim模式的UI变化***********************************/

            frmHome.SetDimModeAnaVisibe(0x09, ana9_visible, ana9_str);
            frmHome.SetDimModeAnaVisibe(0x0A, ana10_visible, ana10_str);
            frmHome.SetDimModePwmVisibe(pwm_visible);

            frmHome.SetDimModeTmrVisibe(tmr_mode_visible, tmr_text);
            frmHome.SetDimOFFVisibe(dim_off_visible);

            // Icons are rearranged after all visibility calls. None of the dim-mode flags change
            // in this method, so every mode is shown with the 0-9V, 0-10V and Timer labels.
            frmHome.ReRangeDimModeIco();

            frmDAL.Set_EOF_Visible(GropBox_EOF_visible);

            // On the cable path the DALI, luminaire info and DMX tabs always end hidden, and the
            // multi-road DMX tab appears only when frmSpl was visible.
            tBtn_OTP.Visible = otp_visible;
            tBtn_TMR.Visible = tmr_page_visible;
            tBtn_CLO.Visible = clo_visible;
            tBtn_DAL.Visible = dal_visible;
            tBtn_LumInfo.Visible = lum_info_visible;
            tBtn_DMX.Visible = dmx_visible;
            tBtn_MultiRoad_DMX.Visible = multiroad_dmx_visible;

            /* Setting in DMX Main Board Form */
            frmMultRoad_DMX.CBL_PRG_Invisible(false);
        }

        /// <summary>
        /// Runs the programmer handshake as a small state machine held in
        /// bStatus_Connect_In_Process: stage 0 only advances, stage 1 sends a query or opens the
        /// USB device, and stage 2 reads the reply. The timer is stopped on entry and each branch
        /// decides whether to restart it and at what interval, so a branch that does not restart it
        /// leaves polling stopped.
        /// </summary>
        private void tmr_Connect_Tick(object sender, EventArgs e)
        {
            tmr_Connect.Stop();

            if (bStatus_Connect_In_Process == 0)
            {
                bStatus_Connect_In_Process++;

                tmr_Connect.Interval = 10;
                tmr_Connect.Start();
            }
            else if (bStatus_Connect_In_Process == 1)
            {
                if (nfc_mode_selected == true)
                {
                    if (nfc_v2_selected == true)
                    {
                        /* Try GEN2 NFC HW */
                        NFC_V2.Query_PrgFwVer();
                        // Gen2 sends a firmware version query and moves to stage 2, reading the
                        // reply 100 ms later.
                        update_status_lab("NFC Programmer Gen2");

                        bStatus_Connect_In_Process++;
                        tmr_Connect.Interval = 100;
                        tmr_Connect.Start();
                    }
                    else if (nfc_v3_selected == true)
                    {
                        /* Try Hrv. 3.0 NFC HW */
                        if (NFC_CPR30.USBHandlecheck() == true)
                        {
                            // When USBHandlecheck succeeds, the device is connected and stage 1
                            // repeats every 200 ms, since the counter is not advanced. When it
                            // fails, only str_Wait is shown and the timer stays stopped.
                            NFC_CPR30.USBconnect();

                            update_status_lab(str_Connect);


                            tmr_Connect.Interval = 200;
                            tmr_Connect.Start();
                        }
                        else
                        {
                            /* Wait NFC HW init. */
                            update_status_lab(str_Wait);
                        }
                    }
                    else
                    {
                        /* Try Hrv. 1.0 NFC HW */
                        if (NFC_V1.USBHandlecheck() > 0)
                        {
                            // Gen1 follows the same pattern, except USBHandlecheck returns a
                            // number and any value above zero counts as found.
                            NFC_V1.USBconnect();
                            update_status_lab(str_Connect);

                            tmr_Connect.Interval = 200;
                            tmr_Connect.Start();
                        }
                        else
                        {
                            /* Wait NFC HW init. */
                            update_status_lab(str_Wait);
                        }
                    }
                }
                else
                {
                    /* Try Cable HW */
                    byte[] cbl_tx_buf = new byte[] { 0x55, 0x06, 0x05, 0xff, 0xff, 0xff, 0x03, 0xff };
                    // The last byte of the query frame is a placeholder that is overwritten,
                    // before sending, with the checksum computed from index 1 on.
                    cbl_tx_buf[7] = CrcCheck.GetChecksum(cbl_tx_buf, 1, 7);
                    // A failed send shows str_Err6 in red and leaves the stage at 1, so the query
                    // is retried 100 ms later; a successful send advances to stage 2.
                    if (CBL_PRG.SendMessage(cbl_tx_buf, 8))
                    {
                        update_status_lab(str_Connect_cbl);
                        bStatus_Connect_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Err6, Color.Red);
                    }
                    tmr_Connect.Interval = 100;
                    tmr_Connect.Start();
                }
            }
            else
            {
                if (nfc_mode_selected == true)
                {
                    // Within this method only the Gen2 branch advances the counter, so among NFC
                    // programmers only Gen2 reaches this stage; for other NFC types nothing here
                    // restarts the timer.
                    if (nfc_v2_selected == true)
                    {
                        if (NFC_V2.Read() == true)
                        {
                            // Example: reply bytes 2 and 5 show "NFC Programmer Gen2  V2.5". After
                            // a good reply the timer is not restarted, so the handshake ends.
                            byte ver_h = NFC_V2.ReadBuffer[0];
                            byte ver_l = NFC_V2.ReadBuffer[1];
                            string prg_ver_str = "  V" + ver_h + "." + ver_l;
                            update_status_lab("NFC Programmer Gen2" + prg_ver_str);

                            nfc_v2_found = true;
                        }
                        else
                        {
                            // No reply: show the error and send the query again on the next tick.
                            update_status_lab(str_Err3, Color.Red);
                            bStatus_Connect_In_Process--;

                            tmr_Connect.Interval = 1000;
                            tmr_Connect.Start();
                        }
                    }
                }
                else
                {
                    // The reply is read into a 32-byte buffer, and its length comes back through
                    // cbl_rx_len. The stage is stepped back to 1 and the timer restarted before
                    // the reply is checked, so the query is sent again in 1000 ms unless a valid
                    // reply stops the timer.
                    byte[] cbl_rx_buf = new byte[32];
                    uint cbl_rx_len = 0;
                    CBL_PRG.ReceiveMessage(cbl_rx_buf, ref cbl_rx_len);
                    bStatus_Connect_In_Process--;

                    tmr_Connect.Interval = 1000;
                    tmr_Connect.Start();

                    if (cbl_rx_len != 0)
                    {
                        // A checksum of zero over the received bytes from index 1 up to the
                        // received length marks a valid frame.
                        if (CrcCheck.GetChecksum(cbl_rx_buf, 1, cbl_rx_len) == 0x00)	// CRC8 OK
                        {
                            // A reply whose status byte differs from CMD_RESULT carries the
                            // version and ends polling; a reply equal to CMD_RESULT leaves the
                            // retry running. Example: data bytes 1, 3 and 0 show str_Prg_Rev
                            // followed by 1.3.0.
                            if (cbl_rx_buf[MSG_STA] != CMD_RESULT)
                            {
                                byte ver_h = cbl_rx_buf[MSG_DATA0];
                                byte ver_l = cbl_rx_buf[MSG_DATA1];
                                byte ver_f = cbl_rx_buf[MSG_DATA2];

                                string prg_ver_str = str_Prg_Rev + ver_h.ToString() + "." + ver_l.ToString() +
                                    "." + ver_f.ToString();

                                update_status_lab(prg_ver_str);

                                tmr_Connect.Stop();
                            }
                        }
                    }
                }
            }
        }
    }
}
