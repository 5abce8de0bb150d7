/*
 * Runs a timer-driven state machine that reads, compares and rewrites the memory of a tag through
 * NFC_V2. Each tick of tmr_nfc_v2_write runs one step, and bStatus_NFC_Write_In_Process holds the
 * step number. Most odd steps request a block read and rearm the timer. The even step after it
 * takes the reply with NFC_V2.Read(), builds the wanted image in the shared tbuf from the visible
 * forms, and writes only where the image differs from what was read. A write, a failed read or a
 * bad checksum steps back one, so the same blocks are read again; this is how each write is
 * checked before the pass moves on. Step 31 judges the pass using write_operation and
 * verify_after_write and then starts again at step 1.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;



namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
				/// <summary>
				/// The timer is stopped on entry, and only the chosen step restarts it. Any path
				/// that does not call Start, such as step 0 or a lost tag, therefore ends the
				/// sequence until other code restarts the timer.
				/// </summary>
				private void tmr_nfc_v2_write_Tick(object sender, EventArgs e)
        {

            // tmr_Connect is stopped on every tick while this sequence is running.
            tmr_Connect.Stop();
            tmr_nfc_v2_write.Stop();
            // This is the default delay to the next tick. Steps that only decide or skip leave it
            // at 10 ms, while steps that request a block read raise it to 200 ms before the next
            // step calls NFC_V2.Read().
            tmr_nfc_v2_write.Interval = 10;
            // When the reader is closed or no tag was found, the sequence halts here because the
            // timer is not restarted. Setting the stop flag and step 0 means that a later tick
            // would also fall through without doing anything.
            if (NFC_V2.IsOpen() == false || nfc_v2_found == false)
            {
                bInform_NFC_Write_Stop = true;
                bStatus_NFC_Write_In_Process = 0;
                // The checksum retry budget is refilled so the next run starts with five retries.
                read_retry_times = 5;
                update_status_lab(str_Err3, Color.Red);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
            }
            else
            {
                // read_fail_cnt counts failed NFC_V2.Read() calls since the last success that
                // cleared it. After 31 of them in a row, the pass restarts from step 1 instead of
                // stepping back and forth between the same two steps without end.
                if (read_fail_cnt > 30)
                {
                    read_fail_cnt = 0;
                    bStatus_NFC_Write_In_Process = 1;//  restart write
                }
                // This test comes after the restart rule, so a stop request always wins. Step 0
                // matches no branch below, Start is never called, and the timer stays stopped. The
                // flag is not cleared here.
                if (bInform_NFC_Write_Stop == true)
                {
                    read_retry_times = 5;
                    bStatus_NFC_Write_In_Process = 0;
                    set_ok_flag(false);
                    update_status_lab(str_Wait);
                    change_EnableSTA_Button(true);
                }
                if (bStatus_NFC_Write_In_Process == 1)
                {
                    // Step 1 opens each pass by clearing the OK flag; only step 31 sets it again.
                    set_ok_flag(false);
                    byte first_block = 96;//HW Rev//FW Version  
                    // Only one block is requested here; step 2 uses bytes 0-2 of the reply.
                    NFC_V2.Read_NFC_blocks(first_block, 1);// blocks total has 512 , address from 0x0 to 0x1ff
                    update_status_lab(str_Writing);
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Interval = 200;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 2)
                {
                    // This is cleared first, so a failed read or an unset version leaves the
                    // hardware revision at 0 for step 6.
                    HW_Rev_Read = 0;
                    if (NFC_V2.Read())
                    {
                        byte fw_version_num_1 = NFC_V2.ReadBuffer[0];
                        byte fw_version_num_2 = NFC_V2.ReadBuffer[1];

                        // The revision byte is taken only when both version bytes are set, meaning
                        // neither is 0xff nor 0. For example, bytes 02 05 07 give revision 7,
                        // while FF FF 07 leave it at 0.
                        if (fw_version_num_1 != 0xff && fw_version_num_2 != 0xff && fw_version_num_1 != 0 && fw_version_num_2 != 0)
                        {
                            HW_Rev_Read = NFC_V2.ReadBuffer[2];
                        }

                        // Blank bytes are shown as "1.0" rather than "255.255". For example, FF FF
                        // displays "1.0" and 02 05 displays "2.5", while a 0 byte is shown as 0.
                        if (fw_version_num_1 == 0xff) fw_version_num_1 = 1;
                        if (fw_version_num_2 == 0xff) fw_version_num_2 = 0;
                        string str = fw_version_num_1.ToString() + "." + fw_version_num_2.ToString();
                        // The string is pushed to all three home forms, whether or not they are
                        // visible.
                        frmHomeCV.SetFwRevision(str);
                        frmHome.SetFwRevision(str);
                        frmMultRoad.SetFwRevision(str);

                        read_fail_cnt = 0;
                    }
                    else
                    {
                        read_fail_cnt++;
                    }
                    // The pass moves on whether or not the read worked; a failed read only counts
                    // towards the restart limit checked at the top.
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }//fw rev
								else if (bStatus_NFC_Write_In_Process == 3)
                {
                    byte first_block = 16;//system failure level and ON address
                    // Eight blocks give the 32 bytes that step 4 checks. Step 10 later writes
                    // block 18 from byte 8 of this area, which places four bytes in each block.
                    NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff
                    tmr_nfc_v2_write.Interval = 200;
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 4)//16-31 address on and system failure level for general driver
                {
                    if (NFC_V2.Read())
                    {
                        // An image counts as valid when GetChecksum over all 32 bytes, stored byte
                        // 31 included, returns 0. Every 32-byte image this method writes puts
                        // GetChecksum over bytes 0-30 into byte 31.
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // Byte 29 of blocks 16-23 becomes b_hw_cfg. After a bad checksum or a
                            // failed read, the previous b_hw_cfg and str_hw_cfg stay as they were.
                            b_hw_cfg = NFC_V2.ReadByteFromBuf(29);
                            str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                        }
                    }
                    // Unlike the later steps, step 4 neither retries nor changes read_fail_cnt.
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 5)
                {
                    byte first_block = 0;//model name
                    // Blocks 0-7 are read for step 6 to compare against the model shown in the
                    // current form.
                    NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff
                    tmr_nfc_v2_write.Interval = 200;
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 6)
                {
                    // bret decides the direction: true moves on to step 7, false steps back to 5
                    // so the name is read again.
                    bool bret = false;
                    if (NFC_V2.Read())
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            string str_final = null;
                            // All 32 bytes become characters one for one, including the checksum
                            // byte and any padding. The Contains test below therefore looks for
                            // the model anywhere in that string rather than requiring an exact
                            // match.
                            for (byte i = 0; i < 32; i++)
                            {
                                str_final = str_final + ((char)NFC_V2.ReadBuffer[i]).ToString();
                            }
                            string str_model = null;
                            // Each visible form overwrites str_model in turn. If more than one is
                            // visible, the multi-road model wins, then home, then CV.
                            if (frmHomeCV.Visible)
                            {
                                str_model = frmHomeCV.GetDrvModel();
                            }
                            if (frmHome.Visible)
                            {
                                str_model = frmHome.GetDrvModel();
                            }
                            if (frmMultRoad.Visible)
                            {
                                str_model = frmMultRoad.GetDrvModel();
                            }
                            // The form is given the raw name read from the tag, the hardware
                            // revision from step 2 (0 when unset) and the configuration string
                            // rebuilt from step 4's byte.
                            UI_change_by_ModuleNome_NFC(str_final, HW_Rev_Read, Get_Hw_Cfg_Str(b_hw_cfg));
                            // The home button handler is called with null arguments when no form
                            // is visible (str_model is null) or when the tag's name does not
                            // contain the form's model. The pass still continues, because bret is
                            // set to true.
                            if (str_model == null || !str_final.Contains(str_model))
                            {
                                tBn_Home_Click(null, null);
                            }
                            bret = true;
                        }
                        else
                        {
                            // A bad checksum is retried by stepping back while read_retry_times
                            // lasts. Starting from 5, five step-backs happen, and the sixth bad
                            // image refills the count and moves on with bret true. A tag whose
                            // name area never checks out still gets the rest of the pass.
                            if (read_retry_times > 0)
                            {
                                read_retry_times--;
                            }
                            else
                            {
                                read_retry_times = 5;
                                bret = true;
                            }
                        }
                        // Any successful Read, even one with a bad checksum, clears the
                        // consecutive failure count; only failed reads move towards the restart at
                        // the top.
                        read_fail_cnt = 0;
                    }
                    else
                    {
                        read_fail_cnt++;
                    }
                    if (bret == true)
                    {
                        // Each step that finishes shows str_Writing plus a fixed percentage, and
                        // each step that steps back shows str_Search.
                        update_status_lab(str_Writing + "0%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        // Stepping back to the odd step requests the read again; every later step
                        // uses this retry pattern.
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 7)
                {
                    // Blocks 16-23 are read again, and step 8 takes the output current ranges from
                    // this fresh copy.
                    byte first_block = 16;//system failure level and ON address
                    NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff                    
                    tmr_nfc_v2_write.Interval = 200;
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 8)//16-31 address on and system failure level for general driver
                {
                    bool bret = false;
                    if (NFC_V2.Read())
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // A single-output form gets one max/min pair, from the words at bytes
                            // 0 and 2. The multi-road form gets four pairs, from bytes 0/2, 4/6,
                            // 12/14 and 16/18, which passes over bytes 8-11, the area that step 10
                            // rewrites.
                            if (!cur_is_multiroad)
                            {
                                frmHome.SetIoutRang(NFC_V2.ReadWordFromBuf(0), NFC_V2.ReadWordFromBuf(2));
                            }
                            else
                            {
                                ushort Ioutmax_1;
                                ushort Ioutmin_1;
                                Ioutmax_1 = NFC_V2.ReadWordFromBuf(0);
                                Ioutmin_1 = NFC_V2.ReadWordFromBuf(2);
                                // Channel numbers 1 to 4 are passed to SetSubIoutRang exactly as
                                // written here.
                                frmMultRoad.SetSubIoutRang(1, Ioutmax_1, Ioutmin_1);

                                Ioutmax_1 = NFC_V2.ReadWordFromBuf(4);
                                Ioutmin_1 = NFC_V2.ReadWordFromBuf(6);
                                frmMultRoad.SetSubIoutRang(2, Ioutmax_1, Ioutmin_1);

                                Ioutmax_1 = NFC_V2.ReadWordFromBuf(12);
                                Ioutmin_1 = NFC_V2.ReadWordFromBuf(14);
                                frmMultRoad.SetSubIoutRang(3, Ioutmax_1, Ioutmin_1);

                                Ioutmax_1 = NFC_V2.ReadWordFromBuf(16);
                                Ioutmin_1 = NFC_V2.ReadWordFromBuf(18);
                                frmMultRoad.SetSubIoutRang(4, Ioutmax_1, Ioutmin_1);
                            }
                            bret = true;
                        }
                        else
                        {
                            // Checksum failures are retried as in step 6, but an exhausted count
                            // is not refilled here. The success path below sets the count to 3
                            // instead, which is the budget step 10 starts with.
                            if (read_retry_times > 0)
                            {
                                read_retry_times--;
                            }
                            else
                            {
                                bret = true;
                            }
                        }
                        read_fail_cnt = 0;
                    }
                    else
                    {
                        read_fail_cnt++;
                    }

                    if (bret == true)
                    {
                        bStatus_NFC_Write_In_Process++;
                        // Step 10 inherits this budget of 3 checksum retries.
                        read_retry_times = 3;
                    }
                    else
                    {
                        set_ok_flag(false);
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 9)
                {
                    // Blocks 16-23 are read a third time, because step 10 may rewrite part of them
                    // and compares against their current contents.
                    byte first_block = 16;//system failure level and ON address
                    NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff
                    tmr_nfc_v2_write.Interval = 200;
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 10)
                {
                    // Only the home form takes part in this step. For any other form, the reply
                    // requested by step 9 is not read, and the pass moves on with a retry budget
                    // of 5.
                    if (frmHome.Visible == true)
                    {
                        // Dim mode 11 forces the off thresholds to 0 and 0.2 before they are
                        // scaled.
                        if (frmHome.GetDimModeNFC() == 11)
                        {
                            frmHome.SetDimOff_L(0);
                            frmHome.SetDimOff_H(0.2);
                        }
                        double dimoff_l = frmHome.GetDimOff_L();
                        double dimoff_h = frmHome.GetDimOff_H();
                        dimoff_l = dimoff_l * 100;
                        dimoff_h = dimoff_h * 100;

                        // The form keeps the thresholds as fractions, and they are scaled by 100
                        // here; the high threshold is kept at least 20 above the low one. For
                        // example, L 0.30 and H 0.40 give 30 and 40; since 30 + 20 > 40, H becomes
                        // 50 and the form then shows 0.5.
                        if (dimoff_l + 20 > dimoff_h)
                        {
                            dimoff_h = dimoff_l + 20;
                            frmHome.SetDimOff_H(dimoff_h / 100);
                        }

                        bool bret = false;
                        if (NFC_V2.Read())
                        {
                            if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                            {
                                ushort Ioutmax;
                                ushort Ioutmin;
                                Ioutmax = NFC_V2.ReadWordFromBuf(0);
                                Ioutmin = NFC_V2.ReadWordFromBuf(2);
                                frmHome.SetIoutRang(Ioutmax, Ioutmin);

                                // Bytes 8-11 are compared, and possibly written, only when the
                                // dim-off controls are shown; otherwise the step succeeds as soon
                                // as the current range is set.
                                if (frmHome.GetDimOFFVisibe())
                                {
                                    ushort ui_dim_off_H = (ushort)Math.Round(dimoff_h);
                                    ushort ui_dim_off_L = (ushort)Math.Round(dimoff_l);

                                    //copy before write;
                                    for (byte i = 0; i < tbuf.Length; i++)
                                    {
                                        // The image starts from the tag's own bytes, so everything
                                        // except bytes 8-11 keeps its read value, and the checksum
                                        // below is taken over that data.
                                        tbuf[i] = NFC_V2.ReadBuffer[i];
                                    }

                                    // The high threshold goes to bytes 8-9 and the low one to
                                    // 10-11, high byte first; for example, 50 becomes 00 32.
                                    // Math.Round matters because scaling by 100 can land just
                                    // under a whole number, as 0.29 * 100 does, and rounding still
                                    // gives 29.
                                    tbuf[8] = (byte)(ui_dim_off_H >> 8);
                                    tbuf[9] = (byte)(ui_dim_off_H);
                                    tbuf[10] = (byte)(ui_dim_off_L >> 8);
                                    tbuf[11] = (byte)(ui_dim_off_L);
                                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                                    bool bnew_data = false;
                                    // Only bytes 8-11 decide whether a write happens, so a
                                    // checksum byte that differs on its own does not cause one.
                                    for (byte i = 8; i < 12; i++)
                                    {
                                        if (NFC_V2.ReadBuffer[i] != tbuf[i])
                                        {
                                            bnew_data = true;
                                            break;
                                        }
                                    }
                                    if (bnew_data)
                                    {
                                        // Bytes 8-31 shift down to 0-23, so the image starts at
                                        // block 18, which is byte 8 of the area read from block
                                        // 16. Six blocks then cover the four threshold bytes and
                                        // everything after them, including the checksum, which is
                                        // now at index 23.
                                        for (byte i = 0; i < 24; i++)
                                        {
                                            tbuf[i] = tbuf[i + 8];
                                        }
                                        // After the write, bret stays false, so the step drops
                                        // back to 9 and reads again; it moves on only once bytes
                                        // 8-11 read back as written.
                                        NFC_V2.Write_NFC_blocks(18, 6, tbuf);
                                        write_operation = true;
                                        tmr_nfc_v2_write.Interval = 200;
                                    }
                                    else
                                    {
                                        bret = true;
                                    }
                                }
                                else
                                {
                                    bret = true;
                                }
                            }
                            else
                            {
                                if (read_retry_times > 0)
                                {
                                    read_retry_times--;
                                }
                                else
                                {
                                    read_retry_times = 5;
                                    bret = true;
                                }
                            }
                            read_fail_cnt = 0;
                        }
                        else
                        {
                            read_fail_cnt++;
                        }
                        if (bret == true)
                        {
                            update_status_lab(str_Writing + "10%");
                            bStatus_NFC_Write_In_Process++;
                        }
                        else
                        {
                            update_status_lab(str_Search);
                            bStatus_NFC_Write_In_Process--;
                        }
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 5;
                    }
                    tmr_nfc_v2_write.Start();

                }
                else if (bStatus_NFC_Write_In_Process == 11)
                {
                    byte first_block = 32;//mode
                    NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff 
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Interval = 200;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 12)//32-47 address on and system failure level  for general driver
                {
                    // Settings are gathered from every form up front, whether or not the branch
                    // chosen below uses them.
                    ushort i_sel = frmHome.GetIoutSet();
                    byte midnight = frmTmr.GetMidNight();
                    byte dim_mode = frmHome.GetDimModeNFC();
                    ushort dmx_s_addr = frmDMX.Get_ShortAddr();
                    byte dmx_dim_curve = frmDMX.Get_DimCurve();

                    byte dmx_dim_cho = 0;
                    byte dmx_min_lev = 255;
                    ushort dmx_fail_time = 0xffff;
                    frmDMX.Get_FailMode(out dmx_dim_cho, out dmx_min_lev, out dmx_fail_time);

                    decimal Vout_set = frmHomeCV.GetVoutSet();
                    decimal freq_set = frmHomeCV.GetFreqSet();
                    decimal fadein_set = frmHomeCV.GetFadeInSet();
                    decimal fadeou_set = frmHomeCV.GetFadeOuSet();
                    // These two fixed values fill bytes 4-7 of the CV image.
                    ushort daout_frq_low = 70;
                    ushort daout_frq_high = 50;

                    // In mode 11, the mode byte written is replaced by the timer form's own mode
                    // number. Levels arrive as percentages and become codes from 0 to 1024, so 50
                    // gives 512 and 33 gives 337.92, which the cast cuts to 337.
                    if (dim_mode == 11)//fade mode
                    {
                        dim_mode = frmTmr.GetModeNFC();
                        frmTmr.GetConfig(dim_mode, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                        for (byte i = 0; i < 6; i++)
                        {
                            double d = TsDimLev[i];
                            d *= 1024;
                            d /= 100;
                            TsDimLev[i] = (ushort)d;
                        }
                        // Only in mode 14 are the first five times divided by 100, so 2350 becomes
                        // 23 after truncation; the other timer modes keep the times as given.
                        if (dim_mode == 14)//AUTO
                        {
                            for (byte i = 0; i < 5; i++)
                            {
                                double d = TsDimTim[i];
                                d /= 100;
                                TsDimTim[i] = (ushort)d;
                            }
                        }
                    }
                    else
                    {
                        // Outside mode 11, every level, time and slew value is 0xffff, so those
                        // slots are written as FF FF.
                        for (byte i = 0; i < 6; i++)
                        {
                            TsDimLev[i] = 0xffff;
                            TsDimTim[i] = 0xffff;
                        }
                        TsSlewRate = 0xffff;
                    }

                    bool bret = false;
                    if (NFC_V2.Read())
                    {
                        // tbuf starts as all 0xff, so any byte that a layout below does not set is
                        // written as 0xff.
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;
                        byte index = 0;
                        if (frmHome.Visible)
                        {
                            // When tBtn_DMX is visible, the DMX layout is used: the DMX form's
                            // curve, address and failure settings take the place of the timer
                            // data.
                            if (tBtn_DMX.Visible)//APE
                            {
                                // Layout: 0-1 i_sel, 2 curve, 3 0xff, 4-5 dmx_s_addr, 6 failure
                                // choice, 7 minimum level, 8-9 failure time. Words are high byte
                                // first.
                                tbuf[index++] = (byte)(i_sel >> 8);
                                tbuf[index++] = (byte)i_sel;
                                tbuf[index++] = dmx_dim_curve;
                                tbuf[index++] = 255;
                                tbuf[index++] = (byte)(dmx_s_addr >> 8);
                                tbuf[index++] = (byte)dmx_s_addr;
                                tbuf[index++] = dmx_dim_cho;
                                tbuf[index++] = dmx_min_lev;
                                tbuf[index++] = (byte)(dmx_fail_time >> 8);
                                tbuf[index++] = (byte)dmx_fail_time;
                            }
                            else//general
                            {
                                // Slot 1, its level and time, is placed in bytes 8-11 first and
                                // may be replaced by the dim-off thresholds. The index-based
                                // writes below step over these four bytes.
                                tbuf[8] = (byte)(TsDimLev[1] >> 8);
                                tbuf[9] = (byte)TsDimLev[1];
                                tbuf[10] = (byte)((ushort)TsDimTim[1] >> 8);
                                tbuf[11] = (byte)TsDimTim[1];
                                if (frmHome.GetDimOFFVisibe())   //7003
                                {
                                    // This asks the form for its mode again rather than using
                                    // dim_mode, which step 12 may already have replaced with the
                                    // timer mode.
                                    if (frmHome.GetDimModeNFC() == 11)//fade mode
                                    {
                                        frmHome.SetDimOff_L(0);
                                        frmHome.SetDimOff_H(0.2);
                                    }
                                    double dimoff_l = frmHome.GetDimOff_L();
                                    double dimoff_h = frmHome.GetDimOff_H();
                                    dimoff_l = dimoff_l * 100;
                                    dimoff_h = dimoff_h * 100;

                                    if (dimoff_l + 20 > dimoff_h)
                                    {
                                        dimoff_h = dimoff_l + 20;
                                        frmHome.SetDimOff_H(dimoff_h / 100);
                                    }

                                    // Outside fade mode, the thresholds replace slot 1. Each is
                                    // capped at 4095 so it stays within the low 12 bits and clear
                                    // of the 0xa000 bits, rounded, and then OR-ed with 0xa000. For
                                    // example, 50 gives 0x0032 and then 0xA032, written as A0 32.
                                    if (frmHome.GetDimModeNFC() != 11)//fade mode
                                    {
                                        if (dimoff_l > 4095) dimoff_l = 4095;
                                        if (dimoff_h > 4095) dimoff_h = 4095;
                                        ushort ui_DimOFF_H2 = (ushort)Math.Round(dimoff_h);
                                        ushort ui_DimOFF_L2 = (ushort)Math.Round(dimoff_l);
                                        ui_DimOFF_H2 = (ushort)(ui_DimOFF_H2 | 0xa000);
                                        ui_DimOFF_L2 = (ushort)(ui_DimOFF_L2 | 0xa000);
                                        tbuf[8] = (byte)(ui_DimOFF_H2 >> 8);
                                        tbuf[9] = (byte)(ui_DimOFF_H2);
                                        tbuf[10] = (byte)(ui_DimOFF_L2 >> 8);
                                        tbuf[11] = (byte)(ui_DimOFF_L2);
                                    }
                                }
                                // Layout: 0-1 i_sel, 2 mode, 3 0xff, 4-7 level and time 0, 8-11 as
                                // set above, 12-25 level/time pairs 2-4 and level 5, 26-27 slew
                                // rate. Byte 28 holds midnight only for sun-timer (15); bytes
                                // 29-30 stay 0xff.
                                tbuf[index++] = (byte)(i_sel >> 8);
                                tbuf[index++] = (byte)i_sel;
                                tbuf[index++] = dim_mode;
                                tbuf[index++] = 255;
                                tbuf[index++] = (byte)(TsDimLev[0] >> 8);
                                tbuf[index++] = (byte)TsDimLev[0];
                                tbuf[index++] = (byte)((ushort)TsDimTim[0] >> 8);
                                tbuf[index++] = (byte)TsDimTim[0];
                                // index jumps from 8 to 12 because bytes 8-11 were filled above.
                                index++;
                                index++;
                                index++;
                                index++;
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
                                if (dim_mode == 15)//Sun-timer
                                {
                                    tbuf[index++] = midnight;
                                }
                            }
                            // One checksum over bytes 0-30 serves both home layouts.
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        }

                        else if (frmMultRoad.Visible)//MultiRoad
                        {

                            // All four channel currents and the DMX settings come from the
                            // multi-road forms; the two flags are written as 0 or 1.
                            ushort Iout_set_1 = frmMultRoad.GetSubIoutSet(1);
                            ushort Iout_set_2 = frmMultRoad.GetSubIoutSet(2);
                            ushort Iout_set_3 = frmMultRoad.GetSubIoutSet(3);
                            ushort Iout_set_4 = frmMultRoad.GetSubIoutSet(4);

                            byte Lev_failure_1 = frmMultRoad_DMX.GetSubDmxFailLevel(1);
                            byte Lev_failure_2 = frmMultRoad_DMX.GetSubDmxFailLevel(2);
                            byte Lev_failure_3 = frmMultRoad_DMX.GetSubDmxFailLevel(3);
                            byte Lev_failure_4 = frmMultRoad_DMX.GetSubDmxFailLevel(4);
                            ushort DMXaddr = frmMultRoad_DMX.GetDMXaddr();
                            byte DMXminLev = frmMultRoad_DMX.GetDMXminLev();

                            ushort DMXfailTime = frmMultRoad_DMX.GetDmxFailTime();
                            byte DMXdimCur = frmMultRoad_DMX.GetDMXdimCur();
                            byte DMXsynMod = 0;
                            if (frmMultRoad_DMX.GetDMXsynMod()) DMXsynMod = 1;

                            byte DMXfailMod = 0;
                            if (frmMultRoad_DMX.GetDmxFailMod()) DMXfailMod = 1;

                            byte relay_delay_time = frmMultRoad_DMX.GetRelayDelay();
                            //OUT_SET
                            for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 255;
                            // Layout: 0-1 current 1, 2 0xff, 3 relay delay, 4-5 DMX address, 6-11
                            // currents 2 to 4, 12 minimum level, 13 sync flag, 14 curve, 15
                            // failure mode flag, 16-19 0xff, 20-23 failure levels 1 to 4, 24-25
                            // failure time, and 26-30 left at 0xff. Words are high byte first.
                            tbuf[index++] = (byte)(Iout_set_1 >> 8);
                            tbuf[index++] = (byte)Iout_set_1;
                            tbuf[index++] = 255;
                            tbuf[index++] = relay_delay_time;

                            tbuf[index++] = (byte)(DMXaddr >> 8);
                            tbuf[index++] = (byte)DMXaddr;
                            tbuf[index++] = (byte)(Iout_set_2 >> 8);
                            tbuf[index++] = (byte)Iout_set_2;
                            tbuf[index++] = (byte)(Iout_set_3 >> 8);
                            tbuf[index++] = (byte)Iout_set_3;
                            tbuf[index++] = (byte)(Iout_set_4 >> 8);
                            tbuf[index++] = (byte)Iout_set_4;

                            tbuf[index++] = DMXminLev;
                            tbuf[index++] = DMXsynMod;
                            tbuf[index++] = DMXdimCur;
                            tbuf[index++] = DMXfailMod;
                            tbuf[index++] = 255;
                            tbuf[index++] = 255;
                            tbuf[index++] = 255;
                            tbuf[index++] = 255;
                            tbuf[index++] = Lev_failure_1;
                            tbuf[index++] = Lev_failure_2;
                            tbuf[index++] = Lev_failure_3;
                            tbuf[index++] = Lev_failure_4;
                            tbuf[index++] = (byte)(DMXfailTime >> 8);
                            tbuf[index++] = (byte)DMXfailTime;

                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        }
                        else//cv
                        {
                            // The voltage code is Vout_set * 1024 / GetVoMode(), so 24 with 48
                            // gives 512, written as 02 00. The uint cast drops any fraction, so
                            // 24.5 with 48 gives 522.67 and then 522.
                            decimal vout_code = Vout_set;
                            vout_code = vout_code * 1024;
                            vout_code = (vout_code / (decimal)frmHomeCV.GetVoMode());

                            tbuf[index++] = (byte)((uint)vout_code >> 8);
                            tbuf[index++] = (byte)((uint)vout_code & 0xff);
                            // Layout: 0-1 voltage code, 2-3 frequency, 4-7 the two fixed words, 8
                            // fade-in, 9 fade-out, with words high byte first.
                            tbuf[index++] = (byte)((uint)freq_set >> 8);
                            tbuf[index++] = (byte)((uint)freq_set & 0xff);
                            tbuf[index++] = (byte)(daout_frq_low >> 8);// fre low
                            tbuf[index++] = (byte)daout_frq_low;
                            tbuf[index++] = (byte)(daout_frq_high >> 8);// fre high 
                            tbuf[index++] = (byte)daout_frq_high;
                            tbuf[index++] = (byte)(fadein_set);// fadein
                            tbuf[index++] = (byte)(fadeou_set);// fadeout
                            // When the DMX button is shown, bytes 10-11 carry the DMX address;
                            // otherwise they stay 0xff. Byte 30 is then fixed at 0x56 for every CV
                            // image.
                            if (tBtn_DMX.Visible)//APE
                            {
                                tbuf[index++] = (byte)(dmx_s_addr >> 8);
                                tbuf[index++] = (byte)(dmx_s_addr & 0xff);
                            }
                            tbuf[30] = 0x56;
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
                        }

                        // Every byte, checksum included, has to match for the step to count as
                        // done. Any difference writes all eight blocks at 32 and steps back to
                        // read them again.
                        bool bnew_data = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bnew_data = true;
                                break;
                            }
                        }
                        if (bnew_data)
                        {
                            NFC_V2.Write_NFC_blocks(32, 8, tbuf);
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = 200;
                        }
                        else
                        {
                            bret = true;

                            // The forms' displayed read-back values are updated only once the tag
                            // already matches.
                            if (frmHome.Visible == true)
                            {
                                frmHome.Set_Ioutlab(i_sel);
                            }
                            else if (frmMultRoad.Visible == true)
                            {
                                // The step moves on below.
                            }
                            else
                            {
                                frmHomeCV.ResetVoutSet(Vout_set);
                                frmHomeCV.SetFreqRead(freq_set);
                                frmHomeCV.SetFadeInRead(fadein_set);
                                frmHomeCV.SetFadeOuRead(fadeou_set);
                                // The CV form jumps to 16 so that the increment below lands on 17;
                                // this skips the NTC steps and the first CLO area.
                                bStatus_NFC_Write_In_Process = 16;
                            }
                        }
                        read_fail_cnt = 0;
                    }
                    else
                    {
                        read_fail_cnt++;
                    }
                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "20%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 13)
                {
                    // When the CV form is visible, the pass goes straight to step 17 after 10 ms;
                    // the 200 ms wait is kept only when a read is requested.
                    if (frmHomeCV.Visible == true)
                    {
                        bStatus_NFC_Write_In_Process = 17;
                        tmr_nfc_v2_write.Interval = 10;
                    }
                    else
                    {
                        byte first_block = 40;//OTP or NTC
                        NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff 
                        bStatus_NFC_Write_In_Process++;
                        tmr_nfc_v2_write.Interval = 200;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 14)//40-47 OTP or NTC
                {
                    // These defaults are what gets written when GetNTCena returns 255.
                    ushort Res25_L = 0xffff;
                    ushort Res25_H = 0xffff;
                    ushort Res25_M = 0xffff;
                    ushort Res25_M_1 = 0xffff;
                    ushort Res25_M_2 = 0xffff;
                    ushort res_M = 0xffff;
                    ushort res_L = 0xffff;
                    ushort res_H = 0xffff;
                    ushort v_M = 0xffff;
                    ushort v_L = 0xffff;
                    byte ntc_source = 255;
                    byte ntc_hyst = 255;
                    byte NTC_ena = frmOTP.GetNTCena(cur_is_multiroad);
                    if (NTC_ena < 255)
                    {
                        // GetConfig fills the high value, mid value, hysteresis and low value, in
                        // that order. The three values are scaled by 10, so 470 becomes 4700, and
                        // the cast back to ushort keeps only 16 bits, so inputs above 6553 wrap.
                        frmOTP.GetConfig(ref Res25_H, ref Res25_M, ref ntc_hyst, ref Res25_L);
                        Res25_H = (ushort)(Res25_H * 10);//100 -> 1k
                        Res25_M = (ushort)(Res25_M * 10);
                        Res25_L = (ushort)(Res25_L * 10);

                        Res25_M_2 = Res25_M;
                        Res25_M_1 = Res25_M;
                        // Value 225, or 224 on a single-output driver, stores results from
                        // get_ntc_res_val; any other enable value below 255 stores scaled ADC
                        // codes instead.
                        if (NTC_ena == 225 || (cur_is_multiroad == false && NTC_ena == 224))
                        {
                            res_H = get_ntc_res_val(Res25_H);
                            res_M = get_ntc_res_val(Res25_M);
                            res_L = get_ntc_res_val(Res25_L);
                        }
                        else
                        {
                            // Each result is scaled by 1024/330 and truncated, so 165 becomes 512.
                            // vadc_L comes from Res25_H and ends in res_H, while vadc_H comes from
                            // Res25_L and ends in res_L.
                            ushort vadc_L = NTC_Res_2_ADC_Volt(Res25_H);
                            ushort vadc_M = NTC_Res_2_ADC_Volt(Res25_M);
                            ushort vadc_H = NTC_Res_2_ADC_Volt(Res25_L);

                            double tmp_dbl = vadc_L;
                            tmp_dbl *= 1024;
                            tmp_dbl /= 330;
                            res_H = (ushort)tmp_dbl;

                            tmp_dbl = vadc_M;
                            tmp_dbl *= 1024;
                            tmp_dbl /= 330;
                            res_M = (ushort)tmp_dbl;

                            tmp_dbl = vadc_H;
                            tmp_dbl *= 1024;
                            tmp_dbl /= 330;
                            res_L = (ushort)tmp_dbl;
                        }
                        // v_L and v_M both take the mid result, and ntc_source copies the
                        // hysteresis byte, so the image repeats these numbers in several slots.
                        v_M = res_M;
                        v_L = res_M;

                        ntc_source = ntc_hyst;
                    }
                    bool bret = false;
                    if (NFC_V2.Read())
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 255;
                        byte index = 0;
                        // Layout: 0-5 the mid resistance three times, 6-7 high resistance, 8-11
                        // v_L and v_M, 12-15 res_M and res_H. Bytes 16-18 hold ntc_source, ntc_hyst
                        // and NTC_ena; 19 is 0xff; 20-21 hold the low resistance and 22-23 res_L.
                        tbuf[index++] = (byte)(Res25_M_1 >> 8);
                        tbuf[index++] = (byte)Res25_M_1;
                        tbuf[index++] = (byte)(Res25_M_2 >> 8);
                        tbuf[index++] = (byte)Res25_M_2;
                        tbuf[index++] = (byte)(Res25_M >> 8);
                        tbuf[index++] = (byte)Res25_M;
                        tbuf[index++] = (byte)(Res25_H >> 8);
                        tbuf[index++] = (byte)Res25_H;
                        tbuf[index++] = (byte)(v_L >> 8);
                        tbuf[index++] = (byte)v_L;
                        tbuf[index++] = (byte)(v_M >> 8);
                        tbuf[index++] = (byte)v_M;
                        tbuf[index++] = (byte)(res_M >> 8);
                        tbuf[index++] = (byte)res_M;
                        tbuf[index++] = (byte)(res_H >> 8);
                        tbuf[index++] = (byte)res_H;
                        tbuf[index++] = ntc_source;
                        tbuf[index++] = ntc_hyst;
                        tbuf[index++] = NTC_ena;// NTC Enable 224: T, 225: R 
                        tbuf[index++] = 255;
                        tbuf[index++] = (byte)(Res25_L >> 8);
                        tbuf[index++] = (byte)Res25_L;
                        tbuf[index++] = (byte)(res_L >> 8);
                        tbuf[index++] = (byte)res_L;

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool bnew_data = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bnew_data = true;
                                break;
                            }
                        }
                        // A mismatch writes eight blocks at 40 and steps back to 13, which reads
                        // them again.
                        if (bnew_data)
                        {
                            NFC_V2.Write_NFC_blocks(40, 8, tbuf);
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = 200;
                        }
                        else
                        {
                            bret = true;
                        }
                        read_fail_cnt = 0;
                    }
                    else
                    {
                        read_fail_cnt++;
                    }
                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "30%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 15)
                {
                    byte first_block = 48;
                    NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff 
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Interval = 200;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 16)//48-55 CLO
                {
                    // When CLO is off, every slot is 0xffff and byte 30 stays 0xff, so both CLO
                    // areas become all 0xff except for their checksum bytes.
                    bool CLO_ena = frmCLO.GetCLOEna();

                    if (CLO_ena)
                    {
                        frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                        // Ten levels become codes from 0 to 1024, held as decimals and truncated
                        // when written, so 33% gives 337.92 and then 337. Slots 10-13 repeat level
                        // 9.
                        for (byte i = 0; i < 10; i++)
                        {
                            decimal dec;
                            dec = CLO_DimLev[i];
                            dec *= 1024;
                            dec /= 100;
                            CLO_DimLev[i] = dec;
                        }
                        CLO_DimLev[10] = CLO_DimLev[9];
                        CLO_DimLev[11] = CLO_DimLev[9];
                        CLO_DimLev[12] = CLO_DimLev[9];
                        CLO_DimLev[13] = CLO_DimLev[9];
                        // Nine times are capped at 50 and multiplied by 1000, so 12 gives 12000.
                        // The cap keeps the largest result, 50 * 1000 = 50000, within a 16-bit
                        // value. Time slots 9 to 13 are 0xffff.
                        for (byte i = 0; i < 9; i++)
                        {
                            if (CLO_DimTim[i] > 50) CLO_DimTim[i] = 50;
                            CLO_DimTim[i] = (ushort)(CLO_DimTim[i] * 1000);
                        }
                        CLO_DimTim[9] = 0xffff;
                        CLO_DimTim[10] = 0xffff;
                        CLO_DimTim[11] = 0xffff;
                        CLO_DimTim[12] = 0xffff;
                        CLO_DimTim[13] = 0xffff;
                    }
                    else
                    {
                        for (byte i = 0; i < 14; i++)
                        {
                            CLO_DimLev[i] = 0xffff;
                            CLO_DimTim[i] = 0xffff;
                        }
                    }
                    bool bret = false;
                    if (NFC_V2.Read())
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;
                        // Entries 0-6 fill bytes 0-27, each as a level word followed by a time
                        // word, high byte first; bytes 28-29 stay 0xff.
                        for (byte i = 0; i < 7; i++)
                        {
                            tbuf[(i * 4) + 0] = (byte)((ushort)CLO_DimLev[i] >> 8);
                            tbuf[(i * 4) + 1] = (byte)((ushort)CLO_DimLev[i]);
                            tbuf[(i * 4) + 2] = (byte)(CLO_DimTim[i] >> 8);
                            tbuf[(i * 4) + 3] = (byte)(CLO_DimTim[i]);
                        }
                        // Byte 30 is 0xE0 only when CLO is enabled.
                        if (CLO_ena)
                            tbuf[30] = 0xE0;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool bnew_data = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bnew_data = true;
                                break;
                            }
                        }
                        if (bnew_data)
                        {
                            NFC_V2.Write_NFC_blocks(48, 8, tbuf);
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = 200;
                        }
                        else
                        {
                            bret = true;
                        }
                        read_fail_cnt = 0;
                    }
                    else
                    {
                        read_fail_cnt++;
                    }

                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "40%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }

                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 17)
                {
                    byte first_block = 56;
                    NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff            
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Interval = 200;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 18)//56-64 CLO2
                {
                    // This step uses CLO_DimLev and CLO_DimTim as step 16 left them. A CV pass
                    // reaches this step without running step 16, so the arrays keep their earlier
                    // contents.
                    bool bret = false;
                    if (NFC_V2.Read())
                    {
                        for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;
                        for (byte i = 0; i < 7; i++)
                        {
                            // Entry i + 7 goes to bytes 4i to 4i + 3, in the same shape as step
                            // 16; byte 30 is not set in this area.
                            tbuf[(i * 4) + 0] = (byte)((ushort)CLO_DimLev[i + 7] >> 8);
                            tbuf[(i * 4) + 1] = (byte)((ushort)CLO_DimLev[i + 7]);
                            tbuf[(i * 4) + 2] = (byte)(CLO_DimTim[i + 7] >> 8);
                            tbuf[(i * 4) + 3] = (byte)(CLO_DimTim[i + 7]);
                        }
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool bnew_data = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V2.ReadBuffer[i] != tbuf[i])
                            {
                                bnew_data = true;
                                break;
                            }
                        }
                        if (bnew_data)
                        {
                            NFC_V2.Write_NFC_blocks(56, 8, tbuf);
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = 200;
                        }
                        else
                        {
                            bret = true;
                        }
                        read_fail_cnt = 0;
                    }
                    else
                    {
                        read_fail_cnt++;
                    }
                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "50%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }

                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 19)
                {
                    // Eight blocks are requested, but step 20 compares and writes only the first
                    // 12 bytes, which is three blocks.
                    byte first_block = 97;
                    NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff 
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Interval = 200;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 20)
                {
                    bool bret = false;
                    if (NFC_V2.Read())
                    {
                        // The bytes read are the starting point, so anything not set below is
                        // written back unchanged.
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = NFC_V2.ReadBuffer[i];
                        }

                        // A timer reset sets bytes 0-1 and 8-9 to 0 and bytes 2-3 to 0xff.
                        if (frmCLO.GetTmrResetSta())
                        {
                            tbuf[0] = 0;
                            tbuf[1] = 0;

                            tbuf[2] = 0xff;
                            tbuf[3] = 0xff;

                            tbuf[8] = 0;
                            tbuf[9] = 0;
                        }
                        byte pwer_on_time = frmTmr.GetPwrOnTime();
                        // A power-on time of 255 leaves bytes 4-7 and 10-11 as they were read.
                        // Otherwise, bytes 4-5 become 0xff; bytes 6, 7 and 10 take the time; and
                        // byte 11 is the sum of bytes 8-10, modulo 256. For example, bytes 8-9 of
                        // zero and a time of 12 give 12.
                        if (pwer_on_time != 255)
                        {
                            tbuf[4] = 255;
                            tbuf[5] = 255;
                            tbuf[6] = pwer_on_time;
                            tbuf[7] = pwer_on_time;
                            tbuf[10] = pwer_on_time;
                            tbuf[11] = tbuf[8];
                            tbuf[11] += tbuf[9];
                            tbuf[11] += tbuf[10];
                        }
                        bool bnew_data = false;
                        // No checksum is written for this area; only bytes 0-11 are compared, and
                        // three blocks are written at 97.
                        for (byte i = 0; i < 12; i++)
                        {
                            if (tbuf[i] != NFC_V2.ReadBuffer[i])
                            {
                                bnew_data = true;
                                break;
                            }
                        }
                        if (bnew_data)
                        {
                            NFC_V2.Write_NFC_blocks(97, 3, tbuf);
                            write_operation = true;
                            tmr_nfc_v2_write.Interval = 200;
                        }
                        else
                        {
                            bret = true;
                        }
                        read_fail_cnt = 0;
                    }
                    else
                    {
                        read_fail_cnt++;
                    }
                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "60%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 21)
                {
                    // Blocks 72-79 are read only when the DAL button or the CV form is shown;
                    // otherwise step 22 follows after 10 ms.
                    if (tBtn_DAL.Visible || frmHomeCV.Visible)
                    {
                        byte first_block = 72;
                        NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff
                        tmr_nfc_v2_write.Interval = 200;
                    }
                    else
                    {
                        tmr_nfc_v2_write.Interval = 10;
                    }

                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 22)//72-79
                {
                    bool bret = false;
                    // The DAL image needs the DAL button shown and Get_Write_Sta true. A CV form
                    // writes its own image when the DMX button is shown or the DAL button is
                    // hidden. Every other case succeeds without reading.
                    if (tBtn_DAL.Visible && frmDAL.Get_Write_Sta())
                    {
                        if (NFC_V2.Read())
                        {
                            for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;
                            // Layout: bytes 0-7 hold the eight DAL settings in the order they are
                            // fetched, 8-11 are zero, 28 holds the EOF value, 30 is fixed at 0x55,
                            // and 31 is the checksum; the rest stays 0xff.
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

                            bool bnew_data = false;
                            for (byte i = 0; i < tbuf.Length; i++)
                            {
                                if (NFC_V2.ReadBuffer[i] != tbuf[i])
                                {
                                    bnew_data = true;
                                    break;
                                }
                            }
                            if (bnew_data)
                            {
                                NFC_V2.Write_NFC_blocks(72, 8, tbuf);
                                write_operation = true;
                                tmr_nfc_v2_write.Interval = 200;
                            }
                            else
                            {
                                bret = true;
                            }
                            read_fail_cnt = 0;
                        }
                        else
                        {
                            read_fail_cnt++;
                        }
                    }
                    else if (frmHomeCV.Visible && (tBtn_DMX.Visible || tBtn_DAL.Visible == false))
                    {
                        if (NFC_V2.Read())
                        {
                            for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;
                            // The CV image carries only the minimum and maximum level, in bytes
                            // 4-5, plus zeroed bytes 8-11, the fixed byte 30 and the checksum;
                            // bytes 0-3 stay 0xff.
                            tbuf[4] = (byte)frmHomeCV.GetMinLevSet();
                            tbuf[5] = (byte)frmHomeCV.GetMaxLevSet();
                            tbuf[8] = 0;
                            tbuf[9] = 0;
                            tbuf[10] = 0;
                            tbuf[11] = 0;
                            tbuf[30] = 0x55;
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                            bool bnew_data = false;
                            for (byte i = 0; i < tbuf.Length; i++)
                            {
                                if (NFC_V2.ReadBuffer[i] != tbuf[i])
                                {
                                    bnew_data = true;
                                    break;
                                }
                            }
                            if (bnew_data)
                            {
                                NFC_V2.Write_NFC_blocks(72, 8, tbuf);
                                write_operation = true;
                                tmr_nfc_v2_write.Interval = 200;
                            }
                            else
                            {
                                bret = true;
                            }
                            read_fail_cnt = 0;
                        }
                        else
                        {
                            read_fail_cnt++;
                        }
                    }
                    else
                    {
                        bret = true;
                    }
                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "65%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }

                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 23)
                {
                    // Steps 23-30 are skipped with 10 ms ticks when tBtn_LumInfo is hidden, and
                    // each skipped even step succeeds at once.
                    if (tBtn_LumInfo.Visible)
                    {
                        byte first_block = 88;
                        NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff
                        tmr_nfc_v2_write.Interval = 200;
                    }
                    else
                    {
                        tmr_nfc_v2_write.Interval = 10;
                    }

                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 24)//88-95 GTIN ID Access,GTIN TEXT,Lumious
                {
                    bool bret = false;
                    if (tBtn_LumInfo.Visible)
                    {
                        if (NFC_V2.Read())
                        {
                            ulong GTIN = frmLumInfo.Get_GTIN();
                            ulong ID_Number = frmLumInfo.Get_ID_Number();
                            ushort InputPwr = frmLumInfo.Get_InputPwr();
                            ushort InputPwrMin = frmLumInfo.Get_InputPwrMin();
                            ushort ACVolMin = frmLumInfo.Get_AcVoltMin();
                            ushort ACVolMax = frmLumInfo.Get_AcVoltMax();
                            uint Lumios = frmLumInfo.Get_LightOutput();
                            byte Man_year = frmLumInfo.Get_Man_YY();
                            byte Man_week = frmLumInfo.Get_Man_WW();
                            byte CRI = frmLumInfo.Get_CRI();
                            byte Rated_life = frmLumInfo.Get_Rated_Life();
                            byte Rated_temperature = frmLumInfo.Get_Rated_Temp();

                            for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;

                            // The GTIN keeps its low 48 bits, high byte first, in bytes 0-5, so
                            // 0x0123456789AB becomes 01 23 45 67 89 AB. The ID number uses all 64
                            // bits, in bytes 6-13.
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

                            tbuf[14] = Rated_life;//Rated_Life
                            tbuf[15] = Rated_temperature;//Rated_Temp
                            tbuf[16] = Man_year;//Man_YY
                            tbuf[17] = Man_week;//Man_WW

                            // The words in bytes 18-25 are high byte first. The light output keeps
                            // its low 24 bits in bytes 26-28, so 70000 (0x011170) becomes 01 11
                            // 70.
                            tbuf[18] = (byte)(InputPwr >> 8);
                            tbuf[19] = (byte)(InputPwr);
                            tbuf[20] = (byte)(InputPwrMin >> 8);
                            tbuf[21] = (byte)(InputPwrMin);
                            tbuf[22] = (byte)(ACVolMin >> 8);
                            tbuf[23] = (byte)(ACVolMin);
                            tbuf[24] = (byte)(ACVolMax >> 8);
                            tbuf[25] = (byte)(ACVolMax);
                            tbuf[26] = (byte)(Lumios >> 16);
                            tbuf[27] = (byte)(Lumios >> 8);
                            tbuf[28] = (byte)(Lumios);
                            tbuf[29] = CRI;
                            tbuf[30] = 0x55;
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                            bool bnew_data = false;
                            for (byte i = 0; i < tbuf.Length; i++)
                            {
                                if (NFC_V2.ReadBuffer[i] != tbuf[i])
                                {
                                    bnew_data = true;
                                    break;
                                }
                            }
                            if (bnew_data)
                            {
                                NFC_V2.Write_NFC_blocks(88, 8, tbuf);
                                write_operation = true;
                                tmr_nfc_v2_write.Interval = 200;
                            }
                            else
                            {
                                bret = true;
                            }
                            read_fail_cnt = 0;
                        }
                        else
                        {
                            read_fail_cnt++;
                        }
                    }
                    else
                    {
                        bret = true;
                    }
                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "70%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 25)
                {
                    if (tBtn_LumInfo.Visible)
                    {
                        byte first_block = 104;
                        NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff
                        tmr_nfc_v2_write.Interval = 200;
                    }
                    else
                    {
                        tmr_nfc_v2_write.Interval = 10;
                    }
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 26)//104-111
                {
                    bool bret = false;
                    if (tBtn_LumInfo.Visible)
                    {
                        if (NFC_V2.Read())
                        {
                            string LED_Color = frmLumInfo.Get_Color();
                            ushort CCT = frmLumInfo.Get_CCT();
                            ushort Rated_Strats = frmLumInfo.Get_Rated_Starts();
                            byte DisTyp = frmLumInfo.Get_DisTyp();
                            byte DPS_Sta = frmDPS.Get_DPS_Sta();

                            // temp_txt is replaced when GetBytes succeeds. If GetBytes throws, the
                            // original 64-byte array is zeroed instead, and the colour field is
                            // written as all zeros.
                            byte[] temp_txt = new byte[64];
                            try
                            {
                                temp_txt = Encoding.Default.GetBytes(LED_Color);
                            }
                            catch
                            {
                                for (byte i = 0; i < temp_txt.Length; i++)
                                {
                                    temp_txt[i] = 0;
                                }
                            }
                            byte[] LED_Color_bytes = new byte[24];
                            for (byte i = 0; i < 24; i++)
                            {
                                LED_Color_bytes[i] = 0;
                            }
                            // The colour text is cut at 24 bytes or padded with zeros to 24, so 5
                            // bytes of text are followed by 19 zeros. Encoding.Default can use
                            // more than one byte for a character, so 24 bytes may hold fewer than
                            // 24 characters.
                            int t_len = temp_txt.Length;
                            if (t_len > 24) t_len = 24;
                            for (byte i = 0; i < t_len; i++)
                            {
                                LED_Color_bytes[i] = temp_txt[i];
                            }
                            for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;
                            // Layout: 0-1 CCT, 2 DisTyp, 3-26 colour text, 27-28 rated starts, 29
                            // DPS state, 30 fixed at 0x55, and 31 checksum.
                            tbuf[0] = (byte)(CCT >> 8);
                            tbuf[1] = (byte)(CCT);
                            tbuf[2] = DisTyp;
                            for (byte i = 0; i < 24; i++)
                            {
                                tbuf[i + 3] = LED_Color_bytes[i];
                            }
                            tbuf[27] = (byte)(Rated_Strats >> 8);
                            tbuf[28] = (byte)(Rated_Strats);
                            tbuf[29] = DPS_Sta;

                            tbuf[30] = 0x55;
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                            bool bnew_data = false;
                            for (byte i = 0; i < tbuf.Length; i++)
                            {
                                if (NFC_V2.ReadBuffer[i] != tbuf[i])
                                {
                                    bnew_data = true;
                                    break;
                                }
                            }
                            if (bnew_data)
                            {
                                NFC_V2.Write_NFC_blocks(104, 8, tbuf);
                                write_operation = true;
                                tmr_nfc_v2_write.Interval = 200;
                            }
                            else
                            {
                                bret = true;
                            }
                            read_fail_cnt = 0;
                        }
                        else
                        {
                            read_fail_cnt++;
                        }
                    }
                    else
                    {
                        bret = true;
                    }
                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "80%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 27)
                {
                    if (tBtn_LumInfo.Visible)
                    {
                        byte first_block = 112;
                        NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff
                        tmr_nfc_v2_write.Interval = 200;
                    }
                    else
                    {
                        tmr_nfc_v2_write.Interval = 10;
                    }
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 28)
                {
                    bool bret = false;
                    if (tBtn_LumInfo.Visible)
                    {
                        if (NFC_V2.Read())
                        {
                            // The ID text is encoded the same way, then cut or zero-padded to 60
                            // bytes. Step 28 stores bytes 0-29 at block 112 and step 30 stores
                            // bytes 30-59 at block 120. A 40-byte text, for example, puts 30 bytes
                            // here and then 10 bytes followed by 20 zeros there.
                            string ID_txx = frmLumInfo.Get_ID_String();
                            byte[] ID_Txt_bytes1 = new byte[64];
                            try
                            {
                                ID_Txt_bytes1 = Encoding.Default.GetBytes(ID_txx);
                            }
                            catch
                            {
                                for (byte i = 0; i < ID_Txt_bytes1.Length; i++)
                                {
                                    ID_Txt_bytes1[i] = 0;
                                }
                            }

                            byte[] ID_Txt_bytes = new byte[60];
                            for (byte i = 0; i < 60; i++)
                            {
                                ID_Txt_bytes[i] = 0;
                            }

                            int t_len = ID_Txt_bytes1.Length;
                            if (t_len > 60) t_len = 60;
                            for (byte i = 0; i < t_len; i++)
                            {
                                ID_Txt_bytes[i] = ID_Txt_bytes1[i];
                            }

                            for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;
                            for (byte i = 0; i < 30; i++)
                            {
                                tbuf[i] = ID_Txt_bytes[i];
                            }

                            tbuf[30] = 0x55;
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                            bool bnew_data = false;
                            for (byte i = 0; i < tbuf.Length; i++)
                            {
                                if (NFC_V2.ReadBuffer[i] != tbuf[i])
                                {
                                    bnew_data = true;
                                    break;
                                }
                            }
                            if (bnew_data)
                            {
                                NFC_V2.Write_NFC_blocks(112, 8, tbuf);
                                write_operation = true;
                                tmr_nfc_v2_write.Interval = 200;
                            }
                            else
                            {
                                bret = true;
                            }
                            read_fail_cnt = 0;
                        }
                        else
                        {
                            read_fail_cnt++;
                        }
                    }
                    else
                    {
                        bret = true;
                    }
                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "85%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 29)
                {
                    if (tBtn_LumInfo.Visible)
                    {
                        byte first_block = 120;
                        NFC_V2.Read_NFC_blocks(first_block, 8);             // blocks total has 512, address from 0x0 to 0x1ff
                        tmr_nfc_v2_write.Interval = 200;
                    }
                    else
                    {
                        tmr_nfc_v2_write.Interval = 10;
                    }
                    bStatus_NFC_Write_In_Process++;
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 30)
                {
                    bool bret = false;
                    if (tBtn_LumInfo.Visible)
                    {
                        if (NFC_V2.Read())
                        {
                            // The same ID string is encoded again, and its second half is stored.
                            string ID_txx = frmLumInfo.Get_ID_String();
                            byte[] ID_Txt_bytes1 = new byte[64];
                            try
                            {
                                ID_Txt_bytes1 = Encoding.Default.GetBytes(ID_txx);
                            }
                            catch
                            {
                                for (byte i = 0; i < ID_Txt_bytes1.Length; i++)
                                {
                                    ID_Txt_bytes1[i] = 0;
                                }
                            }

                            byte[] ID_Txt_bytes = new byte[60];
                            for (byte i = 0; i < 60; i++)
                            {
                                ID_Txt_bytes[i] = 0;
                            }

                            int t_len = ID_Txt_bytes1.Length;
                            if (t_len > 60) t_len = 60;
                            for (byte i = 0; i < t_len; i++)
                            {
                                ID_Txt_bytes[i] = ID_Txt_bytes1[i];
                            }

                            for (byte i = 0; i < tbuf.Length; i++) tbuf[i] = 0xff;
                            for (byte i = 0; i < 30; i++)
                            {
                                tbuf[i] = ID_Txt_bytes[i + 30];
                            }

                            tbuf[30] = 0x55;
                            tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                            bool bnew_data = false;
                            for (byte i = 0; i < tbuf.Length; i++)
                            {
                                if (NFC_V2.ReadBuffer[i] != tbuf[i])
                                {
                                    bnew_data = true;
                                    break;
                                }
                            }
                            if (bnew_data)
                            {
                                NFC_V2.Write_NFC_blocks(120, 8, tbuf);
                                write_operation = true;
                                tmr_nfc_v2_write.Interval = 200;
                            }
                            else
                            {
                                bret = true;
                            }
                            read_fail_cnt = 0;
                        }
                        else
                        {
                            read_fail_cnt++;
                        }
                    }
                    else
                    {
                        bret = true;
                    }

                    if (bret == true)
                    {
                        update_status_lab(str_Writing + "90%");
                        bStatus_NFC_Write_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        bStatus_NFC_Write_In_Process--;
                    }
                    tmr_nfc_v2_write.Start();
                }
                else if (bStatus_NFC_Write_In_Process == 31)
                {
                    // write_operation is set by any step in the pass that wrote. A pass with
                    // writes is followed after 100 ms by a full rerun from step 1, which is marked
                    // as the verification pass.
                    if (write_operation == true)
                    {
                        write_operation = false;
                        verify_after_write = true;
                        tmr_nfc_v2_write.Interval = 100;
                    }
                    else
                    {
                        // A pass with no writes right after a writing pass means every compared
                        // area already matched its image: the success count rises and the OK flag
                        // is set. A pass with no writes and no pending verification shows the
                        // abort text. In both cases the next pass starts after 2.5 s.
                        if (verify_after_write == true)
                        {
                            verify_after_write = false;
                            write_ok_times++;
                            update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
                            update_status_lab(str_Write_End_OK);//add ok times
                            set_ok_flag(true);
                        }
                        else
                        {
                            update_status_lab(str_Write_Abort);
                            set_ok_flag(false);
                        }
                        tmr_nfc_v2_write.Interval = 2500;
                    }
                    // The pass always starts again at step 1; the cycle stops only through the
                    // lost-tag or stop-request paths at the top.
                    bStatus_NFC_Write_In_Process = 1;
                    tmr_nfc_v2_write.Start();
                }
            }
        }
    }
}
