/*
 * Writes the settings held by the program's forms to a device through the cable programmer
 * CBL_PRG, one frame per timer tick, with bStatus_USB_Write_In_Process as the state number. The
 * handler stops tmr_usb_Write on entry, and each state that continues restarts it: usually 100 ms
 * after a send so the reply can arrive, and 5 ms after a read. A state that does not restart the
 * timer ends the run. After an address scan and a channel query, the run splits into a
 * single-channel path (states 5–24, reading frmHome, frmTmr, frmOTP and frmCLO) and a
 * multi-channel path (states 25–72, reading frmAgi, frmSpl and frmMultRoad_DMX), and both join at
 * state 73. A bad reply does not stop the run; it only records a code in usb_read_res or
 * usb_set_res, and state 75 turns usb_set_res into the final status before state 76 starts a read
 * through bt_Read_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain
    {
        /// <summary>
        /// Each tick runs one state and then either restarts tmr_usb_Write with a new interval or
        /// leaves it stopped. Every outgoing frame has the same layout: 0x55, then a byte equal to
        /// the frame length minus two (0x07 for a 9-byte frame, 0x11 for 19 bytes), then a target
        /// byte (CMD_SEL or the literal 5), then three 0xFF bytes, then the command at index 6,
        /// then the payload, with a checksum in the last byte. Multi-byte values always go out low
        /// byte first.
        /// </summary>
        private void timer_usb_Write_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped before anything else so that the next tick cannot start
            // while this one runs. tmr_Connect is never restarted in this handler. tmr_usb_Write
            // runs again only where a state below calls Start.
            tmr_Connect.Stop();
            tmr_usb_Write.Stop();

            // The flag is tested before the dispatch. Setting the state to 0 here makes every
            // branch below miss, so no Start is reached and the run ends on this tick. The flag
            // itself is not cleared in this handler, so while it stays set any later tick also
            // ends at once.
            if (bInform_USB_Write_Stop)
            { // the aborting in progress
                set_ok_flag(false);
                update_status_lab("Cable programmer is ready for operation now");
                change_EnableSTA_Button(true);
                bStatus_USB_Write_In_Process = 0;
            }

            // State 1 opens the run with a CMD_SEL frame whose command byte is 0x20 and whose
            // payload byte is 0. State 2 reads its reply.
            if (1 == bStatus_USB_Write_In_Process)
            {
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, 0x20, 0x00, 0xFF };
                send_buf[7] = 0;//00 scan address
                // GetChecksum is given start index 1 and the index of the checksum slot, and its
                // result is stored in that slot. Every send below follows this pattern, with the
                // slot index one less than the frame length (8 for this 9-byte frame).
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                // A failed send is one of the few ways the run stops early. It reports str_Err6,
                // clears the ok flag, re-enables the start button and sets the state to 0. The
                // timer is still restarted below, but the next tick matches no branch and leaves
                // it stopped.
                if (CBL_PRG.SendMessage(send_buf, 9))
                {
                    update_status_lab(str_Writing);
                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }

                // The 100 ms wait after a send gives the device time to answer before the next
                // tick reads the reply. Read states use 5 ms because they only need to pass
                // control on.
                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (2 == bStatus_USB_Write_In_Process)
            {
                // This reply is read but never checked. State 2 always advances, so a missing
                // answer to the opening frame does not stop the run.
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (3 == bStatus_USB_Write_In_Process)
            {
                // State 3 asks for the channel layout. This frame targets the literal 5 in byte 2
                // instead of CMD_SEL and has no payload, so it is 8 bytes long with the checksum
                // at index 7.
                byte[] send_buf = { 0x55, 0x06, 5, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF };
                send_buf[7] = CrcCheck.GetChecksum(send_buf, 1, 7);

                CBL_PRG.SendMessage(send_buf, 8);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (4 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                // A reply counts as good only when three things hold: something arrived,
                // GetChecksum over it from index 1 returns 0, and the status byte at MSG_STA is
                // not CMD_RESULT. Any failure sets usb_read_res to 3 and leaves cur_is_multiroad
                // untouched. The branch at the end of this state then follows whatever value the
                // field held before this tick.
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT != rec_buf[MSG_STA])
                        {
                            // The channel byte is kept in cbl_ch_num. Only the 0xFF test below
                            // uses it here, and any other value selects the multi-channel path.
                            cbl_ch_num = rec_buf[MSG_DATA0];
                            if (0xFF == cbl_ch_num)
                            {// 单路寄存器时返回的一条信息，此数为0xFF
                                cur_is_multiroad = false;
                            }
                            else
                            {
                                cur_is_multiroad = true;
                            }
                        }
                        else
                        {//配置时，写入cable的命令不能从cable识别出来（只有MF的定义的命令才能识别），此时返回此应答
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

                // This is the branch point of the run. A multi-channel device jumps to state 25,
                // and a single-channel device continues with state 5.
                if (cur_is_multiroad)
                {
                    bStatus_USB_Write_In_Process = 25;
                }
                else
                {
                    bStatus_USB_Write_In_Process++;
                }

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (5 == bStatus_USB_Write_In_Process)
            {
                // usb_set_res is cleared when the single-channel writes begin, so only failures
                // from this point on can reach the report in state 75. The usb_read_res code from
                // state 4 is not read there.
                usb_set_res = 0;
                byte[] send_buf = { 0x55, 0x06, 5, 0xFF, 0xFF, 0xFF, CMD_ENTER, 0xFF };
                send_buf[7] = CrcCheck.GetChecksum(send_buf, 1, 7);
                // The abort rule is the same as in state 1, except that the failure branch here
                // does not restart the timer, so the run stops on this tick.
                if (CBL_PRG.SendMessage(send_buf, 8))
                {
                    update_status_lab(str_Writing);
                    bStatus_USB_Write_In_Process++;

                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (6 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                // A failed CMD_ENTER reply records code 2, which state 75 shows as str_Err4. The
                // write steps after it record 3, shown as str_Err5. Each failure simply overwrites
                // the code, so the report shows the last one. For example, 2 here followed by 3 in
                // state 8 ends as 3.
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT != rec_buf[MSG_STA])
                        {
                            UInt16 I_out_rang_H;
                            UInt16 I_out_rang_L;

                            // Two 16-bit words are built low byte first: I_out_rang_H from
                            // DATA1:DATA0 and I_out_rang_L from DATA3:DATA2. For example, DATA0
                            // 0x2C with DATA1 0x01 gives 300. SetIoutRang takes the L value first
                            // and the H value second.
                            I_out_rang_H = rec_buf[MSG_DATA1];
                            I_out_rang_H <<= 8;
                            I_out_rang_H += rec_buf[MSG_DATA0];

                            I_out_rang_L = rec_buf[MSG_DATA3];
                            I_out_rang_L <<= 8;
                            I_out_rang_L += rec_buf[MSG_DATA2];

                            frmHome.SetIoutRang(I_out_rang_L, I_out_rang_H);
                        }
                        else
                        {
                            usb_set_res = 2;
                        }
                    }
                    else
                    {
                        usb_set_res = 2;
                    }
                }
                else
                {
                    usb_set_res = 2;
                }
                // State 6 advances whatever the reply held, so the password frame in state 7 is
                // sent even after a failed CMD_ENTER.
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (7 == bStatus_USB_Write_In_Process)
            {
                // State 7 sends CMD_ENTER1 with PASS_WORD_L and PASS_WORD_H as its two payload
                // bytes, in that order, and state 8 reads the reply.
                byte[] send_buf = { 0x55, 0x08, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_ENTER1, PASS_WORD_L, PASS_WORD_H, 0xFF };
                send_buf[9] = CrcCheck.GetChecksum(send_buf, 1, 9);
                CBL_PRG.SendMessage(send_buf, 10);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (8 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                // From state 8 on, three cases count as failure: a status byte equal to
                // CMD_RESULT, a bad checksum, or no reply. Each sets usb_set_res to 3, and the run
                // still moves on.
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (9 == bStatus_USB_Write_In_Process)
            {
                UInt16 I_set;
                // The current setpoint from frmHome goes into bytes 7 and 8, low byte first. For
                // example, 350 (0x015E) is sent as 0x5E, 0x01.
                I_set = (frmHome.GetIoutSet());

                byte[] send_buf = { 0x55, 0x08, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF, 0xFF };
                send_buf[7] = (byte)(I_set);
                send_buf[8] = (byte)(I_set >> 8);
                send_buf[9] = CrcCheck.GetChecksum(send_buf, 1, 9);

                CBL_PRG.SendMessage(send_buf, 10);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (10 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (11 == bStatus_USB_Write_In_Process)
            {
                // In dim mode 4 the lower and upper dimming-off values on frmHome are forced to 0
                // and 0.2 before being read. The frame below then carries 0, and state 13 sends
                // 20.
                if (frmHome.GetDimMode() == 4)
                {
                    frmHome.SetDimOff_L(0);
                    frmHome.SetDimOff_H(0.2);
                }

                // The value is read after the mode-4 override above so that the override takes
                // effect in this frame.
                double chdim = frmHome.GetDimOff_L();
                // Form values are scaled by 100 and rounded to a whole number, so 0.25 becomes
                // 25 and is sent as 0x19, 0x00. Byte 7 selects the entry: 1 for the lower limit
                // here, 2 for the upper limit in state 13.
                chdim = Math.Round(chdim * 100);

                byte[] send_buf = { 0x55, 0x09, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_DIM, 0xFF, 0xFF, 0xFF, 0xFF };

                send_buf[7] = 1;
                // The rounded double is converted to uint. The byte cast keeps its low 8 bits and
                // the shift by 8 gives the next 8, so 300 goes out as 0x2C, 0x01.
                send_buf[8] = (byte)(uint)chdim;
                send_buf[9] = (byte)((uint)(chdim) >> 8);
                send_buf[10] = CrcCheck.GetChecksum(send_buf, 1, 10);

                // The send result is not checked from here on. Only the reply read in the next
                // state can record a failure.
                CBL_PRG.SendMessage(send_buf, 11);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (12 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (13 == bStatus_USB_Write_In_Process)
            {
                // Both limits are read and scaled again here, because state 13 enforces a gap
                // between them that state 11 did not.
                double chdim = frmHome.GetDimOff_L();
                double chdim2 = frmHome.GetDimOff_H();

                chdim = Math.Round(chdim * 100);
                chdim2 = Math.Round(chdim2 * 100);

                // The upper limit is raised to at least 20 above the lower one, and the raised
                // value is written back to frmHome. For example, 0.30 and 0.40 become 30 and 40;
                // since 30 + 20 = 50 > 40, the frame sends 50 and the form gets 0.5. The mode-4
                // values 0 and 0.2 give 0 and 20, which already pass.
                if ((chdim + 20) > chdim2)
                {
                    chdim2 = chdim + 20;
                    frmHome.SetDimOff_H(chdim2 / 100);
                }

                byte[] send_buf = { 0x55, 0x09, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_DIM, 0xFF, 0xFF, 0xFF, 0xFF };
                send_buf[7] = 2;
                send_buf[8] = (byte)(uint)chdim2;
                send_buf[9] = (byte)((uint)(chdim2) >> 8);
                send_buf[10] = CrcCheck.GetChecksum(send_buf, 1, 10);

                CBL_PRG.SendMessage(send_buf, 11);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (14 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (15 == bStatus_USB_Write_In_Process)
            {
                // TmrLoop counts the sub-frames of the loop in states 16 and 17 and must be 0
                // before that loop starts. Dim mode 4 goes on to state 16. Any other mode adds 3
                // and lands on state 18.
                TmrLoop = 0;

                if (frmHome.GetDimMode() == 4)
                {
                    // GetConfig fills TsDimLev, TsDimTim and TsSlewRate by reference for the mode
                    // selected on frmTmr. State 16 then sends the slew rate and the first six
                    // entries of both arrays.
                    frmTmr.GetConfig(frmTmr.GetMode(), ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    bStatus_USB_Write_In_Process += 3;
                }

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (16 == bStatus_USB_Write_In_Process)
            {
                // States 16 and 17 form a loop: 16 sends one frame and increases TmrLoop, and 17
                // reads the reply and steps back to 16. TmrLoop 0 sends the slew rate under index
                // 0. Values 1 to 6 send array entries 0 to 5. Value 7 sends the 0xF0 frame with
                // the midnight and power-on bytes. At 8 nothing is sent, so the loop makes eight
                // frames in all.
                if (TmrLoop == 0)
                {
                    byte[] send_buf = { 0x55, 0x09, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SATTIM, 0xFF, 0xFF, 0xFF, 0xFF };
                    send_buf[7] = 0;
                    send_buf[8] = (byte)TsSlewRate;
                    send_buf[9] = (byte)(TsSlewRate >> 8);
                    send_buf[10] = CrcCheck.GetChecksum(send_buf, 1, 10);

                    CBL_PRG.SendMessage(send_buf, 11);
                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop <= 6)
                {
                    byte[] send_buf = { 0x55, 0x0A, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SATTIM, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                    send_buf[7] = TmrLoop;
                    // Each timed entry holds a 16-bit time, low byte first, followed by one level
                    // byte. Only the low 8 bits of the level are sent, and byte 1 is 0x0A for this
                    // 12-byte frame.
                    send_buf[8] = (byte)(ushort)(TsDimTim[TmrLoop - 1]);
                    send_buf[9] = (byte)(((ushort)TsDimTim[TmrLoop - 1]) >> 8);
                    send_buf[10] = (byte)(TsDimLev[TmrLoop - 1]);
                    send_buf[11] = CrcCheck.GetChecksum(send_buf, 1, 11);

                    CBL_PRG.SendMessage(send_buf, 12);
                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop == 7)
                {
                    byte[] send_buf = { 0x55, 0x09, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SATTIM, 0xFF, 0xFF, 0xFF, 0xFF };
                    send_buf[7] = 0xF0;
                    // Index 0xF0 carries two single-byte settings from frmTmr instead of a time
                    // and level pair.
                    send_buf[8] = frmTmr.GetMidNight();
                    send_buf[9] = frmTmr.GetPwrOnTime();
                    send_buf[10] = CrcCheck.GetChecksum(send_buf, 1, 10);

                    CBL_PRG.SendMessage(send_buf, 11);
                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    // At TmrLoop 8, adding 2 skips reply state 17 and lands on state 18. TmrLoop
                    // still increases below, and state 22 later resets it.
                    bStatus_USB_Write_In_Process += 2;
                }

                TmrLoop++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (17 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                // Replies inside the loops, and in most multi-channel steps, are checked only for
                // presence and checksum. A CMD_RESULT status is not treated as a failure in these
                // states.
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }

                // Stepping back returns control to state 16, which sends the next sub-frame chosen
                // by TmrLoop.
                bStatus_USB_Write_In_Process--;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (18 == bStatus_USB_Write_In_Process)
            {
                // In dim mode 4 the mode sent is the one selected on frmTmr rather than 4. The
                // frmHome dimming-off values are reset to 0 and 0.2 again.
                byte cmod = frmHome.GetDimMode();

                if (cmod == 4)
                {
                    cmod = frmTmr.GetMode();
                    frmHome.SetDimOff_L(0);
                    frmHome.SetDimOff_H(0.2);
                }

                // The single mode byte goes in byte 7, and byte 1 is 0x07 for the 9-byte frame.
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_MODE, 0xFF, 0xFF };
                send_buf[7] = (cmod);
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (19 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (20 == bStatus_USB_Write_In_Process)
            {
                // These defaults are used when GetNTCena returns 0xFF. In that case they are
                // handed to frmOTP.Reset_Config and then sent. Otherwise frmOTP.GetConfig
                // overwrites them by reference.
                UInt16 NTC_T = 200;
                UInt16 NTC_TR = 200;
                UInt16 Hot_Temp = 200;
                byte Hot_Time = 100;

                // GetNTCena receives cur_is_multiroad. On this path it is false, because only
                // state 4's single-channel branch leads here.
                byte ch_id = frmOTP.GetNTCena(cur_is_multiroad);

                if (ch_id < 0xFF)
                {
                    frmOTP.GetConfig(ref NTC_TR, ref NTC_T, ref Hot_Time, ref Hot_Temp);
                    // Both branches multiply the two NTC values by 10 before sending. For example,
                    // the default 200 goes out as 2000 (0x07D0), that is 0xD0, 0x07.
                    NTC_TR *= 10;
                    NTC_T *= 10;
                }
                else
                {
                    frmOTP.Reset_Config(NTC_TR, NTC_T, Hot_Temp, Hot_Time);
                    NTC_TR *= 10;
                    NTC_T *= 10;
                }

                byte[] send_buf = { 0x55, 0x0B, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_NTCSET, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

                // The payload order is NTC_TR low and high, then NTC_T low and high, then
                // Hot_Time. Byte 1 is 0x0B for the 13-byte frame.
                send_buf[7] = (byte)NTC_TR;
                send_buf[8] = (byte)(NTC_TR >> 8);
                send_buf[9] = (byte)NTC_T;
                send_buf[10] = (byte)(NTC_T >> 8);
                send_buf[11] = Hot_Time;
                send_buf[12] = CrcCheck.GetChecksum(send_buf, 1, 12);

                CBL_PRG.SendMessage(send_buf, 13);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();

            }
            else if (21 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (22 == bStatus_USB_Write_In_Process)
            {
                // When CLO is enabled, the 14-entry level and time tables are loaded and converted
                // in place. When it is disabled, CLO_DimLev and CLO_DimTim keep whatever they
                // already hold, and state 23 sends only its header frame.
                if (frmCLO.GetCLOEna())
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                    for (byte i = 0; i < 14; i++)
                    {
                        // Every level is doubled. Entries 10 to 13 are then overwritten with the
                        // already doubled entry 9.
                        CLO_DimLev[i] = CLO_DimLev[i] * 2;
                    }

                    CLO_DimLev[10] = CLO_DimLev[9];
                    CLO_DimLev[11] = CLO_DimLev[9];
                    CLO_DimLev[12] = CLO_DimLev[9];
                    CLO_DimLev[13] = CLO_DimLev[9];

                    // Times at indices 1 to 12 are capped at 50 and multiplied by 1000, which
                    // keeps the product within 16 bits. For example, 30 becomes 30000, while 60 is
                    // capped to 50 and becomes 50000. Index 0 keeps its raw value, and indices 9
                    // to 13 are then overwritten with 0xFFFF.
                    for (byte i = 1; i < 13; i++)
                    {
                        if (CLO_DimTim[i] > 50)
                            CLO_DimTim[i] = 50;
                        CLO_DimTim[i] = (ushort)(CLO_DimTim[i] * 1000);
                    }
                    CLO_DimTim[9] = 0xFFFF;
                    CLO_DimTim[10] = 0xFFFF;
                    CLO_DimTim[11] = 0xFFFF;
                    CLO_DimTim[12] = 0xFFFF;
                    CLO_DimTim[13] = 0xFFFF;
                }

                // TmrLoop is reset here for the loop in states 23 and 24, whether or not CLO is
                // enabled. The 10 ms wait is short because nothing was sent in this state.
                TmrLoop = 0;
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 10;
                tmr_usb_Write.Start();
            }
            else if (23 == bStatus_USB_Write_In_Process)
            {
                // TmrLoop 0 sends the header frame: 0xE0 marks the table as enabled and 0xFF as
                // disabled. When disabled, TmrLoop is set to 99 and increased to 100, state 24
                // reads the one reply, and state 23 then falls into the last branch and jumps to
                // 73.
                if (TmrLoop == 0)
                {
                    byte[] send_buf = { 0x55, 0x08, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_RAMP, 0xFF, 0xFF, 0xFF };
                    send_buf[7] = TmrLoop;

                    if (frmCLO.GetCLOEna())
                    {
                        send_buf[8] = 0xE0;
                    }
                    else
                    {
                        send_buf[8] = 0xFF;
                        TmrLoop = 99;
                    }

                    send_buf[9] = CrcCheck.GetChecksum(send_buf, 1, 9);

                    CBL_PRG.SendMessage(send_buf, 10);
                    bStatus_USB_Write_In_Process++;
                }
                else if (TmrLoop <= 14)
                {
                    // TmrLoop values 1 to 14 send table entries 0 to 13, each as a 16-bit time,
                    // low byte first, plus the low 8 bits of the level. With CLO enabled this
                    // makes 15 frames in all, and at TmrLoop 15 the run moves to state 73.
                    byte[] send_buf = { 0x55, 0x0A, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_RAMP, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                    send_buf[7] = TmrLoop;
                    send_buf[8] = (byte)(CLO_DimTim[TmrLoop - 1]);
                    send_buf[9] = (byte)((CLO_DimTim[TmrLoop - 1]) >> 8);
                    send_buf[10] = (byte)(ushort)(CLO_DimLev[TmrLoop - 1]);
                    send_buf[11] = CrcCheck.GetChecksum(send_buf, 1, 11);

                    CBL_PRG.SendMessage(send_buf, 12);
                    bStatus_USB_Write_In_Process++;
                }
                else
                {
                    // The single-channel path skips every multi-channel state and goes straight to
                    // the CMD_LEDF frame.
                    bStatus_USB_Write_In_Process = 73;
                }

                TmrLoop++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (24 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                // Stepping back returns control to state 23, which sends the next CLO sub-frame or
                // leaves the loop.
                bStatus_USB_Write_In_Process--;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (25 == bStatus_USB_Write_In_Process)
            {
                // The multi-channel path starts here. usb_set_res is cleared, and the CMD_SACN
                // frame carries 0xAC as its payload. A failed send ends the run as in state 5.
                usb_set_res = 0;
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                send_buf[7] = 0xAC;//read driver type
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);
                if (CBL_PRG.SendMessage(send_buf, 9))
                {
                    update_status_lab(str_Writing);
                    bStatus_USB_Write_In_Process++;

                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (26 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        // Failures in states 26 and 28 are recorded in usb_read_res, which state
                        // 75 does not read.
                        if (CMD_RESULT == rec_buf[MSG_STA])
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
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (27 == bStatus_USB_Write_In_Process)
            {
                // CMD_WREN is sent to target 5 with no payload. The reply, read in state 28,
                // carries the device type word.
                byte[] send_buf = { 0x55, 0x06, 5, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF };
                send_buf[7] = CrcCheck.GetChecksum(send_buf, 1, 7);

                CBL_PRG.SendMessage(send_buf, 8);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (28 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT != rec_buf[MSG_STA])
                        {
                            UInt16 cur_dev_tp;
                            // The type word is DATA1:DATA0. 0xFFFF sets mult_drv_type to 1 and any
                            // other value sets it to 0, and SetIdxGUI receives the result. The
                            // three toolbar buttons are hidden for either type, but only when the
                            // reply is good.
                            cur_dev_tp = rec_buf[MSG_DATA1];
                            cur_dev_tp <<= 8;
                            cur_dev_tp += rec_buf[MSG_DATA0];

                            if (cur_dev_tp == 0xFFFF)
                                mult_drv_type = 1;
                            else
                                mult_drv_type = 0;

                            SetIdxGUI(mult_drv_type);
                            tBtn_OTP.Visible = false;
                            tBtn_DAL.Visible = false;
                            tBtn_LumInfo.Visible = false;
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
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (29 == bStatus_USB_Write_In_Process)
            {
                // Address 0 is scanned before the frmAgi index 0 settings in states 31–38. States
                // 39, 43, 47 and 51 repeat the scan for addresses 1 to 4, each followed by its own
                // current write.
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                send_buf[7] = 0;//00 scan address
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (30 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        // A good reply needs no action here. A CMD_RESULT status, a bad checksum
                        // or no reply sets 3, but state 31 clears that code on the next tick.
                        if (CMD_RESULT != rec_buf[MSG_STA])
                        {
                            // 成功
                        }
                        else
                        {// 失败
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (31 == bStatus_USB_Write_In_Process)
            {
                // usb_set_res is cleared again here, so a failure recorded in state 30 never
                // reaches the report in state 75.
                usb_set_res = 0;
                byte[] send_buf = { 0x55, 0x06, 5, 0xFF, 0xFF, 0xFF, CMD_ENTER, 0xFF };
                send_buf[7] = CrcCheck.GetChecksum(send_buf, 1, 7);

                CBL_PRG.SendMessage(send_buf, 8);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (32 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    // The reply to CMD_ENTER on this path carries the current range, and
                    // optionally a power word. Failures record code 2, as in state 6.
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT != rec_buf[MSG_STA])
                        {
                            UInt16 I_out_rang_H;
                            UInt16 I_out_rang_L;
                            UInt16 temp;

                            I_out_rang_H = rec_buf[MSG_DATA1];
                            I_out_rang_H <<= 8;
                            I_out_rang_H += rec_buf[MSG_DATA0];

                            I_out_rang_L = rec_buf[MSG_DATA3];
                            I_out_rang_L <<= 8;
                            I_out_rang_L += rec_buf[MSG_DATA2];

                            // rec_buf[1] is the reply's length byte. A value below 12 means the
                            // reply has no DATA5:DATA4 word, and 999 is used instead. The chosen
                            // value goes to pwr_max and frmAgi.SetNotes, and the range goes to
                            // frmAgi for index 0, lower value first.
                            if (rec_buf[1] < 12)
                                temp = 999;
                            else
                            {
                                temp = rec_buf[MSG_DATA5];
                                temp <<= 8;
                                temp += rec_buf[MSG_DATA4];
                            }

                            pwr_max = temp;
                            frmAgi.SetNotes(pwr_max);
                            frmAgi.SetSubIoutRang(0, I_out_rang_L, I_out_rang_H);
                        }
                        else
                        {
                            usb_set_res = 2;
                        }
                    }
                    else
                    {
                        usb_set_res = 2;
                    }
                }
                else
                {
                    usb_set_res = 2;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (33 == bStatus_USB_Write_In_Process)
            {
                // State 33 sends the same CMD_ENTER1 password frame as state 7. Its reply in state
                // 34 is judged by the CMD_RESULT rule.
                byte[] send_buf = { 0x55, 0x08, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_ENTER1, PASS_WORD_L, PASS_WORD_H, 0xFF };
                send_buf[9] = CrcCheck.GetChecksum(send_buf, 1, 9);
                CBL_PRG.SendMessage(send_buf, 10);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (34 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }

                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (35 == bStatus_USB_Write_In_Process)
            {
                UInt16 I_set;
                UInt16 V_set;
                // The current setpoint and the index 0 VoMin from frmAgi are sent as two 16-bit
                // values, current first. State 37 builds and sends the same frame again once state
                // 36 has read this reply.
                I_set = frmAgi.GetIoutSet();
                V_set = frmAgi.GetVoMin(0);

                byte[] send_buf = { 0x55, 0x0A, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                send_buf[7] = (byte)(I_set);
                send_buf[8] = (byte)(I_set >> 8);
                send_buf[9] = (byte)(V_set);
                send_buf[10] = (byte)(V_set >> 8);
                send_buf[11] = CrcCheck.GetChecksum(send_buf, 1, 11);

                CBL_PRG.SendMessage(send_buf, 12);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (36 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    // Here a CMD_RESULT status counts as failure and sets code 3, the same as a
                    // bad checksum or a missing reply.
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (37 == bStatus_USB_Write_In_Process)
            {
                UInt16 I_set;
                UInt16 V_set;
                // The values are read from frmAgi again, so a change between the two ticks would
                // go out in this second frame.
                I_set = frmAgi.GetIoutSet();
                V_set = frmAgi.GetVoMin(0);

                byte[] send_buf = { 0x55, 0x0A, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                send_buf[7] = (byte)(I_set);
                send_buf[8] = (byte)(I_set >> 8);
                send_buf[9] = (byte)(V_set);
                send_buf[10] = (byte)(V_set >> 8);
                send_buf[11] = CrcCheck.GetChecksum(send_buf, 1, 11);

                CBL_PRG.SendMessage(send_buf, 12);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (38 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (39 == bStatus_USB_Write_In_Process)
            {
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                // Address 1 is scanned before the current and voltage for index 1 are written in
                // state 41.
                send_buf[7] = 1;//01 scan address
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (40 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        // As in state 30, a good reply needs no action, and any failure records
                        // code 3.
                        if (CMD_RESULT != rec_buf[MSG_STA])
                        {
                            // 成功
                        }
                        else
                        {// 失败
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (41 == bStatus_USB_Write_In_Process)
            {
                // Defaults of 0xFF are sent as bytes 0xFF, 0x00 when neither frmAgi nor frmSpl is
                // visible. frmAgi supplies both values for index 1 and takes precedence when both
                // forms are visible. frmSpl supplies only the current and leaves the voltage at
                // 0x00FF.
                UInt16 I_set = 0xFF;
                UInt16 V_set = 0xFF;
                if (frmAgi.Visible)
                {
                    I_set = frmAgi.GetSubIoutSet(1);
                    V_set = frmAgi.GetVoMin(1);
                }
                else if (frmSpl.Visible)
                {
                    I_set = frmSpl.GetSubIoutSet(1);
                }

                byte[] send_buf = { 0x55, 0x0A, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                send_buf[7] = (byte)(I_set);
                send_buf[8] = (byte)(I_set >> 8);
                send_buf[9] = (byte)(V_set);
                send_buf[10] = (byte)(V_set >> 8);
                send_buf[11] = CrcCheck.GetChecksum(send_buf, 1, 11);

                CBL_PRG.SendMessage(send_buf, 12);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (42 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (43 == bStatus_USB_Write_In_Process)
            {
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                // Address 2 is scanned before index 2 is written in state 45. The reply in state
                // 44 is checked only for presence and checksum.
                send_buf[7] = 2;//02 scan address
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (44 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (45 == bStatus_USB_Write_In_Process)
            {
                UInt16 I_set = 0xFF;
                UInt16 V_set = 0xFF;
                // The form selection matches state 41, here for index 2.
                if (frmAgi.Visible)
                {
                    I_set = frmAgi.GetSubIoutSet(2);
                    V_set = frmAgi.GetVoMin(2);
                }
                else if (frmSpl.Visible)
                {
                    I_set = frmSpl.GetSubIoutSet(2);
                }

                byte[] send_buf = { 0x55, 0x0A, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                send_buf[7] = (byte)(I_set);
                send_buf[8] = (byte)(I_set >> 8);
                send_buf[9] = (byte)(V_set);
                send_buf[10] = (byte)(V_set >> 8);
                send_buf[11] = CrcCheck.GetChecksum(send_buf, 1, 11);

                CBL_PRG.SendMessage(send_buf, 12);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (46 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT == rec_buf[MSG_STA])
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (47 == bStatus_USB_Write_In_Process)
            {
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                // Address 3 is scanned before index 3 is written in state 49.
                send_buf[7] = 3;//03 scan address
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (48 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (49 == bStatus_USB_Write_In_Process)
            {
                UInt16 I_set = 0xFF;
                UInt16 V_set = 0xFF;
                // The form selection matches state 41, here for index 3. The reply in state 50 is
                // checked only for presence and checksum.
                if (frmAgi.Visible)
                {
                    I_set = frmAgi.GetSubIoutSet(3);
                    V_set = frmAgi.GetVoMin(3);
                }
                else if (frmSpl.Visible)
                {
                    I_set = frmSpl.GetSubIoutSet(3);
                }

                byte[] send_buf = { 0x55, 0x0A, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                send_buf[7] = (byte)(I_set);
                send_buf[8] = (byte)(I_set >> 8);
                send_buf[9] = (byte)(V_set);
                send_buf[10] = (byte)(V_set >> 8);
                send_buf[11] = CrcCheck.GetChecksum(send_buf, 1, 11);

                CBL_PRG.SendMessage(send_buf, 12);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (50 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (51 == bStatus_USB_Write_In_Process)
            {
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                // Address 4 is scanned before the current-only write in state 53.
                send_buf[7] = 4;//04 scan address
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (52 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (53 == bStatus_USB_Write_In_Process)
            {
                // Address 4 gets a frame with the current only. The default 0xFFFF is sent as
                // 0xFF, 0xFF unless frmSpl is visible, in which case its index 4 current is sent;
                // frmAgi is not read here. Byte 1 is 0x08 for this 10-byte frame.
                UInt16 I_set = 0xFFFF;
                if (frmSpl.Visible)
                {
                    I_set = frmSpl.GetSubIoutSet(4);
                }
                byte[] send_buf = { 0x55, 0x08, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF, 0xFF };
                send_buf[7] = (byte)(I_set);
                send_buf[8] = (byte)(I_set >> 8);
                send_buf[9] = CrcCheck.GetChecksum(send_buf, 1, 9);

                CBL_PRG.SendMessage(send_buf, 10);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (54 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (55 == bStatus_USB_Write_In_Process)
            {
                // The DMX settings in states 55–66 are sent only when frmSpl is visible and
                // Get_Write_Sta returns true. Otherwise the run jumps to state 67 after 100 ms,
                // without sending a frame.
                if (!frmSpl.Visible || !frmSpl.Get_Write_Sta())
                {
                    bStatus_USB_Write_In_Process = 67;
                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
                else
                {
                    byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                    // The CMD_SACN payloads 0xAD, 0xAE and 0xAF come before the DMX address write,
                    // the dim-current byte and the fail settings respectively. Each of them gets
                    // its own reply read.
                    send_buf[7] = 0xAD;
                    send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                    CBL_PRG.SendMessage(send_buf, 9);
                    bStatus_USB_Write_In_Process++;

                    tmr_usb_Write.Interval = 100;
                    tmr_usb_Write.Start();
                }
            }
            else if (56 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (57 == bStatus_USB_Write_In_Process)
            {
                // The DMX address from frmMultRoad_DMX goes into bytes 7 and 8, low byte first.
                // For example, 513 (0x0201) is sent as 0x01, 0x02.
                UInt16 DMXaddr = frmMultRoad_DMX.GetDMXaddr();

                byte[] send_buf = { 0x55, 0x08, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF, 0xFF };
                send_buf[7] = (byte)(DMXaddr);
                send_buf[8] = (byte)(DMXaddr >> 8);
                send_buf[9] = CrcCheck.GetChecksum(send_buf, 1, 9);

                CBL_PRG.SendMessage(send_buf, 10);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (58 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (59 == bStatus_USB_Write_In_Process)
            {
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                send_buf[7] = 0xAE;
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (60 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (61 == bStatus_USB_Write_In_Process)
            {
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN, 0xFF, 0xFF };
                // This payload is a single byte, so byte 1 is 0x07 and the checksum sits at index
                // 8.
                send_buf[7] = frmMultRoad_DMX.GetDMXdimCur();
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (62 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (63 == bStatus_USB_Write_In_Process)
            {
                byte[] send_buf = { 0x55, 0x07, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_SACN, 0xFF, 0xFF };
                send_buf[7] = 0xAF;
                send_buf[8] = CrcCheck.GetChecksum(send_buf, 1, 8);

                CBL_PRG.SendMessage(send_buf, 9);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (64 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (65 == bStatus_USB_Write_In_Process)
            {
                byte DmxOffLev1 = 0xFF;
                byte DmxOffLev2 = 0xFF;
                byte DmxOffLev3 = 0xFF;
                byte DmxOffLev4 = 0xFF;
                byte DmxOffMode = 0;
                byte DmxOffTime = 0xFF;
                // If any getter throws, the catch resets every value to its default, so the frame
                // never mixes values read from the form with defaults. The finally block then maps
                // the mode flag: 1 becomes 0x55 and anything else 0xFF, so the catch's 0 goes out
                // as 0xFF.
                try
                {
                    DmxOffLev1 = frmMultRoad_DMX.GetSubDmxFailLevel(1);
                    DmxOffLev2 = frmMultRoad_DMX.GetSubDmxFailLevel(2);
                    DmxOffLev3 = frmMultRoad_DMX.GetSubDmxFailLevel(3);
                    DmxOffLev4 = frmMultRoad_DMX.GetSubDmxFailLevel(4);
                    DmxOffTime = (byte)frmMultRoad_DMX.GetDmxFailTime();
                    if (frmMultRoad_DMX.GetDmxFailMod())
                        DmxOffMode = 1;
                }
                catch
                {
                    DmxOffLev1 = 0xFF;
                    DmxOffLev2 = 0xFF;
                    DmxOffLev3 = 0xFF;
                    DmxOffLev4 = 0xFF;
                    DmxOffTime = 0xFF;
                    DmxOffMode = 0;
                }
                finally
                {
                    if (DmxOffMode == 1)
                        DmxOffMode = 0x55;
                    else
                        DmxOffMode = 0xFF;
                }

                // The 19-byte frame is laid out as follows: the mode at index 7, a fixed 0xFF at
                // 8, the four channel levels at 9, 11, 13 and 15 with each followed by 0xFF, the
                // fail time at 17, and the checksum at 18. The length byte 0x11 is 19 minus 2.
                byte[] send_buf =
                {
                    0x55, 0x11, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_WREN,
                    DmxOffMode,
                    0xFF,//DIMLEVOFF
                    DmxOffLev1,//DIM_CH_1
                    0xFF,//DIM_CH_1
                    DmxOffLev2,//DIM_CH_2
                    0xFF,//DIM_CH_2
                    DmxOffLev3,//DIM_CH_3
                    0xFF,//DIM_CH_3
                    DmxOffLev4,//DIM_CH_4
                    0xFF,//DIM_CH_4
                    DmxOffTime,//TIM_DMX_OFF
                    0xFF //CRC
                };
                send_buf[18] = CrcCheck.GetChecksum(send_buf, 1, 18);

                CBL_PRG.SendMessage(send_buf, 19);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (66 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (67 == bStatus_USB_Write_In_Process)
            {
                // States 67–71 send the dimming-off settings for the multi-channel path. They
                // always read frmAgi, including when frmSpl supplied the currents above. The ×100
                // scaling and rounding are the same as in state 11.
                double chdim = frmAgi.GetDimOff_L();
                chdim = Math.Round(chdim * 100);

                // Entry byte 0x01 selects the lower limit, the same as byte 7 does in state 11.
                byte[] send_buf = { 0x55, 0x09, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_DIM, 0x01, 0xFF, 0xFF, 0xFF };
                send_buf[8] = (byte)(uint)chdim;
                send_buf[9] = (byte)((uint)(chdim) >> 8);
                send_buf[10] = CrcCheck.GetChecksum(send_buf, 1, 10);

                CBL_PRG.SendMessage(send_buf, 11);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (68 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (69 == bStatus_USB_Write_In_Process)
            {
                double chdim = frmAgi.GetDimOff_L();
                double chdim2 = frmAgi.GetDimOff_H();

                chdim = Math.Round(chdim * 100);
                chdim2 = Math.Round(chdim2 * 100);

                // This is the same 20-step floor as in state 13, applied to frmAgi. For example,
                // 0.10 and 0.25 become 10 and 25; since 10 + 20 = 30 > 25, the frame sends 30 and
                // frmAgi gets 0.3.
                if ((chdim + 20) > chdim2)
                {
                    chdim2 = chdim + 20;
                    frmAgi.SetDimOff_H(chdim2 / 100);
                }

                byte[] send_buf = { 0x55, 0x09, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_DIM, 0x02, 0xFF, 0xFF, 0xFF };
                send_buf[8] = (byte)(uint)chdim2;
                send_buf[9] = (byte)((uint)(chdim2) >> 8);
                send_buf[10] = CrcCheck.GetChecksum(send_buf, 1, 10);

                CBL_PRG.SendMessage(send_buf, 11);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (70 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (71 == bStatus_USB_Write_In_Process)
            {
                // Entry 0x0A carries the enable flag: 1 is sent as 0xFF, 0xFF and any other value
                // as 0xEE, 0xEE.
                UInt16 chen = frmAgi.GetDimOff_Enable();

                byte[] send_buf = { 0x55, 0x09, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_DIM, 0x0A, 0xFF, 0xFF, 0xFF };
                if (chen == 1)
                {
                    send_buf[8] = 0xFF;
                    send_buf[9] = 0xFF;
                }
                else
                {
                    send_buf[8] = 0xEE;
                    send_buf[9] = 0xEE;
                }
                send_buf[10] = CrcCheck.GetChecksum(send_buf, 1, 10);

                CBL_PRG.SendMessage(send_buf, 11);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (72 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);

                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (73 == bStatus_USB_Write_In_Process)
            {
                // Both paths end with CMD_LEDF carrying the PASS_WORD bytes. Its reply in state 74
                // fails on a CMD_RESULT status, a bad checksum or no reply.
                byte[] send_buf = { 0x55, 0x08, CMD_SEL, 0xFF, 0xFF, 0xFF, CMD_LEDF, PASS_WORD_L, PASS_WORD_H, 0xFF };
                send_buf[9] = CrcCheck.GetChecksum(send_buf, 1, 9);
                CBL_PRG.SendMessage(send_buf, 10);
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 100;
                tmr_usb_Write.Start();
            }
            else if (74 == bStatus_USB_Write_In_Process)
            {
                byte[] rec_buf = new byte[32];
                uint rec_len = 0;
                CBL_PRG.ReceiveMessage(rec_buf, ref rec_len);
                if (rec_len != 0)
                {
                    if (CrcCheck.GetChecksum(rec_buf, 1, rec_len) == 0)
                    {
                        if (CMD_RESULT != rec_buf[MSG_STA])
                        {

                        }
                        else
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                    {
                        usb_set_res = 3;
                    }
                }
                else
                {
                    usb_set_res = 3;
                }
                bStatus_USB_Write_In_Process++;

                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (75 == bStatus_USB_Write_In_Process)
            {
                // The final report reads usb_set_res alone. A value of 0 shows str_Wait_Reset and
                // waits 1800 ms before state 76. Codes 1, 2 and 3 show str_Err6, str_Err4 and
                // str_Err5, and any other nonzero value shows no message. A nonzero code ends the
                // run here with the timer stopped, and set_ok_flag is not called on this path.
                if (usb_set_res == 0)
                {
                    update_status_lab(str_Wait_Reset);
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write.Interval = 1800;
                    tmr_usb_Write.Start();
                }
                else
                {
                    if (1 == usb_set_res)
                    {
                        update_status_lab(str_Err6, Color.Red);
                    }
                    else if (2 == usb_set_res)
                    {
                        update_status_lab(str_Err4, Color.Red);
                    }
                    else if (3 == usb_set_res)
                    {
                        update_status_lab(str_Err5, Color.Red);
                    }
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                }
            }
            else if (76 == bStatus_USB_Write_In_Process)
            {
                // After the wait, the run ends with the start button enabled, and the
                // bt_Read_Click handler is called directly with null sender and arguments.
                bStatus_USB_Write_In_Process = 0;
                change_EnableSTA_Button(true);

                bt_Read_Click(null, null);
            }
        }
    }
}
