/*
 * Writes the device configuration to an NFC tag in offline mode, running as a timer-driven state
 * machine with one step per tick of tmr_nfc_v2_offline_save. bStatus_NFC_Write_In_Process holds
 * the current step. Each step does its work, usually advances the step, sets the next interval and
 * restarts the timer. Most settings take two steps: a build step fills the shared tbuf with a
 * 32-byte record ending in a checksum and sets the block range wr_block_str..wr_block_end, then a
 * write step sends one block per tick until the range is used up. The order is: reset, name,
 * dim-off thresholds, dimming profile, thermal settings, both halves of the CLO table, timer-reset
 * and power-on blocks, luminaire info, text strings, the frmDAL record, then save and finish. A
 * closed port or a raised stop flag sets state 0 and re-enables the start button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using Telerik.WinControls.UI;
using System.Security.Cryptography;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Net.WebRequestMethods;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// A tick runs at most one step because the branches are an else-if chain. Steps that wrote
        /// a block wait 100 ms before the next tick, and steps that wrote nothing wait 10 ms.
        /// </summary>
        private void tmr_nfc_v2_offline_save_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first, so a tick cannot fire again while a step is running.
            // Only tmr_nfc_v2_offline_save is restarted below, and only from inside a step branch,
            // so this method leaves tmr_Connect stopped.
            tmr_Connect.Stop();
            tmr_nfc_v2_offline_save.Stop();
            // A closed port raises the stop flag, so the abort block below runs on this same tick
            // and no step touches the tag.
            if (!NFC_V2.IsOpen())
            {
                update_status_lab(str_Err3, Color.Red);
                bInform_NFC_Write_Stop = true;
            }
            // State 0 matches none of the branches below, so the timer is not restarted and the
            // sequence ends. A completed run ends in step 26 itself, which sets state 0 and does
            // not restart the timer.
            if (bInform_NFC_Write_Stop)
            {
                // The state is reset before the step chain, so an abort never runs a step on the
                // same tick. Blocks already written are not undone here; only the OK flag is
                // cleared.
                bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);
                update_status_lab(str_Wait);
                change_EnableSTA_Button(true);
            }
            if (1 == bStatus_NFC_Write_In_Process)
            {
                set_ok_flag(false);
                // Step 1 calls offline_reset, which comes before every block write in the
                // sequence.
                NFC_V2.offline_reset();
                update_status_lab(str_Sync + "  0%");
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }

            else if (2 == bStatus_NFC_Write_In_Process)
            {
                // A null profile_name skips the name write, but the sequence still advances to
                // step 3.
                if (profile_name != null)
                {
                    NFC_V2.offline_write_name(profile_name);
                }
                update_status_lab(str_Sync + "  5%");
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }

            else if (3 == bStatus_NFC_Write_In_Process)
            {
                // Block 18 is written only while the dim-off option is shown; otherwise the step
                // just reports 10% and advances.
                if (frmHome.GetDimOFFVisibe())
                {
                    // In mode 11 the thresholds are forced to 0 and 0.2 before they are read back.
                    if (frmHome.GetDimModeNFC() == 11)
                    {
                        frmHome.SetDimOff_L(0);
                        frmHome.SetDimOff_H(0.2);
                    }
                    double L = frmHome.GetDimOff_L();
                    double H = frmHome.GetDimOff_H();
                    // Scaling by 100 turns the fractions into hundredths, so 0.35 becomes 35.
                    L *= 100;
                    H *= 100;
                    // High must be at least 20 hundredths above low. For example, L 0.5 and H 0.6
                    // become 50 and 60; since 70 > 60, H becomes 70, and 0.7 is stored back in
                    // frmHome so the form matches what is written.
                    if (L + 20 > H)
                    {
                        H = L + 20;
                        frmHome.SetDimOff_H(H / 100);
                    }
                    // The thresholds are rounded to whole hundredths.
                    ushort DimOffHigh = (ushort)Math.Round(H);
                    ushort DimOffLow = (ushort)Math.Round(L);

                    // Big-endian, with the high threshold first. With H 20 and L 0 the four bytes
                    // are 0x00, 0x14, 0x00, 0x00.
                    tbuf[0] = (byte)(DimOffHigh >> 8);
                    tbuf[1] = (byte)DimOffHigh;
                    tbuf[2] = (byte)(DimOffLow >> 8);
                    tbuf[3] = (byte)DimOffLow;
                    wr_block_str = 18;

                    // This single block is written from this step itself rather than through a
                    // write step, and only tbuf[0..3] are filled for it.
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                }
                update_status_lab(str_Sync + " 10%");
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (4 == bStatus_NFC_Write_In_Process)
            {
                // Step 4 builds the 32-byte dimming record for blocks 32 to 39.
                ushort Io = frmHome.GetIoutSet();
                ushort Addr = frmDMX.Get_ShortAddr();
                byte MidNight = frmTmr.GetMidNight();
                byte dimmode = frmHome.GetDimModeNFC();
                // In mode 11, frmTmr supplies the actual mode with its levels, times and slew
                // rate. In other modes TsDimLev, TsDimTim and TsSlewRate are packed as they
                // already stand, without scaling.
                if (dimmode == 11)
                {
                    dimmode = frmTmr.GetModeNFC();
                    frmTmr.GetConfig(dimmode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                    for (byte i = 0; i < 6; i++)
                    {
                        double t;
                        // Levels are percentages rescaled to 0..1024 and truncated: 50 gives 512,
                        // and 33 gives 337 (from 337.92).
                        t = TsDimLev[i];
                        t *= 1024;
                        t /= 100.0f;
                        TsDimLev[i] = (ushort)t;
                    }

                    // Only mode 14 divides the five times by 100, truncating, so 3650 becomes 36.
                    if (dimmode == 14)
                    {
                        for (byte i = 0; i < 5; i++)
                        {
                            double t;
                            t = TsDimTim[i];
                            t /= 100;
                            TsDimTim[i] = (ushort)t;
                        }
                    }
                }
                // The buffer is prefilled with 0xff, so every byte a layout does not set stays
                // 0xff and the checksum always covers a known value there.
                for (byte i = 0; i < tbuf.Length; i++)
                    tbuf[i] = 0xff;
                byte index = 0;
                // With the DMX button shown, the record is current, mode, 0xff, then the short
                // address: six bytes in all, with the rest left 0xff.
                if (tBtn_DMX.Visible)
                {
                    tbuf[index++] = (byte)(Io >> 8);
                    tbuf[index++] = (byte)Io;
                    tbuf[index++] = dimmode;
                    tbuf[index++] = 0xff;
                    tbuf[index++] = (byte)(Addr >> 8);
                    tbuf[index++] = (byte)Addr;
                }
                else
                {
                    // Otherwise the record is current, mode, 0xff, five level/time pairs, the
                    // sixth level and the slew rate, all big-endian, which fills indices 0 to 27.
                    tbuf[index++] = (byte)(Io >> 8);
                    tbuf[index++] = (byte)Io;
                    tbuf[index++] = dimmode;
                    tbuf[index++] = 0xff;
                    tbuf[index++] = (byte)(TsDimLev[0] >> 8);
                    tbuf[index++] = (byte)TsDimLev[0];
                    tbuf[index++] = (byte)((ushort)TsDimTim[0] >> 8);
                    tbuf[index++] = (byte)TsDimTim[0];
                    tbuf[index++] = (byte)(TsDimLev[1] >> 8);
                    tbuf[index++] = (byte)TsDimLev[1];
                    tbuf[index++] = (byte)((ushort)TsDimTim[1] >> 8);
                    tbuf[index++] = (byte)TsDimTim[1];
                    tbuf[index++] = (byte)(TsDimLev[2] >> 8);
                    tbuf[index++] = (byte)TsDimLev[2];
                    tbuf[index++] = (byte)((ushort)TsDimTim[2] >> 8);
                    tbuf[index++] = (byte)TsDimTim[2];
                    tbuf[index++] = (byte)(TsDimLev[3] >> 8);
                    tbuf[index++] = (byte)TsDimLev[3];
                    tbuf[index++] = (byte)((ushort)TsDimTim[3] >> 8);
                    tbuf[index++] = (byte)TsDimTim[3];
                    tbuf[index++] = (byte)(TsDimLev[4] >> 8);
                    tbuf[index++] = (byte)TsDimLev[4];
                    tbuf[index++] = (byte)((ushort)TsDimTim[4] >> 8);
                    tbuf[index++] = (byte)TsDimTim[4];
                    tbuf[index++] = (byte)(TsDimLev[5] >> 8);
                    tbuf[index++] = (byte)TsDimLev[5];
                    tbuf[index++] = (byte)(TsSlewRate >> 8);
                    tbuf[index++] = (byte)TsSlewRate;
                    // Mode 15 adds the midnight byte at index 28, right after the slew rate.
                    if (dimmode == 15)
                    {
                        tbuf[index++] = MidNight;
                    }
                }
                // The checksum comes from CrcCheck.GetChecksum on tbuf with the arguments 0 and
                // 31, and it is stored in byte 31, the last of the 32-byte record.
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                // Eight blocks of four bytes carry the 32-byte record, and step 5 writes them one
                // per tick.
                wr_block_str = 32;
                wr_block_end = 39;
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (5 == bStatus_NFC_Write_In_Process)
            {
                // Each tick writes block wr_block_str, then shifts tbuf left by four bytes. After
                // k shifts tbuf[0..3] hold original bytes 4k..4k+3, so block 39 gets bytes 28..31,
                // checksum included; the shift never overwrites the last four bytes. Once the
                // range is used up, the step reports 50% and advances.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    // 100 ms between block writes, and 10 ms once the range is finished.
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 50%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (6 == bStatus_NFC_Write_In_Process)
            {
                // Every thermal value defaults to 0xffff or 0xff. When GetNTCena returns 0xff the
                // whole record is therefore 0xff apart from the checksum.
                ushort TermOcp_H = 0xffff;
                ushort TermOcp_M = 0xffff;
                ushort TermOcp_L = 0xffff;
                ushort Ntc_Res_H = 0xffff;
                ushort Ntc_Res_M = 0xffff;
                ushort Ntc_Res_L = 0xffff;
                ushort Ntc_ADC_H = 0xffff;
                ushort Ntc_ADC_M = 0xffff;
                ushort Ntc_ADC_L = 0xffff;
                byte Ntc_Enable_H = 0xff;
                byte Ntc_Enable_M = 0xff;
                byte Ntc_Locate = frmOTP.GetNTCena(cur_is_multiroad);
                if (Ntc_Locate < 0xff)
                {
                    frmOTP.GetConfig(ref Ntc_Res_L, ref Ntc_Res_M, ref Ntc_Enable_M, ref TermOcp_L);

                    // Both resistances are multiplied by 10 first. Ntc_Res_H and TermOcp_H both
                    // copy the scaled Ntc_Res_M.
                    Ntc_Res_L *= 10;
                    Ntc_Res_M *= 10;
                    Ntc_Res_H = Ntc_Res_M;
                    TermOcp_H = Ntc_Res_M;

                    // Locate value 0xe1 takes the ADC values from get_ntc_res_val. Any other value
                    // converts through NTC_Res_2_ADC_Volt and scales by 1024/330, truncated, so
                    // 165 gives 512.
                    if (Ntc_Locate == 0xe1)
                    {
                        Ntc_ADC_L = get_ntc_res_val(Ntc_Res_L);
                        Ntc_ADC_H = get_ntc_res_val(Ntc_Res_M);
                    }
                    else
                    {
                        ushort v1 = NTC_Res_2_ADC_Volt(Ntc_Res_L);
                        ushort v2 = NTC_Res_2_ADC_Volt(Ntc_Res_M);
                        double vt = v1;
                        vt *= 1024;
                        vt /= 330;
                        Ntc_ADC_L = (ushort)vt;
                        vt = v2;
                        vt *= 1024;
                        vt /= 330;
                        Ntc_ADC_H = (ushort)vt;
                    }
                    // Ntc_ADC_M and TermOcp_M reuse the upper ADC value, and Ntc_Enable_H mirrors
                    // Ntc_Enable_M. Only the low and upper ADC values are computed separately.
                    Ntc_ADC_M = Ntc_ADC_H;
                    TermOcp_M = Ntc_ADC_H;

                    Ntc_Enable_H = Ntc_Enable_M;

                }

                for (byte i = 0; i < tbuf.Length; i++)
                    tbuf[i] = 0xff;
                byte index = 0;
                {
                    // Big-endian words in this order: TermOcp_H, Ntc_Res_H, Ntc_Res_M, Ntc_Res_L,
                    // TermOcp_M, Ntc_ADC_M, Ntc_ADC_H, Ntc_ADC_L. Then come Enable_H, Enable_M and
                    // the locate byte at index 18, and bytes 19 to 30 stay 0xff.
                    tbuf[index++] = (byte)(TermOcp_H >> 8);
                    tbuf[index++] = (byte)TermOcp_H;
                    tbuf[index++] = (byte)(Ntc_Res_H >> 8);
                    tbuf[index++] = (byte)Ntc_Res_H;
                    tbuf[index++] = (byte)(Ntc_Res_M >> 8);
                    tbuf[index++] = (byte)Ntc_Res_M;
                    tbuf[index++] = (byte)(Ntc_Res_L >> 8);
                    tbuf[index++] = (byte)Ntc_Res_L;
                    tbuf[index++] = (byte)(TermOcp_M >> 8);
                    tbuf[index++] = (byte)TermOcp_M;
                    tbuf[index++] = (byte)(Ntc_ADC_M >> 8);
                    tbuf[index++] = (byte)Ntc_ADC_M;
                    tbuf[index++] = (byte)(Ntc_ADC_H >> 8);
                    tbuf[index++] = (byte)Ntc_ADC_H;
                    tbuf[index++] = (byte)(Ntc_ADC_L >> 8);
                    tbuf[index++] = (byte)Ntc_ADC_L;
                    tbuf[index++] = Ntc_Enable_H;
                    tbuf[index++] = Ntc_Enable_M;
                    tbuf[index++] = Ntc_Locate;
                }
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                // The thermal record goes to blocks 40 to 47.
                wr_block_str = 40;
                wr_block_end = 47;
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (7 == bStatus_NFC_Write_In_Process)
            {
                // This is the same one-block-per-tick loop as step 5, for blocks 40 to 47, and it
                // reports 60% when done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 60%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (8 == bStatus_NFC_Write_In_Process)
            {
                // Step 8 builds the first half of the 14-entry CLO table for blocks 48 to 55.
                bool en = frmCLO.GetCLOEna();
                if (en)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);

                    // Levels are scaled from percent to 0..1024 in decimal. The fraction is kept
                    // here and only dropped by the ushort cast when packed, so 33 becomes 337.92
                    // and is packed as 337.
                    for (byte i = 0; i < 14; i++)
                    {
                        decimal ti;
                        ti = CLO_DimLev[i];
                        ti *= 1024;
                        ti /= 100.0M;
                        CLO_DimLev[i] = ti;
                    }
                    // Times at indices 1 to 12 are capped at 50 and then multiplied by 1000, so 60
                    // becomes 50 and then 50000. Indices 0 and 13 are left as read.
                    for (byte i = 1; i < 13; i++)
                    {
                        if (CLO_DimTim[i] > 50)
                            CLO_DimTim[i] = 50;
                        CLO_DimTim[i] *= 1000;
                    }
                }
                for (byte i = 0; i < tbuf.Length; i++)
                    tbuf[i] = 0xff;
                // Entries 0 to 6 go in as four-byte groups at tbuf[4i]: level then time, each
                // big-endian. Bytes 28 and 29 stay 0xff. When CLO is disabled, the arrays are
                // packed unscaled, as they stand.
                for (byte i = 0; i < 7; i++)
                {
                    tbuf[i * 4] = (byte)((ushort)CLO_DimLev[i] >> 8);
                    tbuf[i * 4 + 1] = (byte)(ushort)CLO_DimLev[i];
                    tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i] >> 8);
                    tbuf[i * 4 + 3] = (byte)CLO_DimTim[i];
                }
                // Byte 30 is 0xe0 when CLO is enabled and stays 0xff otherwise.
                if (en)
                    tbuf[30] = 0xe0;
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                wr_block_str = 48;
                wr_block_end = 55;
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (9 == bStatus_NFC_Write_In_Process)
            {
                // This is the same block loop for blocks 48 to 55, and it reports 80% when done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 80%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (10 == bStatus_NFC_Write_In_Process)
            {
                // Step 10 packs entries 7 to 13 into blocks 56 to 63 the same way, but without the
                // 0xe0 byte. It relies on the scaling done in step 8, so these two steps must stay
                // in this order.
                for (byte i = 0; i < tbuf.Length; i++)
                    tbuf[i] = 0xff;
                for (byte i = 0; i < 7; i++)
                {
                    tbuf[i * 4] = (byte)((ushort)CLO_DimLev[i + 7] >> 8);
                    tbuf[i * 4 + 1] = (byte)(ushort)CLO_DimLev[i + 7];
                    tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i + 7] >> 8);
                    tbuf[i * 4 + 3] = (byte)CLO_DimTim[i + 7];
                }

                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                wr_block_str = 56;
                wr_block_end = 63;
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (11 == bStatus_NFC_Write_In_Process)
            {
                // This is the same block loop for blocks 56 to 63, and it reports 90% when done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 90%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (12 == bStatus_NFC_Write_In_Process)
            {
                // When a timer reset is set, block 97 gets 0, 0, 0xff, 0xff. Only tbuf[0..3] are
                // assigned here.
                if (frmCLO.GetTmrResetSta())
                {
                    tbuf[0] = 0;
                    tbuf[1] = 0;
                    tbuf[2] = 0xff;
                    tbuf[3] = 0xff;
                    wr_block_str = 97;
                    wr_block_end = 97;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    tmr_nfc_v2_offline_save.Interval = 100;

                }
                else
                {
                    // Nothing was written, so the shorter 10 ms interval is used.
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (13 == bStatus_NFC_Write_In_Process)
            {
                // A power-on time of 0xff means none is set. Otherwise block 98 gets 0xff, 0xff
                // and then the time twice.
                byte pwron = frmTmr.GetPwrOnTime();
                if (pwron!=0xff)
                {
                    tbuf[0] = 0xff;
                    tbuf[1] = 0xff;
                    tbuf[2] = pwron;
                    tbuf[3] = pwron;
                    wr_block_str = 98;
                    wr_block_end = 98;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    tmr_nfc_v2_offline_save.Interval = 100;

                }
                else
                {
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (14 == bStatus_NFC_Write_In_Process)
            {
                // Block 99 combines the two settings: bytes 0 and 1 become 0 when a timer reset is
                // set, and byte 2 holds the power-on time. The block is written if either setting
                // applies.
                bool en = false;
                tbuf[0] = 0xff;
                tbuf[1] = 0xff;
                tbuf[2] = 0xff;
                if (frmCLO.GetTmrResetSta())
                {
                    tbuf[0] = 0;
                    tbuf[1] = 0;
                    en = true;
                }
                byte pwron = frmTmr.GetPwrOnTime();
                if (pwron != 0xff)
                {
                    // Byte 3 is the sum of bytes 0 to 2, wrapping at 256. With a reset and time 5
                    // the block is 0, 0, 5, 5; with no reset and time 5 the sum is 0xff + 0xff + 5
                    // = 0x203, stored as 0x03.
                    tbuf[2] = pwron;
                    tbuf[3] = tbuf[0];
                    tbuf[3] += tbuf[1];
                    tbuf[3] += tbuf[2];
                    en = true;
                }
              
                if (en)
                {
                    wr_block_str = 99;
                    wr_block_end = 99;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (15 == bStatus_NFC_Write_In_Process)
            {
                // Luminaire info is written to blocks 88 to 95 only while its button is shown.
                if (tBtn_LumInfo.Visible)
                {
                    UInt64 GTIN = frmLumInfo.Get_GTIN();
                    UInt64 ID_Number = frmLumInfo.Get_ID_Number();
                    ushort InputPwr = frmLumInfo.Get_InputPwr();
                    ushort InputPwrMin = frmLumInfo.Get_InputPwrMin();
                    ushort VacMin = frmLumInfo.Get_AcVoltMin();
                    ushort VacMax = frmLumInfo.Get_AcVoltMax();
                    uint Im = frmLumInfo.Get_LightOutput();
                    byte MAN_YY = frmLumInfo.Get_Man_YY();
                    byte MAN_WW = frmLumInfo.Get_Man_WW();
                    byte CRI = frmLumInfo.Get_CRI();
                    byte TL70 = frmLumInfo.Get_Rated_Life();
                    byte RatedTemp = frmLumInfo.Get_Rated_Temp();

                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xff;

                    // Only the low 48 bits of GTIN are kept, big-endian in bytes 0 to 5. ID_Number
                    // takes all 64 bits in bytes 6 to 13.
                    tbuf[0] = (byte)(GTIN >> 40);
                    tbuf[1] = (byte)(GTIN >> 32);
                    tbuf[2] = (byte)(GTIN >> 24);
                    tbuf[3] = (byte)(GTIN >> 16);
                    tbuf[4] = (byte)(GTIN >> 8);
                    tbuf[5] = (byte)(GTIN);

                    tbuf[6] = (byte)(ID_Number >> 56);
                    tbuf[7] = (byte)(ID_Number >> 48);
                    tbuf[8] = (byte)(ID_Number >> 40);
                    tbuf[9] = (byte)(ID_Number >> 32);
                    tbuf[10] = (byte)(ID_Number >> 24);
                    tbuf[11] = (byte)(ID_Number >> 16);
                    tbuf[12] = (byte)(ID_Number >> 8);
                    tbuf[13] = (byte)(ID_Number);

                    tbuf[14] = TL70;
                    tbuf[15] = RatedTemp;
                    tbuf[16] = MAN_YY;
                    tbuf[17] = MAN_WW;

                    tbuf[18] = (byte)(InputPwr >> 8);
                    tbuf[19] = (byte)(InputPwr);
                    tbuf[20] = (byte)(InputPwrMin >> 8);
                    tbuf[21] = (byte)(InputPwrMin);
                    tbuf[22] = (byte)(VacMin >> 8);
                    tbuf[23] = (byte)(VacMin);
                    tbuf[24] = (byte)(VacMax >> 8);
                    tbuf[25] = (byte)(VacMax);

                    // Light output is stored in 24 bits, so a value above 0xFFFFFF loses its top
                    // byte.
                    tbuf[26] = (byte)(Im >> 16);
                    tbuf[27] = (byte)(Im >> 8);
                    tbuf[28] = (byte)(Im);
                    tbuf[29] = CRI;

                    // The constant 0x55 at byte 30 is set the same way in the records of steps 17,
                    // 19, 21 and 23.
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 88;
                    wr_block_end = 95;
                }
                else
                {
                    // An end of 0 is below the start of 88, so the next step writes nothing and
                    // advances straight away; the same holds in steps 17, 19, 21 and 23.
                    wr_block_str = 88;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (16 == bStatus_NFC_Write_In_Process)
            {
                // This is the same block loop for blocks 88 to 95.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 90%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (17 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    string str_Color = frmLumInfo.Get_Color();
                    ushort CCT = frmLumInfo.Get_CCT();
                    ushort rated_starts = frmLumInfo.Get_Rated_Starts();
                    byte DisTyp = frmLumInfo.Get_DisTyp();
                    byte DPS_NFC_Sta = frmDPS.Get_DPS_Sta();
                    // Step 17 builds blocks 104 to 111 from CCT, DisTyp, the colour text, rated
                    // starts and the frmDPS status byte.
                    byte[] Ins_bArr_16_Color = new byte[64];
                    {
                        try
                        {
                            // GetBytes uses the platform's default encoding, so the byte count can
                            // differ from the character count. If it throws, as it does for a null
                            // string, the 64-byte array is zeroed and the colour field ends up all
                            // zero.
                            Ins_bArr_16_Color = System.Text.Encoding.Default.GetBytes(str_Color);
                        }

                        catch
                        {
                            for (byte i = 0; i < Ins_bArr_16_Color.Length; i++)
                            {
                                Ins_bArr_16_Color[i] = 0;
                            };
                        }
                    }
                    byte[] Buf_Temp = new byte[24];
                    {
                        for (byte i = 0; i < 24; i++)
                        {
                            Buf_Temp[i] = 0;
                        }
                        // The colour is cut or zero-padded to exactly 24 bytes, and a cut can fall
                        // inside a multibyte character.
                        int L_buf = Ins_bArr_16_Color.Length;
                        if (L_buf > 24)
                            L_buf = 24;
                        for (byte i = 0; i < L_buf; i++)
                        {
                            Buf_Temp[i] = Ins_bArr_16_Color[i];
                        }
                    }
                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xff;

                    tbuf[0] = (byte)(CCT >> 8);
                    tbuf[1] = (byte)(CCT);
                    tbuf[2] = DisTyp;
                    // The colour bytes fill indices 3 to 26, between DisTyp and rated starts; byte
                    // 29 carries the frmDPS status.
                    for (byte i = 0; i < 24; i++)
                    {
                        tbuf[i + 3] = Buf_Temp[i];
                    }
                    tbuf[27] = (byte)(rated_starts >> 8);
                    tbuf[28] = (byte)(rated_starts);

                    tbuf[29] = DPS_NFC_Sta;
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 104;
                    wr_block_end = 111;
                }
                else
                {
                    wr_block_str = 104;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }

            else if (18 == bStatus_NFC_Write_In_Process)
            {
                // This is the same block loop for blocks 104 to 111.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 90%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }

            else if (19 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    // The ID string is encoded and padded or cut to 60 bytes, then split across
                    // two records. This step takes bytes 0 to 29 for blocks 112 to 119.
                    string str_ID = frmLumInfo.Get_ID_String();
                    byte[] Ins_bArr_ID = new byte[64];
                    {
                        try
                        {
                            Ins_bArr_ID = System.Text.Encoding.Default.GetBytes(str_ID);
                        }

                        catch
                        {
                            for (byte i = 0; i < Ins_bArr_ID.Length; i++)
                            {
                                Ins_bArr_ID[i] = 0;
                            };
                        }
                    }
                    byte[] Buf_Temp = new byte[60];
                    {
                        for (byte i = 0; i < 60; i++)
                        {
                            Buf_Temp[i] = 0;
                        }
                        int L_buf = Ins_bArr_ID.Length;
                        if (L_buf > 60)
                            L_buf = 60;
                        for (byte i = 0; i < L_buf; i++)
                        {
                            Buf_Temp[i] = Ins_bArr_ID[i];
                        }
                    }

                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xff;
                    for (byte i = 0; i < 30; i++)
                    {
                        tbuf[i] = Buf_Temp[i];
                    }
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 112;
                    wr_block_end = 119;
                }
                else
                {
                    wr_block_str = 112;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }

            else if (20 == bStatus_NFC_Write_In_Process)
            {
                // This is the same block loop for blocks 112 to 119, and it reports 95% when done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 95%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }

            else if (21 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_LumInfo.Visible)
                {
                    // Step 21 encodes the same string again and takes bytes 30 to 59 for blocks
                    // 120 to 127. Anything past 60 bytes is dropped.
                    string str_ID = frmLumInfo.Get_ID_String();
                    byte[] Ins_bArr_ID = new byte[64];
                    {
                        try
                        {
                            Ins_bArr_ID = System.Text.Encoding.Default.GetBytes(str_ID);
                        }

                        catch
                        {
                            for (byte i = 0; i < Ins_bArr_ID.Length; i++)
                            {
                                Ins_bArr_ID[i] = 0;
                            };
                        }
                    }
                    byte[] Buf_Temp = new byte[60];
                    {
                        for (byte i = 0; i < 60; i++)
                        {
                            Buf_Temp[i] = 0;
                        }
                        int L_buf = Ins_bArr_ID.Length;
                        if (L_buf > 60)
                            L_buf = 60;
                        for (byte i = 0; i < L_buf; i++)
                        {
                            Buf_Temp[i] = Ins_bArr_ID[i];
                        }
                    }

                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xff;
                    for (byte i = 0; i < 30; i++)
                    {
                        tbuf[i] = Buf_Temp[i + 30];
                    }
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 120;
                    wr_block_end = 127;
                }
                else
                {
                    wr_block_str = 120;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }

            else if (22 == bStatus_NFC_Write_In_Process)
            {
                // This is the same block loop for blocks 120 to 127.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 95%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (23 == bStatus_NFC_Write_In_Process)
            {
                // The frmDAL settings go to blocks 72 to 79 only while tBtn_DAL is shown. The
                // record holds eight getter bytes at 0 to 7, zeros at 8 to 11, Get_EOF at 28, and
                // 0xff in the other unused bytes.
                if (tBtn_DAL.Visible)
                {
                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xff;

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
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 72;
                    wr_block_end = 79;
                }
                else
                {
                    wr_block_str = 72;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }

            else if (24 == bStatus_NFC_Write_In_Process)
            {
                // This is the last block loop, for blocks 72 to 79.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                    {
                        tbuf[i] = tbuf[i + 4];
                    }
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    update_status_lab(str_Sync + " 95%");
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (25 == bStatus_NFC_Write_In_Process)
            {
                // offline_save runs only after every block step has finished, and 200 ms passes
                // before the final step.
                NFC_V2.offline_save();
                update_status_lab(str_Sync + "100%");
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 200;
                tmr_nfc_v2_offline_save.Start();
            }

            else if (26 == bStatus_NFC_Write_In_Process)
            {
                // Marks success, resets the reader and raises the stop flag. It then sets state 0
                // and re-enables the button here, without restarting the timer, so the OK flag
                // stays set.
                set_ok_flag(true);
                NFC_V2.reset();
                bInform_NFC_Write_Stop = true;
                update_status_lab(str_Sync_End);
                bStatus_NFC_Write_In_Process = 0;
                change_EnableSTA_Button(true);
            }
        }
    }
}
