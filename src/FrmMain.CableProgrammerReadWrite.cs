/*
 * Runs two step-by-step exchanges with a cable programmer on WinForms timer ticks: one reads
 * settings from the device and either loads them into the forms or checks them against the forms,
 * and the other writes the forms' settings to the device. Each tick handler stops its timer, runs
 * the step named by its counter (bStatus_USB_Read_In_Process or bStatus_USB_Write_In_Process),
 * advances the counter and restarts the timer, 100 ms after sending a request and 5 ms after
 * reading a reply. Requests are byte frames with a CrcCheck checksum in their last sent byte, sent
 * through CBL_PRG; replies are read into a 32-byte buffer and checked before use. Failed replies
 * for single settings are recorded in usb_read_res or usb_set_res and reported at the last step. A
 * write with no recorded error ends by calling tBtn_Read_CBL_PRG_Click; when read_by_btn is false,
 * the read pass compares device values with the form values through verify_fail.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Telerik.WinControls;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        //tmr_usb_Read_Prog
        private void tmr_usb_Read_Prog_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped on every tick, so each step runs once and the sequence goes
            // on only where a branch calls Start again; when the counter is 0 or above 13, no
            // branch matches and the timer stays stopped.
            tmr_Connect.Stop();
            tmr_usb_Read_Prog.Stop();

            update_write_Cycle(false, null);

            // Step 1 opens a read run and clears usb_read_res, which later receive steps set to 3
            // on a bad reply and step 13 turns into a message.
            if (1 == bStatus_USB_Read_In_Process)
            {
                usb_read_res = 0;

                // Byte 7 is overwritten with 0x05 next, and byte 8 gets the result of
                // CrcCheck.GetChecksum called with start 1, so the 0xff values in those two slots
                // are only filled before sending.
                byte[] brequeststatus = new byte[] { 0x55, 0x07, CMD_SEL, 0xff, 0xff, 0xff, 0x20, 0x00, 0xff };
                brequeststatus[7] = 0x05;
                brequeststatus[8] = CrcCheck.GetChecksum(brequeststatus, 1, 8);

                // If the send call returns false, the run stops at once: the error label is shown,
                // the counter goes back to 0, the start button is re-enabled and the OK flag is
                // cleared.
                if (CBL_PRG.SendMessage(brequeststatus, 9))
                {
                    update_status_lab(str_Offline);
                    bStatus_USB_Read_In_Process++;
                    // The 100 ms delay lets the device answer before step 2 reads the reply.
                    tmr_usb_Read_Prog.Interval = 100;
                    tmr_usb_Read_Prog.Start();
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (2 == bStatus_USB_Read_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                // Reply test used by every read step: a reply counts only when bytes arrived,
                // GetChecksum over it from index 1 returns 0, and the status byte at MSG_STA is
                // not CMD_RESULT.
                if ((0 != rlen) && (0 == CrcCheck.GetChecksum(brcv, 1, rlen)) &&
                    (CMD_RESULT != brcv[MSG_STA]))
                {
                    // A valid reply moves on after only 5 ms, because nothing has to be waited for
                    // before the next request.
                    bStatus_USB_Read_In_Process++;
                    tmr_usb_Read_Prog.Interval = 5;
                    tmr_usb_Read_Prog.Start();
                }
                else
                {
                    // A bad reply to the opening request ends the run here instead of being
                    // recorded in usb_read_res, so none of the setting requests are sent.
                    bStatus_USB_Read_In_Process = 0;
                    update_status_lab(str_OL_PRG_NOT_SUPPORTED, Color.Red);
                    change_EnableSTA_Button(true);
                }
            }
            else if (3 == bStatus_USB_Read_In_Process)
            {
                // Steps 3 to 12 alternate a request (odd step) and its reply (even step). The
                // request frames share one layout and differ only in byte 6, and a bad reply only
                // sets usb_read_res to 3, so the later settings are still read.
                byte[] brequestppdata = new byte[] { 0x55, 0x06, 5, 0xff, 0xff, 0xff, 0xe9, 0xff };

                brequestppdata[7] = CrcCheck.GetChecksum(brequestppdata, 1, 7);
                // The return value of SendMessage is ignored in these steps; the next step judges
                // only the reply.
                CBL_PRG.SendMessage(brequestppdata, 8);

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (4 == bStatus_USB_Read_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 != rlen) && (0 == CrcCheck.GetChecksum(brcv, 1, rlen)) &&
                    (CMD_RESULT != brcv[MSG_STA]))
                {
                    String mname = null;

                    // The model name starts at index 7. It is 20 bytes long when rlen is under 29
                    // and 23 bytes otherwise, which matches the 23-byte limit of write step 5.
                    // Bytes of 0xff are skipped, and each other byte is cast straight to a char.
                    if (rlen < 29)
                    {
                        for (byte i = 0; i < 20; i++)
                        {
                            if (0xff != brcv[i + 7])
                                mname += ((char)brcv[i + 7]).ToString();
                        }
                    }
                    else
                    {
                        for (byte i = 0; i < 23; i++)
                        {
                            if (0xff != brcv[i + 7])
                                mname += ((char)brcv[i + 7]).ToString();
                        }
                    }
                    // If every byte was 0xff, mname stays null, since appending to a null string
                    // only starts once a char is added, and an empty string is passed instead.
                    UI_change_by_ModuleNome_NFC(mname ?? "", 0, Get_Hw_Cfg_Str(b_hw_cfg));
                }
                else
                {
                    // Only the result code is set on a bad reply; the counter still advances, so
                    // the remaining settings are read and the error is shown at step 13.
                    usb_read_res = 3;
                }

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (5 == bStatus_USB_Read_In_Process)
            {
                // The reply to this request is split into two 16-bit values in step 6.
                byte[] brequestmaxminiout = new byte[] { 0x55, 0x06, 5, 0xff, 0xff, 0xff, CMD_ENTER, 0xff };

                brequestmaxminiout[7] = CrcCheck.GetChecksum(brequestmaxminiout, 1, 7);
                CBL_PRG.SendMessage(brequestmaxminiout, 8);

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (6 == bStatus_USB_Read_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 != rlen) && (0 == CrcCheck.GetChecksum(brcv, 1, rlen)) &&
                    (CMD_RESULT != brcv[MSG_STA]))
                {
                    ushort temp, Iout_max;

                    // Both words are little-endian, with the low byte at the lower index: byte 7 =
                    // 0x2C and byte 8 = 0x01 give 0x012C = 300.
                    temp = brcv[8];
                    temp <<= 8;
                    temp += brcv[7];

                    Iout_max = brcv[10];
                    Iout_max <<= 8;
                    Iout_max += brcv[9];

                    // The word from bytes 9-10 is the first argument and the word from bytes 7-8
                    // the second; write step 7 keeps the same order, putting GetIoutRang's first
                    // out value into bytes 9-10.
                    frmHome.SetIoutRang(Iout_max, temp);
                }
                else
                    usb_read_res = 3;

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (7 == bStatus_USB_Read_In_Process)
            {
                // The reply to this request carries one 16-bit value in bytes 7-8, read in step 8.
                byte[] brequestiout = new byte[] { 0x55, 0x06, 5, 0xff, 0xff, 0xff, CMD_WREN, 0xff };

                brequestiout[7] = CrcCheck.GetChecksum(brequestiout, 1, 7);
                CBL_PRG.SendMessage(brequestiout, 8);

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (8 == bStatus_USB_Read_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 != rlen) && (0 == CrcCheck.GetChecksum(brcv, 1, rlen)) &&
                    (CMD_RESULT != brcv[MSG_STA]))
                {
                    ushort temp;
                    temp = brcv[8];
                    temp <<= 8;
                    temp += brcv[7];

                    // The label gets the raw value, even 0 or 65535, but only values from 1 to
                    // 65534 go on to the form setting or the comparison.
                    frmHome.Set_Ioutlab(temp);

                    if ((temp > 0) && (temp < 65535))
                    {
                        // With read_by_btn set, the device value is loaded into the form;
                        // otherwise any difference from the form sets verify_fail, which step 13
                        // reports as a failed write.
                        if (read_by_btn)
                        {
                            frmHome.IoutSet(temp);
                        }
                        else
                        {
                            if (frmHome.GetIoutSet() != temp)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                }
                else
                    usb_read_res = 3;

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (9 == bStatus_USB_Read_In_Process)
            {
                // The reply to this request carries one mode byte at index 7, read in step 10.
                byte[] brequestdimMode = new byte[] { 0x55, 0x06, 5, 0xff, 0xff, 0xff, CMD_MODE, 0xff };

                brequestdimMode[7] = CrcCheck.GetChecksum(brequestdimMode, 1, 7);
                CBL_PRG.SendMessage(brequestdimMode, 8);

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (10 == bStatus_USB_Read_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 != rlen) && (0 == CrcCheck.GetChecksum(brcv, 1, rlen)) &&
                    (CMD_RESULT != brcv[MSG_STA]))
                {
                    byte temp =  brcv[7];

                    // A mode byte of 0xff leaves the forms unchanged and is not compared.
                    if (0xff != temp)
                    {
                        if (read_by_btn)
                        {
                            frmHome.SetDimMode(temp);
                            frmTmr.SetMode(temp);
                        }
                        else
                        {
                            // When the home form's mode is 4, the comparison uses
                            // frmTmr.GetMode(), which matches write step 15: that step sends
                            // frmTmr's mode in this case.
                            byte dmm = frmHome.GetDimMode();
                            if (dmm == 4)
                                dmm = frmTmr.GetMode();

                            if (dmm != temp)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                }
                else
                    usb_read_res = 3;

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (11 == bStatus_USB_Read_In_Process)
            {
                // The reply to this request carries two 16-bit level words, in bytes 7-8 and 9-10,
                // read in step 12.
                byte[] brequestdimOffH = new byte[] { 0x55, 0x06, 5, 0xff, 0xff, 0xff, CMD_DIM, 0xff };

                brequestdimOffH[7] = CrcCheck.GetChecksum(brequestdimOffH, 1, 7);
                CBL_PRG.SendMessage(brequestdimOffH, 8);

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 100;
                tmr_usb_Read_Prog.Start();
            }
            else if (12 == bStatus_USB_Read_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 != rlen) && (0 == CrcCheck.GetChecksum(brcv, 1, rlen)) &&
                    (CMD_RESULT != brcv[MSG_STA]))
                {
                    ushort temp, offH;

                    temp = brcv[8];
                    temp <<= 8;
                    temp += brcv[7];

                    offH = brcv[10];
                    offH <<= 8;
                    offH += brcv[9];

                    // Levels travel as hundredths; 65535 in either word skips both. Each word is
                    // divided by 100 and capped, the low level at 4 and the high level at 4.2, so
                    // a raw 450 gives 4.5, which is cut to 4.
                    if ((temp != 65535) && (offH != 65535))
                    {
                        double offL_temp = temp;
                        offL_temp /= 100;

                        if (offL_temp > 4)
                            offL_temp = 4;

                        double offH_temp = offH;
                        offH_temp /= 100;

                        if (offH_temp > 4.2)
                            offH_temp = 4.2;

                        if (read_by_btn)
                        {
                            frmHome.SetDimOff_L(offL_temp);
                            frmHome.SetDimOff_H(offH_temp);
                        }
                        else
                        {
                            // This is an exact double comparison with the form values. Write steps
                            // 11 and 13 send those values as rounded hundredths, so a form value
                            // of 1.5 goes out as 150 and reads back as 1.5.
                            if (frmHome.GetDimOff_L() != offL_temp)
                            {
                                verify_fail = true;
                            }

                            if (frmHome.GetDimOff_H() != offH_temp)
                            {
                                verify_fail = true;
                            }
                        }
                    }
                }
                else
                    usb_read_res = 3;

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read_Prog.Interval = 5;
                tmr_usb_Read_Prog.Start();
            }
            else if (13 == bStatus_USB_Read_In_Process)
            {
                // Final step: the counter returns to 0 so later ticks do nothing, and usb_read_res
                // picks the message; any non-zero code shows an error and does not set the OK
                // flag.
                bStatus_USB_Read_In_Process = 0;
                change_EnableSTA_Button(true);
                if (1 == usb_read_res)
                    update_status_lab(str_Err6, Color.Red);
                else if (2 == usb_read_res)
                    update_status_lab(str_Err4, Color.Red);
                else if (3 == usb_read_res)
                    update_status_lab(str_Err5, Color.Red);
                else
                {
                    // On success, a button read reports a finished read, while any other read
                    // reports the write as failed or finished depending on verify_fail;
                    // set_ok_flag(true) is called only with the OK messages.
                    if (read_by_btn)
                    {
                        update_status_lab(str_Read_Offline_End_OK);
                        set_ok_flag(true);
                    }
                    else
                    {
                        if (verify_fail)
                        {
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

        //tmr_usb_Write_Prog
        private void tmr_usb_Write_Prog_Tick(object sender, EventArgs e)
        {
            // Same tick pattern as the read handler: stop the timer, run one step, advance,
            // restart, with 100 ms after each request and 5 ms after each reply.
            tmr_Connect.Stop();

            tmr_usb_Write_Prog.Stop();
            // Steps 1 and 2 send and check the same opening frame as the read run, and stop in the
            // same way on a failed send or a bad reply.
            if (1 == bStatus_USB_Write_In_Process)
            {
                byte[] brequeststatus = new byte[] { 0x55, 0x07, CMD_SEL, 0xff, 0xff, 0xff, 0x20, 0x00, 0xff };
                brequeststatus[7] = 0x05;
                brequeststatus[8] = CrcCheck.GetChecksum(brequeststatus, 1, 8);

                if (CBL_PRG.SendMessage(brequeststatus, 9))
                {
                    update_status_lab(str_Write_offline);
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write_Prog.Interval = 100;
                    tmr_usb_Write_Prog.Start();
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (2 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 != rlen) && (0 == CrcCheck.GetChecksum(brcv, 1, rlen)) &&
                    (CMD_RESULT != brcv[MSG_STA]))
                {
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write_Prog.Interval = 5;
                    tmr_usb_Write_Prog.Start();
                }
                else
                {
                    bStatus_USB_Write_In_Process = 0;
                    update_status_lab(str_OL_PRG_NOT_SUPPORTED, Color.Red);
                    change_EnableSTA_Button(true);
                }
            }
            else if (3 == bStatus_USB_Write_In_Process)
            {
                // Bytes 7 and 8 carry PASS_WORD_L and PASS_WORD_H, the same pair that step 17
                // sends again; the checksum goes in byte 9 and all 10 bytes are sent.
                byte[] prod_sec = new byte[] { 0x55, 0x08, CMD_SEL, 0xff, 0xff, 0xff, CMD_ENTER1, PASS_WORD_L, PASS_WORD_H, 0xff };

                prod_sec[9] = CrcCheck.GetChecksum(prod_sec, 1, 9);
                CBL_PRG.SendMessage(prod_sec, 10);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (4 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                // Write replies use the inverted test: a missing reply, a bad checksum or a
                // CMD_RESULT status sets usb_set_res to 3. The counter still advances, so every
                // later setting is still sent and the decision waits until step 19.
                if ((0 == rlen) || (0 != CrcCheck.GetChecksum(brcv, 1, rlen)) ||
                    (CMD_RESULT == brcv[MSG_STA]))
                    usb_set_res = 3;

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (5 == bStatus_USB_Write_In_Process)
            {
                // The model name from the home form is encoded with Encoding.Default and cut to 23
                // bytes.
                String Mname = frmHome.GetDrvModel();
                byte[] mn = Encoding.Default.GetBytes(Mname);
                int mname_len = mn.Length;

                if (mname_len > 23)
                    mname_len = 23;

                // This 32-byte frame is all 0xff. The name fills it from index 7, unused name
                // bytes stay 0xff (which read step 4 skips), the checksum lands at index 30, and
                // only 31 bytes are sent, so the last byte is never transmitted.
                byte[] prog_model = new byte[] { 0x55, 0x1D, CMD_SEL, 0xff, 0xff, 0xff, 0xE9, 0xff, 0xff, 0xff,
                                                                           0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                           0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                                                           0xff, 0xff
                                               };

                // A 23-byte name fills indexes 7 to 29, right up to the checksum at index 30.
                for (byte i = 0; i < mname_len; i++)
                {
                    prog_model[i + 7] = mn[i];
                }

                prog_model[30] = CrcCheck.GetChecksum(prog_model, 1, 30);
                CBL_PRG.SendMessage(prog_model, 31);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (6 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 == rlen) || (0 != CrcCheck.GetChecksum(brcv, 1, rlen)) ||
                    (CMD_RESULT == brcv[MSG_STA]))
                    usb_set_res = 3;

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (7 == bStatus_USB_Write_In_Process)
            {
                ushort temp, temp1;

                // The first out value goes into bytes 9-10 and the second into bytes 7-8, each low
                // byte first, the same split read step 6 undoes; 300 becomes 0x2C then 0x01.
                frmHome.GetIoutRang(out temp, out temp1);

                byte[] prog_max_min_iout = new byte[] { 0x55, 0x0A, CMD_SEL, 0xff, 0xff, 0xff, CMD_ENTER, 0xff, 0xff, 0xff,
                                                        0xff, 0xff
                                                      };

                prog_max_min_iout[7] = (byte)temp1;
                prog_max_min_iout[8] = (byte)(temp1 >> 8);
                prog_max_min_iout[9] = (byte)temp;
                prog_max_min_iout[10] = (byte)(temp >> 8);
                prog_max_min_iout[11] = CrcCheck.GetChecksum(prog_max_min_iout, 1, 11);

                CBL_PRG.SendMessage(prog_max_min_iout, 12);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (8 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 == rlen) || (0 != CrcCheck.GetChecksum(brcv, 1, rlen)) ||
                    (CMD_RESULT == brcv[MSG_STA]))
                    usb_set_res = 3;

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (9 == bStatus_USB_Write_In_Process)
            {
                // The output setting goes out low byte first in bytes 7-8, and read step 8
                // rebuilds it the same way.
                ushort Iout_temp = frmHome.GetIoutSet();
                byte[] header = new byte[] { 0x55, 0x08, CMD_SEL, 0xff, 0xff, 0xff, CMD_WREN, 0xff, 0xff, 0xff };

                header[7] = (byte)Iout_temp;
                header[8] = (byte)(Iout_temp >> 8);
                header[9] = CrcCheck.GetChecksum(header, 1, 9);
                CBL_PRG.SendMessage(header, 10);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (10 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 == rlen) || (0 != CrcCheck.GetChecksum(brcv, 1, rlen)) ||
                    (CMD_RESULT == brcv[MSG_STA]))
                    usb_set_res = 3;

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (11 == bStatus_USB_Write_In_Process)
            {
                // Mode 4 forces the home form's levels to 0 and 0.2 before they are read, so the
                // device receives 0 here and 20 hundredths in step 13.
                if (frmHome.GetDimMode() == 4)
                {
                    frmHome.SetDimOff_L(0);
                    frmHome.SetDimOff_H(0.2);
                }

                double lowLevel = frmHome.GetDimOff_L();
                // Levels go to the device as hundredths rounded to an integer, so 1.5 is sent as
                // 150, low byte first.
                lowLevel *= 100;
                uint temp_ll = (uint)Math.Round(lowLevel);

                byte[] low_level = new byte[] { 0x55, 0x09, CMD_SEL, 0xff, 0xff, 0xff, CMD_DIM, 0xff, 0xff, 0xff,
                                                        0xff
                                              };

                // Byte 7 is 0x01 here and 0x02 in the step 13 frame; the two frames are otherwise
                // built the same way.
                low_level[7] = 0x01;
                low_level[8] = (byte)temp_ll;
                low_level[9] = (byte)(temp_ll >> 8);
                low_level[10] = CrcCheck.GetChecksum(low_level, 1, 10);
                CBL_PRG.SendMessage(low_level, 11);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (12 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 == rlen) || (0 != CrcCheck.GetChecksum(brcv, 1, rlen)) ||
                    (CMD_RESULT == brcv[MSG_STA]))
                    usb_set_res = 3;

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (13 == bStatus_USB_Write_In_Process)
            {
                // The low level is read from the form again, after step 11 may have reset it.
                double lowLevel = frmHome.GetDimOff_L();
                double heighLevel = frmHome.GetDimOff_H();

                lowLevel *= 100;
                heighLevel *= 100;

                // The high level is kept at least 20 hundredths above the low one, and the form is
                // corrected to match: with low 1.5 (150) and high 1.6 (160), 170 > 160, so 170 is
                // sent and the form is set to 1.7.
                if ((lowLevel + 20) > heighLevel)
                {
                    heighLevel = lowLevel + 20;
                    frmHome.SetDimOff_H(heighLevel / 100);
                }

                // Rounding comes after the adjustment, so low 1.234 gives 123.4 + 20 = 143.4,
                // which is sent as 143.
                uint temp_hl = (uint)Math.Round(heighLevel);

                byte[] high_level = new byte[] { 0x55, 0x09, CMD_SEL, 0xff, 0xff, 0xff, CMD_DIM, 0xff, 0xff, 0xff,
                                                        0xff
                                               };

                high_level[7] = 0x02;
                high_level[8] = (byte)temp_hl;
                high_level[9] = (byte)(temp_hl >> 8);
                high_level[10] = CrcCheck.GetChecksum(high_level, 1, 10);
                CBL_PRG.SendMessage(high_level, 11);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (14 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 == rlen) || (0 != CrcCheck.GetChecksum(brcv, 1, rlen)) ||
                    (CMD_RESULT == brcv[MSG_STA]))
                    usb_set_res = 3;

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (15 == bStatus_USB_Write_In_Process)
            {
                // Mode 4 is not sent as such: frmTmr's mode goes out instead, and the home form's
                // levels are reset to 0 and 0.2, the same values step 11 used.
                byte mode = frmHome.GetDimMode();
                if (mode == 4)
                {
                    mode = frmTmr.GetMode();
                    frmHome.SetDimOff_L(0);
                    frmHome.SetDimOff_H(0.2);
                }

                byte[] dim_mod = new byte[] { 0x55, 0x07, CMD_SEL, 0xff, 0xff, 0xff, CMD_MODE, 0xff, 0xff,
                                                      };

                dim_mod[7] = mode;
                dim_mod[8] = CrcCheck.GetChecksum(dim_mod, 1, 8);
                CBL_PRG.SendMessage(dim_mod, 9);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (16 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 == rlen) || (0 != CrcCheck.GetChecksum(brcv, 1, rlen)) ||
                    (CMD_RESULT == brcv[MSG_STA]))
                    usb_set_res = 3;

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (17 == bStatus_USB_Write_In_Process)
            {
                // Sent after all the settings, again with the PASS_WORD pair in bytes 7-8 and the
                // checksum in byte 9.
                byte[] save_sram = new byte[] { 0x55, 0x08, CMD_SEL, 0xff, 0xff, 0xff, CMD_LEDF, PASS_WORD_L, PASS_WORD_H, 0xff };
                save_sram[9] = CrcCheck.GetChecksum(save_sram, 1, 9);
                CBL_PRG.SendMessage(save_sram, 10);

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 100;
                tmr_usb_Write_Prog.Start();
            }
            else if (18 == bStatus_USB_Write_In_Process)
            {
                byte[] brcv = new byte[32];
                uint rlen = 0;

                CBL_PRG.ReceiveMessage(brcv, ref rlen);

                if ((0 == rlen) || (0 != CrcCheck.GetChecksum(brcv, 1, rlen)) ||
                    (CMD_RESULT == brcv[MSG_STA]))
                    usb_set_res = 3;

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write_Prog.Interval = 5;
                tmr_usb_Write_Prog.Start();
            }
            else if (19 == bStatus_USB_Write_In_Process)
            {
                // With no recorded error, the run shows the wait message and pauses 800 ms before
                // step 20. Any error code shows its message, ends the run and re-enables the
                // button, and no read is started.
                if (0 == usb_set_res)
                {
                    update_status_lab(str_Wait_Reset);
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write_Prog.Interval = 800;
                    tmr_usb_Write_Prog.Start();
                }
                else
                {
                    if (1 == usb_set_res)
                        update_status_lab(str_Err6, Color.Red);
                    else if (2 == usb_set_res)
                        update_status_lab(str_Err4, Color.Red);
                    else if (3 == usb_set_res)
                        update_status_lab(str_Err5, Color.Red);
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                }
            }
            else if (20 == bStatus_USB_Write_In_Process)
            {
                // The write counter is cleared before the read click handler runs with null sender
                // and arguments, so no later write tick acts.
                bStatus_USB_Write_In_Process = 0;
                change_EnableSTA_Button(true);

                tBtn_Read_CBL_PRG_Click(null, null); // start read
            }
        }
    }
}
