/*
 * Runs the NFC tag write as a step machine on the tmr_nfc_Write timer, with the step number kept
 * in bStatus_NFC_Write_In_Process. Each tick stops the timer, runs the one matching step and
 * restarts the timer, so steps never overlap; a stop request, or step 0 with no positive handle
 * check, leaves it stopped. Steps 1 to 3 connect, select and read the tag's identity and firmware
 * revision. Each later step reads one block, builds the wanted image and writes it only when it
 * differs, staying on that step until a re-read matches. Step 18 uses write_operation and
 * verify_after_write to confirm with a second pass.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO; //Directory, file operations

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {

        //FN timer
        private void timer_nfc_Write_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first, so no further tick fires until the current step has
            // finished; every branch that wants to continue calls tmr_nfc_Write.Start() at its
            // end.
            tmr_Connect.Stop();
            tmr_nfc_Write.Stop();
            // The interval falls back to 100 ms on every tick. Steps 1 and 18 raise it only for
            // the wait before the next tick.
            tmr_nfc_Write.Interval = 100;

            // A stop request turns the RF field off, resets the step to 0, restores the idle
            // status and buttons, and returns without restarting the timer, which ends the loop.
            if (bInform_NFC_Write_Stop == true)
            {
                NFC_V1.FieldOff();
                bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);
                update_status_lab(str_Wait);
                change_EnableSTA_Button(true);
                return;
            }
            else
            {
                // Whenever USBHandlecheck returns a positive value, the step is forced back to 1
                // on this same tick, before any step below runs, whatever step was in progress.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    bStatus_NFC_Write_In_Process = 1;
                }
            }


            // Step 1: when the handle check is positive, connect over USB and wait 500 ms before
            // the next tick. Either way the machine moves to step 2.
            if (1 == bStatus_NFC_Write_In_Process)
            {
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    NFC_V1.USBconnect(); //用CDC好處可以查詢有無卡可支援Android
                    tmr_nfc_Write.Interval = 500;
                    update_status_lab(str_Connect);
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (2 == bStatus_NFC_Write_In_Process)
            {
                // Step 2: a positive Select result sends the machine back to step 1 with the ok
                // flag cleared. Any other result moves on to step 3 with a fresh budget of three
                // retries.
                if (NFC_V1.Select() > 0)
                {
                    set_ok_flag(false);
                    update_status_lab(str_Connect);
                    bStatus_NFC_Write_In_Process--;
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                    read_retry_times = 3;
                }
                tmr_nfc_Write.Start();
            }
            else if (3 == bStatus_NFC_Write_In_Process)
            {

                ///////發現第一次讀OTP會失敗，故block 0不檢查
                b_hw_cfg = 0;
                // Step 3 reads block 16 first for the configuration byte at offset 29; b_hw_cfg
                // stays 0 when the read fails or the checksum isn't zero. A block counts as valid
                // when GetChecksum over all 32 bytes, stored byte 31 included, returns 0. Every
                // writer below stores GetChecksum of bytes 0 to 30 into byte 31, which keeps that
                // rule true for what it writes.
                if (NFC_V1.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        b_hw_cfg = NFC_V1.ReadByteFromBuffer(29);
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                    }
                }
                else
                {
                    //不檢查Block0, 保留UltraLong Tag 避免在讀 Block0之前有其他命令讀block16
                }

                // Block 96 carries the firmware revision in bytes 0 and 1. HW_Rev_Read is reset to
                // 0 on each pass, so a failed read leaves no value from an earlier tag.
                HW_Rev_Read = 0;
                if (NFC_V1.ReadBlock(96))
                {
                    ushort fwrev0 = NFC_V1.g_aryAnswer[0];
                    ushort fwrev1 = NFC_V1.g_aryAnswer[1];

                    //原本FW ver正常為0.0， 但為了版號統一，有落版時最小版號為0.1 ， 
                    //所以沒扳過, Tag內FW ver從EE讀出為255.255
                    if ((fwrev0 != 0xFF) && (fwrev1 != 0xFF) && (fwrev0 != 0x00) && (fwrev1 != 0x00))
                    {
                        // Byte 2 is taken as the hardware revision only when neither revision byte
                        // is 0x00 or 0xFF. For example, bytes 02 05 07 give HW_Rev_Read 7, while
                        // 00 03 07 leave it at 0.
                        HW_Rev_Read = NFC_V1.g_aryAnswer[2];
                    }
                    // An unwritten 0xFF is shown as 1 for the first byte and 0 for the second, so
                    // FF FF becomes "1.0" and 02 05 becomes "2.5". The same string goes to all
                    // three home forms, whichever one is visible.
                    if (fwrev0 == 0xFF) fwrev0 = 1;
                    if (fwrev1 == 0xFF) fwrev1 = 0;

                    string fwrev_str = fwrev0.ToString() + "." + fwrev1.ToString();
                    frmHomeCV.SetFwRevision(fwrev_str);
                    frmHome.SetFwRevision(fwrev_str); //for ALL outpur short
                    frmMultRoad.SetFwRevision(fwrev_str);

                }

                // Block 0 holds the platform string that is checked against the model of the
                // visible form. This step is left only from inside this read, so a failed read
                // keeps polling step 3.
                if (NFC_V1.ReadBlock(0))
                {

                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        String strPlatform = "";
                        // Every byte of the answer buffer becomes one char, so the string is as
                        // long as the buffer, padding and checksum bytes included. Contains below
                        // therefore matches the model name anywhere inside it.
                        for (int i = 0; i < NFC_V1.g_aryAnswer.Length; i++)
                        {
                            strPlatform = strPlatform + (char)NFC_V1.g_aryAnswer[i];
                        }
                        // When more than one home form is visible, the last one checked wins, in
                        // the order CV, home, multi road. With none visible the name stays null,
                        // and the home view is forced below.
                        string current_module_name = null;
                        if (frmHomeCV.Visible == true)
                        {
                            current_module_name = frmHomeCV.GetDrvModel();
                        }
                        if (frmHome.Visible == true)
                        {
                            current_module_name = frmHome.GetDrvModel();
                        }
                        if (frmMultRoad.Visible == true)
                        {
                            current_module_name = frmMultRoad.GetDrvModel();
                        }
                        // UI_change_by_ModuleNome_NFC runs before the model comparison.
                        // tBn_Home_Click is then called with a null sender and null arguments
                        // whenever the tag's platform string doesn't contain the current model.
                        UI_change_by_ModuleNome_NFC(strPlatform, HW_Rev_Read, Get_Hw_Cfg_Str(b_hw_cfg));
                        if ((current_module_name==null) || (strPlatform.Contains(current_module_name) == false))
                        {
                            tBn_Home_Click(null, null);
                        }
                        // frmHomeCV.Visible is tested after the possible home click, so the form
                        // shown after any switch decides the route. The CV form jumps to step 6,
                        // skipping steps 4 and 5; any other form goes to step 4.
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                        if (frmHomeCV.Visible == true)
                        {
                            bStatus_NFC_Write_In_Process = 6;
                        }
                    }
                    else
                    {
                        // Retry budget: starting from 3, bad checksums count it down to 0 over
                        // three ticks, and the fourth bad checksum moves on anyway with the budget
                        // reset to 3. A corrupt block 0 therefore costs four ticks and leaves the
                        // UI unchanged.
                        if (read_retry_times > 0)
                        {
                            read_retry_times--;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                            read_retry_times = 3;
                            if (frmHomeCV.Visible == true)
                            {
                                bStatus_NFC_Write_In_Process = 6;
                            }
                        }
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    // A failed read shows the search status, clears the ok flag and keeps the step
                    // number. The next tick tries the same step again, and the later steps treat a
                    // failed read the same way.
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }

                tmr_nfc_Write.Start();
            }
            else if (4 == bStatus_NFC_Write_In_Process)
            {
                // Step 4 only checks that block 16 reads back with a valid checksum, using the
                // same four-try budget as step 3. Its contents aren't used here, and a checksum
                // that stays bad still leads on to step 5.
                if (NFC_V1.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                    {
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                    }
                    else
                    {
                        if (read_retry_times > 0)
                        {
                            read_retry_times--;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                            read_retry_times = 3;
                        }
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();

            }
            else if (5 == bStatus_NFC_Write_In_Process)
            {
                // Step 5 runs only while the dim-off controls are shown on frmHome; otherwise it
                // goes straight to step 6.
                if (frmHome.GetDimOFFVisibe() == true)
                {
                    // Dim mode 11 forces the off window to 0.0 and 0.2 in the form before the
                    // values are read back.
                    if (frmHome.GetDimModeNFC() == 11)
                    {
                        frmHome.SetDimOff_L(0.0);
                        frmHome.SetDimOff_H(0.2);
                    }
                    double dimoff_l = frmHome.GetDimOff_L();
                    double dimoff_h = frmHome.GetDimOff_H();
                    // Form values are scaled by 100, and the high limit is raised to at least low
                    // + 20 on that scale, with the form updated to match. For example, 0.5 and 0.6
                    // give 50 and 60; since 50 + 20 > 60, the high limit becomes 70 and the form
                    // shows 0.7.
                    dimoff_l *= 100;
                    dimoff_h *= 100;

                    if (dimoff_l + 20.0 > dimoff_h)
                    {
                        dimoff_h = dimoff_l + 20.0;
                        frmHome.SetDimOff_H(dimoff_h / 100.0);   //resize old outmax
                    }
                    if (NFC_V1.ReadBlock(16))
                    {
                        if (CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32) == 0)
                        {
                            // With the multi road form shown, block 16 is only read. The four
                            // max/min word pairs at offsets 0/2, 4/6, 12/14 and 16/18 go to
                            // sub-outputs 1 to 4, nothing is written, and the step moves on.
                            if (frmMultRoad.Visible == true)  //for multi road read back and set
                            {
                                UInt16 out_range_max;
                                UInt16 out_range_min;
                                out_range_max = NFC_V1.ReadWordFromBuffer(0);
                                out_range_min = NFC_V1.ReadWordFromBuffer(2);
                                frmMultRoad.SetSubIoutRang(1, out_range_max, out_range_min);

                                out_range_max = NFC_V1.ReadWordFromBuffer(4);
                                out_range_min = NFC_V1.ReadWordFromBuffer(6);
                                frmMultRoad.SetSubIoutRang(2, out_range_max, out_range_min);

                                out_range_max = NFC_V1.ReadWordFromBuffer(12);
                                out_range_min = NFC_V1.ReadWordFromBuffer(14);
                                frmMultRoad.SetSubIoutRang(3, out_range_max, out_range_min);

                                out_range_max = NFC_V1.ReadWordFromBuffer(16);
                                out_range_min = NFC_V1.ReadWordFromBuffer(18);
                                frmMultRoad.SetSubIoutRang(4, out_range_max, out_range_min);

                                bStatus_NFC_Write_In_Process++;   //jump 6
                                read_retry_times = 3;
                            }
                            else
                            {
                                // The scaled doubles are rounded; the high limit goes to
                                // bytes 8-9 and the low to bytes 10-11, big-endian.
                                ushort tmp_outmax = (ushort)Math.Round(dimoff_h);
                                ushort tmp_outmin = (ushort)Math.Round(dimoff_l);

                                //只比較ALL Output Low限制跟High限制 
                                bool b_need_write = false;
                                // tbuf starts as a copy of the block just read, so only bytes 8 to
                                // 11 change. The checksum is then recomputed over the edited copy.
                                for (byte i = 0; i < tbuf.Length; i++)
                                {
                                    tbuf[i] = NFC_V1.g_aryAnswer[i];
                                }

                                tbuf[8] = (byte)(tmp_outmax >> 8);
                                tbuf[9] = (byte)(tmp_outmax);

                                tbuf[10] = (byte)(tmp_outmin >> 8);
                                tbuf[11] = (byte)(tmp_outmin);
                                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                                // Only the four limit bytes are compared. A difference in any
                                // other byte, the checksum included, doesn't trigger a write.
                                for (byte i = 8; i < 12; i++)
                                {
                                    if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                                    {
                                        b_need_write = true;
                                        break;
                                    }
                                }
                                if (b_need_write == true)
                                {
                                    // The 24 bytes from offset 8 of the edited copy, new checksum
                                    // included, are sent to address 18 rather than 16.
                                    byte[] temp = new byte[24];
                                    for (byte i = 0; i < temp.Length; i++)
                                    {
                                        temp[i] = tbuf[i + 8];
                                    }

                                    NFC_V1.WriteBlock(18, temp);

                                    // The step isn't advanced after a write. The next tick reads
                                    // block 16 again and moves on only when bytes 8 to 11 match,
                                    // while write_operation tells step 18 that a verification pass
                                    // is needed.
                                    write_operation = true;
                                }
                                else
                                {
                                    bStatus_NFC_Write_In_Process++;
                                    read_retry_times = 3;
                                }
                            }
                        }
                        else
                        {
                            // A bad checksum on block 16 uses the same four-try budget as step 3;
                            // once it runs out, the limits are skipped rather than written.
                            if (read_retry_times > 0)
                            {
                                read_retry_times--;
                            }
                            else
                            {
                                bStatus_NFC_Write_In_Process++;
                                read_retry_times = 3;
                            }
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (6 == bStatus_NFC_Write_In_Process)
            {
                // Step 6 gathers, on every tick, all the values block 32 may need from the home,
                // timer, DMX and CV forms, whichever layout is used below.
                UInt16 tmp_ioutset = frmHome.GetIoutSet();
                byte tmp_tmr_mn = frmTmr.GetMidNight();
                byte tmp_dimmode = frmHome.GetDimModeNFC();

                UInt16 tmp_dmxsladdr = frmDMX.Get_ShortAddr();
                byte tmp_dimmcurve = frmDMX.Get_DimCurve();

                byte tmp_failmod = 0;
                byte tmp_levset = 255;
                UInt16 tmp_failtim = 65535;
                frmDMX.Get_FailMode(out tmp_failmod, out tmp_levset, out tmp_failtim);

                Decimal tmp_Vout_set;   //for CV
                Decimal tmp_freqset;
                Decimal tmp_fadeinset;
                Decimal tmp_fadeouset;

                tmp_Vout_set = frmHomeCV.GetVoutSet();
                tmp_freqset = frmHomeCV.GetFreqSet();
                tmp_fadeinset = frmHomeCV.GetFadeInSet();
                tmp_fadeouset = frmHomeCV.GetFadeOuSet();

                // These fixed values are packed into bytes 4 to 7 of the CV layout.
                UInt16 tmp_low_limit = 70;
                UInt16 tmp_high_limit = 50;

                // Dim mode 11 takes the actual mode from the timer form and refreshes TsDimLev,
                // TsDimTim and TsSlewRate. For any other mode those shared fields aren't refreshed
                // here, and the timer layout packs whatever values they already hold.
                if (tmp_dimmode == 11)
                {
                    tmp_dimmode = frmTmr.GetModeNFC();
                    frmTmr.GetConfig(tmp_dimmode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);

                    // Each of the six levels is multiplied by 1024, divided by 100 and truncated
                    // by the UInt16 cast: 50 becomes 512, 100 becomes 1024, and 33 becomes 337
                    // (from 337.92).
                    for (byte i = 0; i < 6; i++)
                    {
                        double tmp_new_lev;
                        tmp_new_lev = TsDimLev[i];
                        tmp_new_lev *= 1024.0;
                        tmp_new_lev /= (double)100;
                        TsDimLev[i] = (UInt16)(tmp_new_lev);

                    }

                    // Mode 14 also divides the first five times by 100 with truncation, so 250
                    // becomes 2 and 99 becomes 0. Time 5 is left as it is.
                    if (tmp_dimmode == 14)
                    {
                        for (byte i = 0; i < 5; i++)
                        {
                            double tmp_new_lev;
                            tmp_new_lev = TsDimTim[i];
                            tmp_new_lev /= (double)100;
                            TsDimTim[i] = (UInt16)(tmp_new_lev);
                        }
                    }
                }

                // Block 32 is read for comparison, and tbuf is then filled with 0xFF, so every
                // byte the chosen layout doesn't set stays 0xFF.
                if (NFC_V1.ReadBlock(32))
                {
                    for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;

                    // pos walks forward through each layout. All words are written big-endian,
                    // high byte first.
                    byte pos;
                    pos = 0;

                    if (frmHome.Visible == true)   //跟DMX有關, 由HW決定 OTP load, I/O控制         
                    {
                        // DMX layout: bytes 0-1 hold the output current, 2 the dimming curve, 3 a
                        // fixed 255, 4-5 the DMX address, 6 the fail mode, 7 the fail level and
                        // 8-9 the fail time; the rest stay 0xFF.
                        if (tBtn_DMX.Visible == true)
                        {
                            tbuf[pos++] = (byte)(tmp_ioutset >> 8);
                            tbuf[pos++] = (byte)(tmp_ioutset);
                            tbuf[pos++] = tmp_dimmcurve;
                            tbuf[pos++] = 255;
                            tbuf[pos++] = (byte)(tmp_dmxsladdr >> 8);
                            tbuf[pos++] = (byte)(tmp_dmxsladdr);
                            tbuf[pos++] = tmp_failmod;
                            tbuf[pos++] = tmp_levset;
                            tbuf[pos++] = (byte)(tmp_failtim >> 8);
                            tbuf[pos++] = (byte)(tmp_failtim);

                        }
                        else
                        {
                            // Timer layout: bytes 8 to 11 are filled first with level 1 and time
                            // 1, may then be replaced by the dim-off window, and are stepped over
                            // by pos in the sequential writes below.
                            tbuf[8] = (byte)(TsDimLev[1] >> 8);
                            tbuf[9] = (byte)(TsDimLev[1]);
                            tbuf[10] = (byte)((ushort)TsDimTim[1] >> 8);
                            tbuf[11] = (byte)(TsDimTim[1]);

                            if (frmHome.GetDimOFFVisibe() == true)   //跟DOFF有關 , 由UI決定OTP load
                            {
                                if (frmHome.GetDimModeNFC() == 11)
                                {
                                    frmHome.SetDimOff_L(0.0);
                                    frmHome.SetDimOff_H(0.2);
                                }
                                double dimoff_l = frmHome.GetDimOff_L();
                                double dimoff_h = frmHome.GetDimOff_H();
                                dimoff_l *= 100;
                                dimoff_h *= 100;

                                if (dimoff_l + 20.0 > dimoff_h)
                                {
                                    dimoff_h = dimoff_l + 20.0;
                                    frmHome.SetDimOff_H(dimoff_h / 100.0);   //resize old outmax
                                }
                                // Outside mode 11, the scaled limits are clamped to 4095, rounded
                                // and ORed with 0xA000. The clamp keeps each value in the low 12
                                // bits, so the OR only sets the top four. For example, 0.7 and 0.5
                                // give 70 and 50, written as A0 46 A0 32. In mode 11, bytes 8 to
                                // 11 keep level 1 and time 1.
                                if (frmHome.GetDimModeNFC() != 11)
                                {
                                    if (dimoff_l > 4095) dimoff_l = 4095;
                                    if (dimoff_h > 4095) dimoff_h = 4095;   //12 bits full

                                    UInt16 tmp_dimoffl;
                                    UInt16 tmp_dimoffh;

                                    tmp_dimoffl = (UInt16)((UInt16)Math.Round(dimoff_l) | 0xA000);
                                    tmp_dimoffh = (UInt16)((UInt16)Math.Round(dimoff_h) | 0xA000);


                                    tbuf[8] = (byte)(tmp_dimoffh >> 8);
                                    tbuf[9] = (byte)(tmp_dimoffh);
                                    tbuf[10] = (byte)(tmp_dimoffl >> 8);
                                    tbuf[11] = (byte)(tmp_dimoffl);
                                }
                            }
                            // Byte 2 takes tmp_dimmode, which in mode 11 was replaced by the timer
                            // form's mode, so the tag receives that mode rather than 11.
                            tbuf[pos++] = (byte)(tmp_ioutset >> 8);
                            tbuf[pos++] = (byte)(tmp_ioutset);
                            tbuf[pos++] = tmp_dimmode;  //mode
                            tbuf[pos++] = 255;
                            tbuf[pos++] = (byte)(TsDimLev[0] >> 8);
                            tbuf[pos++] = (byte)(TsDimLev[0]);
                            tbuf[pos++] = (byte)((ushort)TsDimTim[0] >> 8);
                            tbuf[pos++] = (byte)(TsDimTim[0]);
                            pos++; pos++; pos++; pos++; //tbuf[8]~tbuf[11] already set

                            // Bytes 12 to 23 hold the level/time pairs 2 to 4, bytes 24-25 hold
                            // level 5 and bytes 26-27 the slew rate. Level 5 has no time in this
                            // block.
                            tbuf[pos++] = (byte)(TsDimLev[2] >> 8);
                            tbuf[pos++] = (byte)(TsDimLev[2]);
                            tbuf[pos++] = (byte)((ushort)TsDimTim[2] >> 8);
                            tbuf[pos++] = (byte)(TsDimTim[2]);

                            tbuf[pos++] = (byte)(TsDimLev[3] >> 8);
                            tbuf[pos++] = (byte)(TsDimLev[3]);
                            tbuf[pos++] = (byte)((ushort)TsDimTim[3] >> 8);
                            tbuf[pos++] = (byte)(TsDimTim[3]);

                            tbuf[pos++] = (byte)(TsDimLev[4] >> 8);
                            tbuf[pos++] = (byte)(TsDimLev[4]);
                            tbuf[pos++] = (byte)((ushort)TsDimTim[4] >> 8);
                            tbuf[pos++] = (byte)(TsDimTim[4]);

                            tbuf[pos++] = (byte)(TsDimLev[5] >> 8);
                            tbuf[pos++] = (byte)(TsDimLev[5]);
                            tbuf[pos++] = (byte)(TsSlewRate >> 8);
                            tbuf[pos++] = (byte)(TsSlewRate);
                            // Byte 28 gets the midnight value only in mode 15; in every other mode
                            // it stays 0xFF.
                            if (tmp_dimmode == (byte)15)
                            {
                                tbuf[pos++] = tmp_tmr_mn;
                            }
                        }

                        // This checksum covers both home layouts, DMX and timer.
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }
                    else if (frmMultRoad.Visible == true)
                    {
                        UInt16 tmp_multiout1_set;   //multi road settings
                        UInt16 tmp_multiout2_set;   //multi road settings
                        UInt16 tmp_multiout3_set;   //multi road settings
                        UInt16 tmp_multiout4_set;   //multi road settings

                        byte tmp_multi_fail_lev1;   //multi road fail stettings
                        byte tmp_multi_fail_lev2;   //multi road fail stettings
                        byte tmp_multi_fail_lev3;   //multi road fail stettings
                        byte tmp_multi_fail_lev4;   //multi road fail stettings

                        UInt16 tmp_multi_dmxaddr;
                        byte tmp_multi_dmx_minlev;
                        UInt16 tmp_multi_failtime;
                        byte tmp_multi_dimcurv = frmMultRoad_DMX.GetDMXdimCur();

                        // Both boolean options are stored as a byte of 1 or 0.
                        byte tmp_multi_mc_mode = 0;
                        if (frmMultRoad_DMX.GetDMXsynMod() == true) tmp_multi_mc_mode = (byte)1;

                        byte tmp_multi_fail_mode = 0;
                        if (frmMultRoad_DMX.GetDmxFailMod() == true) tmp_multi_fail_mode = (byte)1;

                        byte tmp_multi_delay = frmMultRoad_DMX.GetRelayDelay();

                        tmp_multiout1_set = frmMultRoad.GetSubIoutSet(1);
                        tmp_multiout2_set = frmMultRoad.GetSubIoutSet(2);
                        tmp_multiout3_set = frmMultRoad.GetSubIoutSet(3);
                        tmp_multiout4_set = frmMultRoad.GetSubIoutSet(4);

                        tmp_multi_fail_lev1 = frmMultRoad_DMX.GetSubDmxFailLevel(1);
                        tmp_multi_fail_lev2 = frmMultRoad_DMX.GetSubDmxFailLevel(2);
                        tmp_multi_fail_lev3 = frmMultRoad_DMX.GetSubDmxFailLevel(3);
                        tmp_multi_fail_lev4 = frmMultRoad_DMX.GetSubDmxFailLevel(4);
                        tmp_multi_dmxaddr = frmMultRoad_DMX.GetDMXaddr();
                        tmp_multi_dmx_minlev = frmMultRoad_DMX.GetDMXminLev();
                        tmp_multi_failtime = frmMultRoad_DMX.GetDmxFailTime();

                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;


                        // Multi road layout: 0-1 output 1, 2 fixed 255, 3 relay delay, 4-5 DMX
                        // address, 6-11 outputs 2 to 4, 12 DMX minimum level, 13 sync mode, 14
                        // dimming curve, 15 fail mode, 16-19 0xFF, 20-23 fail levels 1 to 4, 24-25
                        // fail time.
                        tbuf[pos++] = (byte)(tmp_multiout1_set >> 8);
                        tbuf[pos++] = (byte)(tmp_multiout1_set);
                        tbuf[pos++] = 255;
                        tbuf[pos++] = tmp_multi_delay;

                        tbuf[pos++] = (byte)(tmp_multi_dmxaddr >> 8);
                        tbuf[pos++] = (byte)(tmp_multi_dmxaddr);
                        tbuf[pos++] = (byte)(tmp_multiout2_set >> 8);
                        tbuf[pos++] = (byte)(tmp_multiout2_set);
                        tbuf[pos++] = (byte)(tmp_multiout3_set >> 8);
                        tbuf[pos++] = (byte)(tmp_multiout3_set);
                        tbuf[pos++] = (byte)(tmp_multiout4_set >> 8);
                        tbuf[pos++] = (byte)(tmp_multiout4_set);

                        tbuf[pos++] = tmp_multi_dmx_minlev;
                        tbuf[pos++] = tmp_multi_mc_mode;
                        tbuf[pos++] = tmp_multi_dimcurv;
                        tbuf[pos++] = tmp_multi_fail_mode;

                        tbuf[pos++] = 255; tbuf[pos++] = 255; tbuf[pos++] = 255; tbuf[pos++] = 255; //<tbuf[16~19]

                        tbuf[pos++] = tmp_multi_fail_lev1;
                        tbuf[pos++] = tmp_multi_fail_lev2;
                        tbuf[pos++] = tmp_multi_fail_lev3;
                        tbuf[pos++] = tmp_multi_fail_lev4;
                        tbuf[pos++] = (byte)(tmp_multi_failtime >> 8);
                        tbuf[pos++] = (byte)(tmp_multi_failtime);

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }
                    else //CV NFC
                    {
                        #region Write Block 32 and 89
                        // The output voltage is coded as Vout × 1024 / GetVoMode() and truncated
                        // by the uint cast, so 12 with a mode value of 24 gives 512, stored as
                        // bytes 02 00. GetVoMode must not return 0, since Decimal division by zero
                        // throws.
                        Decimal tmp_vout_code = tmp_Vout_set;
                        tmp_vout_code *= (Decimal)1024.0;
                        tmp_vout_code /= (Decimal)frmHomeCV.GetVoMode();
                        tbuf[pos++] = (byte)((uint)tmp_vout_code >> 8);
                        tbuf[pos++] = (byte)((uint)tmp_vout_code);

                        // Frequency is written as a truncated word in bytes 2-3, followed by the
                        // fixed limits 70 and 50 in bytes 4-5 and 6-7. Fade in and fade out take
                        // single bytes 8 and 9, each keeping only its low eight bits.
                        tbuf[pos++] = (byte)((uint)tmp_freqset >> 8);
                        tbuf[pos++] = (byte)((uint)tmp_freqset);

                        tbuf[pos++] = (byte)(tmp_low_limit >> 8);
                        tbuf[pos++] = (byte)tmp_low_limit;
                        tbuf[pos++] = (byte)(tmp_high_limit >> 8);
                        tbuf[pos++] = (byte)tmp_high_limit;

                        tbuf[pos++] = (byte)((uint)tmp_fadeinset);
                        tbuf[pos++] = (byte)((uint)tmp_fadeouset);

                        // The DMX address goes into bytes 10-11 only when the DMX button is shown;
                        // otherwise those bytes stay 0xFF.
                        if (tBtn_DMX.Visible == true)
                        {
                            tbuf[pos++] = (byte)(tmp_dmxsladdr >> 8);
                            tbuf[pos++] = (byte)tmp_dmxsladdr;
                        }


                        tbuf[30] = 0x56;  //load OTP by UI

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        #endregion
                    }

                    // Any difference across the 32 bytes rewrites the whole block.
                    bool b_need_write = false;
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                        {
                            b_need_write = true;
                            break;
                        }
                    }
                    // As in step 5, a write keeps the step at 6, so the next tick re-reads block
                    // 32 and moves on only once it matches.
                    if (b_need_write)
                    {
                        NFC_V1.WriteBlock(32, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        // Once the block matches, each form goes its own way. The home form shows
                        // the written current and goes to step 7, and multi road goes to step 7.
                        // The CV form refreshes its read-back fields and jumps to step 13,
                        // skipping steps 7 to 12.
                        if (frmHome.Visible == true)  //UI data update
                        {
                            frmHome.Set_Ioutlab(tmp_ioutset);
                            bStatus_NFC_Write_In_Process++;
                        }
                        else if (frmMultRoad.Visible == true)
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        else
                        {
                            frmHomeCV.ResetVoutSet(tmp_Vout_set);//update UI for read back: setting resolution
                            frmHomeCV.SetFreqRead(tmp_freqset);
                            frmHomeCV.SetFadeInRead(tmp_fadeinset);
                            frmHomeCV.SetFadeOuRead(tmp_fadeouset);
                            bStatus_NFC_Write_In_Process = 13;
                        }
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
            }
            else if (7 == bStatus_NFC_Write_In_Process)   //NTC OTP NFC
            {
                // Step 7: every NTC value starts at 0xFFFF and the hysteresis at 0xFF. With an NTC
                // status of 0xFF, the block built below is all 0xFF apart from its checksum.
                ushort ntc_cfg_max = (ushort)0xFFFF; //0 degree c
                ushort ntc_cfg_mdl = (ushort)0xFFFF; //25 degree c
                ushort ntc_cfg_min = (ushort)0xFFFF; //65 degree c
                ushort ntc_cfg_mdl_0 = (ushort)0xFFFF;
                ushort ntc_cfg_mdl_1 = (ushort)0xFFFF;
                ushort ntc_val_max = 0xFFFF;
                ushort ntc_val_max_0 = 0xFFFF;
                ushort ntc_val_max_1 = 0xFFFF;
                ushort ntc_val_min = 0xFFFF;
                ushort ntc_val_inf = 0xFFFF; //inf degree c
                byte ntc_hyst_0 = 0xFF;
                byte ntc_hyst = 0xFF;
                byte ntc_sta = frmOTP.GetNTCena(cur_is_multiroad);
                // Any status below 0xFF reads the configuration. The three temperatures are
                // multiplied by 10 into a ushort, which holds only for inputs up to 6553, since
                // 6553 × 10 = 65530.
                if (ntc_sta < 0xFF)
                {
                    frmOTP.GetConfig(ref ntc_cfg_max, ref ntc_cfg_mdl, ref ntc_hyst, ref ntc_cfg_min);

                    ntc_cfg_max = (ushort)(ntc_cfg_max * 10); ntc_cfg_mdl *= 10; ntc_cfg_min = (ushort)(ntc_cfg_min * 10);//0.1 degree C

                    ntc_cfg_mdl_1 = ntc_cfg_mdl;
                    ntc_cfg_mdl_0 = ntc_cfg_mdl;
                    // Status 0xE1, or 0xE0 when the form isn't multi road, stores values from
                    // get_ntc_res_val; any other status stores the ADC-based values below. On both
                    // paths the configured max temperature feeds ntc_val_inf, the middle one feeds
                    // ntc_val_max and the min one feeds ntc_val_min.
                    if ((ntc_sta == (byte)0xE1) || ((cur_is_multiroad==false) && (ntc_sta == 0xE0)))
                    {
                        //New OTP NFC: define 0xE1 to take NTC resistance
                        ntc_val_inf = get_ntc_res_val(ntc_cfg_max);
                        ntc_val_max = get_ntc_res_val(ntc_cfg_mdl);
                        ntc_val_min = get_ntc_res_val(ntc_cfg_min);                       
                    }
                    else
                    {
                        // Each ADC value is scaled by 1024 / 330 and truncated, so 165 gives 512
                        // and 330 gives 1024.
                        ushort adc_for_max =  NTC_Res_2_ADC_Volt(ntc_cfg_max);
                        ushort adc_for_mdl =  NTC_Res_2_ADC_Volt(ntc_cfg_mdl);
                        ushort adc_for_min =  NTC_Res_2_ADC_Volt(ntc_cfg_min);

                        double tmp_dbl;
                        

                        tmp_dbl = (double)adc_for_max;
                        tmp_dbl *= 1024.0;
                        tmp_dbl /= (double)330;
                        ntc_val_inf = (ushort)tmp_dbl;

                        tmp_dbl = (double)adc_for_mdl;
                        tmp_dbl *= 1024.0;
                        tmp_dbl /= (double)330;
                        ntc_val_max = (ushort)tmp_dbl;

                        tmp_dbl = (double)adc_for_min;
                        tmp_dbl *= 1024.0;
                        tmp_dbl /= (double)330;
                        ntc_val_min = (ushort)tmp_dbl;
                    }
                    // The _0 and _1 copies repeat the middle temperature, its value and the
                    // hysteresis, so those settings appear more than once in the block.
                    ntc_val_max_1 = ntc_val_max;
                    ntc_val_max_0 = ntc_val_max;
                    ntc_hyst_0 = ntc_hyst;
                }
                
                
                if (NFC_V1.ReadBlock(40))
                {
                    for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                    byte pos;
                    pos = 0;

                    // Block 40 layout: 0-5 hold the middle temperature three times, 6-7 the max
                    // temperature, 8-13 the middle value three times, 14-15 the inf value, 16-17
                    // the two hysteresis bytes, 18 the status, 19 a fixed 255, 20-21 the min
                    // temperature and 22-23 the min value; the rest stay 0xFF.
                    tbuf[pos++] = (byte)(ntc_cfg_mdl_0 >> 8);
                    tbuf[pos++] = (byte)(ntc_cfg_mdl_0);
                    tbuf[pos++] = (byte)(ntc_cfg_mdl_1 >> 8);
                    tbuf[pos++] = (byte)(ntc_cfg_mdl_1);

                    tbuf[pos++] = (byte)(ntc_cfg_mdl >> 8);
                    tbuf[pos++] = (byte)(ntc_cfg_mdl);
                    tbuf[pos++] = (byte)(ntc_cfg_max >> 8);
                    tbuf[pos++] = (byte)(ntc_cfg_max);

                    tbuf[pos++] = (byte)(ntc_val_max_0 >> 8);
                    tbuf[pos++] = (byte)(ntc_val_max_0);
                    tbuf[pos++] = (byte)(ntc_val_max_1 >> 8);
                    tbuf[pos++] = (byte)(ntc_val_max_1);

                    tbuf[pos++] = (byte)(ntc_val_max >> 8);
                    tbuf[pos++] = (byte)(ntc_val_max);
                    tbuf[pos++] = (byte)(ntc_val_inf >> 8);
                    tbuf[pos++] = (byte)(ntc_val_inf);

                    tbuf[pos++] = ntc_hyst_0;
                    tbuf[pos++] = ntc_hyst;
                    tbuf[pos++] = ntc_sta;
                    tbuf[pos++] = 255;

                    tbuf[pos++] = (byte)(ntc_cfg_min >> 8);
                    tbuf[pos++] = (byte)(ntc_cfg_min);
                    tbuf[pos++] = (byte)(ntc_val_min >> 8);
                    tbuf[pos++] = (byte)(ntc_val_min);

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    bool b_need_write = false;
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                        {
                            b_need_write = true;
                            break;
                        }
                    }
                    // A write keeps the step at 7 for a re-read; a match moves on to step 8.
                    if (b_need_write == true)
                    {
                        NFC_V1.WriteBlock(40, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();

            }
            else if (8 == bStatus_NFC_Write_In_Process)
            {
                // Step 8: with CLO enabled, the 14 levels and times are taken from the form into
                // the shared CLO_DimLev and CLO_DimTim arrays. When it is disabled, the arrays
                // aren't refreshed, and block 48 is still built from whatever they hold.
                bool tmp_clo_ena = frmCLO.GetCLOEna();
                if (tmp_clo_ena == true)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                    // Levels are scaled by 1024 / 100 in Decimal and truncated only when cast to
                    // ushort during packing, so 50 gives 512 and 33 gives 337.92, stored as 337.
                    for (byte n = 0; n < 14; n++)
                    {
                        Decimal tmp_Lev = CLO_DimLev[n];
                        tmp_Lev *= (Decimal)(1024);
                        tmp_Lev /= 100;
                        CLO_DimLev[n] = tmp_Lev;
                    }
                    // Entries 10 to 13 copy the already scaled entry 9.
                    CLO_DimLev[10] = CLO_DimLev[9];
                    CLO_DimLev[11] = CLO_DimLev[9];
                    CLO_DimLev[12] = CLO_DimLev[9];
                    CLO_DimLev[13] = CLO_DimLev[9];

                    // Times 0 to 12 are capped at 50 before the ×1000, which keeps the product
                    // within a ushort: 50 gives 50000, while an uncapped 66 would give 66000,
                    // above 65535. Entry 13 isn't scaled here because it is overwritten next.
                    for (byte n = 0; n < 13; n++)
                    {
                        if (CLO_DimTim[n] > (ushort)50) CLO_DimTim[n] = 50;//fixed to 50 ms for UI default
                        CLO_DimTim[n] *= (ushort)1000;
                    }
                    // Times 9 to 13 are set to 0xFFFF, replacing the scaled values of entries 9 to
                    // 12.
                    CLO_DimTim[9] = (ushort)0xFFFF;
                    CLO_DimTim[10] = (ushort)0xFFFF;
                    CLO_DimTim[11] = (ushort)0xFFFF;
                    CLO_DimTim[12] = (ushort)0xFFFF;
                    CLO_DimTim[13] = (ushort)0xFFFF;
                }
                if (NFC_V1.ReadBlock(48))
                {
                    for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                    // Block 48 packs entries 0 to 6 as four bytes each, level word then time word;
                    // for example, level 512 with time 20000 gives 02 00 4E 20. Bytes 28 and 29
                    // stay 0xFF.
                    for (byte i = 0; i < 7; i++)
                    {
                        tbuf[i * 4] = (byte)((ushort)CLO_DimLev[i] >> 8);
                        tbuf[i * 4 + 1] = (byte)((ushort)CLO_DimLev[i]);
                        tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i] >> 8);
                        tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i]);
                    }
                    // Byte 30 becomes 0xE0 only when CLO is enabled; otherwise it stays 0xFF, and
                    // block 48 is still compared and written in that form.
                    if (tmp_clo_ena == true)  tbuf[30] = (byte)0xE0;

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    bool b_need_write = false;
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                        {
                            b_need_write = true;
                            break;
                        }

                    }

                    if (b_need_write == true)
                    {
                        NFC_V1.WriteBlock(48, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
            }
            else if (9 == bStatus_NFC_Write_In_Process)
            {
                // Step 9 writes entries 7 to 13 to block 56 in the same four-byte form, and only
                // when CLO is enabled; when disabled, block 56 is left alone and the step moves
                // on. Byte 30 isn't set here and stays 0xFF.
                bool tmp_clo_ena = frmCLO.GetCLOEna();
                if (tmp_clo_ena == true)
                {
                    if (NFC_V1.ReadBlock(56))
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        for (byte i = 0; i < 7; i++)
                        {
                            tbuf[i * 4] = (byte)((ushort)CLO_DimLev[i + 7] >> 8);
                            tbuf[i * 4 + 1] = (byte)((ushort)CLO_DimLev[i + 7]);
                            tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i + 7] >> 8);
                            tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i + 7]);
                        }
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }

                        }

                        if (b_need_write == true)
                        {
                            NFC_V1.WriteBlock(56, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }

                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }

                tmr_nfc_Write.Start();

            }
            else if (10 == bStatus_NFC_Write_In_Process)
            {
                // Step 10 writes the 4-byte word at 97 as 00 00 FF FF when the form requests a
                // timer reset; without the request it moves on. A failed read here repeats the
                // step without showing the search status.
                if (frmCLO.GetTmrResetSta() == true)
                {
                    if (NFC_V1.ReadBlock(97))
                    {
                        Byte[] xbuf = new Byte[4];
                        xbuf[0] = (byte)(0x00);
                        xbuf[1] = (byte)(0x00);//reset = 0x0000, OFF = FFFF
                        xbuf[2] = (byte)(0xFF);
                        xbuf[3] = (byte)(0xFF);
                        // Only the first four bytes of the answer are compared, matching the
                        // 4-byte word that WriteWord sends.
                        if ((xbuf[0] != NFC_V1.g_aryAnswer[0]) ||
                            (xbuf[1] != NFC_V1.g_aryAnswer[1]) ||
                            (xbuf[2] != NFC_V1.g_aryAnswer[2]) ||
                            (xbuf[3] != NFC_V1.g_aryAnswer[3])
                            )
                        {
                            NFC_V1.WriteWord(97, xbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (11 == bStatus_NFC_Write_In_Process)
            {
                // A power-on time of 255 means the feature is off, and step 11 moves on. Otherwise
                // word 98 is written as FF FF followed by the time twice; for example, 30 gives FF
                // FF 1E 1E.
                byte tmp_pwron_time = frmTmr.GetPwrOnTime();
                bool pwr_ena = false;
                if (tmp_pwron_time != 255) pwr_ena = true;
                if (pwr_ena == true)
                {
                    if (NFC_V1.ReadBlock(98))
                    {
                        Byte[] xbuf = new Byte[4];
                        xbuf[0] = (byte)(255);
                        xbuf[1] = (byte)(255);//1ms for clo, 30ms for LED, at power UP
                        xbuf[2] = tmp_pwron_time;
                        xbuf[3] = xbuf[2];
                        if ((xbuf[0] != NFC_V1.g_aryAnswer[0]) ||
                            (xbuf[1] != NFC_V1.g_aryAnswer[1]) ||
                            (xbuf[2] != NFC_V1.g_aryAnswer[2]) ||
                            (xbuf[3] != NFC_V1.g_aryAnswer[3])
                            )
                        {
                            NFC_V1.WriteWord(98, xbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (12 == bStatus_NFC_Write_In_Process)
            {
                // Step 12 combines both settings in word 99: bytes 0-1 are 00 00 with a reset
                // request and FF FF without, and byte 2 is the power-on time. The word is written
                // only when at least one of the two is active.
                Byte[] xbuf = new Byte[4];
                xbuf[0] = (byte)(255);
                xbuf[1] = (byte)(255);//1ms for clo, 30ms for LED, at power UP
                xbuf[2] = (byte)(255);
                bool fun_is_ena = false;
                if (frmCLO.GetTmrResetSta() == true)
                {
                    fun_is_ena = true;
                    xbuf[0] = (byte)(0);
                    xbuf[1] = (byte)(0);
                }
                xbuf[2] = frmTmr.GetPwrOnTime();
                if (xbuf[2] != 255) fun_is_ena = true;

                if (fun_is_ena == true)
                {

                    if (NFC_V1.ReadBlock(99))
                    {
                        // Byte 3 is the byte sum of bytes 0 to 2, wrapping at 256. A reset with
                        // time 30 gives 00 00 1E 1E; no reset with time 30 gives FF FF 1E 1C,
                        // since 0xFF + 0xFF + 0x1E = 0x21C.
                        xbuf[3] = xbuf[0];
                        xbuf[3] += xbuf[1];
                        xbuf[3] += xbuf[2];
                        if ((xbuf[0] != NFC_V1.g_aryAnswer[0]) ||
                            (xbuf[1] != NFC_V1.g_aryAnswer[1]) ||
                            (xbuf[2] != NFC_V1.g_aryAnswer[2]) ||
                            (xbuf[3] != NFC_V1.g_aryAnswer[3])
                            )
                        {
                            NFC_V1.WriteWord(99, xbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }

                tmr_nfc_Write.Start();
            }
            else if (13 == bStatus_NFC_Write_In_Process)
            {
                // Step 13 writes block 72 from one of two sources: the full settings of frmDAL
                // when its button is shown and Get_Write_Sta is true, or only the CV form's
                // minimum and maximum levels when the CV form is shown with the DMX button or
                // without the DAL button. In any other case it moves on.
                if ((tBtn_DAL.Visible == true) && (frmDAL.Get_Write_Sta()==true))
                {
                    if (NFC_V1.ReadBlock(72))
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;

                        
                        // Bytes 0-7 come straight from the form, bytes 8-11 are zeroed and byte 28
                        // takes Get_EOF; every byte not set stays 0xFF.
                        tbuf[0] = frmDAL.Get_ShortAddr();
                        tbuf[1] = frmDAL.Get_DimmCurve();
                        tbuf[2] = frmDAL.Get_PowerOnLevel();
                        tbuf[3] = frmDAL.Get_SystemFailureLevel();
                        tbuf[4] = frmDAL.Get_MinimumLevel();
                        tbuf[5] = frmDAL.Get_MaximumLevel();
                        tbuf[6] = frmDAL.Get_FadeRate();
                        tbuf[7] = frmDAL.Get_FadeTime();
                        tbuf[8] = 0;
                        tbuf[9] = 0;
                        tbuf[10] = 0;
                        tbuf[11] = 0;
                        tbuf[28] = frmDAL.Get_EOF();

                        tbuf[30] = (byte)(0x55);  //fixed to 0x55
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }

                        }

                        if (b_need_write == true)
                        {
                            NFC_V1.WriteBlock(72, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else if ((frmHomeCV.Visible == true) && (tBtn_DMX.Visible == true || tBtn_DAL.Visible == false))
                {
                    if (NFC_V1.ReadBlock(72))
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;

                        // Only bytes 4 and 5 carry values in this layout, so a write from here
                        // leaves 0xFF in bytes 0-3, 6-7 and 12-29 of block 72.
                        tbuf[4] = (byte)(frmHomeCV.GetMinLevSet());
                        tbuf[5] = (byte)(frmHomeCV.GetMaxLevSet());
                        tbuf[8] = 0;
                        tbuf[9] = 0;
                        tbuf[10] = 0;
                        tbuf[11] = 0;
                        tbuf[30] = (byte)(0x55);  //fixed to 0x55
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }

                        }

                        if (b_need_write == true)
                        {
                            NFC_V1.WriteBlock(72, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();

            }
            else if (14 == bStatus_NFC_Write_In_Process)
            {
                // Step 14 runs only when tBtn_LumInfo is shown and packs block 88 big-endian: the
                // GTIN in bytes 0-5 and the ID number in 6-13; rated life, rated temperature,
                // Man_YY and Man_WW in 14-17; input power, minimum input power, AC voltage min and
                // max as words in 18-25; light output in 26-28; and CRI in 29.
                if (tBtn_LumInfo.Visible == true)
                {
                    UInt64 tmp_GTIN = frmLumInfo.Get_GTIN();
                    UInt64 tmp_ID_number = frmLumInfo.Get_ID_Number();
                    ushort tmp_InputPwr = frmLumInfo.Get_InputPwr();
                    ushort tmp_InputPwrMin = frmLumInfo.Get_InputPwrMin();
                    ushort tmp_AcVoltMin = frmLumInfo.Get_AcVoltMin();
                    ushort tmp_AcVoltMax = frmLumInfo.Get_AcVoltMax();
                    uint tmp_LightOutput = frmLumInfo.Get_LightOutput();
                    byte tmp_Man_YY = frmLumInfo.Get_Man_YY();
                    byte tmp_Man_WW = frmLumInfo.Get_Man_WW();
                    byte tmp_CRI = frmLumInfo.Get_CRI();
                    byte tmp_Rated_Life = frmLumInfo.Get_Rated_Life();
                    byte tmp_Rated_Temp = frmLumInfo.Get_Rated_Temp();

                    if (NFC_V1.ReadBlock(88))
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        // The shifts keep only the low six bytes of the GTIN, so 0x0123456789AB is
                        // stored as 01 23 45 67 89 AB, and any bits above bit 47 are dropped.
                        tbuf[0] = (byte)(tmp_GTIN >> 40);
                        tbuf[1] = (byte)(tmp_GTIN >> 32);
                        tbuf[2] = (byte)(tmp_GTIN >> 24);
                        tbuf[3] = (byte)(tmp_GTIN >> 16);
                        tbuf[4] = (byte)(tmp_GTIN >> 8);
                        tbuf[5] = (byte)(tmp_GTIN);
                        tbuf[6] = (byte)(tmp_ID_number >> 56);
                        tbuf[7] = (byte)(tmp_ID_number >> 48);
                        tbuf[8] = (byte)(tmp_ID_number >> 40);
                        tbuf[9] = (byte)(tmp_ID_number >> 32);
                        tbuf[10] = (byte)(tmp_ID_number >> 24);
                        tbuf[11] = (byte)(tmp_ID_number >> 16);
                        tbuf[12] = (byte)(tmp_ID_number >> 8);
                        tbuf[13] = (byte)(tmp_ID_number);
                        tbuf[14] = tmp_Rated_Life;
                        tbuf[15] = tmp_Rated_Temp;
                        tbuf[16] = tmp_Man_YY;
                        tbuf[17] = tmp_Man_WW;
                        tbuf[18] = (byte)(tmp_InputPwr >> 8);
                        tbuf[19] = (byte)(tmp_InputPwr);
                        tbuf[20] = (byte)(tmp_InputPwrMin >> 8);
                        tbuf[21] = (byte)(tmp_InputPwrMin);
                        tbuf[22] = (byte)(tmp_AcVoltMin >> 8);
                        tbuf[23] = (byte)(tmp_AcVoltMin);
                        tbuf[24] = (byte)(tmp_AcVoltMax >> 8);
                        tbuf[25] = (byte)(tmp_AcVoltMax);
                        // Light output keeps only its low 24 bits, so 123456 (0x01E240) is stored
                        // as 01 E2 40.
                        tbuf[26] = (byte)(tmp_LightOutput >> 16);
                        tbuf[27] = (byte)(tmp_LightOutput >> 8);
                        tbuf[28] = (byte)(tmp_LightOutput);
                        tbuf[29] = tmp_CRI;

                        tbuf[30] = (byte)(0x55);  //fixed to 0x55
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_V1.WriteBlock(88, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (15 == bStatus_NFC_Write_In_Process)
            {
                // Step 15 packs block 104: CCT in bytes 0-1, distribution type in 2, the colour
                // name in 3-26, rated starts in 27-28 and the frmDPS status in 29.
                if (tBtn_LumInfo.Visible == true)
                {
                    string tmp_name = frmLumInfo.Get_Color();
                    ushort tmp_cct = frmLumInfo.Get_CCT();
                    ushort tmp_Rated_Starts = frmLumInfo.Get_Rated_Starts();
                    byte tmp_light_distr_type = frmLumInfo.Get_DisTyp();
                    byte tmp_dps_sta = frmDPS.Get_DPS_Sta();

                    byte[] asctmp = new byte[64] ;

                    // The name is encoded with the system default code page. If GetBytes throws,
                    // for instance on a null string, the original 64-byte array is zeroed and used
                    // instead, which gives an all-zero name.
                    try
                    {
                        asctmp = System.Text.Encoding.Default.GetBytes(tmp_name);
                    }
                    catch
                    {
                        for (byte j = 0; j < asctmp.Length; j++)
                        {
                            asctmp[j] = (byte)(0);
                        }
                    }

                    // The encoded bytes are cut to 24 or padded with zeros to 24, so a 10-byte
                    // name fills bytes 3-12 and zeros fill 13-26. A multi-byte character can be
                    // split at the cut.
                    byte[] asctmp2 = new byte[24];
                    for (byte j = 0; j < 24; j++)
                    {
                        asctmp2[j] = (byte)0;
                    }
                    int ilen = asctmp.Length;
                    if (ilen > 24) ilen = 24;

                    for (byte j = 0; j < ilen; j++)
                    {
                        asctmp2[j] = asctmp[j];
                    }



                    if (NFC_V1.ReadBlock(104))
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;

                        tbuf[0] = (byte)(tmp_cct >> 8);
                        tbuf[1] = (byte)(tmp_cct);
                        tbuf[2] = tmp_light_distr_type;

                        for (byte j = 0; j < 24; j++)
                        {
                            tbuf[j + 3] = asctmp2[j];
                        }
                        tbuf[27] = (byte)(tmp_Rated_Starts >> 8);
                        tbuf[28] = (byte)(tmp_Rated_Starts);
                        tbuf[29] = tmp_dps_sta;

                        tbuf[30] = (byte)(0x55);  //fixed to 0x55
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_V1.WriteBlock(104, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (16 == bStatus_NFC_Write_In_Process)
            {
                // Steps 16 and 17 store the ID string across two blocks: it is encoded, then cut
                // or zero-padded to 60 bytes. Bytes 0-29 go to block 112 here, and bytes 30-59 go
                // to block 120 in step 17, so a 40-byte string puts 30 bytes here and its last 10
                // plus 20 zeros in block 120.
                if (tBtn_LumInfo.Visible == true)
                {
                    string tmp_name = frmLumInfo.Get_ID_String();
                    byte[] asctmp = new byte[64];

                    try
                    {
                        asctmp = System.Text.Encoding.Default.GetBytes(tmp_name);
                    }
                    catch
                    {
                        for (byte j = 0; j < asctmp.Length; j++)
                        {
                            asctmp[j] = (byte)(0);
                        }
                    }

                    byte[] asctmp2 = new byte[60];
                    for (byte j = 0; j < 60; j++)
                    {
                        asctmp2[j] = (byte)0;
                    }
                    int ilen = asctmp.Length;
                    if (ilen > 60) ilen = 60;

                    for (byte j = 0; j < ilen; j++)
                    {
                        asctmp2[j] = asctmp[j];
                    }


                    if (NFC_V1.ReadBlock(112))
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;


                        for (byte j = 0; j < 30; j++)
                        {
                            tbuf[j] = asctmp2[j];
                        }

                        tbuf[30] = (byte)(0x55);  //fixed to 0x55
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_V1.WriteBlock(112, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (17 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible == true)
                {
                    string tmp_name = frmLumInfo.Get_ID_String();
                    byte[] asctmp = new byte[64];

                    try
                    {
                        asctmp = System.Text.Encoding.Default.GetBytes(tmp_name);
                    }
                    catch
                    {
                        for (byte j = 0; j < asctmp.Length; j++)
                        {
                            asctmp[j] = (byte)(0);
                        }
                    }

                    byte[] asctmp2 = new byte[60];
                    for (byte j = 0; j < 60; j++)
                    {
                        asctmp2[j] = (byte)0;
                    }
                    int ilen = asctmp.Length;
                    if (ilen > 60) ilen = 60;

                    for (byte j = 0; j < ilen; j++)
                    {
                        asctmp2[j] = asctmp[j];
                    }


                    if (NFC_V1.ReadBlock(120))
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;

                        for (byte j = 0; j < 30; j++)
                        {
                            // Bytes 30 to 59 of the padded string, rebuilt from the form on this
                            // tick, fill bytes 0 to 29.
                            tbuf[j] = asctmp2[j + 30];
                        }
                        tbuf[30] = (byte)(0x55);  //fixed to 0x55
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_V1.WriteBlock(120, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
            }
            else if (18 == bStatus_NFC_Write_In_Process)  //verificarion NFC / multi road
            {
                // Step 18 closes a pass. If anything was written during the pass, the flags are
                // switched to mark a pending verification and a new pass starts after 100 ms;
                // every block is then read again and written only if it still differs.
                if (write_operation == true)
                {
                    write_operation = false;
                    verify_after_write = true;
                    tmr_nfc_Write.Interval = 100;

                }
                else
                {
                    // A pass with no writes that follows a pass which wrote counts as a verified
                    // write: the counter goes up and success is shown. A pass with no writes and
                    // no pending verification shows str_Write_Abort and clears the ok flag; this
                    // also applies to the pass after a reported success, because
                    // verify_after_write is cleared on success.
                    if (verify_after_write == true)
                    {
                        verify_after_write = false;
                        write_ok_times++;
                        update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
                        update_status_lab(str_Write_End_OK);
                        set_ok_flag(true);
                    }
                    else
                    {
                        update_status_lab(str_Write_Abort);
                        set_ok_flag(false);
                    }
                    // In both of these cases the next pass waits 2.5 s before step 3 runs again.
                    tmr_nfc_Write.Interval = 2500;
                }
                // Every outcome returns to step 3, so the machine keeps cycling over the tag until
                // a stop request arrives or a positive USBHandlecheck resets it to step 1.
                bStatus_NFC_Write_In_Process = 3;
                tmr_nfc_Write.Start();
            }

        }

    }
}
