/*
 * Handles three toolbar actions of the main form and releases its components. The help button
 * searches a fixed list of directories for a PDF whose file name contains a keyword and hands the
 * first match to the system viewer, warning when nothing opens. The home button hides every
 * feature panel, greys the feature buttons and highlights home. A read timer runs a state machine
 * kept in bStatus_NFC_Read_In_Process and bInform_NFC_Read_Stop: it queries the NFC v2 device,
 * reads a 32-byte block, reports the outcome, and repeats until a stop is requested or the device
 * is lost.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using WindowsFormsApplication_TalraVio.Properties;



namespace WindowsFormsApplication_TalraVio
{
    // 首页窗体
    public partial class FrmMain : Form
    {


        // 获取帮助文档（PDF 文件，名称中包含“Guide”）
        private void makeToolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // 帮助文档主要名称关键字
                string keyword = "Guide";

                // A false result covers both cases: no listed directory exists, or none holds a
                // matching name.
                if (!TryOpenFileWithKeyword(keyword))
                {
                    MessageBox.Show(
                        $"找不到包含“{keyword}”的帮助文档。\n\n请确保相关 PDF 文件与应用程序在同一目录或子目录中。",
                        "帮助文档",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    $"打开帮助文档时出错：{ex.Message}",
                    "错误",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        // 在多个位置查找并打开名称中包含指定关键字的 PDF 文件
        private bool TryOpenFileWithKeyword(string keyword)
        {
            // 查找路径列表
            string[] searchPaths = new[]
            {
                ".",                         // 当前目录
                Application.StartupPath,     // 应用程序目录
                Path.Combine(Application.StartupPath, "Help"),          // Help 子目录
                Path.Combine(Application.StartupPath, "Docs"),          // Docs 子目录
                Path.Combine(Application.StartupPath, "Documentation"), // Documentation 子目录
                AppDomain.CurrentDomain.BaseDirectory,                  // 基础应用程序目录
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help") // 基础 Help 目录
            }.Distinct().ToArray();

            // Directories are tried in list order and the first one with a match wins, so the
            // current directory comes before the Help and Docs folders. Distinct drops only
            // entries with identical text.
            foreach (var basePath in searchPaths)
            {
                if (!Directory.Exists(basePath))
                    continue;

                // Process.Start sits inside this try, so a failure to launch the viewer moves on
                // to the next directory instead of ending the search.
                try
                {
                    // 取出所有名称中包含关键字的 PDF 文档，不区分大小写
                    string[] pdfFiles = Directory.GetFiles(basePath, "*.pdf", SearchOption.TopDirectoryOnly);
                    // The test is a case-insensitive substring match on the file name alone. With
                    // keyword "Guide", "QuickGUIDE.pdf" matches but a PDF inside a Guide folder
                    // with another name does not.
                    var matchingFiles = pdfFiles
                    .Where(f => Path.GetFileName(f).IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0)
                    .ToList();


                    if (matchingFiles.Any())
                    {
                        // 打开第一个匹配到的文件
                        string fileToOpen = matchingFiles.First();
                        // Mono on Linux does not hand a document to its viewer (Process.Start
                        // throws "Access denied"), so there xdg-open is given the file.
                        Process.Start(Environment.OSVersion.Platform == PlatformID.Unix
                            ? new ProcessStartInfo("xdg-open", "\"" + fileToOpen + "\"") { UseShellExecute = false }
                            : new ProcessStartInfo(fileToOpen) { UseShellExecute = true });
                        return true;
                    }
                }
                catch
                {
                    // 忽略访问异常（如权限问题）并继续下一个路径
                    continue;
                }
            }

            return false;
        }



        //==================================================================
        // 控件的点击事件
        private void tBn_Home_Click(object sender, EventArgs e)
        {
            // Hides every feature panel so that only the home view remains.
            this.frmTmr.Visible = false;
            this.frmCLO.Visible = false;
            this.frmOTP.Visible = false;
            this.frmDAL.Visible = false;
            this.frmLumInfo.Visible = false;
            this.frmDPS.Visible = false;
            this.frmDMX.Visible = false;
            this.frmMultRoad_DMX.Visible = false;

            // Every feature button gets its grey image and only Home gets the red one. Both DMX
            // buttons use the same grey image.
            this.tBtn_TMR.Image = Resources.P_TMR_grey4;
            this.tBtn_CLO.Image = Resources.P_CLO_grey2;
            this.tBtn_OTP.Image = Resources.P_NTC_grey2;
            this.tBtn_DMX.Image = Resources.P_DMX_grey;
            this.tBtn_MultiRoad_DMX.Image = Resources.P_DMX_grey;
            this.tBtn_LumInfo.Image = Resources.P_OEM_data_grey;
            this.tBtn_DAL.Image = Resources.P_DALI_grey;
            this.tBtn_DPS.Image = Resources.DALI_PS_grey;
            this.tBn_Home.Image = Resources.P_Home_red;
        }

        #region nfc v2 读内存

        // NFC连接检查定时器
        private void tmr_nfc_v2_read_version_Tick(object sender, EventArgs e)
        {
            // Both timers stop on every tick and only the branches below restart the read timer. A
            // state outside 1 to 3 therefore leaves polling halted. Resetting the interval to 200
            // ms means a delay chosen in state 3 covers only one wait.
            tmr_Connect.Stop();
            tmr_nfc_v2_read.Stop();
            tmr_nfc_v2_read.Interval = 200;

            update_write_Cycle(false, null);

            // A closed or missing device ends the cycle at once. The state goes to 0, the stop
            // flag is set, and the button is enabled again.
            if (false == NFC_V2.IsOpen() || false == nfc_v2_found)
            {
                bInform_NFC_Read_Stop = true;
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Err3, Color.Red);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
                return;
            }

            // State 1 is the only place a requested stop takes effect.
            if (1 == bStatus_NFC_Read_In_Process)
            {
                set_ok_flag(false);
                if (true == bInform_NFC_Read_Stop)
                {
                    bStatus_NFC_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    return;
                }
                else
                {
                    NFC_V2.Query_PrgFwVer();
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // The values are cleared before each read, so a failed read or a checksum mismatch
                // leaves them at 0.
                b_hw_cfg = 0;
                b_ntc_cfg = 0;
                nfc_v2_read_fail = false;
                if (NFC_V2.Read())
                {
                    // The checksum over bytes 0 to 31 must come out 0. Only then is byte 1 taken.
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        b_ntc_cfg = NFC_V2.ReadBuffer[1];
                    }
                }
                else
                {
                    nfc_v2_read_fail = true;
                }
                // The state advances to 3 whether or not the read worked, so the result is always
                // reported.
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (3 == bStatus_NFC_Read_In_Process)
            {
                // Next wait: 500 ms after a failure, 3000 ms after success, or 100 ms if a stop
                // was requested, so state 1 ends the cycle quickly.
                if (true == nfc_v2_read_fail)
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                    tmr_nfc_v2_read.Interval = 500;
                }
                else
                {
                    update_status_lab(str_Read_End_OK);
                    set_ok_flag(true);
                    tmr_nfc_v2_read.Interval = 3000;
                }
                if (true == bInform_NFC_Read_Stop)
                {
                    tmr_nfc_v2_read.Interval = 100;
                }
                // Returning to state 1 starts the next round with a new version query.
                bStatus_NFC_Read_In_Process = 1;
                tmr_nfc_v2_read.Start();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, while base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
