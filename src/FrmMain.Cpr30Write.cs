/*
 * Runs a timer-paced state machine that finds an NFC tag through the reader, reads identification
 * and range data back into the forms, and then writes the settings held in the forms into fixed
 * blocks of the tag. The current step is kept in bStatus_NFC_Write_In_Process, and each tick runs
 * at most one step. The timer is restarted only by the steps 1 to 18, so state 0 or any other
 * value halts the machine. Each write step builds an image in the shared tbuf and compares it with
 * what it just read. If they differ it writes, sets write_operation and stays in the same step, so
 * the next tick re-reads that block; it advances only once they match. State 18 uses
 * write_operation to run a second, verifying pass from state 2 before it reports success.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles one tick of the write sequence. The timer is stopped first and restarted only at
        /// the end of each handled state, so a state value with no branch here (0, or above 18)
        /// leaves the timer stopped and ends the sequence.
        /// </summary>
        private void tmr_nfc_cpr30_write_Tick(object sender, System.EventArgs e)
        {
            // The connect timer is stopped on every tick, so it stays off for as long as this
            // sequence runs.
            this.tmr_Connect.Stop();
            this.tmr_nfc_cpr30_write.Stop();
            // Every tick starts from a 100 ms interval. Only state 1 (500 ms while connecting) and
            // state 18 (2500 ms after a finished pass) set a longer one before restarting.
            this.tmr_nfc_cpr30_write.Interval = 100;
            // A stop request drops the state to 0. No branch below matches 0, so the timer is not
            // restarted, and the sequence halts with the status set back to waiting and the STA
            // button enabled again.
            if (Program.FrmMain.bInform_NFC_Write_Stop)
            {
                Program.FrmMain.bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);
                Program.FrmMain.update_status_lab(Program.FrmMain.str_Wait);
                Program.FrmMain.change_EnableSTA_Button(true);
            }
            else
            {
                // Whenever USBHandlecheck returns true, the state is forced back to 1 wherever the
                // sequence was. The steps below are therefore reached only on ticks where
                // USBHandlecheck returns false.
                if (NFC_CPR30.USBHandlecheck())
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process = 1;
                }
            };
            // State 1 handles the connection. While USBHandlecheck reports true, it calls
            // USBconnect and waits 500 ms before checking again. Once it reports false, the state
            // moves to 2 on the same tick's restart.
            if (Program.FrmMain.bStatus_NFC_Write_In_Process == 1)
            {
                if (NFC_CPR30.USBHandlecheck())
                {
                    NFC_CPR30.USBconnect();
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_Connect);
                    this.tmr_nfc_cpr30_write.Interval = 500;
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 2)
            {
                // State 2 looks for a tag. On success the per-block retry budget is reset to 3 and
                // reading starts in state 3. On failure the OK flag is cleared, the status shows
                // searching, and the state falls back to 1 so the reader connection is checked
                // before the next inventory.
                if (NFC_CPR30.Inventory())
                {
                    Program.FrmMain.read_retry_times = 3;
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;

                }
                else
                {
                    set_ok_flag(false);
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                    Program.FrmMain.bStatus_NFC_Write_In_Process--;
                }
                tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 3)
            {
                // State 3 reads identification data. b_hw_cfg defaults to 0 and is taken from
                // offset 0x1D of the block 16 response only when that image passes the checksum. A
                // 0 is still passed through Get_Hw_Cfg_Str further down.
                b_hw_cfg = 0;
                if (NFC_CPR30.ReadBlock(16))
                {
                    // A read image is accepted when GetChecksum over all 32 bytes, the stored byte
                    // 31 included, returns 0. The write states below store GetChecksum of bytes 0
                    // to 30 in byte 31.
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        b_hw_cfg = NFC_CPR30.ReadByteFromBuf(0x1D);
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);

                    }
                }

                // HW_Rev_Read stays 0 unless the version and revision bytes of block 96 are both
                // neither 0 nor 0xFF; only then is its third byte used.
                HW_Rev_Read = 0;
                if (NFC_CPR30.ReadBlock(96))
                {
                    if (NFC_CPR30.rspDataRDMBLOCK != null && NFC_CPR30.rspDataRDMBLOCK.Length >= 3)
                    {

                        byte Ver = NFC_CPR30.rspDataRDMBLOCK[0];
                        byte Rev = NFC_CPR30.rspDataRDMBLOCK[1];

                        if ((Ver != 0xFF) && (Rev != 0xFF) && (Ver != 0) && (Rev != 0))
                        {
                            HW_Rev_Read = NFC_CPR30.rspDataRDMBLOCK[2];
                        }

                        // Erased bytes are shown as defaults. Ver 0xFF with Rev 0xFF gives "1.0",
                        // and Ver 3 with Rev 2 gives "3.2". A zero byte is shown as it is, so Ver
                        // 0 with Rev 5 gives "0.5". The same string goes to all three home forms,
                        // whichever of them is visible.
                        if (Ver == 0xFF)
                            Ver = 1;
                        if (Rev == 0xFF)
                            Rev = 0;
                        string str = Ver.ToString() + "." + Rev.ToString();
                        frmHomeCV.SetFwRevision(str);
                        frmHome.SetFwRevision(str);
                        frmMultRoad.SetFwRevision(str);
                    }
                }

                if (NFC_CPR30.ReadBlock(0))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        string data = null;
                        // Each response byte becomes one char with no decoding, so the text
                        // includes every byte of the block, checksum byte too. data starts null
                        // and is built up by concatenation.
                        for (byte i = 0; i < NFC_CPR30.rspDataRDMBLOCK.Length; i++)
                        {
                            data += ((char)NFC_CPR30.rspDataRDMBLOCK[i]).ToString();
                        }

                        // The model is taken from the visible form before
                        // UI_change_by_ModuleNome_NFC runs. If more than one form is visible, the
                        // last check wins: multi-road over home over CV.
                        string cur_model=null;
                        if(frmHomeCV.Visible)
                        {
                            cur_model=frmHomeCV.GetDrvModel();
                        }
                        if (frmHome.Visible)
                        {
                            cur_model = frmHome.GetDrvModel();
                        }
                        if(frmMultRoad.Visible)
                        {
                            cur_model = frmMultRoad.GetDrvModel();
                        }
                        // The hardware configuration string is recomputed from b_hw_cfg, which is
                        // still 0 when block 16 failed its read or checksum.
                        UI_change_by_ModuleNome_NFC(data,HW_Rev_Read, Get_Hw_Cfg_Str(b_hw_cfg));
                        // If no form was visible, or the tag text does not contain the model shown
                        // before the change, the Home button handler is called directly with null
                        // arguments.
                        if((cur_model == null)||(!data.Contains(cur_model)))
                        {
                            tBn_Home_Click(null, null);
                        }

                        // The next state is 4 (output current ranges). When the CV form is visible
                        // after the UI change, states 4 and 5 are skipped and writing starts at
                        // state 6.
                        Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        Program.FrmMain.read_retry_times = 3;
                        if (frmHomeCV.Visible)
                            Program.FrmMain.bStatus_NFC_Write_In_Process = 6;

                    }
                    else
                    {
                        // A block that reads but fails the checksum is retried on later ticks.
                        // With a budget of 3 it is read up to four times before the sequence moves
                        // on without its data, taking the same branch (4, or 6 for CV) as a good
                        // read would.
                        if (Program.FrmMain.read_retry_times > 0)
                        {
                            Program.FrmMain.read_retry_times--;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                            Program.FrmMain.read_retry_times = 3;
                            if (frmHomeCV.Visible)
                                Program.FrmMain.bStatus_NFC_Write_In_Process = 6;
                        }
                    }

                    Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                }
                else
                {
                    // A failed read leaves the state unchanged, so the same state is tried again
                    // on the next 100 ms tick while the status shows searching. Most later states
                    // follow the same pattern.
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 4)
            {
                // State 4 reads the output current limits from block 16 as 16-bit words at the
                // given byte offsets of the response.
                if (NFC_CPR30.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        // Single-channel layouts use only the pair at offsets 0 and 2. The
                        // multi-road layout reads four min/max pairs for channels 1 to 4 at
                        // 0x00/0x02, 0x04/0x06, 0x0C/0x0E and 0x10/0x12, leaving offsets 0x08 to
                        // 0x0B unread.
                        if (Program.FrmMain.cur_is_multiroad == false)
                        {
                            ushort loc_Iout_Min;
                            ushort loc_Iout_Max;
                            loc_Iout_Min = NFC_CPR30.ReadWordFromBuf(0x00);
                            loc_Iout_Max = NFC_CPR30.ReadWordFromBuf(0x02);
                            frmHome.SetIoutRang(loc_Iout_Min, loc_Iout_Max);
                        }
                        else
                        {
                            ushort loc_Iout_Min;
                            ushort loc_Iout_Max;

                            loc_Iout_Min = NFC_CPR30.ReadWordFromBuf(0x00);
                            loc_Iout_Max = NFC_CPR30.ReadWordFromBuf(0x02);
                            frmMultRoad.SetSubIoutRang(1, loc_Iout_Min, loc_Iout_Max);

                            loc_Iout_Min = NFC_CPR30.ReadWordFromBuf(0x04);
                            loc_Iout_Max = NFC_CPR30.ReadWordFromBuf(0x06);
                            frmMultRoad.SetSubIoutRang(2, loc_Iout_Min, loc_Iout_Max);

                            loc_Iout_Min = NFC_CPR30.ReadWordFromBuf(0x0c);
                            loc_Iout_Max = NFC_CPR30.ReadWordFromBuf(0x0e);
                            frmMultRoad.SetSubIoutRang(3, loc_Iout_Min, loc_Iout_Max);

                            loc_Iout_Min = NFC_CPR30.ReadWordFromBuf(0x10);
                            loc_Iout_Max = NFC_CPR30.ReadWordFromBuf(0x12);
                            frmMultRoad.SetSubIoutRang(4, loc_Iout_Min, loc_Iout_Max);
                        }
                        Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        Program.FrmMain.read_retry_times = 3;
                    }
                    else
                    {
                        // Same budget as state 3: after four checksum failures the ranges in the
                        // forms are left as they were and the state advances to 5.
                        if (Program.FrmMain.read_retry_times > 0)
                        {
                            Program.FrmMain.read_retry_times--;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                            Program.FrmMain.read_retry_times = 3;
                        }
                    }
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                }
                else
                {
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 5)
            {
                // State 5 writes the dim-off window into block 16. It does so only when the home
                // form is visible and shows the dim-off setting; in every other case it passes
                // straight on to state 6.
                if (Program.FrmMain.frmHome.Visible == true)
                {
                    if (Program.FrmMain.frmHome.GetDimOFFVisibe() == true)
                    {
                        if (Program.FrmMain.frmHome.GetDimModeNFC() == 11)    //if dimLin, default dim Off range is 0-20%
                        {
                            Program.FrmMain.frmHome.SetDimOff_L(0.00);
                            Program.FrmMain.frmHome.SetDimOff_H(0.20);
                        }
                        // The window is handled in percent, so fractions from the form are
                        // multiplied by 100; for example 0.10 and 0.25 become 10 and 25.
                        double d_DimOff_L = Program.FrmMain.frmHome.GetDimOff_L();
                        double d_DimOff_H = Program.FrmMain.frmHome.GetDimOff_H();
                        d_DimOff_L = d_DimOff_L * 100;
                        d_DimOff_H = d_DimOff_H * 100;

                        //change DimOff trigger range to 20%
                        if (d_DimOff_L + 20 > d_DimOff_H)
                        {
                            // Worked example: low 10 and high 25 give 10 + 20 > 25, so high
                            // becomes 30 and the form is updated to 0.30. Low 10 and high 40 are
                            // kept as they are.
                            d_DimOff_H = d_DimOff_L + 20;
                            Program.FrmMain.frmHome.SetDimOff_H(d_DimOff_H / 100);
                        }

                        // The form is corrected before the tag is read, so it shows the adjusted
                        // window even when this read fails.
                        if (NFC_CPR30.ReadBlock(16))
                        {
                            if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                            {
                                // The percent values are truncated to whole numbers. They are
                                // stored big-endian, with the high limit in bytes 8 and 9 and the
                                // low limit in bytes 10 and 11.
                                UInt16 DimOff_H = (UInt16)d_DimOff_H;
                                UInt16 DimOff_L = (UInt16)d_DimOff_L;

                                bool b_need_write = false;
                                // The read image is copied into tbuf so that bytes outside 8 to 11
                                // keep their tag values. Byte 31 is then recomputed to match the
                                // new contents.
                                for (byte i = 0; i < tbuf.Length; i++)
                                {
                                    tbuf[i] = NFC_CPR30.rspDataRDMBLOCK[i];
                                }
                                tbuf[8] = (byte)(DimOff_H >> 8);
                                tbuf[9] = (byte)(DimOff_H);
                                tbuf[10] = (byte)(DimOff_L >> 8);
                                tbuf[11] = (byte)(DimOff_L);
                                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                                // Only the four dim-off bytes decide whether a write is needed;
                                // differences elsewhere in the block are ignored.
                                for (byte i = 8; i < 12; i++)
                                {
                                    if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                                    {
                                        b_need_write = true;
                                        break;
                                    }
                                }
                                if (b_need_write == true)
                                {
                                    // Only bytes 8 to 31 are written, starting at block 0x12. The
                                    // block addresses in this sequence step by 8 for each 32-byte
                                    // image (0x20, 0x28, 48, 56), so 0x12 lines up with byte 8 of
                                    // the image read from block 16. The state is not advanced, so
                                    // the next tick re-reads block 16 and advances once the bytes
                                    // match.
                                    byte[] buf_write = new byte[24];
                                    for (byte i = 0; i < 24; i++)
                                    {
                                        buf_write[i] = tbuf[i + 8];
                                    }
                                    NFC_CPR30.WriteBlock(0x12, buf_write);
                                    write_operation = true;
                                }
                                else
                                {
                                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                                    Program.FrmMain.read_retry_times = 3;
                                }
                            }
                            else
                            {
                                if (Program.FrmMain.read_retry_times > 0)
                                {
                                    Program.FrmMain.read_retry_times--;
                                }
                                else
                                {
                                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                                    Program.FrmMain.read_retry_times = 3;
                                }
                            }
                            Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                        }
                        else
                        {
                            Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                            set_ok_flag(false);
                        }
                    }
                    else
                    {
                        Program.FrmMain.bStatus_NFC_Write_In_Process++;
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 6)
            {
                // State 6 writes the main output configuration to block 0x20. Its layout depends
                // on which form is visible: home (in a DMX layout or a timer/dim layout),
                // multi-road, or CV when neither of those is visible.
                ushort loc_Iout_Set;
                byte loc_TSens_Mid_Night;
                byte loc_Dim_Mode;
                ushort loc_DMX_Short_Addr;
                byte loc_Dim_Curve;

                byte loc_Dim_FailMod;
                byte loc_Dim_FailLevel;
                ushort loc_Dim_failTim;
                loc_Iout_Set = frmHome.GetIoutSet();
                loc_TSens_Mid_Night = frmTmr.GetMidNight();
                loc_Dim_Mode = frmHome.GetDimModeNFC();
                loc_DMX_Short_Addr = frmDMX.Get_ShortAddr();
                loc_Dim_Curve = frmDMX.Get_DimCurve();
                frmDMX.Get_FailMode(out loc_Dim_FailMod, out loc_Dim_FailLevel, out loc_Dim_failTim);

                decimal vOUT_Voltage = frmHomeCV.GetVoutSet();
                decimal vOUT_Frequency = frmHomeCV.GetFreqSet();
                decimal vOUT_FadeIn = frmHomeCV.GetFadeInSet();
                decimal vOUT_FadeOu = frmHomeCV.GetFadeOuSet();
                ushort vDIM_CLO_DimLevel = 0x0046;//70
                ushort vDIM_CLO_DimTime = 0x0032;//50
                // In dim mode 11 the mode byte written is replaced by the timer form's mode, and
                // the six levels, times and slew rate are reloaded. In any other mode, TsDimLev,
                // TsDimTim and TsSlewRate keep whatever values those fields already hold.
                if (loc_Dim_Mode == 11)
                {
                    loc_Dim_Mode = frmTmr.GetModeNFC();
                    frmTmr.GetConfig(loc_Dim_Mode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                    for (byte k = 0; k < 6; k++)
                    {
                        // Levels are converted from percent to a 1024 scale and truncated. For
                        // example 50 becomes 512, 75 becomes 768, and 33 becomes 337 (from
                        // 337.92).
                        double temp_D = (double)TsDimLev[k];
                        temp_D *= (double)1024;
                        temp_D /= (double)100;
                        TsDimLev[k] = (ushort)temp_D;
                    }
                    if (loc_Dim_Mode == 14)
                    {
                        // Only in mode 14 are the first five times divided by 100 and truncated;
                        // for example 3050 becomes 30. These are the five times the home layout
                        // writes.
                        for (byte k = 0; k < 5; k++)
                        {
                            double temp_D = TsDimTim[k];
                            temp_D /= (double)100;
                            TsDimTim[k] = (ushort)temp_D;
                        }
                    }
                }

                if (NFC_CPR30.ReadBlock(0x20))
                {
                    // Every layout starts from an all-0xFF image, so unused bytes are written as
                    // 0xFF. The read image is not checksum-checked here: any byte difference,
                    // including a bad checksum byte, leads to a write.
                    for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                    byte index = 0;
                    if (frmHome.Visible == true)
                    {
                        // DMX layout, with 16-bit values big-endian: bytes 0 and 1 hold the
                        // current set point, 2 the dim curve, 3 a fixed 255, 4 and 5 the DMX short
                        // address, 6 the fail mode, 7 the fail level, and 8 and 9 the fail time.
                        if (tBtn_DMX.Visible == true)
                        {
                            tbuf[index++] = (byte)(loc_Iout_Set >> 8);
                            tbuf[index++] = (byte)(loc_Iout_Set);
                            tbuf[index++] = loc_Dim_Curve;
                            tbuf[index++] = 255;
                            tbuf[index++] = (byte)(loc_DMX_Short_Addr >> 8);
                            tbuf[index++] = (byte)(loc_DMX_Short_Addr);
                            tbuf[index++] = loc_Dim_FailMod;
                            tbuf[index++] = loc_Dim_FailLevel;
                            tbuf[index++] = (byte)(loc_Dim_failTim >> 8);
                            tbuf[index++] = (byte)(loc_Dim_failTim);
                        }
                        else
                        {
                            // Bytes 8 to 11 are first filled with the second timer step. The
                            // dim-off window may then replace them, and the index skip below
                            // leaves whichever values were set here untouched.
                            tbuf[8] = (byte)(TsDimLev[1] >> 8);
                            tbuf[9] = (byte)(TsDimLev[1]);
                            tbuf[10] = (byte)((ushort)TsDimTim[1] >> 8);
                            tbuf[11] = (byte)(TsDimTim[1]);
                            if (frmHome.GetDimOFFVisibe() == true)
                            {
                                if (frmHome.GetDimModeNFC() == 11)    //if dimLin, default dim Off range is 0-20%
                                {
                                    frmHome.SetDimOff_L(0.00);
                                    frmHome.SetDimOff_H(0.20);
                                }
                                double d_DimOff_L = frmHome.GetDimOff_L();
                                double d_DimOff_H = frmHome.GetDimOff_H();
                                d_DimOff_L = d_DimOff_L * 100;
                                d_DimOff_H = d_DimOff_H * 100;

                                //change DimOff trigger range to 20%
                                if (d_DimOff_L + 20 > d_DimOff_H)
                                {
                                    d_DimOff_H = d_DimOff_L + 20;
                                    frmHome.SetDimOff_H(d_DimOff_H / 100);
                                }

                                if (frmHome.GetDimModeNFC() != 11)    //if dimLin, skip this step
                                {
                                    // Outside mode 11 the window is capped at 4095 and tagged with
                                    // 0xA000 in the top bits. For example high 30 becomes 0xA01E,
                                    // stored as bytes 0xA0 0x1E. In mode 11 the timer step 1
                                    // values stay in bytes 8 to 11.
                                    if (d_DimOff_L > 4095)
                                        d_DimOff_L = 4095;
                                    if (d_DimOff_H > 4095)
                                        d_DimOff_H = 4095;
                                    ushort temp_H = (ushort)((ushort)d_DimOff_H | 0xA000);
                                    ushort temp_L = (ushort)((ushort)d_DimOff_L | 0xA000);
                                    tbuf[8] = (byte)(temp_H >> 8);
                                    tbuf[9] = (byte)(temp_H);
                                    tbuf[10] = (byte)(temp_L >> 8);
                                    tbuf[11] = (byte)(temp_L);
                                }
                            }

                            // Timer layout: bytes 0 and 1 hold the current set point, 2 the mode
                            // byte, 3 a fixed 255, and 4 to 7 the step 0 level and time. Bytes 8
                            // to 11 are as above, 12 to 23 hold steps 2 to 4, 24 and 25 the step 5
                            // level, and 26 and 27 the slew rate. In mode 15, byte 28 also holds
                            // the midnight value.
                            tbuf[index++] = (byte)(loc_Iout_Set >> 8);
                            tbuf[index++] = (byte)(loc_Iout_Set);
                            tbuf[index++] = loc_Dim_Mode;
                            tbuf[index++] = 255;

                            tbuf[index++] = (byte)(TsDimLev[0] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[0]);
                            tbuf[index++] = (byte)((ushort)TsDimTim[0] >> 8);
                            tbuf[index++] = (byte)(TsDimTim[0]);

                            // The four increments move index from 8 to 12, so bytes 8 to 11 keep
                            // the values set above.
                            index++;
                            index++;
                            index++;
                            index++;
                            tbuf[index++] = (byte)(TsDimLev[2] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[2]);
                            tbuf[index++] = (byte)((ushort)TsDimTim[2] >> 8);
                            tbuf[index++] = (byte)(TsDimTim[2]);
                            tbuf[index++] = (byte)(TsDimLev[3] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[3]);
                            tbuf[index++] = (byte)((ushort)TsDimTim[3] >> 8);
                            tbuf[index++] = (byte)(TsDimTim[3]);
                            tbuf[index++] = (byte)(TsDimLev[4] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[4]);
                            tbuf[index++] = (byte)((ushort)TsDimTim[4] >> 8);
                            tbuf[index++] = (byte)(TsDimTim[4]);
                            tbuf[index++] = (byte)(TsDimLev[5] >> 8);
                            tbuf[index++] = (byte)(TsDimLev[5]);
                            tbuf[index++] = (byte)(TsSlewRate >> 8);
                            tbuf[index++] = (byte)(TsSlewRate);
                            if (loc_Dim_Mode == 15)
                            {
                                tbuf[index++] = loc_TSens_Mid_Night;
                            }
                        }
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }
                    else if (frmMultRoad.Visible == true)
                    {
                        // Multi-road layout: 0 and 1 hold the channel 1 current, 2 is 0xFF, 3 the
                        // relay delay, and 4 and 5 the DMX address. 6 to 11 hold the channel 2 to
                        // 4 currents, 12 the minimum level, 13 the sync mode and 15 the fail mode
                        // (each as 0 or 1), and 14 the dim curve. 16 to 19 are 0xFF, 20 to 23 the
                        // per-channel fail levels, and 24 and 25 the fail time.
                        ushort Iout_Set_subR1;
                        ushort Iout_Set_subR2;
                        ushort Iout_Set_subR3;
                        ushort Iout_Set_subR4;

                        byte loc_Dim_FailLevel_Subr1;
                        byte loc_Dim_FailLevel_Subr2;
                        byte loc_Dim_FailLevel_Subr3;
                        byte loc_Dim_FailLevel_Subr4;
                        ushort loc_DMX_addr;
                        byte loc_DMX_min_Level;
                        ushort loc_DMX_dim_fail_time;
                        byte loc_DMX_DimCurve;
                        byte loc_DMX_SynMode = 0;
                        byte loc_DMX_FailMode = 0;
                        byte loc_RelayDelay;
                        Iout_Set_subR1 = Program.FrmMain.frmMultRoad.GetSubIoutSet(1);
                        Iout_Set_subR2 = Program.FrmMain.frmMultRoad.GetSubIoutSet(2);
                        Iout_Set_subR3 = Program.FrmMain.frmMultRoad.GetSubIoutSet(3);
                        Iout_Set_subR4 = Program.FrmMain.frmMultRoad.GetSubIoutSet(4);
                        loc_Dim_FailLevel_Subr1 = Program.FrmMain.frmMultRoad_DMX.GetSubDmxFailLevel(1);
                        loc_Dim_FailLevel_Subr2 = Program.FrmMain.frmMultRoad_DMX.GetSubDmxFailLevel(2);
                        loc_Dim_FailLevel_Subr3 = Program.FrmMain.frmMultRoad_DMX.GetSubDmxFailLevel(3);
                        loc_Dim_FailLevel_Subr4 = Program.FrmMain.frmMultRoad_DMX.GetSubDmxFailLevel(4);
                        loc_DMX_addr = Program.FrmMain.frmMultRoad_DMX.GetDMXaddr();
                        loc_DMX_min_Level = Program.FrmMain.frmMultRoad_DMX.GetDMXminLev();
                        loc_DMX_dim_fail_time = Program.FrmMain.frmMultRoad_DMX.GetDmxFailTime();
                        loc_DMX_DimCurve = Program.FrmMain.frmMultRoad_DMX.GetDMXdimCur();
                        if (Program.FrmMain.frmMultRoad_DMX.GetDMXsynMod() == true)
                            loc_DMX_SynMode = 1;
                        if (Program.FrmMain.frmMultRoad_DMX.GetDmxFailMod() == true)
                            loc_DMX_FailMode = 1;
                        loc_RelayDelay = Program.FrmMain.frmMultRoad_DMX.GetRelayDelay();
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        tbuf[index++] = (byte)(Iout_Set_subR1 >> 8);
                        tbuf[index++] = (byte)(Iout_Set_subR1);
                        tbuf[index++] = (byte)(0xFF);
                        tbuf[index++] = loc_RelayDelay;
                        tbuf[index++] = (byte)(loc_DMX_addr >> 8);		// DMX Addr..
                        tbuf[index++] = (byte)(loc_DMX_addr);
                        tbuf[index++] = (byte)(Iout_Set_subR2 >> 8);
                        tbuf[index++] = (byte)(Iout_Set_subR2);
                        tbuf[index++] = (byte)(Iout_Set_subR3 >> 8);
                        tbuf[index++] = (byte)(Iout_Set_subR3);
                        tbuf[index++] = (byte)(Iout_Set_subR4 >> 8);
                        tbuf[index++] = (byte)(Iout_Set_subR4);
                        tbuf[index++] = loc_DMX_min_Level;
                        tbuf[index++] = loc_DMX_SynMode;
                        tbuf[index++] = loc_DMX_DimCurve;
                        tbuf[index++] = loc_DMX_FailMode;
                        tbuf[index++] = (byte)(0xFF);
                        tbuf[index++] = (byte)(0xFF);
                        tbuf[index++] = (byte)(0xFF);
                        tbuf[index++] = (byte)(0xFF);

                        tbuf[index++] = loc_Dim_FailLevel_Subr1;
                        tbuf[index++] = loc_Dim_FailLevel_Subr2;
                        tbuf[index++] = loc_Dim_FailLevel_Subr3;
                        tbuf[index++] = loc_Dim_FailLevel_Subr4;
                        tbuf[index++] = (byte)(loc_DMX_dim_fail_time >> 8);
                        tbuf[index++] = (byte)(loc_DMX_dim_fail_time);
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }
                    else
                    {
                        // CV layout: the voltage set point is scaled to 1024 steps of GetVoMode()
                        // and truncated; for example 24 with a mode value of 48 gives 512, stored
                        // as 0x02 0x00. Bytes 2 and 3 hold the frequency, 4 to 7 the fixed dim
                        // level and time, and 8 and 9 the fade-in and fade-out as single bytes.
                        // Bytes 10 and 11 hold the DMX short address only when the DMX button is
                        // visible, and byte 30 holds 0x56.
                        decimal vMAX_temp = vOUT_Voltage;
                        vMAX_temp *= (decimal)1024;
                        vMAX_temp /= (decimal)(Program.FrmMain.frmHomeCV.GetVoMode());
                        tbuf[index++] = (byte)((uint)vMAX_temp >> 8);
                        tbuf[index++] = (byte)((uint)vMAX_temp);
                        tbuf[index++] = (byte)((uint)vOUT_Frequency >> 8);
                        tbuf[index++] = (byte)((uint)vOUT_Frequency);
                        tbuf[index++] = (byte)((uint)vDIM_CLO_DimLevel >> 8);
                        tbuf[index++] = (byte)((uint)vDIM_CLO_DimLevel);
                        tbuf[index++] = (byte)((uint)vDIM_CLO_DimTime >> 8);
                        tbuf[index++] = (byte)((uint)vDIM_CLO_DimTime);
                        tbuf[index++] = (byte)((uint)vOUT_FadeIn);
                        tbuf[index++] = (byte)((uint)vOUT_FadeOu);
                        if (Program.FrmMain.tBtn_DMX.Visible == true)
                        {
                            tbuf[index++] = (byte)(loc_DMX_Short_Addr >> 8);
                            tbuf[index++] = (byte)(loc_DMX_Short_Addr);
                        }
                        tbuf[30] = 0x56;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    }
                    // Any difference across the 32 bytes causes the whole image to be written to
                    // block 32, which is the block read above. The state then repeats to re-read
                    // it.
                    bool b_need_write = false;
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                        {
                            b_need_write = true;
                            break;
                        }
                    }
                    if (b_need_write == true)
                    {
                        NFC_CPR30.WriteBlock(32, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        // When the tag already matches, home shows the set point as read back and
                        // multi-road just advances. CV updates its read-back fields and jumps to
                        // state 13, skipping the NTC, CLO and timer blocks of states 7 to 12.
                        if (frmHome.Visible == true)
                        {
                            frmHome.Set_Ioutlab(loc_Iout_Set);
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        else if (frmMultRoad.Visible == true)
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        else
                        {
                            frmHomeCV.ResetVoutSet(vOUT_Voltage);
                            frmHomeCV.SetFreqRead(vOUT_Frequency);
                            frmHomeCV.SetFadeInRead(vOUT_FadeIn);
                            frmHomeCV.SetFadeOuRead(vOUT_FadeOu);

                            Program.FrmMain.bStatus_NFC_Write_In_Process = 13;
                        }
                    }
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                }
                else
                {
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 7)
            {
                {
                    // State 7 writes the NTC block at 0x28. Every field starts at all ones, so
                    // when GetNTCena returns 0xFF the image is all 0xFF apart from the checksum.
                    ushort loc_NTC_MTthr = 0xFFFF;
                    ushort loc_NTC_TAthr = 0xFFFF;
                    ushort loc_NTC_Lowrthr = 0xFFFF;
                    ushort loc_NTC_Shrdthr = 0xFFFF;
                    ushort loc_NTC_Shrdrat = 0xFFFF;
                    ushort loc_NTC_MTres = 0xFFFF;
                    ushort loc_NTC_TAres = 0xFFFF;
                    ushort loc_NTC_Lowrres = 0xFFFF;
                    ushort loc_NTC_Shrdres = 0xFFFF;
                    ushort loc_NTC_Thalpha = 0xFFFF;
                    byte loc_NTC_Sato = 0xFF;
                    byte loc_NTC_Delt = 0xFF;
                    byte en_flag_1 = Program.FrmMain.frmOTP.GetNTCena(Program.FrmMain.cur_is_multiroad);

                    if (en_flag_1 < 0xFF)
                    {
                        // Resistances from the form are multiplied by 10. Both the MT and TA
                        // thresholds are then set to the scaled TA resistance.
                        Program.FrmMain.frmOTP.GetConfig(ref loc_NTC_MTres, ref loc_NTC_TAres, ref loc_NTC_Delt, ref loc_NTC_Shrdres);
                        loc_NTC_MTres *= 10;
                        loc_NTC_TAres *= 10;
                        loc_NTC_Shrdres *= 10;
                        loc_NTC_TAthr = loc_NTC_TAres;
                        loc_NTC_MTthr = loc_NTC_TAres;
                        // Flag 0xE1, or 0xE0 on a single-channel device, converts through
                        // get_ntc_res_val. Other flags convert each resistance to an ADC value and
                        // rescale it by 1024/330; for example 165 becomes 512.
                        if ((en_flag_1 == 0xE1) || (Program.FrmMain.cur_is_multiroad == false && (en_flag_1 == 0xE0)))
                        {
                            loc_NTC_Lowrres = get_ntc_res_val(loc_NTC_MTres);
                            loc_NTC_Lowrthr = get_ntc_res_val(loc_NTC_TAres);
                            loc_NTC_Shrdrat = get_ntc_res_val(loc_NTC_Shrdres);
                        }
                        else
                        {
                            UInt16 loc_NTC_MTr1 = NTC_Res_2_ADC_Volt(loc_NTC_MTres);
                            UInt16 loc_NTC_TAr1 = NTC_Res_2_ADC_Volt(loc_NTC_TAres);
                            UInt16 loc_NTC_Shrdr1 = NTC_Res_2_ADC_Volt(loc_NTC_Shrdres);

                            double temp_dbl = loc_NTC_MTr1;
                            temp_dbl *= 1024;
                            temp_dbl /= 330;
                            loc_NTC_Lowrres = (ushort)temp_dbl;

                            temp_dbl = loc_NTC_TAr1;
                            temp_dbl *= 1024;
                            temp_dbl /= 330;
                            loc_NTC_Lowrthr = (ushort)temp_dbl;

                            temp_dbl = loc_NTC_Shrdr1;
                            temp_dbl *= 1024;
                            temp_dbl /= 330;
                            loc_NTC_Shrdrat = (ushort)temp_dbl;
                        }
                        // Shrdthr and Thalpha reuse the converted TA value, and Sato reuses Delt.
                        loc_NTC_Shrdthr = loc_NTC_Lowrthr;
                        loc_NTC_Thalpha = loc_NTC_Lowrthr;
                        loc_NTC_Sato = loc_NTC_Delt;
                    }
                    if (NFC_CPR30.ReadBlock(0x28))
                    {

                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        byte index = 0;
                        // Layout, 16-bit big-endian: offset 0 MT threshold, 2 TA threshold, 4 TA
                        // resistance, 6 MT resistance, 8 Thalpha, 10 Shrdthr, 12 Lowrthr, 14
                        // Lowrres. Then 16 Sato, 17 Delt, 18 the enable flag, 19 0xFF, 20 Shrdres
                        // and 22 Shrdrat; bytes 24 to 30 stay 0xFF.
                        tbuf[index++] = (byte)(loc_NTC_MTthr >> 8);
                        tbuf[index++] = (byte)(loc_NTC_MTthr);
                        tbuf[index++] = (byte)(loc_NTC_TAthr >> 8);
                        tbuf[index++] = (byte)(loc_NTC_TAthr);
                        tbuf[index++] = (byte)(loc_NTC_TAres >> 8);
                        tbuf[index++] = (byte)(loc_NTC_TAres);
                        tbuf[index++] = (byte)(loc_NTC_MTres >> 8);
                        tbuf[index++] = (byte)(loc_NTC_MTres);
                        tbuf[index++] = (byte)(loc_NTC_Thalpha >> 8);
                        tbuf[index++] = (byte)(loc_NTC_Thalpha);
                        tbuf[index++] = (byte)(loc_NTC_Shrdthr >> 8);
                        tbuf[index++] = (byte)(loc_NTC_Shrdthr);
                        tbuf[index++] = (byte)(loc_NTC_Lowrthr >> 8);
                        tbuf[index++] = (byte)(loc_NTC_Lowrthr);
                        tbuf[index++] = (byte)(loc_NTC_Lowrres >> 8);
                        tbuf[index++] = (byte)(loc_NTC_Lowrres);
                        tbuf[index++] = loc_NTC_Sato;
                        tbuf[index++] = loc_NTC_Delt;
                        tbuf[index++] = en_flag_1;
                        tbuf[index++] = (byte)(0xFF);
                        tbuf[index++] = (byte)(loc_NTC_Shrdres >> 8);
                        tbuf[index++] = (byte)(loc_NTC_Shrdres);
                        tbuf[index++] = (byte)(loc_NTC_Shrdrat >> 8);
                        tbuf[index++] = (byte)(loc_NTC_Shrdrat);
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        // There is no retry budget here: a mismatch causes a rewrite, and the
                        // state repeats until the read matches.
                        if (b_need_write == true)
                        {
                            NFC_CPR30.WriteBlock(0x28, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                    else
                    {
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                        set_ok_flag(false);
                    }
                    Program.FrmMain.tmr_nfc_cpr30_write.Start();
                }
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 8)
            {
                // State 8 writes the first seven CLO steps to block 48. CLO_DimLev and CLO_DimTim
                // are fields, and state 9 writes steps 7 to 13 from the values prepared here, so
                // state 9 relies on state 8 having run first in the same pass.
                bool en_flag = Program.FrmMain.frmCLO.GetCLOEna();

                if (en_flag == true)
                {
                    Program.FrmMain.frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                    // Levels go from percent to a 1024 scale; for example 80 becomes 819.2, which
                    // is later stored as 819 (0x0333). Steps 10 to 13 copy step 9's level.
                    for (byte k = 0; k < 14; k++)
                    {
                        decimal D_temp;
                        D_temp = CLO_DimLev[k];
                        D_temp *= (decimal)1024;
                        D_temp /= (decimal)100;
                        CLO_DimLev[k] = D_temp;
                    }
                    CLO_DimLev[10] = CLO_DimLev[9];
                    CLO_DimLev[11] = CLO_DimLev[9];
                    CLO_DimLev[12] = CLO_DimLev[9];
                    CLO_DimLev[13] = CLO_DimLev[9];

                    // Times are capped at 50 and multiplied by 1000, so 3 becomes 3000 and 60
                    // becomes 50000, which still fits in 16 bits. The times for steps 9 to 13 are
                    // then replaced by 0xFFFF.
                    for (byte k = 0; k < 13; k++)
                    {
                        if (CLO_DimTim[k] > 50)
                            CLO_DimTim[k] = (ushort)50;
                        CLO_DimTim[k] *= (ushort)1000;
                    }
                    CLO_DimTim[9] = 0xFFFF;
                    CLO_DimTim[10] = 0xFFFF;
                    CLO_DimTim[11] = 0xFFFF;
                    CLO_DimTim[12] = 0xFFFF;
                    CLO_DimTim[13] = 0xFFFF;
                }
                else
                {
                    // Disabled CLO writes 0xFFFF for every level and time. Byte 30 is not set in
                    // that case, so the image is all 0xFF apart from the checksum.
                    for (byte k = 0; k < 14; k++)
                    {
                        CLO_DimLev[k] =(decimal)0xFFFF;
                        CLO_DimTim[k] = 0xFFFF;
                    }
                }
                if (NFC_CPR30.ReadBlock(48))
                {
                    bool b_need_write = false;
                    for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                    // Seven 4-byte entries fill bytes 0 to 27, each as level high/low then time
                    // high/low. Byte 30 is set to 0xE0 only when CLO is enabled.
                    for (byte i = 0; i < 7; i++)
                    {
                        tbuf[i * 4] = (byte)((ushort)CLO_DimLev[i] >> 8);
                        tbuf[i * 4 + 1] = (byte)((ushort)CLO_DimLev[i]);
                        tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i] >> 8);
                        tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i]);
                    }
                    if (en_flag == true)
                        tbuf[30] = 0xE0;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                        {
                            b_need_write = true;
                            break;
                        }
                    }
                    if (b_need_write == true)
                    {
                        NFC_CPR30.WriteBlock(48, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        Program.FrmMain.bStatus_NFC_Write_In_Process++;
                    }
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                }
                else
                {
                    Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                    set_ok_flag(false);
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 9)
            {
                // State 9 writes entries 7 to 13 to block 56 in the same 4-byte layout, without
                // the 0xE0 byte. When CLO is disabled, block 56 is left untouched and the state
                // advances.
                bool en_flag = Program.FrmMain.frmCLO.GetCLOEna();

                if (en_flag == true)
                {
                    if (NFC_CPR30.ReadBlock(56))
                    {
                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        for (byte i = 0; i < 7; i++)
                        {
                            tbuf[i * 4] = (byte)((ushort)CLO_DimLev[i+7] >> 8);
                            tbuf[i * 4 + 1] = (byte)((ushort)CLO_DimLev[i+7]);
                            tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i+7] >> 8);
                            tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i+7]);
                        }
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_CPR30.WriteBlock(56, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                    else
                    {
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 10)
            {
                // State 10 writes 00 00 FF FF to block 97 when the CLO form requests a timer
                // reset, comparing the four bytes one by one with the read response. If
                // ReadBlock(97) fails, no status is shown and the state simply repeats on the next
                // tick.
                if (Program.FrmMain.frmCLO.GetTmrResetSta() == true)
                {
                    if (NFC_CPR30.ReadBlock(97))
                    {
                        byte[] buf_tmr = new byte[4];
                        buf_tmr[0] = 0x00;
                        buf_tmr[1] = 0x00;
                        buf_tmr[2] = 0xFF;
                        buf_tmr[3] = 0xFF;
                        if ((buf_tmr[0] != NFC_CPR30.ReadByteFromBuf(0)) ||
                              (buf_tmr[1] != NFC_CPR30.ReadByteFromBuf(1)) ||
                              (buf_tmr[2] != NFC_CPR30.ReadByteFromBuf(2)) ||
                              (buf_tmr[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(97, buf_tmr);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();

            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 11)
            {
                // State 11 writes FF FF p p to block 98, where p is the power-on time. A value of
                // 255 from the form means none is set, and the block is skipped.
                byte pwron = frmTmr.GetPwrOnTime();
                bool b_need_write = false;
                if (pwron != 255) b_need_write = true;
                if (b_need_write == true)
                {
                    if (NFC_CPR30.ReadBlock(98))
                    {
                        byte[] buf_tmr = new byte[4];
                        buf_tmr[0] = 0xFF;
                        buf_tmr[1] = 0xFF;
                        buf_tmr[2] = pwron;
                        buf_tmr[3] = buf_tmr[2];
                        if ((buf_tmr[0] != NFC_CPR30.ReadByteFromBuf(0)) ||
                              (buf_tmr[1] != NFC_CPR30.ReadByteFromBuf(1)) ||
                              (buf_tmr[2] != NFC_CPR30.ReadByteFromBuf(2)) ||
                              (buf_tmr[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(98, buf_tmr);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 12)
            {
                // State 12 writes block 99 when a timer reset is requested or a power-on time is
                // set. Bytes 0 and 1 are 00 00 for a reset and FF FF otherwise, and byte 2 is the
                // power-on time, which is 255 when unset.
                byte[] buf_tmr = new byte[4];
                buf_tmr[0] = 0xFF;
                buf_tmr[1] = 0xFF;
                buf_tmr[2] = 0xFF;

                bool b_need_write = false;
                if (Program.FrmMain.frmCLO.GetTmrResetSta() == true)
                {
                    b_need_write = true;
                    buf_tmr[0] = 0x00;
                    buf_tmr[1] = 0x00;
                }
                buf_tmr[2] = frmTmr.GetPwrOnTime();
                if (buf_tmr[2] != 255) b_need_write = true;
                if (b_need_write == true)
                {
                    if (NFC_CPR30.ReadBlock(99))
                    {
                        // Byte 3 is the sum of bytes 0 to 2, kept to eight bits. A reset with
                        // power-on 10 gives 0x0A; FF FF 0A sums to 0x208, stored as 0x08.
                        buf_tmr[3] = buf_tmr[0];
                        buf_tmr[3] += buf_tmr[1];
                        buf_tmr[3] += buf_tmr[2] ;
                        if ((buf_tmr[0] != NFC_CPR30.ReadByteFromBuf(0)) ||
                              (buf_tmr[1] != NFC_CPR30.ReadByteFromBuf(1)) ||
                              (buf_tmr[2] != NFC_CPR30.ReadByteFromBuf(2)) ||
                              (buf_tmr[3] != NFC_CPR30.ReadByteFromBuf(3)))
                        {
                            NFC_CPR30.WriteBlock(99, buf_tmr);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 13)
            {
                // State 13 writes block 72. With the DAL button visible and the DAL form asking to
                // write, bytes 0 to 7 take the DAL settings, 8 to 11 are zero, 28 holds the EOF
                // value and 30 holds 0x55.
                if (tBtn_DAL.Visible == true && frmDAL.Get_Write_Sta() == true)
                {
                    if (NFC_CPR30.ReadBlock(72))
                    {
                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;

                        tbuf[0] = frmDAL.Get_ShortAddr();
                        tbuf[1] = frmDAL.Get_DimmCurve();
                        tbuf[2] = frmDAL.Get_PowerOnLevel();
                        tbuf[3] = frmDAL.Get_SystemFailureLevel();
                        tbuf[4] = frmDAL.Get_MinimumLevel();
                        tbuf[5] = frmDAL.Get_MaximumLevel();
                        tbuf[6] = frmDAL.Get_FadeRate();
                        tbuf[7] = frmDAL.Get_FadeTime();
                        tbuf[8] = (byte)(0x00);
                        tbuf[9] = (byte)(0x00);
                        tbuf[10] = (byte)(0x00);
                        tbuf[11] = (byte)(0x00);
                        tbuf[28] = frmDAL.Get_EOF();
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_CPR30.WriteBlock(72, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                    else
                    {
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                        set_ok_flag(false);
                    }
                }
                else if (frmHomeCV.Visible == true &&
                        (tBtn_DMX.Visible == true || tBtn_DAL.Visible == false))
                {
                    // Otherwise, a visible CV form writes only its minimum and maximum levels, in
                    // bytes 4 and 5, provided the DMX button is visible or the DAL button is
                    // hidden. With DAL visible but not requested and DMX hidden, the block is
                    // skipped. A failed read in this branch repeats silently.
                    if (NFC_CPR30.ReadBlock(72))
                    {
                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;

                        tbuf[4] = (byte)frmHomeCV.GetMinLevSet();
                        tbuf[5] = (byte)frmHomeCV.GetMaxLevSet();
                        tbuf[8] = (byte)(0x00);
                        tbuf[9] = (byte)(0x00);
                        tbuf[10] = (byte)(0x00);
                        tbuf[11] = (byte)(0x00);
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_CPR30.WriteBlock(72, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 14)
            {
                // States 14 to 17 write the luminaire information blocks only while the LumInfo
                // button is visible, and each stores 0x55 in byte 30.
                if (tBtn_LumInfo.Visible == true)
                {
                    UInt64 L_GTIN = Program.FrmMain.frmLumInfo.Get_GTIN();
                    UInt64 L_ID_Number = Program.FrmMain.frmLumInfo.Get_ID_Number();
                    UInt16 L_InptPower = Program.FrmMain.frmLumInfo.Get_InputPwr();
                    UInt16 L_InptPower_Min = Program.FrmMain.frmLumInfo.Get_InputPwrMin();
                    UInt16 L_AcVolt_Min = Program.FrmMain.frmLumInfo.Get_AcVoltMin();
                    UInt16 L_AcVolt_Max = Program.FrmMain.frmLumInfo.Get_AcVoltMax();
                    UInt32 L_LightOut = Program.FrmMain.frmLumInfo.Get_LightOutput();
                    byte L_MYear = Program.FrmMain.frmLumInfo.Get_Man_YY();
                    byte L_MWeek = Program.FrmMain.frmLumInfo.Get_Man_WW();
                    byte L_CRI = Program.FrmMain.frmLumInfo.Get_CRI();
                    byte L_RetLife = Program.FrmMain.frmLumInfo.Get_Rated_Life();
                    byte L_RetTemp = Program.FrmMain.frmLumInfo.Get_Rated_Temp();
                    if (NFC_CPR30.ReadBlock(0x58))
                    {
                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        // Multi-byte values are big-endian. Only the low 48 bits of the GTIN and
                        // the low 24 bits of the light output are stored, while the ID number
                        // keeps all 64 bits in bytes 6 to 13.
                        tbuf[0] = (byte)(L_GTIN >> 40);
                        tbuf[1] = (byte)(L_GTIN >> 32);
                        tbuf[2] = (byte)(L_GTIN >> 24);
                        tbuf[3] = (byte)(L_GTIN >> 16);
                        tbuf[4] = (byte)(L_GTIN >> 8);
                        tbuf[5] = (byte)(L_GTIN);
                        tbuf[6] = (byte)(L_ID_Number >> 56);
                        tbuf[7] = (byte)(L_ID_Number >> 48);
                        tbuf[8] = (byte)(L_ID_Number >> 40);
                        tbuf[9] = (byte)(L_ID_Number >> 32);
                        tbuf[10] = (byte)(L_ID_Number >> 24);
                        tbuf[11] = (byte)(L_ID_Number >> 16);
                        tbuf[12] = (byte)(L_ID_Number >> 8);
                        tbuf[13] = (byte)(L_ID_Number);
                        // Bytes 14 to 17 hold rated life, rated temperature, manufacture year and
                        // week. Bytes 18 to 25 hold input power, minimum input power, and minimum
                        // and maximum AC voltage, and byte 29 holds the CRI.
                        tbuf[14] = L_RetLife;
                        tbuf[15] = L_RetTemp;
                        tbuf[16] = L_MYear;
                        tbuf[17] = L_MWeek;
                        tbuf[18] = (byte)(L_InptPower >> 8);
                        tbuf[19] = (byte)(L_InptPower);
                        tbuf[20] = (byte)(L_InptPower_Min >> 8);
                        tbuf[21] = (byte)(L_InptPower_Min);
                        tbuf[22] = (byte)(L_AcVolt_Min >> 8);
                        tbuf[23] = (byte)(L_AcVolt_Min);
                        tbuf[24] = (byte)(L_AcVolt_Max >> 8);
                        tbuf[25] = (byte)(L_AcVolt_Max);
                        tbuf[26] = (byte)(L_LightOut >> 16);
                        tbuf[27] = (byte)(L_LightOut >> 8);
                        tbuf[28] = (byte)(L_LightOut);
                        tbuf[29] = L_CRI;
                        tbuf[30] = (byte)(0x55);
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_CPR30.WriteBlock(0x58, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                    else
                    {
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 15)
            {
                if (tBtn_LumInfo.Visible == true)
                {
                    string L_Color = Program.FrmMain.frmLumInfo.Get_Color();
                    UInt16 L_CCT = Program.FrmMain.frmLumInfo.Get_CCT();
                    UInt16 L_REAST = Program.FrmMain.frmLumInfo.Get_Rated_Starts();
                    byte L_DisTyp = Program.FrmMain.frmLumInfo.Get_DisTyp();
                    byte L_DPS_Sta = Program.FrmMain.frmDPS.Get_DPS_Sta();
                    // ASCIIEncoding.Default is Encoding.Default reached through a subclass, so the
                    // bytes follow the platform default encoding. A null colour makes GetBytes
                    // throw, and the catch then leaves 64 zero bytes in its place.
                    byte[] buf_temp = new byte[64];
                    try{
                     buf_temp = System.Text.ASCIIEncoding.Default.GetBytes(L_Color);//转为byte[]
                        }
                    catch{
                        for (byte i=0;i<buf_temp.Length;i++)
                        {
                            buf_temp[i] = 0;
                        }
                    }
                    byte[] buf_wr = new byte[24];
                    for (byte i = 0; i < 24; i++) buf_wr[i] = 0;
                    // The colour is cut or zero-padded to 24 bytes; for example a 30-byte colour
                    // keeps its first 24, and a 5-byte colour is followed by 19 zeros.
                    int size_temp = buf_temp.Length;
                    if (size_temp > 24) size_temp = 24;
                    for (byte i = 0; i < size_temp; i++)
                    {
                        buf_wr[i] = buf_temp[i];
                    }
                    if (NFC_CPR30.ReadBlock(0x68))
                    {
                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        // Layout: bytes 0 and 1 hold the CCT, 2 the distribution type, 3 to 26 the
                        // colour text, 27 and 28 the rated starts, and 29 the status from the DPS
                        // form.
                        tbuf[0] = (byte)(L_CCT >> 8);
                        tbuf[1] = (byte)(L_CCT);
                        tbuf[2] = L_DisTyp;
                        for (byte i = 0; i < 24; i++)
                        {
                            tbuf[i + 3] = buf_wr[i];
                        }
                        tbuf[27] = (byte)(L_REAST >> 8);
                        tbuf[28] = (byte)(L_REAST);
                        tbuf[29] = L_DPS_Sta;
                        tbuf[30] = (byte)(0x55);
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_CPR30.WriteBlock(0x68, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                    else
                    {
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 16)
            {
                if (tBtn_LumInfo.Visible == true)
                {
                    string L_ID_string = Program.FrmMain.frmLumInfo.Get_ID_String();
                    // States 16 and 17 split one ID string of at most 60 bytes across two blocks:
                    // bytes 0 to 29 go to block 0x70 and bytes 30 to 59 to block 0x78. Each of the
                    // two states fetches and encodes the string again itself.
                    byte[] buf_temp = new byte[64];
                    try{
                     buf_temp = System.Text.ASCIIEncoding.Default.GetBytes(L_ID_string);//转为byte[]
                        }catch
                    {
                        for (byte i=0;i<buf_temp.Length;i++) 
                        {
                            buf_temp[i] = 0;
                        }
                    }
                    // Example: a 40-byte ID leaves block 0x70 holding bytes 0 to 29, and block
                    // 0x78 holding bytes 30 to 39 followed by 20 zeros.
                    byte[] buf_wr = new byte[60];
                    for (byte i = 0; i < 60; i++) buf_wr[i] = 0;
                    int size_temp = buf_temp.Length;
                    if (size_temp > 60) size_temp = 60;
                    for (byte i = 0; i < size_temp; i++)
                    {
                        buf_wr[i] = buf_temp[i];
                    }
                    if (NFC_CPR30.ReadBlock(0x70))
                    {
                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        for (byte i = 0; i < 30; i++)
                        {
                            tbuf[i] = buf_wr[i];
                        }
                        tbuf[30] = (byte)(0x55);
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_CPR30.WriteBlock(0x70, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                    else
                    {
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (Program.FrmMain.bStatus_NFC_Write_In_Process == 17)
            {
                if (tBtn_LumInfo.Visible == true)
                {
                    string L_ID_string = Program.FrmMain.frmLumInfo.Get_ID_String();
                    byte[] buf_temp = new byte[64];
                    try{
                     buf_temp = System.Text.ASCIIEncoding.Default.GetBytes(L_ID_string);//转为byte[]
                        }
                    catch{
                        for (byte i=0;i<buf_temp.Length;i++)
                        {
                            buf_temp[i] = 0; 
                        } 
                    }

                    byte[] buf_wr = new byte[60];
                    for (byte i = 0; i < 60; i++) buf_wr[i] = 0;
                    int size_temp = buf_temp.Length;
                    if (size_temp > 60) size_temp = 60;
                    for (byte i = 0; i < size_temp; i++)
                    {
                        buf_wr[i] = buf_temp[i];
                    }

                    if (NFC_CPR30.ReadBlock(0x78))
                    {
                        bool b_need_write = false;
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xFF;
                        for (byte i = 0; i < 30; i++)
                        {
                            // Offset 30 selects the second half of the padded 60-byte buffer.
                            tbuf[i] = buf_wr[i + 30];
                        }
                        tbuf[30] = (byte)(0x55);
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                b_need_write = true;
                                break;
                            }
                        }
                        if (b_need_write == true)
                        {
                            NFC_CPR30.WriteBlock(0x78, tbuf);
                            write_operation = true;
                        }
                        else
                        {
                            Program.FrmMain.bStatus_NFC_Write_In_Process++;
                        }
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_WriteInProgreess);
                    }
                    else
                    {
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    Program.FrmMain.bStatus_NFC_Write_In_Process++;
                }
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
            else if (bStatus_NFC_Write_In_Process == 18)
            {
                // State 18 ends a pass. If any state wrote during it, write_operation is cleared
                // and verify_after_write is set, and the whole pass runs again from state 2 at 100
                // ms. Each write state advances only after its re-read matches, so that second
                // pass confirms the blocks.
                if (write_operation == true)
                {
                    write_operation = false;
                    verify_after_write = true;
                    this.tmr_nfc_cpr30_write.Interval = 100;
                }
                else
                {
                    // A pass with no writes reports success only if it followed a writing pass,
                    // and it adds one to the count of successful writes. A pass that found every
                    // block already matching without a preceding write reports str_Write_Abort.
                    // Either way the next pass waits 2.5 s, so a tag left on the reader is checked
                    // again and, if unchanged, reported as aborted.
                    if (verify_after_write == true)
                    {
                        verify_after_write = false;
                        write_ok_times++;
                        Program.FrmMain.update_write_Cycle(true, write_ok_times.ToString() + Program.FrmMain.str_Write_OK_Times);
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Write_End_OK);
                        set_ok_flag(true);
                    }
                    else
                    {
                        Program.FrmMain.update_status_lab(Program.FrmMain.str_Write_Abort);
                        set_ok_flag(false);
                    }
                    this.tmr_nfc_cpr30_write.Interval = 2500;
                }
                // The sequence has no end state. After every pass it returns to state 2 and keeps
                // going until the stop flag is set.
                Program.FrmMain.bStatus_NFC_Write_In_Process = 2;
                Program.FrmMain.tmr_nfc_cpr30_write.Start();
            }
        }

    }
}
