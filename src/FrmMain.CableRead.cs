/*
 * Reads a connected driver's settings through the cable programmer as a timer-driven state
 * machine. Each tick of tmr_usb_Read runs one step chosen by bStatus_USB_Read_In_Process. A step
 * either sends a checksummed request through CBL_PRG or reads and checks the reply, then sets the
 * next step and restarts the timer. The read_by_btn flag decides whether the values are loaded
 * into the visible forms or compared with what the forms hold, setting verify_fail on a
 * difference. Errors collect in usb_read_res, and step 72 turns that and verify_fail into the
 * final status message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Telerik.WinControls.UI;
using System.Security.Policy;


namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Runs exactly one step of the sequence per tick. The step counter picks a branch, and
        /// that branch sets the counter and the interval for the next step and restarts
        /// tmr_usb_Read. Branches that end the sequence (failure, a stop request, step 72) leave
        /// the timer stopped. A single-road driver goes 1-12, then 13-25 and optionally 26-27, then
        /// 72. A multi-road driver goes 1-12, then 28-57, then 58-69 and 70-71 depending on which
        /// forms are visible, then 72.
        /// </summary>
        private void timer_usb_Read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped on entry so no further tick arrives while this step runs.
            // tmr_usb_Read is restarted by every branch that continues the sequence. tmr_Connect
            // is not restarted anywhere in this method.
            tmr_Connect.Stop();
            tmr_usb_Read.Stop();

            // update_write_Cycle(false, null) runs on every tick, before the stop flag and the
            // step counter are looked at.
            update_write_Cycle(false, null);

            // A pending stop request resets the UI and sets the step counter to 0. No branch below
            // handles 0 and the timer is already stopped, so the sequence ends on this tick. The
            // flag itself is not cleared here.
            if (bInform_USB_Read_Stop)
            {
                set_ok_flag(false);
                update_status_lab("Cable programmer is ready for operation now");
                change_EnableSTA_Button(true);
                bStatus_USB_Read_In_Process = 0;
            }

            // Step 1 opens the exchange. Every request frame in this method has the same layout:
            // 0x55 header, a length byte, a class byte (CMD_SEL or 0x05), three 0xFF bytes, the
            // command byte at index 6, an optional parameter at index 7, and a checksum in the
            // last byte.
            if (1 == bStatus_USB_Read_In_Process)
            {
                //CMD0x15 select dimming mode "GO TO SUP &OA"
                byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, 0x20, 0, 0xFF };
                // Parameter byte 7 is set to 0x00 for this selection.
                arrBuf[7] = 0x00;
                // The checksum is computed from index 1, after the 0x55 header, and stored in the
                // last byte. The length sent is arrBuf[1] + 2, so a length byte of 7 sends all 9
                // bytes and a length byte of 6 sends all 8.
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                // Only steps 1 and 11 act on the send result. Every other send step moves on
                // whether or not SendMessage succeeded.
                if (CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2)))
                {
                    update_status_lab(str_Reading);
                    bStatus_USB_Read_In_Process++;
                    // A send step waits 100 before the following receive step reads the reply.
                    // Receive steps use 5, so the next request goes out almost at once. This
                    // alternation holds through the whole sequence.
                    tmr_usb_Read.Interval = 100;
                    tmr_usb_Read.Start();
                }
                else
                {
                    // A failed first send shows str_Err6 in red, returns the counter to 0,
                    // re-enables the buttons and clears the OK flag. It does not restart the
                    // timer, so the sequence stops here.
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (2 == bStatus_USB_Read_In_Process)
            {
                // Step 2 collects the reply to the step 1 selection. Its content is not examined
                // and no error code is recorded, so a missing or bad reply still leads to step 3.
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                // ReceiveMessage fills the 32-byte buffer and sets RecLen. The 32-byte size bounds
                // every index read from pRecBuf in this method, up to byte 29 in the model-name
                // step.
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    // In the later receive steps a reply counts as valid only when three things
                    // hold: RecLen is not 0, GetChecksum from index 1 over RecLen bytes gives 0,
                    // and the status byte at MSG_STA differs from CMD_RESULT.
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                        }
                    }
                }
                // The counter moves to step 3 with the short interval because no request was sent
                // in this step.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (3 == bStatus_USB_Read_In_Process)
            {
                // Step 3 sends CMD_SACN under class 0x05 with no parameter. The length byte is 6,
                // so the 8-byte frame has its checksum at index 7.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (4 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // Byte 7 becomes cbl_ch_num. A value of 255 selects the single-road
                            // path and any other value the multi-road path. cur_is_multiroad then
                            // decides the branches in steps 5, 8 and 12, and cbl_ch_num is passed
                            // to UI_change_by_ModuleNome_CBL in step 10.
                            cbl_ch_num = pRecBuf[7];
                            if (255 == cbl_ch_num) {
                                cur_is_multiroad = false;
                            }
                            else {
                                cur_is_multiroad = true;
                            }

                        }
                        else
                        {
                            // Each failed check in a receive step sets usb_read_res to 3, which
                            // step 72 reports as str_Err5. The step still advances, so the later
                            // requests are sent anyway.
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (5 == bStatus_USB_Read_In_Process)
            {
                // Step 5 on the multi-road path sends a CMD_SEL frame carrying CMD_SACN with
                // parameter 0xAC, and step 6 reads its acknowledgement. A single-road driver skips
                // both.
                if (cur_is_multiroad)
                {
                    byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                    arrBuf[7] = 0xAC;
                    arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                    CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    // Adding 2 jumps from step 5 straight to step 7, skipping the receive in step
                    // 6 because nothing was sent.
                    bStatus_USB_Read_In_Process += 2;
                }
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (6 == bStatus_USB_Read_In_Process)
            {
                // Step 6 checks only the acknowledgement of the 0xAC selection. Nothing in the
                // reply body is used.
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                // Step 7 follows with the short interval because the selection has already been
                // acknowledged.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (7 == bStatus_USB_Read_In_Process)
            {
                // Step 7 requests CMD_WREN. Step 8 reads the 16-bit value it returns.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (8 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // The value is little-endian: byte 8 is the high byte and byte 7 the
                            // low one. For example, byte 7 = 0x2C and byte 8 = 0x01 give 0x012C,
                            // which is 300.
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 online_CL = tmp16;

                            // On the multi-road path the value only classifies the driver: 0xFFFF
                            // sets mult_drv_type to 1 and any other value to 0. A single-road
                            // driver always gets mult_drv_type 11, and the value is treated as its
                            // output current setting.
                            if (cur_is_multiroad)
                            {
                                if (0xFFFF == tmp16)
                                    mult_drv_type = 1;
                                else
                                    mult_drv_type = 0;
                            }
                            else
                            {
                                //read config IoutSet
                                mult_drv_type = 11;
                                // The current is shown in frmHome's label in both modes. A read
                                // run also loads it as the set value. A verify run instead
                                // compares it with frmHome.GetIoutSet().
                                frmHome.Set_Ioutlab(online_CL);
                                if (read_by_btn)
                                {
                                    frmHome.IoutSet(online_CL);
                                }
                                else
                                {
                                    // A difference only sets verify_fail. The sequence keeps going
                                    // so every setting is checked before step 72 reports.
                                    if (frmHome.GetIoutSet() != online_CL)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (9 == bStatus_USB_Read_In_Process)
            {
                // Step 9 sends command 0xE9. Its reply, read in step 10, carries the model name as
                // single-byte characters.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, 0xE9, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (10 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // str starts as null and each character is concatenated onto it. If
                            // every name byte is 0xFF, str stays null, and the model check below
                            // then fails.
                            String str = null;
                            // A reply with RecLen under 29 yields up to 20 characters from bytes
                            // 7-26. A longer reply yields up to 23 from bytes 7-29. A 0xFF byte is
                            // skipped, not treated as the end, so later characters still follow.
                            if (RecLen < 29)
                            {
                                for (byte i = 0; i < 20; i++)
                                {
                                    if (pRecBuf[i + 7] != 0xFF)
                                        str += ((char)pRecBuf[i + 7]).ToString();
                                }
                            }
                            else
                            {
                                for (byte i = 0; i < 23; i++)
                                {
                                    if (pRecBuf[i + 7] != 0xFF)
                                        str += ((char)pRecBuf[i + 7]).ToString();
                                }
                            }

                            // The expected name comes from the visible form. The checks run one
                            // after another, so if several forms are visible the last one tested,
                            // frmAgi, supplies the name.
                            string model_name = null;
                            //Check write model name with read model name for error detecting
                            if (frmHomeCV.Visible)
                            {
                                model_name = frmHomeCV.GetDrvModel();
                            }
                            if (frmHome.Visible)
                            {
                                model_name = frmHome.GetDrvModel();
                            }
                            if (frmMultRoad.Visible)
                            {
                                model_name = frmMultRoad.GetDrvModel();
                            }
                            if (frmSpl.Visible)
                            {
                                model_name = frmSpl.GetDrvModel();
                            }
                            if (frmAgi.Visible)
                            {
                                model_name = frmAgi.GetDrvModel();
                            }
                            // The UI is switched to match the read name, channel number and driver
                            // type before the names are compared.
                            UI_change_by_ModuleNome_CBL(str, cbl_ch_num, mult_drv_type);
                            // The check uses Contains, so an expected name "AB" matches a read
                            // name "XAB1". A null on either side also counts as a mismatch. The
                            // result calls tBn_Home_Click(null, null) in read and verify runs
                            // alike, but it sets no error code and does not stop the sequence.
                            if (model_name == null || str == null || !str.Contains(model_name))
                            {
                                //Model error, go to read page 
                                tBn_Home_Click(null, null);
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (11 == bStatus_USB_Read_In_Process)
            {
                // Step 11 resets usb_read_res to 0. Failures recorded in steps 4-10 therefore do
                // not reach the final report; only steps from here onward decide it.
                usb_read_res = 0;
                //read FRM version
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, 0xE3, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                // As in step 1, a failed send here stops the sequence at once with str_Err6. Every
                // other send step carries on regardless.
                if (CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2)))
                {
                    update_status_lab(str_Reading);
                    bStatus_USB_Read_In_Process++;
                    tmr_usb_Read.Interval = 100;
                    tmr_usb_Read.Start();
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (12 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // Bytes 7 and 8 become the two parts of the version text. A 0xFF in
                            // byte 7 becomes 1 and a 0xFF in byte 8 becomes 0, so an unset pair
                            // shows "1.0", while bytes 2 and 5 show "2.5".
                            byte ver_0 = pRecBuf[7];
                            byte ver_1 = pRecBuf[8];
                            //read FRM version
                            if (ver_0 == 0xFF)
                                ver_0 = 1;
                            if (ver_1 == 0xFF)
                                ver_1 = 0;
                            // The version text goes to each visible form among frmHome, frmAgi and
                            // frmSpl. frmHomeCV and frmMultRoad are not updated.
                            if (frmHome.Visible)
                            {
                                frmHome.SetFwRevision(ver_0.ToString() + "." + ver_1.ToString());
                            }
                            if (frmAgi.Visible)
                            {
                                frmAgi.SetFwRevision(ver_0.ToString() + "." + ver_1.ToString());
                            }
                            if (frmSpl.Visible)
                            {
                                frmSpl.SetFwRevision(ver_0.ToString() + "." + ver_1.ToString());
                            }
                        }
                        else
                        {
                            // A failed version read sets usb_read_res to 2, which step 72 reports
                            // as str_Err4. A later failed step overwrites it with 3, which is
                            // reported as str_Err5 instead.
                            usb_read_res = 2;
                        }
                    }
                    else
                    {
                        usb_read_res = 2;
                    }
                }
                else
                {
                    usb_read_res = 2;
                }
                // Here the paths split. A multi-road driver jumps to step 28 and never runs steps
                // 13-27, so the home, NTC, timer and CLO settings are not read for it. A
                // single-road driver continues at step 13.
                if (cur_is_multiroad)
                {
                    bStatus_USB_Read_In_Process = 28;
                }
                else
                {
                    bStatus_USB_Read_In_Process++;
                }
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (13 == bStatus_USB_Read_In_Process)
            {
                // Step 13 sends CMD_ENTER. On the single-road path its reply holds the allowed
                // current range.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_ENTER, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (14 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // Pmax is little-endian in bytes 7-8 and Pmin in bytes 9-10. For
                            // example, bytes 0xE8, 0x03 give Pmax 1000.
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 cur_Pmax = tmp16;
                            tmp16 = pRecBuf[10];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[9];
                            UInt16 cur_Pmin = tmp16;
                            // SetIoutRang takes the minimum first and the maximum second, the
                            // reverse of the order in the frame.
                            frmHome.SetIoutRang(cur_Pmin, cur_Pmax);
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (15 == bStatus_USB_Read_In_Process)
            {
                // Step 15 asks for the dimming mode with CMD_MODE.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_MODE, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (16 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // Byte 7 is the dimming mode. A read run loads it into both frmHome
                            // and frmTmr so the two forms agree.
                            byte DimMode = pRecBuf[7];
                            if (read_by_btn)
                            {
                                frmHome.SetDimMode(DimMode);
                                frmTmr.SetMode(DimMode);
                            }
                            else
                            {
                                // In a verify run the expected mode comes from frmHome. If frmHome
                                // reports 0x04, frmTmr's mode is used as the expected value
                                // instead.
                                byte chk = frmHome.GetDimMode();
                                if (chk == 0x04)
                                    chk = frmTmr.GetMode();

                                if (chk != DimMode)
                                    verify_fail = true;
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (17 == bStatus_USB_Read_In_Process)
            {
                // Step 17 sends CMD_DIM to read the two dim-off thresholds for the single-road
                // driver.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_DIM, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (18 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 cur_Off_L = tmp16;
                            tmp16 = pRecBuf[10];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[9];
                            UInt16 cur_Off_H = tmp16;
                            // Both thresholds arrive in hundredths and are divided by 100 as
                            // doubles. Raw 350 gives 3.5.
                            double tmp_Off_L = cur_Off_L;
                            tmp_Off_L /= 100;
                            if (tmp_Off_L > 4)
                                tmp_Off_L = 4;
                            double tmp_Off_H = cur_Off_H;
                            tmp_Off_H /= 100;
                            // The caps are 4 for the low threshold and 4.2 for the high one. For
                            // example, raw 450 becomes 4 as a low value but 4.2 as a high value.
                            if (tmp_Off_H > 4.2)
                                tmp_Off_H = 4.2;
                            if (read_by_btn)
                            {
                                frmHome.SetDimOff_L(tmp_Off_L);
                                frmHome.SetDimOff_H(tmp_Off_H);
                            }
                            else
                            {
                                // The verify compares the scaled doubles for exact equality with
                                // the frmHome values. Any difference in either threshold sets
                                // verify_fail.
                                if (frmHome.GetDimOff_L() != tmp_Off_L)
                                    verify_fail = true;
                                if (frmHome.GetDimOff_H() != tmp_Off_H)
                                    verify_fail = true;
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (19 == bStatus_USB_Read_In_Process)
            {
                // Step 19 requests the NTC settings with CMD_NTCSET. Step 20 reads and clamps
                // them.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_NTCSET, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (20 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        // The reply holds NTC_TR in bytes 7-8, NTC_T in bytes 9-10 and temp_ena
                        // in byte 11.
                        UInt16 NTC_TR = 800;
                        // These starting values are replaced on every path that reaches frmOTP. A
                        // valid reply fills them from the frame. A CMD_RESULT status sets NTC_TR
                        // and NTC_T to 0 and temp_ena to 100. ambient_tmp stays 0 throughout.
                        UInt16 NTC_T = 650;
                        UInt16 ambient_tmp = 0;
                        byte temp_ena = 50;
                        byte ch_id = 0;
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // ch_id is assigned here but is overwritten by frmOTP.GetNTCena before
                            // anything reads it.
                            ch_id = 0xE0;

                            // NTC_TR is little-endian in bytes 7-8 and divided by 10 with integer
                            // arithmetic, so raw 1205 gives 120. Read in the order shown, the
                            // clamps then keep it within 1..200.
                            NTC_TR = pRecBuf[8];
                            NTC_TR <<= 8;
                            NTC_TR += pRecBuf[7];
                            NTC_TR /= 10;  //unit is 100mA

                            // NTC_T is read the same way from bytes 9-10. Raw 2500 gives 250,
                            // which the clamp lowers to 200, and the cap against NTC_TR can lower
                            // it further.
                            NTC_T = pRecBuf[10];
                            NTC_T <<= 8;
                            NTC_T += pRecBuf[9];
                            NTC_T /= 10;  //unit is 100mA

                            temp_ena = pRecBuf[11];
                            // Both values are held within 1..200, and NTC_T is then capped at
                            // NTC_TR. For example, max 120 and ref 150 give ref 120.
                            if (NTC_TR > 200)
                                NTC_TR = 200;
                            if (NTC_T > 200)
                                NTC_T = 200;
                            if (NTC_TR < 1)
                                NTC_TR = 1;
                            if (NTC_T < 1)
                                NTC_T = 1;
                            if (NTC_T > NTC_TR)
                                NTC_T = NTC_TR;
                            // temp_ena is forced into 1..100. Anything above 99 and a 0 both
                            // become 100, so 99 stays 99, 255 becomes 100 and 0 becomes 100.
                            if (temp_ena > 99)
                            {
                                temp_ena = 100;
                            }
                            if (temp_ena < 1)
                            {
                                temp_ena = 100;
                            }
                        }
                        else
                        {
                            // A CMD_RESULT status is not recorded as an error here. The zeroed
                            // values and temp_ena 100 still go to frmOTP and into the read or
                            // verify below.
                            NTC_TR = 0;
                            NTC_T = 0;
                            temp_ena = 100;
                        }
                        // temp_ena is handed to frmOTP before GetNTCena is called, so the ch_id
                        // read back reflects the new value.
                        frmOTP.SetNTCena_CBL(temp_ena);
                        // ch_id is read back from frmOTP after the new temp_ena is set and
                        // decides what follows. In a read run the page is only reset while
                        // ch_id is below 0xFF. In a verify run the comparison only happens
                        // while ch_id is above 0.
                        ch_id = frmOTP.GetNTCena(cur_is_multiroad);

                        // This step behaves differently from the others: whether the page is
                        // loaded or checked depends on ch_id from frmOTP, not only on read_by_btn.
                        if (read_by_btn)
                        {
                            //reset configuration for show on frmOTP
                            if (ch_id < 0xFF)
                            {
                                // Reset_Config receives the clamped values, with ambient_tmp
                                // passed as 0.
                                frmOTP.Reset_Config(NTC_TR, NTC_T, ambient_tmp, temp_ena);
                            }
                        }
                        else
                        {
                            //check configuration for show warning message
                            if (ch_id > 0)  
                            {
                                // The local defaults are overwritten by GetConfig before the
                                // comparison.
                                UInt16 chk1 = 200, chk2 = 200, chk3 = 0;
                                byte chk4 = 100;
                                // GetConfig fills its refs in the order NTC_TR, NTC_T, temp_ena,
                                // then the ambient value. chk3 is filled but takes no part in the
                                // comparison.
                                frmOTP.GetConfig(ref chk1, ref chk2, ref chk4, ref chk3);
                                if (chk1 != NTC_TR || chk2 != NTC_T || chk4 != temp_ena)
                                    verify_fail = true;
                            }
                        }
                    }
                    else
                    {
                        // A bad checksum or an empty reply skips frmOTP entirely and sets
                        // usb_read_res to 3.
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (21 == bStatus_USB_Read_In_Process)
            {
                // Step 21 resets the slot counter. If frmHome's dim mode is 0x04, the sequence
                // enters the timer-schedule loop in steps 22-23. Any other mode jumps to step 24.
                TmrLoop = 0;
                if (frmHome.GetDimMode() == 0x04)	//dim mode is "timer" 
                {
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    bStatus_USB_Read_In_Process += 3;
                }
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (22 == bStatus_USB_Read_In_Process)
            {
                // Steps 22 and 23 alternate: step 22 sends a CMD_SATTIM request, and step 23 reads
                // the reply and steps back to 22. Passes with TmrLoop 0-6 request those slots,
                // TmrLoop 7 requests 0xF0, and TmrLoop 8 ends the loop, so eight requests are
                // made.
                if (TmrLoop <= 6)
                {
                    //CMD0x26 read TS0 ~ TS7
                    byte[] arrBuf = { 0x55, 7, 0x05, 0xFF, 0xFF, 0xFF, CMD_SATTIM, 0xFF, 0xFF };
                    // The slot number goes in parameter byte 7.
                    arrBuf[7] = TmrLoop;
                    arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                    CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    // The 0xF0 request on the pass with TmrLoop 7 fetches the midnight and
                    // power-on values rather than a schedule slot.
                    if (TmrLoop == 7)
                    {
                        //CMD0x26 read midnight
                        byte[] arrBuf = { 0x55, 7, 0x05, 0xFF, 0xFF, 0xFF, CMD_SATTIM, 0xFF, 0xFF };
                        arrBuf[7] = 0xF0;
                        arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                        CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                        bStatus_USB_Read_In_Process++;
                    }
                    else
                    {
                        // On the final pass the gathered slew rate, levels and times are loaded
                        // into frmTmr in a read run, or compared in a verify run, where a true
                        // CmpConfig result marks failure. Adding 2 then skips step 23, since
                        // nothing was sent.
                        if (read_by_btn)
                        {
                            frmTmr.SetConfig(frmTmr.GetMode(), TsDimLev, TsDimTim, TsSlewRate);
                        }
                        else
                        {
                            if (frmTmr.CmpConfig(frmTmr.GetMode(), TsDimLev, TsDimTim, TsSlewRate))
                                verify_fail = true;
                        }
                        bStatus_USB_Read_In_Process += 2;
                    }
                }
                // TmrLoop advances on every pass, including the final one. That is why the next
                // pass sees 7 or 8.
                TmrLoop++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (23 == bStatus_USB_Read_In_Process)
            {
                // Step 23 stores one slot reply into the shared timer fields.
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // Byte 7 echoes the slot number. The time is little-endian in bytes
                            // 8-9 and the level is byte 10.
                            byte Ts = pRecBuf[7];
                            UInt16 DimTimeSec = pRecBuf[9];
                            DimTimeSec <<= 8;
                            DimTimeSec += pRecBuf[8];
                            byte DimLv = pRecBuf[10];
                            // Slot 0 carries only the slew rate. Slots 1-6 fill TsDimTim and
                            // TsDimLev at index slot-1. Slot 0xF0 sends the midnight value in byte
                            // 8 and half of byte 9 as the power-on time, so 9 gives 4.5. Any other
                            // slot value is ignored.
                            if (Ts == 0x00)
                            {
                                TsSlewRate = DimTimeSec;
                            }
                            else if (Ts <= 6)
                            {
                                TsDimTim[Ts - 1] = DimTimeSec;
                                TsDimLev[Ts - 1] = DimLv;
                            }
                            else if (Ts == 0xF0)
                            {
                                frmTmr.SetMidNight(pRecBuf[8]);
                                decimal tmp = pRecBuf[9];
                                tmp /= 2;
                                frmTmr.SetPwrOnTime(tmp);
                            }
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                // Stepping back to 22 continues the loop. The collected values reach frmTmr only
                // when the loop ends.
                bStatus_USB_Read_In_Process--;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (24 == bStatus_USB_Read_In_Process)
            {
                // Step 24 sends CMD_RAMP with parameter 0x00 to read the CLO enable flag and total
                // hours.
                byte[] arrBuf = { 0x55, 7, 0x05, 0xFF, 0xFF, 0xFF, CMD_RAMP, 0xFF, 0xFF };
                arrBuf[7] = 0x00;
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (25 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        // clo_ena starts at 0, so a reply with a CMD_RESULT status switches CLO
                        // off in frmCLO. Only 0xE0 in byte 8 switches it on.
                        byte clo_ena = 0;
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // The total hours are little-endian in bytes 9-10 and shown as text.
                            // For example, 300 is shown as "300 " followed by str_Hours.
                            clo_ena = pRecBuf[8];
                            UInt16 item = pRecBuf[10];
                            item <<= 8;
                            item += pRecBuf[9];
                            frmCLO.SetTotalHours(item.ToString() + " " + str_Hours);
                        }
                        if (clo_ena == 0xE0)
                            frmCLO.SetCLOEna(true);
                        else
                            frmCLO.SetCLOEna(false);
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                // The branch follows frmCLO's flag, not the reply, so after a bad or empty reply
                // the form's current state decides. With CLO on, the ramp loop starts at slot 1.
                // Otherwise the sequence jumps to the final step 72.
                if (frmCLO.GetCLOEna())
                {
                    TmrLoop = 1;
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    bStatus_USB_Read_In_Process = 72;
                }
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (26 == bStatus_USB_Read_In_Process)
            {
                // Steps 26 and 27 alternate like 22 and 23. Passes with TmrLoop 1-14 request ramp
                // slots 1-14 with CMD_RAMP, and the pass with TmrLoop 15 ends the loop.
                if (TmrLoop <= 14)
                {
                    //CMD0x26 read Dimlevel and Dim time
                    byte[] arrBuf = { 0x55, 7, 0x05, 0xFF, 0xFF, 0xFF, CMD_RAMP, 0xFF, 0xFF };
                    arrBuf[7] = TmrLoop;
                    arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                    CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                    bStatus_USB_Read_In_Process++;
                }
                else
                {
                    // The scaling runs in place on the shared CLO arrays, so it must run once,
                    // after all slots are in. Every level is halved, and times at indexes 1-13 are
                    // divided by 1000 while index 0 is left as received. A level of 200 becomes
                    // 100 and a time of 5000 becomes 5.
                    for (byte ii = 0; ii < 14; ii++)
                    {
                        CLO_DimLev[ii] /= 2;
                    }
                    for (byte ii = 1; ii < 14; ii++)
                    {
                        CLO_DimTim[ii] /= 1000;
                    }
                    // A read run loads the scaled arrays into frmCLO. A verify run marks failure
                    // when CmpConfig returns true.
                    if (read_by_btn)
                    {
                        frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                    }
                    else
                    {
                        if (frmCLO.CmpConfig(CLO_DimLev, CLO_DimTim))
                            verify_fail = true;
                    }
                    // The CLO loop ends by going straight to step 72.
                    bStatus_USB_Read_In_Process = 72;
                }
                TmrLoop++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (27 == bStatus_USB_Read_In_Process)
            {
                // Step 27 stores one ramp-slot reply.
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // Byte 7 echoes the slot number. The time is little-endian in bytes
                            // 8-9 and the level is byte 10.
                            byte Ts = pRecBuf[7];
                            UInt16 DimTimeSec = pRecBuf[9];
                            DimTimeSec <<= 8;
                            DimTimeSec += pRecBuf[8];
                            byte DimLv = pRecBuf[10];
                            // Only slots 1-14 are stored, at index slot-1, matching the 14 entries
                            // the scaling in step 26 processes.
                            if (Ts >= 1 && Ts <= 14) {
                                CLO_DimTim[Ts - 1] = DimTimeSec;
                                CLO_DimLev[Ts - 1] = DimLv;
                            }
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process--;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (28 == bStatus_USB_Read_In_Process)
            {
                // Step 28 starts the multi-road path with a CMD_SEL frame for index 0x00. Steps
                // 28-57 repeat one six-step pattern for indexes 0x00-0x04 (steps 28, 34, 40, 46,
                // 52): select, check the acknowledgement, CMD_ENTER for the current range, then
                // CMD_WREN for the set values. Each reply is stored under the index that was
                // selected.
                byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                arrBuf[7] = 0x00;
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (29 == bStatus_USB_Read_In_Process)
            {
                // Step 29 checks only the acknowledgement of the index 0x00 selection.
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (30 == bStatus_USB_Read_In_Process)
            {
                // Step 30 asks for the current range of index 0.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_ENTER, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (31 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // Pmax is little-endian in bytes 7-8 and Pmin in bytes 9-10, as on the
                            // single-road path.
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 cur_Pmax = tmp16;
                            tmp16 = pRecBuf[10];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[9];
                            UInt16 cur_Pmin = tmp16;
                            UInt16 chk_Pmax;
                            // Byte 1 is the frame length, and a frame of length L ends at index
                            // L+1 with its checksum. A length of 12 or more therefore has a value
                            // in bytes 11-12 before the checksum at index 13 or later. Shorter
                            // replies give 999.
                            if (pRecBuf[1] >= 12) {
                                chk_Pmax = pRecBuf[12];
                                chk_Pmax <<= 8;
                                chk_Pmax += pRecBuf[11];
                            }
                            else {
                                chk_Pmax = 999;
                            }
                                
                            // pwr_max receives either the value from bytes 11-12 or 999.
                            pwr_max = chk_Pmax;

                            // Index 0 is written to frmAgi whether or not it is visible. Indexes
                            // 1-4 below check visibility first.
                            frmAgi.SetNotes(pwr_max);
                            frmAgi.SetSubIoutRang(0, cur_Pmin, cur_Pmax);
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (32 == bStatus_USB_Read_In_Process)
            {
                // Step 32 reads the set values of index 0 with CMD_WREN.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (33 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // The set value is little-endian in bytes 7-8. A read run loads it
                            // into frmAgi; a verify run compares it with frmAgi.GetIoutSet().
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 item = tmp16;
                            if (read_by_btn)
                            {
                                frmAgi.ResetIoutSet(item);
                            }
                            else
                            {
                                if (frmAgi.GetIoutSet() != item)
                                    verify_fail = true;
                            }
                            // The second value in bytes 9-10 is present only when the length byte
                            // is at least 10, which puts the checksum at index 11 or later.
                            // Shorter replies leave VoMin untouched and skip its check.
                            if (pRecBuf[1] >= 10)
                            {
                                tmp16 = pRecBuf[10];
                                tmp16 <<= 8;
                                tmp16 += pRecBuf[9];
                                item = tmp16;
                                if (read_by_btn)
                                {
                                    frmAgi.SetVoMin(0, item);
                                }
                                else
                                {
                                    // GetVoMin returns a decimal, and the 16-bit read value is
                                    // compared with it directly, so 120 matches only 120.0.
                                    decimal ch_item = frmAgi.GetVoMin(0);
                                    if (ch_item != item)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (34 == bStatus_USB_Read_In_Process)
            {
                // Step 34 selects index 0x01 and repeats the pattern of steps 28-33 for it.
                byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                arrBuf[7] = 0x01;
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (35 == bStatus_USB_Read_In_Process)
            {
                // Step 35 checks only the acknowledgement of the index 0x01 selection.
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (36 == bStatus_USB_Read_In_Process)
            {
                // Step 36 asks for the range of index 1.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_ENTER, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (37 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // The range is decoded as for index 0. Unlike index 0, it goes only to
                            // forms that are visible.
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 cur_Pmax = tmp16;
                            tmp16 = pRecBuf[10];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[9];
                            UInt16 cur_Pmin = tmp16;
                            // Both frmAgi and frmSpl receive the range if both are visible.
                            if (frmAgi.Visible)
                            {
                                frmAgi.SetSubIoutRang(1, cur_Pmin, cur_Pmax);
                            }
                            if (frmSpl.Visible)
                            {
                                frmSpl.SetSubIoutRang(1, cur_Pmin, cur_Pmax);
                            }
                            
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (38 == bStatus_USB_Read_In_Process)
            {
                // Step 38 reads the set values of index 1.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (39 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 item = tmp16;
                            // For the set values frmAgi takes priority. When it is visible, frmSpl
                            // is not touched. When neither form is visible, the value is read but
                            // not used.
                            if (frmAgi.Visible)
                            {
                                if (read_by_btn)
                                {
                                    frmAgi.ResetSubIoutSet(1, item);
                                }
                                else
                                {
                                    if (frmAgi.GetSubIoutSet(1) != item)
                                        verify_fail = true;
                                }

                                // As for index 0, VoMin is read only from replies with a length
                                // byte of at least 10, and only into frmAgi.
                                if (pRecBuf[1] >= 10)
                                {
                                    tmp16 = pRecBuf[10];
                                    tmp16 <<= 8;
                                    tmp16 += pRecBuf[9];
                                    item = tmp16;
                                    if (read_by_btn)
                                    {
                                        frmAgi.SetVoMin(1, item);
                                    }
                                    else
                                    {
                                        decimal ch_item = frmAgi.GetVoMin(1);
                                        if (ch_item != item)
                                            verify_fail = true;
                                    }
                                }
                            }
                            else if (frmSpl.Visible)
                            {
                                if (read_by_btn)
                                {
                                    frmSpl.ResetSubIoutSet(1, item);
                                }
                                else
                                {
                                    if (frmSpl.GetSubIoutSet(1) != item)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (40 == bStatus_USB_Read_In_Process)
            {
                // Step 40 selects index 0x02. Steps 41-45 follow the same pattern as steps 35-39.
                byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                arrBuf[7] = 0x02;
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (41 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (42 == bStatus_USB_Read_In_Process)
            {
                // Step 42 asks for the range of index 2.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_ENTER, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (43 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // Pmax comes from bytes 7-8 and Pmin from bytes 9-10, both
                            // little-endian.
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 cur_Pmax = tmp16;
                            tmp16 = pRecBuf[10];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[9];
                            UInt16 cur_Pmin = tmp16;
                            // As for index 1, each visible form among frmAgi and frmSpl receives
                            // the range.
                            if (frmAgi.Visible)
                            {
                                frmAgi.SetSubIoutRang(2, cur_Pmin, cur_Pmax);
                            }
                            if (frmSpl.Visible)
                            {
                                frmSpl.SetSubIoutRang(2, cur_Pmin, cur_Pmax);
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (44 == bStatus_USB_Read_In_Process)
            {
                // Step 44 reads the set values of index 2.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (45 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 item = tmp16;
                            // frmAgi again takes priority over frmSpl, and only frmAgi receives
                            // the VoMin value from bytes 9-10.
                            if (frmAgi.Visible)
                            {
                                if (read_by_btn)
                                {
                                    frmAgi.ResetSubIoutSet(2, item);
                                }
                                else
                                {
                                    if (frmAgi.GetSubIoutSet(2) != item)
                                        verify_fail = true;
                                }

                                if (pRecBuf[1] >= 10)
                                {
                                    tmp16 = pRecBuf[10];
                                    tmp16 <<= 8;
                                    tmp16 += pRecBuf[9];
                                    item = tmp16;
                                    if (read_by_btn)
                                    {
                                        frmAgi.SetVoMin(2, item);
                                    }
                                    else
                                    {
                                        decimal ch_item = frmAgi.GetVoMin(2);
                                        if (ch_item != item)
                                            verify_fail = true;
                                    }
                                }
                            }
                            else if (frmSpl.Visible)
                            {
                                if (read_by_btn)
                                {
                                    frmSpl.ResetSubIoutSet(2, item);
                                }
                                else
                                {
                                    if (frmSpl.GetSubIoutSet(2) != item)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (46 == bStatus_USB_Read_In_Process)
            {
                // Step 46 selects index 0x03. Steps 47-51 follow the same pattern.
                byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                arrBuf[7] = 0x03;
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (47 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (48 == bStatus_USB_Read_In_Process)
            {
                // Step 48 asks for the range of index 3.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_ENTER, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (49 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // The little-endian decoding is the same as for the other indexes.
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 cur_Pmax = tmp16;
                            tmp16 = pRecBuf[10];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[9];
                            UInt16 cur_Pmin = tmp16;
                            // The range goes to each visible form among frmAgi and frmSpl.
                            if (frmAgi.Visible)
                            {
                                frmAgi.SetSubIoutRang(3, cur_Pmin, cur_Pmax);
                            }
                            if (frmSpl.Visible)
                            {
                                frmSpl.SetSubIoutRang(3, cur_Pmin, cur_Pmax);
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (50 == bStatus_USB_Read_In_Process)
            {
                // Step 50 reads the set values of index 3.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (51 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 item = tmp16;
                            // frmAgi takes priority again, and VoMin applies only to it.
                            if (frmAgi.Visible)
                            {
                                if (read_by_btn)
                                {
                                    frmAgi.ResetSubIoutSet(3, item);
                                }
                                else
                                {
                                    if (frmAgi.GetSubIoutSet(3) != item)
                                        verify_fail = true;
                                }

                                if (pRecBuf[1] >= 10)
                                {
                                    tmp16 = pRecBuf[10];
                                    tmp16 <<= 8;
                                    tmp16 += pRecBuf[9];
                                    item = tmp16;
                                    if (read_by_btn)
                                    {
                                        frmAgi.SetVoMin(3, item);
                                    }
                                    else
                                    {
                                        decimal ch_item = frmAgi.GetVoMin(3);
                                        if (ch_item != item)
                                            verify_fail = true;
                                    }
                                }
                            }
                            else if (frmSpl.Visible)
                            {
                                if (read_by_btn)
                                {
                                    frmSpl.ResetSubIoutSet(3, item);
                                }
                                else
                                {
                                    if (frmSpl.GetSubIoutSet(3) != item)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (52 == bStatus_USB_Read_In_Process)
            {
                // Step 52 selects index 0x04. From here on only frmSpl receives the values.
                byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                arrBuf[7] = 0x04;
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (53 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (54 == bStatus_USB_Read_In_Process)
            {
                // Step 54 asks for the range of index 4.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_ENTER, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (55 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 cur_Pmax = tmp16;
                            tmp16 = pRecBuf[10];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[9];
                            UInt16 cur_Pmin = tmp16;
                            // Index 4 is written only to frmSpl; frmAgi has no entry for it in
                            // these steps.
                            if (frmSpl.Visible)
                            {
                                frmSpl.SetSubIoutRang(4, cur_Pmin, cur_Pmax);
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (56 == bStatus_USB_Read_In_Process)
            {
                // Step 56 reads the set value of index 4. No VoMin is read for this index.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (57 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 item = tmp16;
                            // With frmSpl hidden, the value is read but neither loaded nor
                            // compared.
                            if (frmSpl.Visible)
                            {
                                if (read_by_btn)
                                {
                                    frmSpl.ResetSubIoutSet(4, item);
                                }
                                else
                                {
                                    if (frmSpl.GetSubIoutSet(4) != item)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (58 == bStatus_USB_Read_In_Process)
            {
                // Step 58 branches on frmSpl. If it is hidden, the DMX steps 59-69 are skipped and
                // the sequence goes to step 70. Otherwise a CMD_SEL frame with parameter 0xAD is
                // sent, and steps 59-61 read its acknowledgement and then a CMD_WREN reply.
                if (!frmSpl.Visible)
                {
                    bStatus_USB_Read_In_Process = 70;
                    tmr_usb_Read.Interval = 100;
                    tmr_usb_Read.Start();
                }
                else
                {
                    byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                    arrBuf[7] = 0xAD;
                    arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                    CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                    bStatus_USB_Read_In_Process++;
                    tmr_usb_Read.Interval = 100;
                    tmr_usb_Read.Start();
                }
            }
            else if (59 == bStatus_USB_Read_In_Process)
            {
                // Step 59 checks only the acknowledgement of the 0xAD selection.
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (60 == bStatus_USB_Read_In_Process)
            {
                // Step 60 requests the DMX address with CMD_WREN.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (61 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // The DMX address is little-endian in bytes 7-8. For example, 0x01 at
                            // byte 7 and 0x02 at byte 8 give 0x0201, which is 513.
                            byte item_ML = pRecBuf[7];
                            byte item_MH = pRecBuf[8];
                            UInt16 item = item_MH;
                            item <<= 8;
                            item += item_ML;
                            // A read run loads the address into frmMultRoad_DMX regardless of
                            // frmSpl's write state.
                            if (read_by_btn)
                            {
                                frmMultRoad_DMX.SetDMXaddr(item);
                            }
                            else
                            {
                                // In a verify run the address is compared only while
                                // frmSpl.Get_Write_Sta() returns true; otherwise the read value is
                                // ignored.
                                if (frmSpl.Get_Write_Sta())
                                {
                                    if (frmMultRoad_DMX.GetDMXaddr() != item)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (62 == bStatus_USB_Read_In_Process)
            {
                // Step 62 sends a CMD_SEL frame with parameter 0xAE. Steps 63-65 check the
                // acknowledgement and then read a one-byte flag through CMD_WREN.
                byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                arrBuf[7] = 0xAE;
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (63 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if(0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {

                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                } 
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (64 == bStatus_USB_Read_In_Process)
            {
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (65 == bStatus_USB_Read_In_Process)
            {
                // Step 65 reads the current-dimming flag.
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            byte item_ML = pRecBuf[7];
                            // Byte 7 is treated as a flag: 0x55 means on (1), and any other byte
                            // means off (0).
                            if (item_ML == 0x55)
                                item_ML = 1;
                            else
                                item_ML = 0;
                            if (read_by_btn)
                            {
                                frmMultRoad_DMX.SetDMXdimCur(item_ML);
                            }
                            else
                            {
                                // The comparison with GetDMXdimCur uses the bytes 0x55 or 0xFF,
                                // not 1 or 0. So a reply byte other than 0x55 matches only a form
                                // value of 0xFF, and only while frmSpl.Get_Write_Sta() is true.
                                byte ch;
                                if (item_ML == 1)
                                    ch = 0x55;
                                else
                                    ch = 0xFF;
                                if (frmSpl.Get_Write_Sta())
                                {
                                    if (frmMultRoad_DMX.GetDMXdimCur() != ch)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (66 == bStatus_USB_Read_In_Process)
            {
                // Step 66 sends a CMD_SEL frame with parameter 0xAF. Steps 67-69 check the
                // acknowledgement and then read the DMX fail settings through CMD_WREN.
                byte[] arrBuf = { 0x55, 7, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                arrBuf[7] = 0xAF;
                arrBuf[8] = CrcCheck.GetChecksum(arrBuf, 1, 8);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (67 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {

                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (68 == bStatus_USB_Read_In_Process)
            {
                // Step 68 requests the DMX fail mode, levels and time.
                byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 100;
                tmr_usb_Read.Start();
            }
            else if (69 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if(0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            // The fail mode is byte 7, with 0x55 meaning on. The four levels come
                            // from the odd bytes 9, 11, 13 and 15 and the time from byte 17. The
                            // even bytes between them are not read.
                            byte mode = pRecBuf[7];
                            byte DmxOffLev1 = pRecBuf[9];
                            byte DmxOffLev2 = pRecBuf[11];
                            byte DmxOffLev3 = pRecBuf[13];
                            byte DmxOffLev4 = pRecBuf[15];
                            byte DmxOffTime = pRecBuf[17];
                            if (mode == 0x55)
                                mode = 1;
                            else
                                mode = 0;
                            // A read run loads the mode, each level under index 1-4, and the time
                            // into frmMultRoad_DMX.
                            if (read_by_btn)
                            {
                                if(1 == mode)
                                    frmMultRoad_DMX.SetDmxFailMod(true);
                                else
                                    frmMultRoad_DMX.SetDmxFailMod(false);
                                frmMultRoad_DMX.SetSubDmxFailLevel(1, DmxOffLev1);
                                frmMultRoad_DMX.SetSubDmxFailLevel(2, DmxOffLev2);
                                frmMultRoad_DMX.SetSubDmxFailLevel(3, DmxOffLev3);
                                frmMultRoad_DMX.SetSubDmxFailLevel(4, DmxOffLev4);
                                frmMultRoad_DMX.SetDmxFailTime(DmxOffTime);
                            }
                            else
                            {
                                // ch is the mode as a bool, compared with GetDmxFailMod().
                                bool ch;
                                if (1 == mode)
                                    ch = true;
                                else
                                    ch = false;
                                if (frmSpl.Get_Write_Sta())
                                {
                                    // Any single mismatch among the six values marks the verify as
                                    // failed. The whole check runs only while
                                    // frmSpl.Get_Write_Sta() is true.
                                    if (frmMultRoad_DMX.GetDmxFailMod() != ch ||
                                        frmMultRoad_DMX.GetSubDmxFailLevel(1) != DmxOffLev1 ||
                                        frmMultRoad_DMX.GetSubDmxFailLevel(2) != DmxOffLev2 ||
                                        frmMultRoad_DMX.GetSubDmxFailLevel(3) != DmxOffLev3 ||
                                        frmMultRoad_DMX.GetSubDmxFailLevel(4) != DmxOffLev4 ||
                                        frmMultRoad_DMX.GetDmxFailTime() != DmxOffTime)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (70 == bStatus_USB_Read_In_Process)
            {
                // Step 70: if frmAgi is hidden, adding 2 skips step 71 and reaches the final step
                // 72. Otherwise CMD_DIM is sent to read frmAgi's dim-off settings.
                if (!frmAgi.Visible)
                {
                    bStatus_USB_Read_In_Process += 2;
                    tmr_usb_Read.Interval = 5;
                    tmr_usb_Read.Start();
                }
                else
                {
                    byte[] arrBuf = { 0x55, 6, 0x05, 0xFF, 0xFF, 0xFF, CMD_DIM, 0xFF };
                    arrBuf[7] = CrcCheck.GetChecksum(arrBuf, 1, 7);
                    CBL_PRG.SendMessage(arrBuf, (uint)(arrBuf[1] + 2));
                    bStatus_USB_Read_In_Process++;
                    tmr_usb_Read.Interval = 100;
                    tmr_usb_Read.Start();
                }
            }
            else if (71 == bStatus_USB_Read_In_Process)
            {
                byte[] pRecBuf = new byte[32];
                uint RecLen = 0;
                CBL_PRG.ReceiveMessage(pRecBuf, ref RecLen);
                if (0 != RecLen)
                {
                    if (0 == CrcCheck.GetChecksum(pRecBuf, 1, RecLen))
                    {
                        if (CMD_RESULT != pRecBuf[MSG_STA])
                        {
                            byte chen;
                            UInt16 tmp16 = pRecBuf[8];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[7];
                            UInt16 cur_Off_L = tmp16;
                            tmp16 = pRecBuf[10];
                            tmp16 <<= 8;
                            tmp16 += pRecBuf[9];
                            UInt16 cur_Off_H = tmp16;
                            // Byte 11 is an enable flag: 0xFF becomes 1 and anything else becomes
                            // 0.
                            chen = pRecBuf[11];
                            if (chen == 0xFF)
                            {
                                chen = 1;
                            }
                            else
                            {
                                chen = 0;
                            }
                            // The thresholds use the same scaling and caps as step 18: hundredths
                            // divided by 100, then capped at 4 for the low value and 4.2 for the
                            // high one.
                            double tmp_Off_L = cur_Off_L;
                            tmp_Off_L /= 100;
                            if (tmp_Off_L > 4)
                                tmp_Off_L = 4;
                            double tmp_Off_H = cur_Off_H;
                            tmp_Off_H /= 100;
                            if (tmp_Off_H > 4.2)
                                tmp_Off_H = 4.2;

                            // A read run loads both thresholds and the enable flag into frmAgi.
                            if (read_by_btn)
                            {
                                frmAgi.SetDimOff_L(tmp_Off_L);
                                frmAgi.SetDimOff_H(tmp_Off_H);
                                frmAgi.SetDimOff_Enable(chen);
                            }
                            else
                            {
                                // The verify comparison runs only while frmSpl.Get_Write_Sta() is
                                // true. A difference in any of the three values sets verify_fail.
                                if (frmSpl.Get_Write_Sta())
                                {
                                    if (frmAgi.GetDimOff_L() != tmp_Off_L ||
                                        frmAgi.GetDimOff_H() != tmp_Off_H ||
                                        frmAgi.GetDimOff_Enable() != chen)
                                        verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        usb_read_res = 3;
                    }
                }
                else
                {
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (72 == bStatus_USB_Read_In_Process)
            {
                // Step 72 ends every path. The counter goes back to 0, the buttons are re-enabled,
                // and the timer is not restarted.
                bStatus_USB_Read_In_Process = 0;
                change_EnableSTA_Button(true);
                // usb_read_res picks the message: 1 gives str_Err6, 2 gives str_Err4, 3 gives
                // str_Err5. Any other value, such as the 0 set in step 11, counts as success.
                if (1 == usb_read_res)
                {
                    update_status_lab(str_Err6, Color.Red);
                }
                else if (2 == usb_read_res)
                {
                    update_status_lab(str_Err4, Color.Red);
                }
                else if (3 == usb_read_res)
                {
                    update_status_lab(str_Err5, Color.Red);
                }
                else
                {
                    // On success a read run reports str_Read_End_OK. A verify run reports
                    // str_Write_Fail if any comparison failed, and str_Write_End_OK otherwise. The
                    // OK flag is set only with these two success messages.
                    if (read_by_btn)
                    {
                        update_status_lab(str_Read_End_OK);
                        set_ok_flag(true);
                    }
                    else
                    {
                        if (verify_fail)
                        {
                            // verify_fail is cleared when it is reported, so a reported failure
                            // does not carry into the next verify run.
                            verify_fail = false;
                            update_status_lab(str_Write_Fail);
                        }
                        else
                        {
                            update_status_lab(str_Write_End_OK);
                            set_ok_flag(true);
                        }
                    }
                }
            }
        }
    }
}
