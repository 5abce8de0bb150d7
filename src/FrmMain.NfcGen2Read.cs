/*
 * Reads configuration from an NFC tag one memory region per timer tick. Each tick runs one step:
 * it collects the previous request with NFC_V2.Read(), checks the CRC over 32 bytes, parses the
 * fields into the visible forms, then requests the next region with Read_NFC_blocks and restarts
 * the timer. The step number is held in bStatus_NFC_Read_In_Process and moves from 1 to 16. Step
 * 16 reports the result and sets the step back to 1, so the read repeats until
 * bInform_NFC_Read_Stop is set or the device is gone. Values read early, such as b_hw_cfg,
 * b_ntc_cfg, HW_Rev_Read and the CLO arrays, are kept in fields for later steps. nfc_v2_read_fail
 * gathers failures from step 4 onward.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Schema;


namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Runs one step of the read sequence per tick. Both timers are stopped on entry, so the
        /// sequence goes on only when a branch calls Start again. A step value outside 1–16, such
        /// as 0, matches no branch, and the timer then stays stopped.
        /// </summary>
        private void tmr_nfc_v2_read_Tick(object sender, EventArgs e)
        {
            tmr_Connect.Stop();
            tmr_nfc_v2_read.Stop();
            // Resets the interval on every tick, so any step that does not set its own interval
            // waits 200 ms. That gap gives the tag time to answer a block request before the next
            // tick collects it with Read().
            tmr_nfc_v2_read.Interval = 200;
            update_write_Cycle(false, null);
            // When the reader is closed or no tag was found, the step is set to 0 and the timer is
            // not restarted, so polling ends until it is started from outside this method.
            if (!NFC_V2.IsOpen() || (nfc_v2_found == false))
            {
                bInform_NFC_Read_Stop = true;
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Err3, Color.Red);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
                return;
            }
            // Step 1 starts each pass. It is the only place where a pending stop request ends a
            // running loop: step 16 always comes back here, and with the stop flag set the step
            // goes to 0 without a restart.
            if (bStatus_NFC_Read_In_Process == 1)
            {
                set_ok_flag(false);
                if (bInform_NFC_Read_Stop == true)
                {
                    bStatus_NFC_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                }
                else
                {
                    // Requests 8 blocks starting at block 16. The reply is collected and parsed in
                    // step 2.
                    NFC_V2.Read_NFC_blocks(16, 8);
                    bStatus_NFC_Read_In_Process++;
                    tmr_nfc_v2_read.Start();
                }
            }
            else if (bStatus_NFC_Read_In_Process == 2)
            {
                // Clears the values first, so a failed read or a bad CRC leaves both at 0 for the
                // later steps that use them (b_ntc_cfg is used in step 7).
                b_hw_cfg = 0;
                b_ntc_cfg = 0;
                if (NFC_V2.Read() == true)
                {
                    // A checksum of 0 over the 32 bytes, which include the stored check bytes,
                    // marks the data as valid. Every step below uses this same test.
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        b_hw_cfg = NFC_V2.ReadBuffer[29];
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                        b_ntc_cfg = NFC_V2.ReadBuffer[30];
                    }
                }
                else
                {
                    // This failure is wiped out when step 3 clears nfc_v2_read_fail, so a failure
                    // here does not by itself change the result reported in step 16.
                    nfc_v2_read_fail = true;
                }
                // Requests one block at 96. Its first three bytes are parsed in step 3.
                NFC_V2.Read_NFC_blocks(96, 1);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 3)
            {
                // Stays 0 unless both version bytes pass the check below. Step 4 passes it to
                // UI_change_by_ModuleNome_NFC.
                HW_Rev_Read = 0;
                if (NFC_V2.Read() == true)
                {
                    if ((NFC_V2.ReadBuffer != null) && (NFC_V2.ReadBuffer.Length >= 3))
                    {
                        byte p_major = NFC_V2.ReadBuffer[0];
                        byte p_minor = NFC_V2.ReadBuffer[1];
                        // The hardware revision byte is taken only when neither version byte is 0
                        // or 255. For example, bytes 2,5,7 give HW_Rev_Read 7, while 255,255,7
                        // leave it at 0.
                        if ((p_major != 255) && (p_minor != 255) && (p_major != 0) && (p_minor != 0))
                        {
                            HW_Rev_Read = NFC_V2.ReadBuffer[2];
                        }
                        // Replaces 255 before formatting, so bytes 255,255 are shown as "1.0" and
                        // bytes 2,5 as "2.5". A byte of 0 is shown as it is, for example "0.3".
                        if (p_major == 255) p_major = 1;
                        if (p_minor == 255) p_minor = 0;
                        String fw_str = p_major.ToString() + "." + p_minor.ToString();

                        // The same version string goes to all three home forms, whichever one is
                        // visible.
                        frmHomeCV.SetFwRevision(fw_str);
                        frmHome.SetFwRevision(fw_str);
                        frmMultRoad.SetFwRevision(fw_str);
                    }
                }
                update_status_lab(str_Reading + "0%");
                // Clears the failure flag here, so only read failures from step 4 through step 15
                // decide the outcome shown in step 16.
                nfc_v2_read_fail = false;
                // Requests blocks 0–7, which hold the module name parsed in step 4.
                NFC_V2.Read_NFC_blocks(0, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 4)
            {
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        string str_name = null;
                        // Builds the name from all 32 bytes, one char per byte, with no cut at a
                        // NUL. Padding and the check bytes therefore end up in the string, and the
                        // check below uses Contains rather than equality.
                        for (Byte i = 0; i < 32; i++)
                        {
                            str_name += ((Char)(NFC_V2.ReadBuffer[i])).ToString();
                        }
                        // Takes the model from whichever home form is visible. If more than one is
                        // visible, the last check wins (frmMultRoad, then frmHome, then
                        // frmHomeCV). If none is visible, str_model stays null.
                        string str_model = null;
                        if (frmHomeCV.Visible == true) {
                            str_model = frmHomeCV.GetDrvModel();
                        }
                        if (frmHome.Visible == true)
                        {
                            str_model = frmHome.GetDrvModel();
                        }
                        if (frmMultRoad.Visible == true)
                        {
                            str_model = frmMultRoad.GetDrvModel();
                        }
                        // The UI is changed to match the tag before the model check, and it gets
                        // the hardware revision from step 3 and the hardware config from step 2.
                        UI_change_by_ModuleNome_NFC(str_name,HW_Rev_Read, Get_Hw_Cfg_Str(b_hw_cfg));
                        // When no form gave a model, or the tag name does not contain it, the home
                        // button handler runs with null arguments so the UI goes back to its home
                        // view.
                        if ((str_model == null) || str_name.Contains(str_model) == false)
                        {
                            tBn_Home_Click(null, null);
                        }

                        update_status_lab(str_Reading + "10%");
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // Requests blocks 16–7+16 again. Step 2 already used this region for config bytes
                // 29 and 30; step 5 now parses its current limits and dim-off values.
                NFC_V2.Read_NFC_blocks(16, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 5)
            {
                if (NFC_V2.Read() == true)
                {
                    // Only frmHome and frmMultRoad take data from this region. When neither is
                    // visible, the reply is collected but nothing is parsed and no progress is
                    // shown.
                    if (frmHome.Visible == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            
                            UInt16 Ioutmax = NFC_V2.ReadWordFromBuf(0);
                            UInt16 Ioutmin = NFC_V2.ReadWordFromBuf(2);
                            frmHome.SetIoutRang(Ioutmax, Ioutmin);
                            // Offsets 8 and 10 hold hundredths. For example, 1250 becomes 12.5.
                            // Offset 10 feeds the low value and offset 8 the high value.
                            UInt16 dt = NFC_V2.ReadWordFromBuf(8);
                            UInt16 dtf = NFC_V2.ReadWordFromBuf(10);
                            double vti = dtf;
                            vti /= 100;
                            frmHome.SetDimOff_L(vti);
                            vti = dt;
                            vti /= 100;
                            frmHome.SetDimOff_H(vti);

                            update_status_lab(str_Reading + "20%");
                        }
                    }
                    else if (frmMultRoad.Visible == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {

                            // Four channel ranges, each a max/min word pair, at offsets 0/2, 4/6,
                            // 12/14 and 16/18. Offsets 8–11 are skipped for the multi-road layout.
                            UInt16 Ioutmax = NFC_V2.ReadWordFromBuf(0);
                            UInt16 Ioutmin = NFC_V2.ReadWordFromBuf(2);
                            frmMultRoad.SetSubIoutRang(1,Ioutmax, Ioutmin);
                            Ioutmax = NFC_V2.ReadWordFromBuf(4);
                            Ioutmin = NFC_V2.ReadWordFromBuf(6);
                            frmMultRoad.SetSubIoutRang(2,Ioutmax, Ioutmin);
                            Ioutmax = NFC_V2.ReadWordFromBuf(12);
                            Ioutmin = NFC_V2.ReadWordFromBuf(14);
                            frmMultRoad.SetSubIoutRang(3,Ioutmax, Ioutmin);
                            Ioutmax = NFC_V2.ReadWordFromBuf(16);
                            Ioutmin = NFC_V2.ReadWordFromBuf(18);
                            frmMultRoad.SetSubIoutRang(4,Ioutmax, Ioutmin);

                            update_status_lab(str_Reading + "20%");
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
                else
                {
                    nfc_v2_read_fail = true;
                    update_status_lab(str_Search);
                }
                // Requests blocks 32–39, which hold the operating settings parsed in step 6.
                NFC_V2.Read_NFC_blocks(32, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 6)
            {
                if (NFC_V2.Read() == true)
                {
                    if (frmHome.Visible == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // Big-endian current setpoint from bytes 0 and 1. For example, 0x01
                            // and 0x90 give 400.
                            UInt16 i_sel = NFC_V2.ReadBuffer[0];
                            i_sel <<= 8;
                            i_sel += NFC_V2.ReadBuffer[1];

                            byte p_mode = NFC_V2.ReadBuffer[2];

                            if (tBtn_DMX.Visible)
                            {
                                // Byte 2 is read both as the dim mode and, when the DMX button is
                                // shown, as the DMX dimming curve.
                                byte dim_curve = NFC_V2.ReadBuffer[2];
                                frmDMX.Set_DimCurve(dim_curve);
                                
                                UInt16 dmx_addr = NFC_V2.ReadBuffer[4];
                                dmx_addr <<= 8;
                                dmx_addr += NFC_V2.ReadBuffer[5];
                                frmDMX.Set_ShortAddr(dmx_addr);
                                
                                byte dmx_smod= NFC_V2.ReadBuffer[6];
                                byte dmx_min= NFC_V2.ReadBuffer[7];
                                // DMX fail time is big-endian from bytes 8 and 9. The same bytes
                                // are read again below as DimOff_H when the mode is not 11, 14 or
                                // 15.
                                UInt16 dmx_failt = NFC_V2.ReadBuffer[8];
                                dmx_failt <<= 8;
                                dmx_failt += NFC_V2.ReadBuffer[9];
                                frmDMX.Set_FailMode(dmx_smod, dmx_min, dmx_failt);
                            }

                            frmHome.Set_Ioutlab(i_sel);
                            frmHome.IoutSet(i_sel);

                            frmHome.SetDimModeNFC(p_mode);
                            frmTmr.SetModeNFC(p_mode);

                            // Modes 11, 14 and 15 store six level/time word pairs instead of the
                            // dim-off words. Each pair starts at 4 + 4·i, so pair 5 takes bytes
                            // 24–27.
                            if ((p_mode == 11) || (p_mode == 14) || p_mode == 15)
                            {
                                UInt16 time_dim, lev_dim;
                                for (Byte i = 0; i < 6; i++)
                                {
                                    lev_dim = NFC_V2.ReadBuffer[(i * 4) + 4];
                                    lev_dim <<= 8;
                                    lev_dim += NFC_V2.ReadBuffer[(i * 4) + 5];
                                    time_dim = NFC_V2.ReadBuffer[(i * 4) + 6];
                                    time_dim <<= 8;
                                    time_dim += NFC_V2.ReadBuffer[(i * 4) + 7];
                                    TsDimLev[i] = lev_dim;
                                    TsDimTim[i] = time_dim;
                                }
                                // The sixth time entry is the slew rate. It is copied before any
                                // scaling, and the mode-14 loop below scales only entries 0–4, so
                                // entry 5 keeps its raw value.
                                TsSlewRate = (UInt16)TsDimTim[5];
                                for (byte i = 0; i < 6; i++)
                                {
                                    // Converts a 10-bit level to a percent and rounds it to the
                                    // nearest whole number. For example, 512 gives 50, 1024 gives
                                    // 100, and 700 (68.36) gives 68.
                                    double vv = TsDimLev[i]; vv *= 100; vv /= 1024;
                                    TsDimLev[i] = (UInt16)Math.Round(vv);
                                    if ((vv-TsDimLev[i])>0.6)
                                        TsDimLev[i]++;
                                }
                                if (p_mode == 14)
                                {
                                    // In mode 14 the first five times are multiplied by 100 before
                                    // they are handed to frmTmr. A stored 12 becomes 1200.
                                    for (byte i = 0; i < 5; i++)
                                    {
                                        double vv =  TsDimTim[i];
                                        vv *= 100;
                                        TsDimTim[i] = (UInt16)vv;
                                    }
                                }
                                frmTmr.SetConfig(p_mode, TsDimLev, TsDimTim, TsSlewRate);
                                // Byte 28 is passed as the midnight setting only in the timed
                                // modes.
                                frmTmr.SetMidNight(NFC_V2.ReadBuffer[28]);
                            }
                            else
                            {
                                UInt16 DimOff_H = NFC_V2.ReadBuffer[8];
                                DimOff_H <<= 8;
                                DimOff_H += NFC_V2.ReadBuffer[9];

                                UInt16 DimOff_L = NFC_V2.ReadBuffer[10];
                                DimOff_L <<= 8;
                                DimOff_L += NFC_V2.ReadBuffer[11];
                                // The dim-off words are used only when the top 4 bits of both
                                // words equal 10 (0xA). The low 12 bits hold hundredths, so 0xA4B0
                                // becomes 0x4B0 = 1200, which is 12.00. If either marker is
                                // missing, the values set in step 5 are kept.
                                if (((DimOff_H >> 12) == 10) && ((DimOff_L >> 12) == 10))
                                {
                                    DimOff_H &= 0xFFF;
                                    DimOff_L &= 0xFFF;

                                    double vj = DimOff_L; vj /= 100;
                                    frmHome.SetDimOff_L(vj);
                                    vj = DimOff_H; vj /= 100;
                                    frmHome.SetDimOff_H(vj);
                                }
                            }

                            update_status_lab(str_Reading + "30%");
                        }
                    }
                    else if (frmMultRoad.Visible == true)
                    {
                        // The multi-road layout packs four channel setpoints, DMX and relay
                        // settings into this region. No progress label is updated in this branch.
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            UInt16 i_sel = NFC_V2.ReadWordFromBuf(0);
                            frmMultRoad.ResetSubIoutSet(1, i_sel);
                            
                            // The relay delay is the single byte at offset 3. The DMX address word
                            // starts at offset 4, just after it.
                            byte delay = NFC_V2.ReadByteFromBuf(3);
                            frmMultRoad_DMX.SetRelayDelay(delay);

                            i_sel = NFC_V2.ReadWordFromBuf(6);
                            frmMultRoad.ResetSubIoutSet(2, i_sel);
                            
                            i_sel = NFC_V2.ReadWordFromBuf(8);
                            frmMultRoad.ResetSubIoutSet(3, i_sel);

                            i_sel = NFC_V2.ReadWordFromBuf(10);
                            frmMultRoad.ResetSubIoutSet(4, i_sel);

                            UInt16 dmx_addr = NFC_V2.ReadWordFromBuf(4);
                            frmMultRoad_DMX.SetDMXaddr(dmx_addr);
                            
                            byte min_lev = NFC_V2.ReadByteFromBuf(12);
                            frmMultRoad_DMX.SetDMXminLev(min_lev);
                            
                            byte sync_mod = NFC_V2.ReadByteFromBuf(13);
                            // Only a value of exactly 1 enables sync mode. Any other byte,
                            // including 0xFF, disables it. The fail-mode byte at offset 15 works
                            // the same way.
                            if (sync_mod == 1)
                                frmMultRoad_DMX.SetDMXsynMod(true);
                            else
                                frmMultRoad_DMX.SetDMXsynMod(false);
                            
                            byte dim_cur = NFC_V2.ReadByteFromBuf(14);
                            frmMultRoad_DMX.SetDMXdimCur(dim_cur);
                            
                            byte dmx_mod = NFC_V2.ReadByteFromBuf(15);
                            if (dmx_mod == 1)
                                frmMultRoad_DMX.SetDmxFailMod(true);
                            else
                                frmMultRoad_DMX.SetDmxFailMod(false);

                            // One DMX fail level per channel, at bytes 20 to 23 in channel order 1
                            // to 4.
                            byte dmx_lev = NFC_V2.ReadByteFromBuf(20);
                            frmMultRoad_DMX.SetSubDmxFailLevel(1, dmx_lev);
                            dmx_lev = NFC_V2.ReadByteFromBuf(21);
                            frmMultRoad_DMX.SetSubDmxFailLevel(2, dmx_lev);
                            dmx_lev = NFC_V2.ReadByteFromBuf(22);
                            frmMultRoad_DMX.SetSubDmxFailLevel(3, dmx_lev);
                            dmx_lev = NFC_V2.ReadByteFromBuf(23);
                            frmMultRoad_DMX.SetSubDmxFailLevel(4, dmx_lev);
                            
                            UInt16 dmx_time = NFC_V2.ReadWordFromBuf(24);
                            frmMultRoad_DMX.SetDmxFailTime(dmx_time);
                        }
                    }
                    else
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // frmHomeCV path, taken when neither frmHome nor frmMultRoad is
                            // visible. It reads the 10-bit output setpoint big-endian from bytes 0
                            // and 1.
                            UInt16 i_sel = NFC_V2.ReadBuffer[0];
                            i_sel <<= 8;
                            i_sel += NFC_V2.ReadBuffer[1];
                            // Scales the setpoint by the value from GetVoMode over 1024. For
                            // example, 512 with a factor of 24 gives 12. decimal keeps the
                            // fraction, so 700 gives 16.40625.
                            decimal vv1 = i_sel; 
                            vv1 *= frmHomeCV.GetVoMode();
                            vv1 /= 1024.0M;

                            UInt16 fre = NFC_V2.ReadBuffer[2];
                            fre <<= 8;
                            fre += NFC_V2.ReadBuffer[3];
                            // Fade in and fade out are single bytes at offsets 8 and 9. Each is
                            // written as both the read value and the value to be set.
                            decimal ff1 = NFC_V2.ReadBuffer[8];
                            decimal ff2 = NFC_V2.ReadBuffer[9];
                            
                            frmHomeCV.ResetVoutSet(vv1);
                            frmHomeCV.SetFreqRead(fre);
                            frmHomeCV.ResetFreqSet(fre);
                            frmHomeCV.SetFadeInRead(ff1);
                            frmHomeCV.ResetFadeInSet(ff1);
                            frmHomeCV.SetFadeOuRead(ff2);
                            frmHomeCV.ResetFadeOuSet(ff2);

                            if (tBtn_DMX.Visible)
                            {
                                // The DMX short address for this layout is the word at offset 10.
                                // frmHome uses bytes 4–5 instead.
                                UInt16 dmx_addr = NFC_V2.ReadWordFromBuf(10);
                                frmDMX.Set_ShortAddr(dmx_addr);
                            }

                            update_status_lab(str_Reading + "30%");
                        }
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // Requests blocks 40–47, which hold the thermal settings parsed in step 7.
                NFC_V2.Read_NFC_blocks(40, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 7)
            {
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // Three words are divided by 10 with integer division, so 12345 becomes
                        // 1234.
                        UInt16 ao100 = (UInt16)(NFC_V2.ReadWordFromBuf(6) / 10);
                        UInt16 ao70 = (UInt16)(NFC_V2.ReadWordFromBuf(4) / 10);
                        UInt16 ao50 = (UInt16)(NFC_V2.ReadWordFromBuf(20) / 10);
                        byte f_ao = NFC_V2.ReadByteFromBuf(17);
                        byte ntc_ena = NFC_V2.ReadByteFromBuf(18);

                        // Each value is clamped to 1..1600, and then the order ao50 ≤ ao70 ≤ ao100
                        // is forced. For example, a stored ao100 of 12000 and ao70 of 15000 become
                        // 1200 and 1500, then ao70 is lowered to 1200.
                        if (ao100 > 1600) ao100 = 1600;
                        if (ao70 > 1600) ao70 = 1600;
                        if (ao50 > 1600) ao50 = 1600;
                        if (ao100 < 1) ao100 = 1;
                        if (ao70 < 1) ao70 = 1;
                        if (ao50 < 1) ao50 = 1;
                        if (ao70 > ao100) ao70 = ao100;
                        if (ao50 > ao70) ao50 = ao70;

                        // Values above 99 become 100, and 0 also becomes 100. The result always
                        // lies between 1 and 100.
                        if (f_ao > 99)
                        {
                            f_ao = 100;
                        }
                        if (f_ao < 1)
                        {
                            f_ao = 100;
                        }

                        // Combines the NTC config byte from step 2 with this step's enable byte
                        // and the multi-road flag.
                        frmOTP.SetNTCena_NFC(b_ntc_cfg, ntc_ena,cur_is_multiroad);

                        // An enable byte of 0xFF leaves the thermal thresholds in frmOTP
                        // unchanged. No progress label is shown in this step.
                        if (ntc_ena < 0xFF)
                        {
                            frmOTP.Reset_Config(ao100, ao70, ao50, f_ao);
                        }
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // Requests blocks 48–55, the first half of the CLO table.
                NFC_V2.Read_NFC_blocks(48, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 8)
            {
                // Counts CRC passes over steps 8 and 9. The table is converted and sent to frmCLO
                // in step 9 only when the count reaches 2.
                CLO_READ_OK = 0;
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        CLO_READ_OK++;

                        byte clo_ena = NFC_V2.ReadByteFromBuf(30);
                        // CLO is enabled only when byte 30 equals exactly 0xE0. Any other value
                        // turns it off. The arrays are filled only when the form reports CLO as
                        // enabled.
                        if (clo_ena == 0xE0)
                            frmCLO.SetCLOEna(true);
                        else
                            frmCLO.SetCLOEna(false);

                        if (frmCLO.GetCLOEna())
                        {
                            for (byte i = 0; i < 7; i++)
                            {
                                // Seven level/time word pairs at offsets 4·i and 4·i+2, filling
                                // entries 0–6. Pair 6 takes bytes 24–27.
                                CLO_DimLev[i] = NFC_V2.ReadWordFromBuf((byte)(i * 4));
                                CLO_DimTim[i] = NFC_V2.ReadWordFromBuf((byte)((i * 4) + 2));
                            }
                        }

                        update_status_lab(str_Reading + "50%");
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // Requests blocks 56–63, which hold entries 7–13 of the CLO table.
                NFC_V2.Read_NFC_blocks(56, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 9)
            {

                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // The CLO enable flag is not read again here. Step 8 decides it, and it
                        // gates this half too.
                        CLO_READ_OK++;

                        if (frmCLO.GetCLOEna())
                        {
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i + 7] = NFC_V2.ReadWordFromBuf((byte)(i * 4));
                                CLO_DimTim[i + 7] = NFC_V2.ReadWordFromBuf((byte)((i * 4) + 2));
                            }
                        }
                        update_status_lab(str_Reading + "60%");
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // Both halves must pass their CRC. If either fails, or CLO is off,
                // frmCLO.SetConfig is not called and the arrays keep their raw words.
                if (CLO_READ_OK > 1)
                {
                    if (frmCLO.GetCLOEna())
                    {
                        for (byte i = 0; i < 14; i++)
                        {
                            // Converts each 10-bit level to a percent and rounds up to the next
                            // half. A fraction above .5 goes to the next integer, a fraction
                            // between 0 and .5 becomes .5, and exact .0 or .5 is kept. For
                            // example, 1000 gives 97.66, which becomes 98, and 700 gives 68.36,
                            // which becomes 68.5.
                            double vv = (double)CLO_DimLev[i];
                            vv *= 100;
                            vv /= 1024;
                            double fr = vv - Math.Truncate(vv);
                            if (fr > 0.5)
                            {
                                vv = Math.Truncate(vv);
                                vv += 1;
                            }
                            else if (fr == 0.5)
                            {
                            }
                            else if (fr == 0.0)
                            {
                            }
                            else
                            {
                                vv = Math.Truncate(vv);
                                vv += 0.5;
                            }
                            
                            CLO_DimLev[i] = (decimal)vv;
                        }
                        for (byte i = 0; i < 14; i++)
                        {
                            // Times under 1000 are raised to 1000 before the division by 1000, so
                            // no entry ends up below 1.
                            if (CLO_DimTim[i] < 1000) {
                                CLO_DimTim[i] = 1000;
                            }
                            CLO_DimTim[i] /= 1000;
                        }

                        frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                    }
                }
                // Requests 8 blocks from 0x61. Step 10 reads two 4-byte records from this region.
                NFC_V2.Read_NFC_blocks(0x61, 8);
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 10)
            {
                if (NFC_V2.Read() == true)
                {
                    // This region has no CRC check. It needs at least 8 bytes, and a shorter or
                    // null buffer counts as a failure.
                    if ((NFC_V2.ReadBuffer != null) && (NFC_V2.ReadBuffer.Length >= 8))
                    {
                        string total_hr_str = null;
                        UInt16 t_hr_1 = 0;
                        UInt16 t_hr_2 = 0;
                        byte check;
                        // The pattern 00 00 FF FF in the first record is shown as 0 hours without
                        // looking at the second record.
                        if ((NFC_V2.ReadByteFromBuf(0) == 0) && (NFC_V2.ReadByteFromBuf(1) == 0) &&
                            (NFC_V2.ReadByteFromBuf(2) == 255) && (NFC_V2.ReadByteFromBuf(3) == 255))
                        {
                            total_hr_str = "0 " + str_Hours;
                        }
                        else
                        {
                            // Each 4-byte record is valid when its first three bytes, summed with
                            // byte wraparound, equal the fourth. For example, 0x01+0x2C+0x06 =
                            // 0x33, and 0x80+0x90+0x10 wraps to 0x20. A record that fails its
                            // check adds 0.
                            check = NFC_V2.ReadByteFromBuf(0);
                            check += NFC_V2.ReadByteFromBuf(1);
                            check += NFC_V2.ReadByteFromBuf(2);
                            if (check == NFC_V2.ReadByteFromBuf(3))
                            {
                                t_hr_1 = NFC_V2.ReadWordFromBuf(0);
                            }

                            check = NFC_V2.ReadByteFromBuf(4);
                            check += NFC_V2.ReadByteFromBuf(5);
                            check += NFC_V2.ReadByteFromBuf(6);
                            if (check == NFC_V2.ReadByteFromBuf(7))
                            {
                                t_hr_2 = NFC_V2.ReadWordFromBuf(4);
                            }

                            // Shows the larger hour count of the two records, so one bad or older
                            // record does not lower the value.
                            if (t_hr_1 > t_hr_2)
                            {
                                total_hr_str = t_hr_1.ToString();
                            }
                            else
                            {
                                total_hr_str = t_hr_2.ToString();
                            }

                            total_hr_str = total_hr_str + " " + str_Hours;
                        }
                        frmCLO.SetTotalHours(total_hr_str);


                        decimal dt1;
                        dt1 = 0;

                        // When bytes 4 and 5 are both 255 and byte 6 equals byte 7, byte 6 is
                        // taken directly as the power-on time.
                        if ((NFC_V2.ReadByteFromBuf(4) == 255) && (NFC_V2.ReadByteFromBuf(5) == 255)
                            && (NFC_V2.ReadByteFromBuf(6) == NFC_V2.ReadByteFromBuf(7)))
                        {
                            dt1 = NFC_V2.ReadByteFromBuf(6);
                        }
                        else
                        {
                            byte p1_time = 0;
                            byte p2_time = 0;
                            check = NFC_V2.ReadByteFromBuf(0);
                            check += NFC_V2.ReadByteFromBuf(1);
                            check += NFC_V2.ReadByteFromBuf(2);
                            if (check == NFC_V2.ReadByteFromBuf(3))
                            {
                                // Otherwise the third byte of each valid record is used, and 255
                                // counts as 0. The larger of the two wins.
                                p1_time = NFC_V2.ReadByteFromBuf(2);
                                if (p1_time == 255) p1_time = 0;
                            }

                            check = NFC_V2.ReadByteFromBuf(4);
                            check += NFC_V2.ReadByteFromBuf(5);
                            check += NFC_V2.ReadByteFromBuf(6);
                            if (check == NFC_V2.ReadByteFromBuf(7))
                            {
                                p2_time = NFC_V2.ReadByteFromBuf(6);
                                if (p2_time == 255) p2_time = 0;
                            }

                            if (p1_time > p2_time)
                            {
                                dt1 = p1_time;
                            }
                            else
                            {
                                dt1 = p2_time;
                            }
                        }

                        // The stored count is in half units. dt1 is decimal, so 9 becomes 4.5.
                        dt1 /= 2;
                        frmTmr.SetPwrOnTime(dt1);

                        update_status_lab(str_Reading + "70%");
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }

                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // Requests blocks 0x48–0x4F, which hold the DAL settings or the frmHomeCV level
                // limits parsed in step 11.
                NFC_V2.Read_NFC_blocks(0x48, 8);
                tmr_nfc_v2_read.Interval = 200;
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 11)
            {
                // Which form takes this region depends on whether the DAL button is shown.
                if (tBtn_DAL.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // Bytes 0–9 map one to one onto the DAL settings, and byte 28 is the
                            // EOF value.
                            frmDAL.Set_ShortAddr(NFC_V2.ReadByteFromBuf(0));
                            frmDAL.Set_DimmCurve(NFC_V2.ReadByteFromBuf(1));
                            frmDAL.Set_PowerOnLevel(NFC_V2.ReadByteFromBuf(2));
                            frmDAL.Set_SystemFailureLevel(NFC_V2.ReadByteFromBuf(3));
                            frmDAL.Set_MinimumLevel(NFC_V2.ReadByteFromBuf(4));
                            frmDAL.Set_MaximumLevel(NFC_V2.ReadByteFromBuf(5));
                            frmDAL.Set_FadeRate(NFC_V2.ReadByteFromBuf(6));
                            frmDAL.Set_FadeTime(NFC_V2.ReadByteFromBuf(7));
                            frmDAL.Set_ExtFadeTimeBase(NFC_V2.ReadByteFromBuf(8));
                            frmDAL.Set_ExtFadeTimeMult(NFC_V2.ReadByteFromBuf(9));
                            frmDAL.Set_EOF(NFC_V2.ReadByteFromBuf(28));
                            update_status_lab(str_Reading + "75%");
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }
                else
                {
                    // Non-DAL path. The min and max levels at bytes 4 and 5 go to frmHomeCV. A
                    // failed read here is not recorded in nfc_v2_read_fail.
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            frmHomeCV.SetMinLevRead(NFC_V2.ReadByteFromBuf(4));
                            frmHomeCV.ResetMinLevSet(NFC_V2.ReadByteFromBuf(4));
                            frmHomeCV.SetMaxLevRead(NFC_V2.ReadByteFromBuf(5));
                            frmHomeCV.ResetMaxLevSet(NFC_V2.ReadByteFromBuf(5));
                        }
                    }
                }

                // Steps 12–15 read luminaire data only when the LumInfo button is shown. Otherwise
                // no request is sent and the timer runs at 20 ms, so those steps pass through
                // quickly.
                if (tBtn_LumInfo.Visible == true)
                {
                    NFC_V2.Read_NFC_blocks(0x58, 8);
                    tmr_nfc_v2_read.Interval = 200;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 12)
            {
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // Builds big-endian integers by shifting each byte in. The GTIN takes
                            // bytes 0–5 (48 bits) and the unit id takes bytes 6–13 (64 bits).
                            UInt64 gtin_num = 0;
                            for (byte i = 0; i < 6; i++)
                            {
                                gtin_num <<= 8;
                                gtin_num |= NFC_V2.ReadByteFromBuf(i);
                            }
                            UInt64 unit_id = 0;
                            for (byte i = 6; i < 14; i++)
                            {
                                unit_id <<= 8;
                                unit_id |= NFC_V2.ReadByteFromBuf(i);
                            }
                            byte rat_life = NFC_V2.ReadByteFromBuf(14);
                            byte rat_temp = NFC_V2.ReadByteFromBuf(15);
                            byte man_yy = NFC_V2.ReadByteFromBuf(16);
                            byte man_ww = NFC_V2.ReadByteFromBuf(17);
                            UInt16 pwr_in = 0;
                            for (byte i = 18; i < 20; i++)
                            {
                                pwr_in <<= 8;
                                pwr_in |= NFC_V2.ReadByteFromBuf(i);
                            }
                            UInt16 pwr_in_min = 0;
                            for (byte i = 20; i < 22; i++)
                            {
                                pwr_in_min <<= 8;
                                pwr_in_min |= NFC_V2.ReadByteFromBuf(i);
                            }
                            UInt16 mains_volt_min = 0;
                            for (byte i = 22; i < 24; i++)
                            {
                                mains_volt_min <<= 8;
                                mains_volt_min |= NFC_V2.ReadByteFromBuf(i);
                            }
                            UInt16 mains_volt_max = 0;
                            for (byte i = 24; i < 26; i++)
                            {
                                mains_volt_max <<= 8;
                                mains_volt_max |= NFC_V2.ReadByteFromBuf(i);
                            }
                            // The light output is a 24-bit big-endian value from bytes 26–28.
                            // Bytes 0x01, 0x86, 0xA0 give 100000.
                            UInt32 light_output = 0;
                            for (byte i = 26; i < 29; i++)
                            {
                                light_output <<= 8;
                                light_output |= NFC_V2.ReadByteFromBuf(i);
                            }
                            byte cri = NFC_V2.ReadByteFromBuf(29);

                            frmLumInfo.Show_GTIN(gtin_num);
                            frmLumInfo.Show_ID_Number(unit_id);
                            frmLumInfo.Show_Rated_Life(rat_life);
                            frmLumInfo.Show_Rated_Temp(rat_temp);
                            frmLumInfo.Show_Man_YY(man_yy);
                            frmLumInfo.Show_Man_WW(man_ww);
                            frmLumInfo.Show_InputPwr(pwr_in);
                            frmLumInfo.Show_InputPwrMin(pwr_in_min);
                            frmLumInfo.Show_AcVoltMin(mains_volt_min);
                            frmLumInfo.Show_AcVoltMax(mains_volt_max);
                            frmLumInfo.Show_LightOutput(light_output);
                            frmLumInfo.Show_CRI(cri);
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }


                // Requests the next 8 blocks at 0x68 only while LumInfo is shown. Otherwise step
                // 13 has nothing to collect.
                if (tBtn_LumInfo.Visible)
                {
                    NFC_V2.Read_NFC_blocks(0x68, 8);
                    tmr_nfc_v2_read.Interval = 200;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }

                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 13)
            {
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {

                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            UInt16 cct = 0;
                            for (byte i = 0; i < 2; i++)
                            {
                                cct <<= 8;
                                cct |= NFC_V2.ReadByteFromBuf(i);
                            }
                            byte dis_typ = NFC_V2.ReadByteFromBuf(2);
                            string col_str = null;
                            // The colour name is 24 raw bytes, 3–26, one char each.
                            for (byte i = 3; i < 27; i++)
                            {
                                col_str += ((Char)(NFC_V2.ReadByteFromBuf(i))).ToString();
                            }
                            // The name is cut at the first NUL only when that NUL is at index 2 or
                            // later. A NUL at index 0 or 1, or no NUL at all (IndexOf returns -1),
                            // makes the colour null. A full 24-character name with no NUL
                            // therefore shows as null.
                            int c_n = col_str.IndexOf('\0');
                            if (c_n > 1)
                                col_str = col_str.Remove(c_n, col_str.Length - c_n);
                            else
                                col_str = null;

                            UInt16 rat_str = 0;
                            for (byte i = 27; i < 29; i++)
                            {
                                rat_str <<= 8;
                                rat_str |= NFC_V2.ReadByteFromBuf(i);
                            }
                            byte dps_sta = NFC_V2.ReadByteFromBuf(29);

                            frmLumInfo.Show_CCT(cct);
                            frmLumInfo.Show_DisTyp(dis_typ);
                            frmLumInfo.Show_Color(col_str);
                            frmLumInfo.Show_Rated_Starts(rat_str);
                            // Byte 29 of this region goes to frmDPS, not frmLumInfo.
                            frmDPS.Show_DPS_Sta(dps_sta);
                            update_status_lab(str_Reading + "85%");
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }
                if (tBtn_LumInfo.Visible)
                {
                    NFC_V2.Read_NFC_blocks(0x70, 8);
                    tmr_nfc_v2_read.Interval = 200;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }

                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 14)
            {
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            string id_str = null;
                            // The first 30 bytes of block 0x70 are the first half of the ID
                            // string. They are not cut at a NUL.
                            for (byte i = 0; i < 30; i++)
                            {
                                id_str += ((Char)(NFC_V2.ReadByteFromBuf(i))).ToString();
                            }
                            frmLumInfo.Show_ID_String(id_str);
                            update_status_lab(str_Reading + "90%");
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }
                if (tBtn_LumInfo.Visible)
                {
                    NFC_V2.Read_NFC_blocks(0x78, 8);
                    tmr_nfc_v2_read.Interval = 200;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }

                bStatus_NFC_Read_In_Process++;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 15)
            {
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            string id_str = null;
                            for (byte i = 0; i < 30; i++)
                            {
                                id_str += ((Char)(NFC_V2.ReadBuffer[i])).ToString();
                            }
                            // Appends the second 30 bytes to the string already shown. If step 14
                            // failed its CRC, this appends to whatever the form held before.
                            string id_total = frmLumInfo.Get_ID_String();
                            id_total += id_str;
                            frmLumInfo.Show_ID_String(id_total);
                            update_status_lab(str_Reading + "95%");
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }
                bStatus_NFC_Read_In_Process++;
                // Step 16 does no tag I/O, so a 20 ms gap is enough.
                tmr_nfc_v2_read.Interval = 20;
                tmr_nfc_v2_read.Start();
            }
            else if (bStatus_NFC_Read_In_Process == 16)
            {
                // Any failure from steps 4–15 makes the next pass start after 500 ms. A clean pass
                // shows success and waits 3 s before reading again.
                if (nfc_v2_read_fail == true)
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
                
                // A pending stop shortens the wait to 100 ms. Step 1 then sees the flag and ends
                // the loop.
                if(bInform_NFC_Read_Stop==true)
                {
                    tmr_nfc_v2_read.Interval = 100;
                }
                
                // Goes back to step 1 instead of 0, so the read repeats while the tag stays in
                // range and no stop is requested.
                bStatus_NFC_Read_In_Process = 1;

                tmr_nfc_v2_read.Start();
            }
        }
    }


}
