/*
 * Runs a timer-driven NFC read cycle. Each tick of tmr_nfc_Read moves bStatus_NFC_Read_In_Process
 * through connect (1), select (2), read everything (3) and re-check (4), then restarts the timer
 * with an interval chosen for that step. Step 3 reads a fixed set of tag blocks through NFC_V1:
 * ReadBlock fills g_aryAnswer, and ReadByteFromBuffer/ReadWordFromBuffer decode it. The decoded
 * values go to whichever settings forms, or form buttons, are visible. Most blocks are used only
 * when CrcCheck.GetChecksum over their first 32 bytes returns zero. A failed ReadBlock, and in a
 * few places a checksum mismatch, sets e_check, which picks the status text, the ok flag and the
 * delay before the next pass. Setting bInform_NFC_Read_Stop ends the cycle by leaving the timer
 * stopped.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Tick handler and state machine for the read cycle. Every branch that continues the cycle
        /// ends with tmr_nfc_Read.Start(), so the next step runs one Interval later on the UI
        /// thread. A state outside 1 to 4 never reaches a Start() call, so the timer stays stopped
        /// and the cycle ends.
        /// </summary>
        private void timer_nfc_Read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped before any work is done. The Interval changes below then
            // take effect at the single Start() at the end of the chosen step. tmr_Connect is not
            // restarted anywhere in this handler.
            tmr_Connect.Stop();
            tmr_nfc_Read.Stop();
            // Default wait before the next tick. Steps 1, 3 and 4 replace it before restarting;
            // step 2 keeps the 100 ms.
            tmr_nfc_Read.Interval = 100;
            update_write_Cycle(false, null);
            // A stop request switches the reader field off, clears the ok flag, shows the waiting
            // text and re-enables the start button. It then sets the state to 0, which matches
            // none of the branches below, so the timer is not restarted.
            if (bInform_NFC_Read_Stop)
            {//执行强制退出
                NFC_V1.FieldOff();
                set_ok_flag(false);
                update_status_lab(str_Wait);
                change_EnableSTA_Button(true);
                bStatus_NFC_Read_In_Process = 0;
            }
            else
            {
                // Whenever USBHandlecheck returns a positive value, the cycle is reset to step 1,
                // whatever step it had reached. When the value is zero or negative, the state left
                // by the previous tick carries over.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    bStatus_NFC_Read_In_Process = 1;
                }
            }

            // Step 1: a positive handle check triggers USBconnect and a longer 500 ms wait before
            // step 2. Otherwise the cycle still moves on to step 2 after the default 100 ms.
            if (1 == bStatus_NFC_Read_In_Process)
            {
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    NFC_V1.USBconnect();
                    tmr_nfc_Read.Interval = 500;
                    update_status_lab(str_Connect);
                    bStatus_NFC_Read_In_Process += 1;
                }
                else
                {
                    bStatus_NFC_Read_In_Process += 1;
                }
                tmr_nfc_Read.Start();
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // Step 2: a positive Select result sends the cycle back to step 1 and clears the
                // ok flag. A result of zero or less moves on to step 3, the full read, after 100
                // ms.
                if (NFC_V1.Select() > 0)
                {
                    set_ok_flag(false);
                    update_status_lab(str_Connect);
                    bStatus_NFC_Read_In_Process -= 1;
                }
                else
                {
                    bStatus_NFC_Read_In_Process += 1;
                }
                tmr_nfc_Read.Start();
            }
            else if (3 == bStatus_NFC_Read_In_Process)
            {
                // e_check collects read failures for the whole pass. The two configuration bytes
                // are reset first so that a failed or mismatched block 16 leaves them at 0 for the
                // later UI_change_by_ModuleNome_NFC and SetNTCena_NFC calls.
                bool e_check = false;
                b_hw_cfg = 0;
                b_ntc_cfg = 0;
                //Device Info.
                if (NFC_V1.ReadBlock(16))
                {
                    // A checksum mismatch here only skips the block; e_check is set only when
                    // ReadBlock itself fails. Bytes 29 and 30 of the verified block hold the two
                    // configuration values.
                    if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        b_hw_cfg = NFC_V1.ReadByteFromBuffer(29);
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                        b_ntc_cfg = NFC_V1.ReadByteFromBuffer(30);
                    }
                }
                else
                {
                    e_check = true;
                }
                //Fw. Revision
                HW_Rev_Read = 0;
                // Block 96 has no checksum test. It is accepted when the buffer exists and holds
                // at least three bytes, and a shorter buffer counts as a failure.
                if (NFC_V1.ReadBlock(96))
                {
                    byte b_rev_0;
                    byte b_rev_1;

                    if (NFC_V1.g_aryAnswer != null && NFC_V1.g_aryAnswer.Length >= 3)
                    {
                        b_rev_0 = NFC_V1.g_aryAnswer[0];
                        b_rev_1 = NFC_V1.g_aryAnswer[1];

                        // HW_Rev_Read takes byte 2 only when bytes 0 and 1 are both neither 0x00
                        // nor 0xFF. Otherwise it stays 0 from the reset above.
                        if (0xff != b_rev_0 &&
                            0xff != b_rev_1 &&
                            0x00 != b_rev_0 &&
                            0x00 != b_rev_1)
                        {
                            HW_Rev_Read = NFC_V1.g_aryAnswer[2];
                        }

                        // For display only, an 0xFF major becomes 1 and an 0xFF minor becomes 0.
                        // Bytes FF FF show "1.0", bytes 02 05 show "2.5", and bytes 00 03 show
                        // "0.3" while HW_Rev_Read stays 0. The same text goes to all three home
                        // forms.
                        if (0xff == b_rev_0) b_rev_0 = 1;
                        if (0xff == b_rev_1) b_rev_1 = 0;

                        string str_Fw_Rev = b_rev_0.ToString() + "." + b_rev_1.ToString();
                        frmHomeCV.SetFwRevision(str_Fw_Rev);
                        frmHome.SetFwRevision(str_Fw_Rev);
                        frmMultRoad.SetFwRevision(str_Fw_Rev);
                    }
                    else
                    {
                        e_check = true;
                    }
                }
                else
                {
                    e_check = true;
                }
                //IC. Module Nome
                if (NFC_V1.ReadBlock(0))
                {
                    // Unlike block 16, a checksum mismatch on block 0 sets e_check.
                    if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        string Modele_Str = null;

                        // Every byte of g_aryAnswer, up to its full length, is turned into one
                        // char. Trailing zero bytes and checksum bytes therefore become part of
                        // Modele_Str.
                        for (byte x = 0; x < NFC_V1.g_aryAnswer.Length; x++)
                        {
                            Modele_Str += ((char)(NFC_V1.g_aryAnswer[x])).ToString();
                        }

                        // The model shown before this read is taken from the visible home form. If
                        // more than one is visible, the later test wins, in the order CV, Home,
                        // multi-channel. This is captured before UI_change_by_ModuleNome_NFC runs,
                        // so the comparison below is against the old screen.
                        String Modele_Read_Previous = null;
                        //原界面画面序列值。
                        if (frmHomeCV.Visible)
                        {
                            Modele_Read_Previous = frmHomeCV.GetDrvModel();
                        }
                        if (frmHome.Visible)
                        {
                            Modele_Read_Previous = frmHome.GetDrvModel();
                        }
                        if (frmMultRoad.Visible)
                        {
                            Modele_Read_Previous = frmMultRoad.GetDrvModel();
                        }

                        UI_change_by_ModuleNome_NFC(Modele_Str, HW_Rev_Read, Get_Hw_Cfg_Str(b_hw_cfg));

                        // The jump to the home screen is skipped only when the new raw string
                        // contains the previous model as a substring, for example previous "ABC"
                        // and new "ABC" followed by zero bytes. No visible form, and so a null
                        // previous model, always jumps.
                        if (null == Modele_Read_Previous ||
                            !Modele_Str.Contains(Modele_Read_Previous))
                        {
                            tBn_Home_Click(null, null);//若选用型号不同，直接转主界面
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                }
                else
                {
                    e_check = true;
                }
                //Home Screen
                if (frmHome.Visible)
                {
                    // 0x10 is the same block number as the 16 read above; here its leading words
                    // are used. The branch is chosen by form visibility after the model handling
                    // above has run.
                    if (NFC_V1.ReadBlock(0x10))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            // Words 0 and 2 give the output current range. Words 8 and 0x0A are
                            // divided by 100 into dim-off values, so 1250 shows as 12.5. These
                            // words are used unmasked here; block 0x20 below may overwrite them.
                            UInt16 u16_read = 0;
                            u16_read = NFC_V1.ReadWordFromBuffer(0x00);
                            UInt16 u16_min = 0;
                            u16_min = NFC_V1.ReadWordFromBuffer(0x02);
                            frmHome.SetIoutRang(u16_read, u16_min);
                            u16_read = NFC_V1.ReadWordFromBuffer(0x08);
                            UInt16 u16_temp = NFC_V1.ReadWordFromBuffer(0x0A);
                            double dou_temp = u16_temp;
                            dou_temp /= 100;
                            frmHome.SetDimOff_L(dou_temp);
                            double dou_read = u16_read;
                            dou_read /= 100;
                            frmHome.SetDimOff_H(dou_read);


                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                    //0x20
                    if (NFC_V1.ReadBlock(0x20))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            UInt16 u16_read = 0;
                            u16_read = NFC_V1.ReadWordFromBuffer(0x00);
                            // Byte 2 is the dimming mode. It selects the schedule layout below and
                            // goes to both frmHome and frmTmr whatever read_by_btn is.
                            byte u8_read = NFC_V1.g_aryAnswer[2];//DIMMode
                            // With the DMX button shown, byte 2 is also passed as the DMX dim
                            // curve. Word 4, bytes 6 and 7 and word 8 feed the short address and
                            // the fail-mode settings.
                            if (tBtn_DMX.Visible)
                            {
                                byte u8_temp = NFC_V1.ReadByteFromBuffer(2);
                                frmDMX.Set_DimCurve(u8_temp);
                                UInt16 u16_temp = NFC_V1.ReadWordFromBuffer(4);
                                frmDMX.Set_ShortAddr(u16_temp);
                                byte u8_temp_0 = NFC_V1.ReadByteFromBuffer(6);
                                byte u8_temp_1 = NFC_V1.ReadByteFromBuffer(7);
                                UInt16 u16_temp_1 = NFC_V1.ReadWordFromBuffer(8);
                                frmDMX.Set_FailMode(u8_temp_0, u8_temp_1, u16_temp_1);
                            }
                            frmHome.Set_Ioutlab(u16_read);
                            frmHome.IoutSet(u16_read);
                            frmHome.SetDimModeNFC(u8_read);
                            //Home Tauto
                            frmTmr.SetModeNFC(u8_read);
                            // read_by_btn picks between loading the tag values into the timer and
                            // home forms, and comparing them with what those forms already hold. A
                            // mismatch in the comparison path raises verify_fail.
                            if (read_by_btn)
                            {
                                //Home Tdim
                                if (0x0B == u8_read ||
                                    0x0E == u8_read ||
                                    0x0F == u8_read)
                                {
                                    // Schedule layout for modes 0x0B, 0x0E and 0x0F. There are six
                                    // levels at words 0x04, 0x08 and onward up to 0x18, each
                                    // followed by its time word. Only five times exist, at 0x06 to
                                    // 0x16, and the slew rate sits at 0x1A.
                                    TsDimLev[0] = NFC_V1.ReadWordFromBuffer(0x04);
                                    TsDimTim[0] = NFC_V1.ReadWordFromBuffer(0x06);
                                    TsDimLev[1] = NFC_V1.ReadWordFromBuffer(0x08);
                                    TsDimTim[1] = NFC_V1.ReadWordFromBuffer(0x0A);
                                    TsDimLev[2] = NFC_V1.ReadWordFromBuffer(0x0C);
                                    TsDimTim[2] = NFC_V1.ReadWordFromBuffer(0x0E);
                                    TsDimLev[3] = NFC_V1.ReadWordFromBuffer(0x10);
                                    TsDimTim[3] = NFC_V1.ReadWordFromBuffer(0x12);
                                    TsDimLev[4] = NFC_V1.ReadWordFromBuffer(0x14);
                                    TsDimTim[4] = NFC_V1.ReadWordFromBuffer(0x16);
                                    TsDimLev[5] = NFC_V1.ReadWordFromBuffer(0x18);
                                    TsSlewRate = NFC_V1.ReadWordFromBuffer(0x1A);
                                    // Levels are rescaled from a 0 to 1024 range to percent with
                                    // Math.Round, which sends midpoints to the even integer. A raw
                                    // 512 gives 50, a raw 300 gives 29.296875 and so 29, and a raw
                                    // 1023 gives 99.90 and so 100.
                                    for (byte x = 0; x < 6; x++)
                                    {
                                        double DimLev = TsDimLev[x];
                                        DimLev *= 100.0;
                                        DimLev /= 1024.0;
                                        TsDimLev[x] = (UInt16)Math.Round(DimLev);
                                        if ((DimLev - TsDimLev[x]) > 0.6)
                                        {
                                            TsDimLev[x] += 1;
                                        }
                                    }
                                    if (0x0E == u8_read)
                                    {
                                        // Only in mode 0x0E are the five times multiplied by 100
                                        // before being stored, so a raw 30 becomes 3000.
                                        for (byte x = 0; x < 5; x++)
                                        {
                                            double u16_temp = TsDimTim[x];
                                            u16_temp *= 100.0;
                                            TsDimTim[x] = (UInt16)u16_temp;
                                        }
                                    }
                                    frmTmr.SetConfig(u8_read, TsDimLev, TsDimTim, TsSlewRate);
                                    // Byte 0x1C is passed to SetMidNight after the schedule has
                                    // been handed over.
                                    byte u8_mid = NFC_V1.ReadByteFromBuffer(0x1C);
                                    frmTmr.SetMidNight(u8_mid);
                                }
                                else
                                {
                                    UInt16 u16_high = NFC_V1.ReadWordFromBuffer(0x08);
                                    UInt16 u16_low = NFC_V1.ReadWordFromBuffer(0x0A);
                                    // For other modes, words 8 and 0x0A count only when both carry
                                    // 0xA in their top four bits. The low 12 bits are then divided
                                    // by 100: 0xA4E2 keeps 0x4E2, which is 1250, giving 12.5.
                                    // Without the marker, the values from block 0x10 stay.
                                    if ((u16_high >> 12) == 0x0a &&
                                        (u16_low >> 12) == 0x0a)
                                    {
                                        u16_high &= 0x0fff;
                                        u16_low &= 0x0fff;

                                        double u16_temp = u16_low;
                                        u16_temp /= 100;
                                        frmHome.SetDimOff_L(u16_temp);
                                        u16_temp = u16_high;
                                        u16_temp /= 100;
                                        frmHome.SetDimOff_H(u16_temp);
                                    }
                                }
                            }
                            else
                            {
                                if (0x0B == u8_read ||
                                    0x0E == u8_read ||
                                    0x0F == u8_read)
                                {
                                    TsDimLev[0] = NFC_V1.ReadWordFromBuffer(0x04);
                                    TsDimTim[0] = NFC_V1.ReadWordFromBuffer(0x06);
                                    TsDimLev[1] = NFC_V1.ReadWordFromBuffer(0x08);
                                    TsDimTim[1] = NFC_V1.ReadWordFromBuffer(0x0A);
                                    TsDimLev[2] = NFC_V1.ReadWordFromBuffer(0x0C);
                                    TsDimTim[2] = NFC_V1.ReadWordFromBuffer(0x0E);
                                    TsDimLev[3] = NFC_V1.ReadWordFromBuffer(0x10);
                                    TsDimTim[3] = NFC_V1.ReadWordFromBuffer(0x12);
                                    TsDimLev[4] = NFC_V1.ReadWordFromBuffer(0x14);
                                    TsDimTim[4] = NFC_V1.ReadWordFromBuffer(0x16);
                                    TsDimLev[5] = NFC_V1.ReadWordFromBuffer(0x18);
                                    TsSlewRate = NFC_V1.ReadWordFromBuffer(0x1A);
                                    for (byte x = 0; x < 6; x++)
                                    {
                                        double DimLev = TsDimLev[x];
                                        DimLev *= 100.0;
                                        DimLev /= 1024.0;
                                        TsDimLev[x] = (UInt16)Math.Round(DimLev);
                                        if ((DimLev - TsDimLev[x]) > 0.6)
                                        {
                                            TsDimLev[x] += 1;
                                        }
                                    }
                                    if (0x0E == u8_read)
                                    {
                                        for (byte x = 0; x < 5; x++)
                                        {
                                            double u16_temp = TsDimTim[x];
                                            u16_temp *= 100.0;
                                            TsDimTim[x] = (UInt16)u16_temp;
                                        }
                                    }
                                    // The comparison path builds the same converted arrays as the
                                    // load path, so CmpConfig sees values in the same units.
                                    // verify_fail is only ever set to true in this method and is
                                    // never cleared here.
                                    if (frmTmr.CmpConfig(u8_read, TsDimLev, TsDimTim, TsSlewRate))
                                        verify_fail = true;
                                    byte u8_mid = NFC_V1.ReadByteFromBuffer(0x1C);
                                    frmTmr.SetMidNight(u8_mid);
                                }
                                else
                                {
                                    UInt16 u16_high = NFC_V1.ReadWordFromBuffer(0x08);
                                    UInt16 u16_low = NFC_V1.ReadWordFromBuffer(0x0A);
                                    if ((u16_high >> 12) == 0x0a &&
                                        (u16_low >> 12) == 0x0a)
                                    {
                                        u16_high &= 0x0fff;
                                        u16_low &= 0x0fff;

                                        double u16_temp = u16_low;
                                        u16_temp /= 100;
                                        // The dim-off comparison uses exact double equality
                                        // against the values frmHome holds. A stored 12.5 matches
                                        // raw 0xA4E2.
                                        if (frmHome.GetDimOff_L() != u16_temp)
                                            verify_fail = true;
                                        u16_temp = u16_high;
                                        u16_temp /= 100;
                                        if (frmHome.GetDimOff_H() != u16_temp)
                                            verify_fail = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            e_check = true;
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                }
                else if (frmMultRoad.Visible)
                {
                    if (NFC_V1.ReadBlock(0x10))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            // Four channel ranges as max/min word pairs at byte offsets 0/2, 4/6,
                            // 12/14 and 16/18. Offsets 8 to 11 are not read.
                            UInt16 u16_max = NFC_V1.ReadWordFromBuffer(0);
                            UInt16 u16_min = NFC_V1.ReadWordFromBuffer(2);
                            frmMultRoad.SetSubIoutRang(0x01, u16_max, u16_min);
                            u16_max = NFC_V1.ReadWordFromBuffer(4);
                            u16_min = NFC_V1.ReadWordFromBuffer(6);
                            frmMultRoad.SetSubIoutRang(0x02, u16_max, u16_min);
                            u16_max = NFC_V1.ReadWordFromBuffer(12);
                            u16_min = NFC_V1.ReadWordFromBuffer(14);
                            frmMultRoad.SetSubIoutRang(0x03, u16_max, u16_min);
                            u16_max = NFC_V1.ReadWordFromBuffer(16);
                            u16_min = NFC_V1.ReadWordFromBuffer(18);
                            frmMultRoad.SetSubIoutRang(0x04, u16_max, u16_min);
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                    if (NFC_V1.ReadBlock(0x20))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            // Block 0x20 layout on the multi-channel screen: channel 1 current at
                            // word 0, relay delay at byte 3, DMX address at word 4, and channels 2
                            // to 4 at words 6, 8 and 0x0A. DMX minimum level, sync flag, curve and
                            // fail flag follow at bytes 0x0C to 0x0F, then four fail levels at
                            // bytes 0x14 to 0x17 and the fail time at word 0x18.
                            UInt16 u16_temp = NFC_V1.ReadWordFromBuffer(0x00);
                            frmMultRoad.ResetSubIoutSet(0x01, u16_temp);
                            byte u8_temp = NFC_V1.ReadByteFromBuffer(0x03);
                            frmMultRoad_DMX.SetRelayDelay(u8_temp);
                            // sub 2 Iout
                            u16_temp = NFC_V1.ReadWordFromBuffer(0x06);
                            frmMultRoad.ResetSubIoutSet(0x02, u16_temp);
                            u16_temp = NFC_V1.ReadWordFromBuffer(0x08);
                            frmMultRoad.ResetSubIoutSet(0x03, u16_temp);
                            u16_temp = NFC_V1.ReadWordFromBuffer(0x0A);
                            frmMultRoad.ResetSubIoutSet(0x04, u16_temp);
                            u16_temp = NFC_V1.ReadWordFromBuffer(0x04);
                            frmMultRoad_DMX.SetDMXaddr(u16_temp);
                            u8_temp = NFC_V1.ReadByteFromBuffer(0x0C);
                            frmMultRoad_DMX.SetDMXminLev(u8_temp);
                            u8_temp = NFC_V1.ReadByteFromBuffer(0x0D);
                            // Only a byte equal to 0x01 turns the flag on; any other value,
                            // including 0xFF, turns it off. The same rule applies to the fail mode
                            // at byte 0x0F.
                            if (0x01 == u8_temp)
                                frmMultRoad_DMX.SetDMXsynMod(true);
                            else
                                frmMultRoad_DMX.SetDMXsynMod(false);
                            u8_temp = NFC_V1.ReadByteFromBuffer(0x0E);
                            frmMultRoad_DMX.SetDMXdimCur(u8_temp);
                            u8_temp = NFC_V1.ReadByteFromBuffer(0x0F);
                            if (0x01 == u8_temp)
                                frmMultRoad_DMX.SetDmxFailMod(true);
                            else
                                frmMultRoad_DMX.SetDmxFailMod(false);
                            u8_temp = NFC_V1.ReadByteFromBuffer(0x14);
                            frmMultRoad_DMX.SetSubDmxFailLevel(0x01, u8_temp);
                            u8_temp = NFC_V1.ReadByteFromBuffer(0x15);
                            frmMultRoad_DMX.SetSubDmxFailLevel(0x02, u8_temp);
                            u8_temp = NFC_V1.ReadByteFromBuffer(0x16);
                            frmMultRoad_DMX.SetSubDmxFailLevel(0x03, u8_temp);
                            u8_temp = NFC_V1.ReadByteFromBuffer(0x17);
                            frmMultRoad_DMX.SetSubDmxFailLevel(0x04, u8_temp);
                            u16_temp = NFC_V1.ReadWordFromBuffer(0x18);
                            frmMultRoad_DMX.SetDmxFailTime(u16_temp);
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                }
                else
                {
                    //CV Home Screen
                    if (NFC_V1.ReadBlock(0x20))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            // The output voltage is computed in decimal as raw × GetVoMode() /
                            // 1024, so fractions are kept. For example, raw 512 with a mode value
                            // of 24 gives 12.
                            decimal u16_temp = NFC_V1.ReadWordFromBuffer(0x00);
                            u16_temp *= frmHomeCV.GetVoMode();
                            u16_temp /= 1024;
                            decimal u16_read = NFC_V1.ReadWordFromBuffer(0x02);
                            decimal u8_temp = NFC_V1.ReadByteFromBuffer(0x08);
                            decimal u8_read = NFC_V1.ReadByteFromBuffer(0x09);
                            // Each value goes to both the read display (Set…Read) and the editable
                            // setting (Reset…Set), so the editor starts from what the tag holds.
                            frmHomeCV.ResetVoutSet(u16_temp);
                            frmHomeCV.SetFreqRead(u16_read);
                            frmHomeCV.ResetFreqSet(u16_read);
                            frmHomeCV.SetFadeInRead(u8_temp);
                            frmHomeCV.ResetFadeInSet(u8_temp);
                            frmHomeCV.SetFadeOuRead(u8_read);
                            frmHomeCV.ResetFadeOuSet(u8_read);
                            if (tBtn_DMX.Visible)
                            {
                                // Word 0x0A is the DMX short address and is read only when the DMX
                                // button is shown.
                                UInt16 u16_dmx_read = NFC_V1.ReadWordFromBuffer(0x0A);
                                frmDMX.Set_ShortAddr(u16_dmx_read);
                            }
                        }
                        else
                        {
                            e_check = true;
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                    //0x48
                    if (tBtn_DAL.Visible)
                    {
                        // With the DALI button shown, bytes 0 to 9 and byte 28 go to frmDAL. A
                        // checksum mismatch skips them without setting e_check.
                        if (NFC_V1.ReadBlock(0x48))
                        {
                            if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                            {
                                {
                                    byte u8_read = NFC_V1.g_aryAnswer[0];
                                    frmDAL.Set_ShortAddr(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[1];
                                    frmDAL.Set_DimmCurve(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[2];
                                    frmDAL.Set_PowerOnLevel(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[3];
                                    frmDAL.Set_SystemFailureLevel(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[4];
                                    frmDAL.Set_MinimumLevel(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[5];
                                    frmDAL.Set_MaximumLevel(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[6];
                                    frmDAL.Set_FadeRate(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[7];
                                    frmDAL.Set_FadeTime(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[8];
                                    frmDAL.Set_ExtFadeTimeBase(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[9];
                                    frmDAL.Set_ExtFadeTimeMult(u8_read);
                                    u8_read = NFC_V1.g_aryAnswer[28];
                                    frmDAL.Set_EOF(u8_read);
                                }
                            }
                        }
                        else
                        {
                            e_check = true;
                        }
                    }
                    //0x48
                    else
                    {
                        if (NFC_V1.ReadBlock(0x48))
                        {
                            if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                            {
                                // Without the DALI button, only bytes 4 and 5 of block 0x48 are
                                // used, as the CV minimum and maximum levels.
                                byte Read_Temp = NFC_V1.g_aryAnswer[4];
                                decimal u16_read = Read_Temp;
                                frmHomeCV.SetMinLevRead(u16_read);
                                frmHomeCV.ResetMinLevSet(u16_read);
                                Read_Temp = NFC_V1.g_aryAnswer[5];
                                u16_read = Read_Temp;
                                frmHomeCV.SetMaxLevRead(u16_read);
                                frmHomeCV.ResetMaxLevSet(u16_read);
                            }
                        }
                        else
                        {
                            e_check = true;
                        }
                    }
                }
                //OTP
                if (NFC_V1.ReadBlock(0x28))
                {
                    // Words 6, 4 and 0x14 are divided by 10 with integer division and then clamped
                    // to 1..1600. A raw 14005 gives 1400, a raw 20000 gives 2000 and then 1600,
                    // and a raw 5 gives 0 and then 1.
                    if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        UInt16 u16_read = NFC_V1.ReadWordFromBuffer(0x06);
                        u16_read /= 10; UInt16 u16_max = u16_read;
                        u16_read = NFC_V1.ReadWordFromBuffer(0x04);
                        u16_read /= 10; UInt16 u16_min = u16_read;
                        u16_read = NFC_V1.ReadWordFromBuffer(0x14);
                        u16_read /= 10; UInt16 u16_temp = u16_read;
                        byte u8_read = NFC_V1.g_aryAnswer[17];
                        byte u8_temp_ena = NFC_V1.g_aryAnswer[18];
                        if (u16_max > 1600) u16_max = 1600;
                        if (u16_min > 1600) u16_min = 1600;
                        if (u16_temp > 1600) u16_temp = 1600;
                        if (u16_max < 1) u16_max = 1;
                        if (u16_min < 1) u16_min = 1;
                        if (u16_temp < 1) u16_temp = 1;

                        // The order keeps min ≤ max and temp ≤ min. With max 1200, min 1400 and
                        // temp 1500, min drops to 1200 and then temp drops to 1200.
                        if (u16_min > u16_max) u16_min = u16_max;
                        if (u16_temp > u16_min) u16_temp = u16_min;
                        // Byte 17 is kept only in 1..99; both 0 and anything above 99 become 100.
                        if (u8_read > 99)
                        {
                            u8_read = 100;
                        }
                        if (u8_read < 1)
                        {
                            u8_read = 100;
                        }
                        // SetNTCena_NFC is called whenever the checksum matches, using block 16's
                        // byte 30. Reset_Config is applied only when byte 18 is below 0xFF.
                        frmOTP.SetNTCena_NFC(b_ntc_cfg, u8_temp_ena, cur_is_multiroad);
                        if (u8_temp_ena < 0xff)
                        {
                            frmOTP.Reset_Config(u16_max, u16_min, u16_temp, u8_read);
                        }
                    }
                }
                else
                {
                    e_check = true;
                }
                // Counts how many of the two CLO blocks passed their checksum. The conversion
                // below needs both.
                byte u8_check_CLO = 0;
                //0x30 CLO
                if (NFC_V1.ReadBlock(0x30))
                {
                    if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        u8_check_CLO++;
                        byte u8_read = NFC_V1.g_aryAnswer[30];
                        // Byte 30 of block 0x30 equal to 0xE0 enables CLO; any other value
                        // disables it. This also governs whether block 0x38 is loaded.
                        if (0xe0 == u8_read)
                            frmCLO.SetCLOEna(true);
                        else
                            frmCLO.SetCLOEna(false);
                        if (frmCLO.GetCLOEna())
                        {
                            for (byte x = 0; x < 7; x++)
                            {
                                // Seven level/time word pairs per block, at offsets x*4 and x*4+2,
                                // so 0/2 up to 24/26. Block 0x30 fills entries 0 to 6 and block
                                // 0x38 fills 7 to 13.
                                CLO_DimLev[x] = NFC_V1.ReadWordFromBuffer((byte)(x * 4));
                                CLO_DimTim[x] = NFC_V1.ReadWordFromBuffer((byte)((x * 4) + 0x02));
                            }
                        }
                    }
                }
                else
                {
                    e_check = true;
                }

                //0x38 CLO
                if (NFC_V1.ReadBlock(0x38))
                {
                    if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        u8_check_CLO++;

                        if (frmCLO.GetCLOEna())
                        {
                            for (byte x = 0; x < 7; x++)
                            {
                                CLO_DimLev[x + 7] = NFC_V1.ReadWordFromBuffer((byte)(x * 4));
                                CLO_DimTim[x + 7] = NFC_V1.ReadWordFromBuffer((byte)((x * 4) + 0x02));
                            }
                        }
                    }
                }
                else
                {
                    e_check = true;
                }
                // Conversion runs only when both blocks verified and CLO is enabled. Otherwise
                // nothing is sent to frmCLO, and the arrays keep whatever the last pass left.
                if (u8_check_CLO > 1 && frmCLO.GetCLOEna())
                {
                    for (byte x = 0; x < 14; x++)
                    {
                        // Levels become percent of 1024 with a half-step rounding: a fraction
                        // above 0.5 goes up to the next integer, exactly 0.5 or 0 stays, and any
                        // other fraction becomes .5. A raw 600 gives 58.59 and then 59, and a raw
                        // 300 gives 29.30 and then 29.5.
                        double u8_temp = (double)CLO_DimLev[x];
                        u8_temp *= 100.0;
                        u8_temp /= 1024;
                        double dou_temp = u8_temp - Math.Truncate(u8_temp); //获取小数点是多少
                        if (dou_temp > 0.5)    //四舍五入，小数点第一位大于5则整数位加一
                        {
                            u8_temp = Math.Truncate(u8_temp) + 0.1 * 10;
                        }
                        else if (dou_temp == 0.5)
                        {
                        }
                        else if (dou_temp == 0)
                        {

                        }
                        else
                        {
                            u8_temp = Math.Truncate(u8_temp) + 1 * 0.5;
                        }
                        CLO_DimLev[x] = (decimal)u8_temp;
                    }
                    for (byte x = 0; x < 14; x++)
                    {
                        // Times below 1000 are raised to 1000 before division, so the smallest
                        // result is 1. A raw 5000 gives 5.
                        if (CLO_DimTim[x] < 1000) CLO_DimTim[x] = 1000;
                        CLO_DimTim[x] /= 1000;
                    }
                    frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                }
                //Optioncode4
                if (NFC_V1.ReadBlock(0x61))
                {
                    // Block 0x61 has no checksum test. It holds two four-byte groups, each three
                    // data bytes plus a check byte.
                    if (null != NFC_V1.g_aryAnswer &&
                        NFC_V1.g_aryAnswer.Length >= 7)
                    {
                        string total_hr_str = null;
                        UInt16 u16_Hours = 0;
                        UInt16 u16_Hours_Mul = 0;
                        byte u8_temp = 0;

                        // The pattern 00 00 FF FF in the first group is the initialised field and
                        // shows as zero hours.
                        if (0 == NFC_V1.ReadByteFromBuffer(0) &&
                            0 == NFC_V1.ReadByteFromBuffer(1) &&
                            0xFF == NFC_V1.ReadByteFromBuffer(2) &&
                            0xFF == NFC_V1.ReadByteFromBuffer(3))
                        {//欄位初始化
                            total_hr_str = "0 " + str_Hours;
                        }
                        else
                        {
                            // The three byte additions wrap modulo 256, so 0x80 + 0x90 + 0x10
                            // gives 0x20. A group counts only when this sum equals its fourth
                            // byte. If neither group passes, both stay 0 and "0 Hours" is shown.
                            u8_temp = NFC_V1.ReadByteFromBuffer(0);
                            u8_temp += NFC_V1.ReadByteFromBuffer(1);
                            u8_temp += NFC_V1.ReadByteFromBuffer(2);
                            if (u8_temp == NFC_V1.ReadByteFromBuffer(3))
                            {
                                u16_Hours = NFC_V1.ReadWordFromBuffer(0);
                            }
                            u8_temp = NFC_V1.g_aryAnswer[4];
                            u8_temp += NFC_V1.g_aryAnswer[5];
                            u8_temp += NFC_V1.g_aryAnswer[6];
                            if (u8_temp == NFC_V1.g_aryAnswer[7])
                            {
                                u16_Hours_Mul = NFC_V1.ReadWordFromBuffer(4);
                            }
                            // The larger of the two verified hour counts is shown. Ties go to the
                            // second group.
                            if (u16_Hours > u16_Hours_Mul)
                                total_hr_str = u16_Hours.ToString();
                            else
                                total_hr_str = u16_Hours_Mul.ToString();
                            total_hr_str += " " + str_Hours;
                        }
                        frmCLO.SetTotalHours(total_hr_str);
                        //Optioncode5
                        decimal u8_read; u8_read = 0;
                        // When bytes 4 and 5 are both 0xFF and bytes 6 and 7 are equal, byte 6 is
                        // used directly. Otherwise each verified group contributes its third byte,
                        // with 0xFF read as 0, and the larger one wins.
                        if (0xFF == NFC_V1.ReadByteFromBuffer(4) &&
                            0xFF == NFC_V1.ReadByteFromBuffer(5) &&
                            NFC_V1.ReadByteFromBuffer(6) == NFC_V1.ReadByteFromBuffer(7))
                        {
                            u8_read = NFC_V1.ReadByteFromBuffer(6);
                        }
                        else
                        {
                            byte u8_time_0 = 0, u8_time_1 = 0;
                            u8_temp = NFC_V1.ReadByteFromBuffer(0);
                            u8_temp += NFC_V1.ReadByteFromBuffer(1);
                            u8_temp += NFC_V1.ReadByteFromBuffer(2);
                            if (u8_temp == NFC_V1.ReadByteFromBuffer(3))
                            {
                                u8_time_0 = NFC_V1.ReadByteFromBuffer(2);
                                if (u8_time_0 == 0xFF) u8_time_0 = 0;
                            }
                            u8_temp = NFC_V1.ReadByteFromBuffer(4);
                            u8_temp += NFC_V1.ReadByteFromBuffer(5);
                            u8_temp += NFC_V1.ReadByteFromBuffer(6);
                            if (u8_temp == NFC_V1.ReadByteFromBuffer(7))
                            {
                                u8_time_1 = NFC_V1.ReadByteFromBuffer(6);
                                if (u8_time_1 == 0xFF) u8_time_1 = 0;
                            }
                            if (u8_time_0 > u8_time_1)
                                u8_read = u8_time_0;
                            else
                                u8_read = u8_time_1;
                        }
                        // Halving is done in decimal, so an odd count keeps the half: 7 becomes
                        // 3.5.
                        u8_read /= 2;
                        frmTmr.SetPwrOnTime(u8_read);
                    }
                    else
                    {
                        e_check = true;
                    }
                }
                else
                {
                    e_check = true;
                }
                //In dimming mode read again
                if (tBtn_DAL.Visible)
                {
                    // Block 0x48 is read again whenever the DALI button is shown, whichever screen
                    // branch ran above. On the CV screen this repeats the frmDAL load from the
                    // earlier read.
                    if (NFC_V1.ReadBlock(0x48))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            {
                                byte u8_read = NFC_V1.ReadByteFromBuffer(0);
                                frmDAL.Set_ShortAddr(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(1);
                                frmDAL.Set_DimmCurve(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(2);
                                frmDAL.Set_PowerOnLevel(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(3);
                                frmDAL.Set_SystemFailureLevel(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(4);
                                frmDAL.Set_MinimumLevel(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(5);
                                frmDAL.Set_MaximumLevel(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(6);
                                frmDAL.Set_FadeRate(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(7);
                                frmDAL.Set_FadeTime(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(8);
                                frmDAL.Set_ExtFadeTimeBase(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(9);
                                frmDAL.Set_ExtFadeTimeMult(u8_read);
                                u8_read = NFC_V1.ReadByteFromBuffer(28);
                                frmDAL.Set_EOF(u8_read);
                            }
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                }
                //LumInfo
                if (tBtn_LumInfo.Visible)
                {
                    //0x58
                    if (NFC_V1.ReadBlock(0x58))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            // The 48-bit GTIN (bytes 0 to 5) and the 64-bit ID (bytes 6 to 13) are
                            // assembled most-significant byte first. For example, bytes 00 00 00
                            // 00 01 2C give 300.
                            UInt64 gtin_num = 0;

                            for (byte x = 0; x < 6; x++)
                            {
                                gtin_num <<= 8;
                                gtin_num |= NFC_V1.ReadByteFromBuffer(x);
                            }

                            UInt64 IDNumber = 0;

                            for (byte x = 6; x < 14; x++)
                            {
                                IDNumber <<= 8;
                                IDNumber |= NFC_V1.ReadByteFromBuffer(x);
                            }

                            byte u8_Max_Life = NFC_V1.ReadByteFromBuffer(14);
                            byte u8_Rated_Temp = NFC_V1.ReadByteFromBuffer(15);
                            byte u8_Manufacture_YY = NFC_V1.ReadByteFromBuffer(16);
                            byte u8_Manufacture_WW = NFC_V1.ReadByteFromBuffer(17);

                            // The two-byte fields at 18, 20, 22 and 24 are also big-endian, so
                            // bytes 01 2C give 300. Bytes 14 to 17 are single-byte values.
                            UInt16 u16_Rated_PwrInp = 0;

                            for (byte x = 18; x < 20; x++)
                            {
                                u16_Rated_PwrInp <<= 8;
                                u16_Rated_PwrInp |= NFC_V1.ReadByteFromBuffer(x);
                            }
                            UInt16 u16_PwrInp_lim_min = 0;

                            for (byte x = 20; x < 22; x++)
                            {
                                u16_PwrInp_lim_min <<= 8;
                                u16_PwrInp_lim_min |= NFC_V1.ReadByteFromBuffer(x);
                            }

                            UInt16 u16_AC_min = 0;
                            for (byte x = 22; x < 24; x++)
                            {
                                u16_AC_min <<= 8;
                                u16_AC_min |= NFC_V1.ReadByteFromBuffer(x);
                            }

                            UInt16 u16_AC_max = 0;
                            for (byte x = 24; x < 26; x++)
                            {
                                u16_AC_max <<= 8;
                                u16_AC_max |= NFC_V1.ReadByteFromBuffer(x);
                            }

                            UInt32 u16_Light_Output = 0;

                            // The light output is three bytes (26 to 28), giving a 24-bit value
                            // held in a UInt32.
                            for (byte x = 26; x < 29; x++)
                            {
                                u16_Light_Output <<= 8;
                                u16_Light_Output |= NFC_V1.ReadByteFromBuffer(x);
                            }

                            byte u8_CRI = NFC_V1.ReadByteFromBuffer(29);

                            frmLumInfo.Show_GTIN(gtin_num);
                            frmLumInfo.Show_ID_Number(IDNumber);
                            frmLumInfo.Show_Rated_Life(u8_Max_Life);
                            frmLumInfo.Show_Rated_Temp(u8_Rated_Temp);
                            frmLumInfo.Show_Man_YY(u8_Manufacture_YY);
                            frmLumInfo.Show_Man_WW(u8_Manufacture_WW);
                            frmLumInfo.Show_InputPwr(u16_Rated_PwrInp);
                            frmLumInfo.Show_InputPwrMin(u16_PwrInp_lim_min);
                            frmLumInfo.Show_AcVoltMin(u16_AC_min);
                            frmLumInfo.Show_AcVoltMax(u16_AC_max);
                            frmLumInfo.Show_LightOutput(u16_Light_Output);
                            frmLumInfo.Show_CRI(u8_CRI);
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                    //0x68
                    if (NFC_V1.ReadBlock(0x68))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            UInt16 u16_CCT = 0;

                            for (byte x = 0; x < 2; x++)
                            {
                                u16_CCT <<= 8;
                                u16_CCT |= NFC_V1.ReadByteFromBuffer(x);
                            }

                            byte u8_DisTyp = NFC_V1.ReadByteFromBuffer(2);
                            string u8_Color_Str = null;

                            // Bytes 3 to 26 give 24 characters, cut at the first zero byte. A zero
                            // at index 0 or 1, or no zero at all, makes the colour text null.
                            for (byte x = 3; x < 27; x++)
                            {
                                u8_Color_Str += ((char)NFC_V1.ReadByteFromBuffer(x)).ToString();
                            }
                            int index = u8_Color_Str.IndexOf('\x00');

                            if (index > 1)
                                u8_Color_Str = u8_Color_Str.Remove(index, u8_Color_Str.Length - index);
                            else
                                u8_Color_Str = null;

                            UInt16 u16_Rated_Starts = 0;

                            for (byte x = 27; x < 29; x++)
                            {
                                u16_Rated_Starts <<= 8;
                                u16_Rated_Starts |= NFC_V1.ReadByteFromBuffer(x);
                            }

                            // Byte 29 of block 0x68 goes to the DPS form, not frmLumInfo.
                            byte u8_DPS_Sta = NFC_V1.ReadByteFromBuffer(29);

                            frmLumInfo.Show_CCT(u16_CCT);
                            frmLumInfo.Show_DisTyp(u8_DisTyp);
                            frmLumInfo.Show_Color(u8_Color_Str);
                            frmLumInfo.Show_Rated_Starts(u16_Rated_Starts);
                            frmDPS.Show_DPS_Sta(u8_DPS_Sta);
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                    //0x70
                    if (NFC_V1.ReadBlock(0x70))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            string u8_String = null;

                            // All 30 bytes become characters with no trimming. This sets the first
                            // part of the ID string that block 0x78 extends.
                            for (byte x = 0; x < 30; x++)
                            {
                                u8_String += ((char)NFC_V1.ReadByteFromBuffer(x)).ToString();
                            }

                            frmLumInfo.Show_ID_String(u8_String);
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                    //0x78
                    if (NFC_V1.ReadBlock(0x78))
                    {
                        if (0x00 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            string u8_String_0 = null;

                            for (byte x = 0; x < 30; x++)
                            {
                                u8_String_0 += ((char)NFC_V1.ReadByteFromBuffer(x)).ToString();
                            }

                            // The next 30 characters are appended to the ID string frmLumInfo
                            // holds now. This relies on block 0x70 having just replaced it; if
                            // 0x70 was skipped, they are appended to the earlier text.
                            string u8_String_1 = frmLumInfo.Get_ID_String();
                            u8_String_1 += u8_String_0;

                            frmLumInfo.Show_ID_String(u8_String_1);
                        }
                    }
                    else
                    {
                        e_check = true;
                    }
                }
                //Read ok?
                if (e_check)
                {
                    // On any failure the pass is retried sooner, after 200 ms instead of 1000 ms,
                    // with the search text shown and the ok flag cleared.
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                    tmr_nfc_Read.Interval = 200;
                }
                else
                {
                    update_status_lab(str_Read_End_OK);
                    set_ok_flag(true);
                    tmr_nfc_Read.Interval = 1000;
                }
                // The pass always moves on to step 4, which decides between reconnecting and
                // reading again.
                bStatus_NFC_Read_In_Process += 1;
                tmr_nfc_Read.Start();
            }
            else if (4 == bStatus_NFC_Read_In_Process)
            {
                // Step 4: a positive handle check restarts at the connect step. Otherwise the
                // cycle returns to step 3 and the full read repeats. Both wait 500 ms, replacing
                // the interval chosen at the end of step 3.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    bStatus_NFC_Read_In_Process = 1;
                }
                else
                {
                    bStatus_NFC_Read_In_Process = 3;
                }
                tmr_nfc_Read.Interval = 500;
                tmr_nfc_Read.Start();
            }
        }
    }
}
