/*
 * Runs a timer-driven polling loop that takes NFC_CPR30 through four steps: connect, tag
 * inventory, a full read of the tag's memory blocks, and a re-check. The decoded blocks become the
 * settings shown on the home, multi-road, CV, DMX, DAL, timer, CLO, OTP and LumInfo forms. The
 * loop's position is kept in bStatus_NFC_Read_In_Process, states 1 to 4. Each tick stops the
 * timer, does one step and restarts it with an interval chosen for that step, so setting
 * bInform_NFC_Read_Stop or leaving the state at 0 ends the loop. Every ReadBlock call lands in the
 * shared NFC_CPR30.rspDataRDMBLOCK buffer, and fields such as b_hw_cfg and b_ntc_cfg carry values
 * from one block to the decoding of later ones. A separate helper maps a resistance onto a
 * piecewise-linear integer scale.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using FEIG;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using CheckSum;

namespace WindowsFormsApplication_TalraVio
{
    using U8 = System.Byte;//unsigned 8 bits definition
    using U16 = System.UInt16;//unsigned 16 bits definition
    using U32 = System.UInt32;//unsigned 32 bits definition

    //#################################################################
    //# main-form class..
    //#################################################################

    public partial class FrmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Performs one step of the read loop per tick. State 1 calls USBconnect every 500 ms while
        /// USBHandlecheck returns true and moves on once it returns false. State 2 runs Inventory.
        /// State 3 reads and decodes every block. State 4 sends the loop back to 1 or 2, so a tag
        /// left on the reader is read again and again.
        /// </summary>
        private void tmr_nfc_cpr30_read_Tick(object sender, EventArgs e)
        {
            // Once stopped, the timer ticks again only if a branch below restarts it, so a state
            // outside 1 to 4 leaves the loop halted.
            tmr_Connect.Stop();
            tmr_nfc_cpr30_read.Stop();
            // Sets the default wait before the next tick; branches that need a longer wait
            // overwrite it before calling Start.
            tmr_nfc_cpr30_read.Interval = 100;
            update_write_Cycle(false, null);
            // A stop request resets the state to 0, which matches none of the branches below, so
            // the timer is not restarted and polling ends after this tick.
            if (bInform_NFC_Read_Stop)
            {
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Wait);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
            }
            if (1 == bStatus_NFC_Read_In_Process)
            {
                // While USBHandlecheck is true the step stays in state 1 and reconnects every 500
                // ms; a false result moves to inventory after 100 ms.
                if (NFC_CPR30.USBHandlecheck())
                {
                    update_status_lab(str_Connect);
                    NFC_CPR30.USBconnect();
                    tmr_nfc_cpr30_read.Interval = 500;
                }
                else
                    bStatus_NFC_Read_In_Process++;
                tmr_nfc_cpr30_read.Start();
                return;
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // A found tag moves on to reading. No tag clears the OK indicator and drops back
                // to state 1, so the USB check runs again before the next inventory.
                if (NFC_CPR30.Inventory())
                    bStatus_NFC_Read_In_Process++;
                else
                {
                    set_ok_flag(false);
                    update_status_lab(str_Search);
                    bStatus_NFC_Read_In_Process--;
                }
                tmr_nfc_cpr30_read.Start();
                return;
            }
            else if (3 == bStatus_NFC_Read_In_Process) //Read Data & Display
            {
                // read_err collects failed ReadBlock calls and short buffers for the whole pass.
                // For most blocks a checksum mismatch only skips that block's update without
                // marking an error; block 0 is the one exception.
                bool read_err = false;
                // Cleared first, so a failed or mismatched read of block 16 leaves both
                // configuration bytes at 0 for the model-name and block 40 steps later in this
                // pass.
                b_hw_cfg = 0;
                b_ntc_cfg = 0;

                if (NFC_CPR30.ReadBlock(16))
                {
                    // GetChecksum over bytes 0 to 31 returning 0 counts as a valid block; the same
                    // test guards every checksummed block below.
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        // Byte 29 is the hardware configuration, turned into its display string
                        // here and again when block 0 is decoded. Byte 30 is the NTC configuration
                        // handed to frmOTP with block 40.
                        b_hw_cfg = NFC_CPR30.ReadByteFromBuf(29);
                        str_hw_cfg = Get_Hw_Cfg_Str(b_hw_cfg);
                        b_ntc_cfg = NFC_CPR30.ReadByteFromBuf(30);
                    }
                }
                else
                    read_err = true;

                // Reset each pass, so HW_Rev_Read stays 0 unless block 96 carries programmed
                // version bytes.
                HW_Rev_Read = 0;
                if (NFC_CPR30.ReadBlock(96))
                {
                    // Block 96 has no checksum and only needs three bytes: version, revision and
                    // hardware revision.
                    if ((NFC_CPR30.rspDataRDMBLOCK == null) || (NFC_CPR30.rspDataRDMBLOCK.Length < 3))
                        read_err = true;
                    else
                    {
                        U8 Ver = NFC_CPR30.ReadByteFromBuf(0);
                        U8 Rev = NFC_CPR30.ReadByteFromBuf(1);
                        // The hardware revision in byte 2 is taken only when both version bytes
                        // hold something other than 0 and 0xff.
                        if ((Ver != 0xff) && (Rev != 0xff) && (Ver != 0) && (Rev != 0))//default value is 0xff
                        {
                            HW_Rev_Read = NFC_CPR30.ReadByteFromBuf(2);
                        }
                        // Unprogrammed bytes display as 1.0, because Ver 0xff becomes 1 and Rev
                        // 0xff becomes 0; Ver 2 with Rev 3 gives "2.3". A zero byte is shown as 0
                        // but still keeps HW_Rev_Read at 0.
                        if (Ver == 0xff) Ver = 0x01;
                        if (Rev == 0xff) Rev = 0;
                        string str = Ver.ToString() + '.' + Rev.ToString();
                        // The same revision string goes to all three home forms, whichever of them
                        // is visible.
                        frmHomeCV.SetFwRevision(str);
                        frmHome.SetFwRevision(str);
                        frmMultRoad.SetFwRevision(str);
                    }
                }
                else
                    read_err = true;

                // Block 0 must be decoded before the form-specific reads, because the visibility
                // checks further down are evaluated after UI_change_by_ModuleNome_NFC and a
                // possible tBn_Home_Click here.
                if (NFC_CPR30.ReadBlock(0))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        String ModelRead = null;
                        // Every byte of the buffer becomes one char of ModelRead, including the
                        // checksum bytes and any NUL padding.
                        for (U8 i = 0; i < NFC_CPR30.rspDataRDMBLOCK.Length; i++)//Read Module name
                        {

                            ModelRead = ModelRead + ((char)NFC_CPR30.rspDataRDMBLOCK[i]).ToString();
                        }

                        string cur_model;
                        cur_model = null;
                        // When several forms report Visible, the last match wins: frmMultRoad over
                        // frmHome over frmHomeCV. If none is visible, cur_model stays null.
                        if (frmHomeCV.Visible == true)
                        {
                            cur_model = frmHomeCV.GetDrvModel();
                        }
                        if (frmHome.Visible == true)
                        {
                            cur_model = frmHome.GetDrvModel();
                        }
                        if (frmMultRoad.Visible == true)
                        {
                            cur_model = frmMultRoad.GetDrvModel();
                        }
                        // HW_Rev_Read and the hardware configuration string come from blocks 96
                        // and 16 read earlier in this pass.
                        UI_change_by_ModuleNome_NFC(ModelRead, HW_Rev_Read, Get_Hw_Cfg_Str(b_hw_cfg));
                        // A null cur_model, or a tag model name that does not contain it, runs the
                        // home-button handler.
                        if ((cur_model == null) || !ModelRead.Contains(cur_model))
                        {
                            tBn_Home_Click(null, null);
                        }
                    }
                    else
                        read_err = true;
                }
                else
                    read_err = true;
                // Only one of three setting layouts is decoded per pass: frmHome, else
                // frmMultRoad, else the CV layout.
                if (frmHome.Visible == true)
                {
                    // Block 16 is read again because blocks 96 and 0 have since overwritten the
                    // shared buffer.
                    if (NFC_CPR30.ReadBlock(16))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            // Words 0 and 2 give the output current range. Words 8 and 10 are the
                            // high and low dim-off values in hundredths, so 1250 is shown as 12.5.
                            U16 temp = NFC_CPR30.ReadWordFromBuf(0);
                            U16 Itemp = NFC_CPR30.ReadWordFromBuf(2);
                            frmHome.SetIoutRang(temp, Itemp);

                            temp = NFC_CPR30.ReadWordFromBuf(8);
                            Itemp = NFC_CPR30.ReadWordFromBuf(10);
                            double otemp;
                            otemp = Itemp; 
                            otemp /= 100.0;
                            frmHome.SetDimOff_L(otemp);
                            otemp = temp;
                            otemp /= 100.0;
                            frmHome.SetDimOff_H(otemp);
                        }
                    }
                    else read_err = true;

                    if (NFC_CPR30.ReadBlock(32))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            U16 Iout_limit = NFC_CPR30.ReadWordFromBuf(0);
                            // Byte 2 serves as the dim mode and, when the DMX button is visible,
                            // also as the DMX dim curve.
                            U8 dimMode = NFC_CPR30.ReadByteFromBuf(2);

                            if (tBtn_DMX.Visible == true)
                            {
                                U8 dimCurve;
                                dimCurve = NFC_CPR30.ReadByteFromBuf(2);
                                frmDMX.Set_DimCurve(dimCurve);

                                U16 dmxAdr;
                                dmxAdr = NFC_CPR30.ReadWordFromBuf(4);
                                frmDMX.Set_ShortAddr(dmxAdr);

                                U8 dmxFailMod;
                                U8 dmxFailLev;
                                dmxFailMod = NFC_CPR30.ReadByteFromBuf(6);
                                dmxFailLev = NFC_CPR30.ReadByteFromBuf(7);
                                U16 dmxFT;
                                dmxFT = NFC_CPR30.ReadWordFromBuf(8);
                                frmDMX.Set_FailMode(dmxFailMod, dmxFailLev, dmxFT);
                            }
                            
                            frmHome.Set_Ioutlab(Iout_limit);
                            frmHome.IoutSet(Iout_limit);
                            frmHome.SetDimModeNFC(dimMode);
                            frmTmr.SetModeNFC(dimMode);
                            // Modes 11, 14 and 15 carry a step schedule in words 4 to 26; any
                            // other mode carries possible dim-off overrides in words 8 and 10.
                            switch (dimMode)
                            {
                                case 11:
                                case 14:
                                case 15:
                                    {
                                        // Six levels sit at words 4, 8, ... 24, with five times
                                        // interleaved at 6, ... 22 and the slew rate at word 26.
                                        // TsDimTim[5] is not written here.
                                        TsDimLev[0] = (ushort)NFC_CPR30.ReadWordFromBuf(4);
                                        TsDimTim[0] = (ushort)NFC_CPR30.ReadWordFromBuf(6);
                                        TsDimLev[1] = (ushort)NFC_CPR30.ReadWordFromBuf(8);
                                        TsDimTim[1] = (ushort)NFC_CPR30.ReadWordFromBuf(10);
                                        TsDimLev[2] = (ushort)NFC_CPR30.ReadWordFromBuf(12);
                                        TsDimTim[2] = (ushort)NFC_CPR30.ReadWordFromBuf(14);
                                        TsDimLev[3] = (ushort)NFC_CPR30.ReadWordFromBuf(16);
                                        TsDimTim[3] = (ushort)NFC_CPR30.ReadWordFromBuf(18);
                                        TsDimLev[4] = (ushort)NFC_CPR30.ReadWordFromBuf(20);
                                        TsDimTim[4] = (ushort)NFC_CPR30.ReadWordFromBuf(22);
                                        TsDimLev[5] = (ushort)NFC_CPR30.ReadWordFromBuf(24);
                                        TsSlewRate = (ushort)NFC_CPR30.ReadWordFromBuf(26);
                                        // Levels are stored on a 0 to 1024 scale and turned into
                                        // percent with Math.Round's default round-half-to-even.
                                        // For example, 512 gives 50, 1000 gives 97.66 and so 98,
                                        // and 128 gives 12.5 and so 12.
                                        for (byte j = 0; j < 6; j++)
                                        {
                                            double temp_Dim;
                                            temp_Dim = TsDimLev[j]; temp_Dim *= 100; temp_Dim /= 1024;
                                            TsDimLev[j] = (ushort)Math.Round(temp_Dim);
                                            if ((temp_Dim - TsDimLev[j]) > (0.6))
                                            {
                                                TsDimLev[j]++;
                                            }
                                        }

                                        // Only mode 14 multiplies the five times by 100, so 30
                                        // becomes 3000; modes 11 and 15 pass them on unchanged.
                                        if (dimMode == 14)
                                        {
                                            for (byte j = 0; j < 5; j++)
                                            {
                                                double temp_Dim;
                                                temp_Dim = TsDimTim[j]; temp_Dim *= 100;
                                                TsDimTim[j] = (ushort)temp_Dim;
                                            }
                                        }
                                        frmTmr.SetConfig(dimMode, TsDimLev, TsDimTim, TsSlewRate);
                                        // Byte 28 of block 32 goes to frmTmr as the midnight
                                        // setting.
                                        frmTmr.SetMidNight(NFC_CPR30.ReadByteFromBuf(28));
                                    }
                                    break;
                                // Words 8 and 10 replace the block-16 dim-off values only when
                                // both have 0xA in their top four bits. The low 12 bits are then
                                // hundredths: 0xA4E2 leaves 0x4E2 = 1250, shown as 12.5.
                                default:
                                    {
                                        ushort dimoff_h = NFC_CPR30.ReadWordFromBuf(8);
                                        ushort dimoff_l = NFC_CPR30.ReadWordFromBuf(10);
                            
                                        if ((dimoff_h >> 12 == 10) && (dimoff_l >> 12 == 10))
                                        {
                                            dimoff_h = (U16)(dimoff_h & 0xFFF);
                                            dimoff_l = (U16)(dimoff_l & 0xFFF);
                                            double otemp;
                                            otemp = dimoff_l; otemp /= 100;
                                            frmHome.SetDimOff_L(otemp);
                                            otemp = dimoff_h; otemp /= 100;
                                            frmHome.SetDimOff_H(otemp);
                                        }
                                    }
                                    break;
                            }
                        }
                        else read_err = true;
                    }
                    else read_err = true;
                }
                else if (frmMultRoad.Visible == true)
                {
                    // The four channel ranges are not contiguous: channels 1 and 2 use words 0 to
                    // 6, and channels 3 and 4 use words 12 to 18.
                    if (NFC_CPR30.ReadBlock(16))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            U16 temp = NFC_CPR30.ReadWordFromBuf(0);
                            U16 Itemp = NFC_CPR30.ReadWordFromBuf(2);
                            frmMultRoad.SetSubIoutRang(1, temp, Itemp);
                            temp = NFC_CPR30.ReadWordFromBuf(4);
                            Itemp = NFC_CPR30.ReadWordFromBuf(6);
                            frmMultRoad.SetSubIoutRang(2, temp, Itemp);

                            temp = NFC_CPR30.ReadWordFromBuf(12);
                            Itemp = NFC_CPR30.ReadWordFromBuf(14);
                            frmMultRoad.SetSubIoutRang(3, temp, Itemp);
                            temp = NFC_CPR30.ReadWordFromBuf(16);
                            Itemp = NFC_CPR30.ReadWordFromBuf(18);
                            frmMultRoad.SetSubIoutRang(4, temp, Itemp);
                        }
                    }
                    else read_err = true;

                    if (NFC_CPR30.ReadBlock(32))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            // Block 32 interleaves the per-channel limits (words 0, 6, 8 and 10)
                            // with shared DMX settings. These are relay delay in byte 3, address
                            // in word 4, minimum level in byte 12, sync in byte 13, dim curve in
                            // byte 14, failure mode in byte 15, per-channel failure levels in
                            // bytes 20 to 23 and failure time in word 24.
                            U16 Iout_limit = NFC_CPR30.ReadWordFromBuf(0);
                            frmMultRoad.ResetSubIoutSet(1, Iout_limit);
                            U8 temp;
                            temp = NFC_CPR30.ReadByteFromBuf(3);
                            frmMultRoad_DMX.SetRelayDelay(temp);

                            Iout_limit = NFC_CPR30.ReadWordFromBuf(6);
                            frmMultRoad.ResetSubIoutSet(2, Iout_limit);
                            Iout_limit = NFC_CPR30.ReadWordFromBuf(8);
                            frmMultRoad.ResetSubIoutSet(3, Iout_limit);
                            Iout_limit = NFC_CPR30.ReadWordFromBuf(10);
                            frmMultRoad.ResetSubIoutSet(4, Iout_limit);

                            U16 dmxAdr;
                            dmxAdr = NFC_CPR30.ReadWordFromBuf(4);
                            frmMultRoad_DMX.SetDMXaddr(dmxAdr);

                            U8 dmxLev;
                            dmxLev = NFC_CPR30.ReadByteFromBuf(12);
                            frmMultRoad_DMX.SetDMXminLev(dmxLev);

                            U8 dmxSyn = NFC_CPR30.ReadByteFromBuf(13);
                            // Only a value of exactly 1 turns sync on; any other byte turns it
                            // off. Byte 15 below is handled the same way.
                            if (dmxSyn == 1)
                                frmMultRoad_DMX.SetDMXsynMod(true);
                            else
                                frmMultRoad_DMX.SetDMXsynMod(false);

                            U8 dimCurve;
                            dimCurve = NFC_CPR30.ReadByteFromBuf(14);
                            frmMultRoad_DMX.SetDMXdimCur(dimCurve);

                            U8 dmxFMod = NFC_CPR30.ReadByteFromBuf(15);
                            if (dmxFMod == 1)
                                frmMultRoad_DMX.SetDmxFailMod(true);
                            else
                                frmMultRoad_DMX.SetDmxFailMod(false);

                            U8 selFail = NFC_CPR30.ReadByteFromBuf(20);
                            frmMultRoad_DMX.SetSubDmxFailLevel(1, selFail);
                            selFail = NFC_CPR30.ReadByteFromBuf(21);
                            frmMultRoad_DMX.SetSubDmxFailLevel(2, selFail);
                            selFail = NFC_CPR30.ReadByteFromBuf(22);
                            frmMultRoad_DMX.SetSubDmxFailLevel(3, selFail);
                            selFail = NFC_CPR30.ReadByteFromBuf(23);
                            frmMultRoad_DMX.SetSubDmxFailLevel(4, selFail);

                            U16 dmxFailT = NFC_CPR30.ReadWordFromBuf(24);
                            frmMultRoad_DMX.SetDmxFailTime(dmxFailT);
                        }
                    }
                    else read_err = true;
                }
                else
                {
                    if (NFC_CPR30.ReadBlock(32))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            // The output voltage is stored as a fraction of 1024 of the GetVoMode
                            // value and computed in decimal. Raw 512 with a mode of 24 gives 512 x
                            // 24 / 1024 = 12.
                            decimal temp_decimal = NFC_CPR30.ReadWordFromBuf(0);
                            temp_decimal *= (decimal)frmHomeCV.GetVoMode();
                            temp_decimal /= (decimal)1024;
                            decimal read_Freq_Fade = NFC_CPR30.ReadWordFromBuf(2);
                            decimal read_FadeIn = NFC_CPR30.ReadByteFromBuf(8);
                            decimal read_FadeOu = NFC_CPR30.ReadByteFromBuf(9);
                            frmHomeCV.ResetVoutSet(temp_decimal);

                            // Each value is written both as the read-back display and as the reset
                            // value of the matching editable setting.
                            frmHomeCV.SetFreqRead(read_Freq_Fade);
                            frmHomeCV.ResetFreqSet(read_Freq_Fade);
                            frmHomeCV.SetFadeInRead(read_FadeIn);
                            frmHomeCV.ResetFadeInSet(read_FadeIn);
                            frmHomeCV.SetFadeOuRead(read_FadeOu);
                            frmHomeCV.ResetFadeOuSet(read_FadeOu);
                           
                            // In this layout the DMX address sits at word 10, not at word 4 as in
                            // the frmHome layout.
                            if (tBtn_DMX.Visible == true)
                            {
                                U16 dmxAdr;
                                dmxAdr = NFC_CPR30.ReadWordFromBuf(10);
                                frmDMX.Set_ShortAddr(dmxAdr);
                            }
                        }
                        else read_err = true;
                    }
                    else read_err = true;

                    // Block 72 goes to frmDAL when its button is visible; otherwise only bytes 4
                    // and 5 are used, as the CV form's minimum and maximum levels. With the DAL
                    // button visible, block 72 is read a second time further down.
                    if (tBtn_DAL.Visible == true)
                    {
                        if (NFC_CPR30.ReadBlock(72))
                        {
                            if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                            {
                                frmDAL.Set_ShortAddr(NFC_CPR30.ReadByteFromBuf(0));
                                frmDAL.Set_DimmCurve(NFC_CPR30.ReadByteFromBuf(1));
                                frmDAL.Set_PowerOnLevel(NFC_CPR30.ReadByteFromBuf(2));
                                frmDAL.Set_SystemFailureLevel(NFC_CPR30.ReadByteFromBuf(3));
                                frmDAL.Set_MinimumLevel(NFC_CPR30.ReadByteFromBuf(4));
                                frmDAL.Set_MaximumLevel(NFC_CPR30.ReadByteFromBuf(5));
                                frmDAL.Set_FadeRate(NFC_CPR30.ReadByteFromBuf(6));
                                frmDAL.Set_FadeTime(NFC_CPR30.ReadByteFromBuf(7));
                                frmDAL.Set_ExtFadeTimeBase(NFC_CPR30.ReadByteFromBuf(8));
                                frmDAL.Set_ExtFadeTimeMult(NFC_CPR30.ReadByteFromBuf(9));
                                frmDAL.Set_EOF(NFC_CPR30.ReadByteFromBuf(28)); //7.28
                            }
                        }
                        else read_err = true;
                    }
                    else
                    {
                        if (NFC_CPR30.ReadBlock(72))
                        {
                            if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                            {
                                frmHomeCV.SetMinLevRead(NFC_CPR30.ReadByteFromBuf(4));
                                frmHomeCV.ResetMinLevSet(NFC_CPR30.ReadByteFromBuf(4));
                                frmHomeCV.SetMaxLevRead(NFC_CPR30.ReadByteFromBuf(5));
                                frmHomeCV.ResetMaxLevSet(NFC_CPR30.ReadByteFromBuf(5));
                            }
                        }
                        else read_err = true;
                    }
                }
                // Block 40 holds the three temperature thresholds at words 6, 4 and 20 for levels
                // 1, 2 and 3, each divided by 10 with integer division (raw 1234 becomes 123),
                // plus the bytes at 17 and 18.
                if (NFC_CPR30.ReadBlock(40))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        U16 temp_Ot1;
                        U16 temp_Ot2;
                        U16 temp_Ot3;
                        temp_Ot1 = (U16)(NFC_CPR30.ReadWordFromBuf(6) / 10);
                        temp_Ot2 = (U16)(NFC_CPR30.ReadWordFromBuf(4) / 10);
                        temp_Ot3 = (U16)(NFC_CPR30.ReadWordFromBuf(20) / 10);
                        U8 temp_Ena = NFC_CPR30.ReadByteFromBuf(17);//7.17
                        U8 ntc_ena = NFC_CPR30.ReadByteFromBuf(18);

                        // Each threshold is clamped to 1..1600 and then forced into level 1 >=
                        // level 2 >= level 3. For example, 1200, 1300 and 0 become 1200, 1200 and
                        // 1.
                        if (temp_Ot1 > 1600)
                            temp_Ot1 = 1600;
                        if (temp_Ot2 > 1600)
                            temp_Ot2 = 1600;
                        if (temp_Ot3 > 1600)
                            temp_Ot3 = 1600;

                        if (temp_Ot1 < 1)
                            temp_Ot1 = 1;
                        if (temp_Ot2 < 1)
                            temp_Ot2 = 1;
                        if (temp_Ot3 < 1)//档位3不能为0
                            temp_Ot3 = 1;

                        if (temp_Ot2 > temp_Ot1)
                            temp_Ot2 = temp_Ot1;
                        if (temp_Ot3 > temp_Ot2)
                            temp_Ot3 = temp_Ot2;

                        // Only values 1 to 99 are kept; 0 and anything above 99 become 100.
                        if (temp_Ena > 99)
                        {
                            temp_Ena = 100;
                        }
                        if (temp_Ena < 1)
                        {
                            temp_Ena = 100;
                        }
                        // b_ntc_cfg comes from block 16 at the start of this pass and is 0 if that
                        // block failed.
                        frmOTP.SetNTCena_NFC(b_ntc_cfg, ntc_ena, cur_is_multiroad);
                        // An enable byte of 255 still updates the NTC setting but leaves the
                        // temperature thresholds unchanged.
                        if (ntc_ena < 255)
                            frmOTP.Reset_Config(temp_Ot1, temp_Ot2, temp_Ot3, temp_Ena);
                    }
                }
                else
                    read_err = true;
                // clo_ok_cnt counts how many of blocks 48 and 56 passed the checksum; the schedule
                // goes to frmCLO only when both did.
                U8 clo_ok_cnt = 0;
                //CLO UI show
                //12H
                if (NFC_CPR30.ReadBlock(48))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        clo_ok_cnt = (byte)(clo_ok_cnt + 1);
                        U8 output_Ena = NFC_CPR30.ReadByteFromBuf(30);
                        // Only byte 30 equal to 0xE0 enables the schedule; block 56 relies on this
                        // flag and carries none of its own.
                        if (output_Ena == 0xE0)
                            frmCLO.SetCLOEna(true);
                        else
                            frmCLO.SetCLOEna(false);
                        if (frmCLO.GetCLOEna())
                        {
                            // Each block holds seven level/time pairs at offsets i*4 and i*4+2;
                            // block 48 fills entries 0 to 6 and block 56 fills 7 to 13.
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i] = (decimal)NFC_CPR30.ReadWordFromBuf((byte)(i * 4));
                                CLO_DimTim[i] = NFC_CPR30.ReadWordFromBuf((byte)(i * 4 + 2));
                            }
                        }
                    }
                }
                else
                    read_err = true;
                //12-24
                if (NFC_CPR30.ReadBlock(56))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        clo_ok_cnt = (byte)(clo_ok_cnt + 1);
                        // If block 48 was not decoded this pass, this tests whatever enable flag
                        // frmCLO last held.
                        if (frmCLO.GetCLOEna())
                        {
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i + 7] = (decimal)NFC_CPR30.ReadWordFromBuf((byte)(i * 4));
                                CLO_DimTim[i + 7] = NFC_CPR30.ReadWordFromBuf((byte)(i * 4 + 2));
                            }
                        }
                    }
                }
                else
                    read_err = true;
                if ((clo_ok_cnt > 1) && (frmCLO.GetCLOEna()))
                {
                    // Levels go from the 0..1024 scale to percent and are then rounded up to the
                    // next multiple of 0.5. Raw 512 gives 50 and is kept, raw 515 gives 50.29 and
                    // so 50.5, and raw 520 gives 50.78 and so 51.
                    for (byte i = 0; i < 14; i++)
                    {
                        double TemVal = (double)CLO_DimLev[i];
                        TemVal *= 100; TemVal /= 1024;
                        double TemVal1;
                        TemVal1 = TemVal - Math.Truncate(TemVal);
                        // An exact .5 or whole number is left as it is; the empty branches only
                        // keep those two cases out of the final else.
                        if (TemVal1 > 0.5)
                            TemVal = Math.Truncate(TemVal) + 1;
                        else if (TemVal1 == 0.5)
                        { }
                        else if (TemVal1 == 0)
                        { }
                        else
                        {
                            TemVal = Math.Truncate(TemVal) + 0.5;
                        }
                        CLO_DimLev[i] = (decimal)TemVal;
                    }
                    // Each time is divided by 1000 before the schedule goes to frmCLO.
                    for (byte i = 0; i < 14; i++)
                        CLO_DimTim[i] /= 1000;
                    frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                }
                //total_hr_str & DL1 DL2 read
                if (NFC_CPR30.ReadBlock(97))
                {
                    // Block 97 has no checksum of its own. It holds two 4-byte records, each three
                    // data bytes followed by their byte sum modulo 256, so at least 8 bytes are
                    // required.
                    if ((NFC_CPR30.rspDataRDMBLOCK != null) && (NFC_CPR30.rspDataRDMBLOCK.Length >= 8))
                    {
                        string total_hr_str = null;
                        U16 DL1Hours;
                        U16 DL2Hours;
                        U8 check;
                        // A first record of 0, 0, 0xFF, 0xFF shows as zero hours without either
                        // record being checked.
                        if ((NFC_CPR30.ReadByteFromBuf(0) == 0) && (NFC_CPR30.ReadByteFromBuf(1) == 0) && (NFC_CPR30.ReadByteFromBuf(2) == 0xff) && (NFC_CPR30.ReadByteFromBuf(3) == 0xff))
                        {
                            total_hr_str = "0 " + str_Hours;
                        }
                        else
                        {
                            // The U8 sum wraps, so bytes 0x80, 0x90 and 0x10 match a check byte of
                            // 0x20. A record whose check fails counts as 0 hours, and the larger
                            // of the two records is shown.
                            check = NFC_CPR30.ReadByteFromBuf(0); check += NFC_CPR30.ReadByteFromBuf(1); check += NFC_CPR30.ReadByteFromBuf(2);
                            if (NFC_CPR30.ReadByteFromBuf(3) == check)
                            {
                                DL1Hours = NFC_CPR30.ReadWordFromBuf(0);
                            }
                            else DL1Hours = 0;
                            check = NFC_CPR30.ReadByteFromBuf(4); check += NFC_CPR30.ReadByteFromBuf(5); check += NFC_CPR30.ReadByteFromBuf(6);
                            if (NFC_CPR30.ReadByteFromBuf(7) == check)
                            {
                                DL2Hours = NFC_CPR30.ReadWordFromBuf(4);
                            }
                            else DL2Hours = 0;
                            if (DL1Hours > DL2Hours) total_hr_str = DL1Hours.ToString();
                            else total_hr_str = DL2Hours.ToString();
                            total_hr_str = total_hr_str + ' ' + str_Hours;
                        }
                        frmCLO.SetTotalHours(total_hr_str);
                        decimal pwron_time;
                        pwron_time = 0;
                        // Power-on time is the third byte of a record. If bytes 4 and 5 are both
                        // 0xFF and byte 7 equals byte 6, byte 6 is used directly. Otherwise each
                        // record's byte counts only if its sum check passes, 0xFF counts as 0, and
                        // the larger wins.
                        if ((NFC_CPR30.ReadByteFromBuf(4) == 0xff) && (NFC_CPR30.ReadByteFromBuf(5) == 0xff) && (NFC_CPR30.ReadByteFromBuf(6) == NFC_CPR30.ReadByteFromBuf(7)))
                        {
                            pwron_time = NFC_CPR30.ReadByteFromBuf(6);
                        }
                        else
                        {
                            byte p1_time = 0;
                            byte p2_time = 0;
                            check = NFC_CPR30.ReadByteFromBuf(0); check += NFC_CPR30.ReadByteFromBuf(1); check += NFC_CPR30.ReadByteFromBuf(2);
                            if (NFC_CPR30.ReadByteFromBuf(3) == check)
                            {
                                p1_time = NFC_CPR30.ReadByteFromBuf(2); if (p1_time == 0xff) p1_time = 0;
                            }
                            check = NFC_CPR30.ReadByteFromBuf(4); check += NFC_CPR30.ReadByteFromBuf(5); check += NFC_CPR30.ReadByteFromBuf(6);
                            if (NFC_CPR30.ReadByteFromBuf(7) == check)
                            {
                                p2_time = NFC_CPR30.ReadByteFromBuf(6); if (p2_time == 0xff) p2_time = 0;
                            }
                            if (p1_time > p2_time)
                                pwron_time = p1_time;
                            else
                                pwron_time = p2_time;
                        }
                        // The stored count is halved in decimal, so 5 becomes 2.5.
                        pwron_time /= 2;
                        frmTmr.SetPwrOnTime(pwron_time);
                    }
                    else
                        read_err = true;
                }
                else
                    read_err = true;

                // This read runs after the layout-specific section, so in the CV layout with the
                // DAL button visible frmDAL receives block 72 twice in one pass.
                if (tBtn_DAL.Visible == true)
                {
                    if (NFC_CPR30.ReadBlock(72))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            frmDAL.Set_ShortAddr(NFC_CPR30.ReadByteFromBuf(0));
                            frmDAL.Set_DimmCurve(NFC_CPR30.ReadByteFromBuf(1));
                            frmDAL.Set_PowerOnLevel(NFC_CPR30.ReadByteFromBuf(2));
                            frmDAL.Set_SystemFailureLevel(NFC_CPR30.ReadByteFromBuf(3));
                            frmDAL.Set_MinimumLevel(NFC_CPR30.ReadByteFromBuf(4));
                            frmDAL.Set_MaximumLevel(NFC_CPR30.ReadByteFromBuf(5));
                            frmDAL.Set_FadeRate(NFC_CPR30.ReadByteFromBuf(6));
                            frmDAL.Set_FadeTime(NFC_CPR30.ReadByteFromBuf(7));
                            frmDAL.Set_ExtFadeTimeBase(NFC_CPR30.ReadByteFromBuf(8));
                            frmDAL.Set_ExtFadeTimeMult(NFC_CPR30.ReadByteFromBuf(9));
                            frmDAL.Set_EOF(NFC_CPR30.ReadByteFromBuf(28)); //7.28
                        }
                    }
                    else read_err = true;
                }

                // Blocks 88, 104, 112 and 120 are read only while tBtn_LumInfo is visible.
                if (tBtn_LumInfo.Visible == true)
                {
                    if (NFC_CPR30.ReadBlock(88))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            UInt64 GTIN = 0;
                            UInt64 ID_Number = 0;
                            U8 Rate_Life;
                            U8 Rate_Temp;
                            U8 Man_YY;
                            U8 Man_WW;
                            U16 Input_Pwr;
                            U16 Input_Pwr_Min;
                            U16 AC_Volt_Min;
                            U16 AC_Volt_Max;
                            U32 Lt_Output;
                            U8 CRI;
                            // Multi-byte fields in block 88 are built big-endian by shifting, with
                            // the first byte most significant. GTIN uses bytes 0 to 5 and
                            // ID_Number bytes 6 to 13; bytes 0x01, 0x2C at 18 and 19 give an
                            // Input_Pwr of 300.
                            for (U8 i = 0; i < 6; i++)//GTIN
                            {
                                GTIN <<= 8;
                                GTIN |= (U8)(NFC_CPR30.ReadByteFromBuf(i));
                            }

                            for (U8 i = 6; i < 14; i++)//ID_Number
                            {
                                ID_Number <<= 8;
                                ID_Number |= NFC_CPR30.ReadByteFromBuf(i);
                            }

                            Rate_Life = NFC_CPR30.ReadByteFromBuf(14);
                            Rate_Temp = NFC_CPR30.ReadByteFromBuf(15);
                            Man_YY = NFC_CPR30.ReadByteFromBuf(16);
                            Man_WW = NFC_CPR30.ReadByteFromBuf(17);
                            Input_Pwr = 0;
                            for (U8 i = 18; i < 20; i++)
                            {
                                Input_Pwr <<= 8;
                                Input_Pwr |= NFC_CPR30.ReadByteFromBuf(i);
                            }
                            Input_Pwr_Min = 0;
                            for (U8 i = 20; i < 22; i++)
                            {
                                Input_Pwr_Min <<= 8;
                                Input_Pwr_Min |= NFC_CPR30.ReadByteFromBuf(i);
                            }
                            AC_Volt_Min = 0;
                            for (U8 i = 22; i < 24; i++)
                            {
                                AC_Volt_Min <<= 8;
                                AC_Volt_Min |= NFC_CPR30.ReadByteFromBuf(i);
                            }
                            AC_Volt_Max = 0;
                            for (U8 i = 24; i < 26; i++)
                            {
                                AC_Volt_Max <<= 8;
                                AC_Volt_Max |= NFC_CPR30.ReadByteFromBuf(i);
                            }
                            Lt_Output = 0;
                            // Lt_Output is built from three bytes, 26 to 28, so it never exceeds
                            // 0xFFFFFF.
                            for (U8 i = 26; i < 29; i++)
                            {
                                Lt_Output <<= 8;
                                Lt_Output |= NFC_CPR30.ReadByteFromBuf(i);
                            }
                            CRI = NFC_CPR30.ReadByteFromBuf(29);
                            frmLumInfo.Show_GTIN(GTIN);
                            frmLumInfo.Show_ID_Number(ID_Number);
                            frmLumInfo.Show_Rated_Life(Rate_Life);
                            frmLumInfo.Show_Rated_Temp(Rate_Temp);
                            frmLumInfo.Show_Man_YY(Man_YY);
                            frmLumInfo.Show_Man_WW(Man_WW);
                            frmLumInfo.Show_InputPwr(Input_Pwr);
                            frmLumInfo.Show_InputPwrMin(Input_Pwr_Min);
                            frmLumInfo.Show_AcVoltMin(AC_Volt_Min);
                            frmLumInfo.Show_AcVoltMax(AC_Volt_Max);
                            frmLumInfo.Show_LightOutput(Lt_Output);
                            frmLumInfo.Show_CRI(CRI);
                        }
                    }
                    else read_err = true;

                    if (NFC_CPR30.ReadBlock(104))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            U16 CCT = 0;
                            U8 DisTyp;
                            String Color;
                            U16 Rated_Starts;
                            U8 DPS_Sta;
                            // CCT uses the same big-endian build from bytes 0 and 1.
                            for (U8 i = 0; i < 2; i++)//CCT
                            {
                                CCT <<= 8;
                                CCT |= NFC_CPR30.ReadByteFromBuf(i);
                            }
                            DisTyp = NFC_CPR30.ReadByteFromBuf(2);
                            Color = null;
                            // Color is made from the 24 bytes 3 to 26 as chars and cut at the
                            // first NUL. It is passed as null when that NUL sits at position 0 or
                            // 1, or when there is no NUL at all, since IndexOf then returns -1.
                            for (U8 i = 3; i < 27; i++)//Color
                            {
                                Color = Color + ((char)NFC_CPR30.rspDataRDMBLOCK[i]).ToString();
                            }
                            int tmpIndex = Color.IndexOf('\0');
                            if (tmpIndex > 1)
                                Color = Color.Remove(tmpIndex, Color.Length - tmpIndex);
                            else
                                Color = null;

                            Rated_Starts = 0;
                            for (U8 i = 27; i < 29; i++)
                            {
                                Rated_Starts <<= 8;
                                Rated_Starts |= NFC_CPR30.ReadByteFromBuf(i);
                            }
                            DPS_Sta = NFC_CPR30.ReadByteFromBuf(29);
                            frmLumInfo.Show_CCT(CCT);
                            frmLumInfo.Show_DisTyp(DisTyp);
                            frmLumInfo.Show_Color(Color);
                            frmLumInfo.Show_Rated_Starts(Rated_Starts);
                            // Byte 29 goes to frmDPS rather than frmLumInfo.
                            frmDPS.Show_DPS_Sta(DPS_Sta);
                        }
                    }
                    else read_err = true;


                    if (NFC_CPR30.ReadBlock(112))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            String ID_String;
                            ID_String = null;
                            // Bytes 0 to 29 form the first half of the ID string; any NUL chars
                            // are kept, not trimmed.
                            for (U8 i = 0; i < 30; i++)
                            {
                                ID_String = ID_String + ((char)NFC_CPR30.rspDataRDMBLOCK[i]).ToString();
                            }
                            frmLumInfo.Show_ID_String(ID_String);
                        }
                    }
                    else read_err = true;

                    if (NFC_CPR30.ReadBlock(120))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            String ID_String;
                            ID_String = null;
                            for (U8 i = 0; i < 30; i++)
                            {
                                ID_String = ID_String + ((char)NFC_CPR30.rspDataRDMBLOCK[i]).ToString();
                            }
                            // Block 120's 30 chars are appended to the string frmLumInfo currently
                            // holds, so block 112 must be shown first. If block 112 was not
                            // decoded this pass, the append lands on the previously shown text.
                            String tmp_ID = frmLumInfo.Get_ID_String();
                            tmp_ID = tmp_ID + ID_String;
                            frmLumInfo.Show_ID_String(tmp_ID);
                        }
                    }
                    else read_err = true;
                }

                // Either way the state advances to 4. An error retries after 200 ms, while a clean
                // pass keeps the OK state for 1000 ms before the re-check.
                if (read_err)
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                    tmr_nfc_cpr30_read.Interval = 200;
                }
                else
                {
                    update_status_lab(str_Read_End_OK);
                    set_ok_flag(true);
                    tmr_nfc_cpr30_read.Interval = 1000;
                }
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_cpr30_read.Start();
                return;
            }
            else if (4 == bStatus_NFC_Read_In_Process)
            {
                // After a read, the loop returns to state 1 when USBHandlecheck is true and
                // otherwise goes straight back to inventory.
                if (NFC_CPR30.USBHandlecheck())
                    bStatus_NFC_Read_In_Process = 1;
                else
                    bStatus_NFC_Read_In_Process = 2;
                tmr_nfc_cpr30_read.Interval = 200;
                tmr_nfc_cpr30_read.Start();
            }
        }

        /// <summary>
        /// Maps a resistance to an integer on a piecewise-linear scale that rises as resistance
        /// falls. Values of 9100 and above give 45, values below 600 give 126, and each band starts
        /// at the previous band's end value: 9100 gives 45, 7600 gives 47, 4000 gives 56, 1800
        /// gives 75 and 600 gives 126. Inside a band, the distance from the band's upper edge is
        /// scaled and truncated by integer division. For example, res 8350 gives (750 x 2) / 1500 =
        /// 1, so 46, and res 2400 gives (200 x 4) / 400 = 2, so 68.
        /// </summary>
        private U16 NTC_Res_2_ADC_Volt(U16 res)
        {
            int vol;
            // Bands are tested from the top down, so each one only sees values below the previous
            // threshold, and the products stay far inside int range.
            if (res >= 9100)
                vol = 45;
            else if (res >= 7600)
            {
                vol = 9100 - res;
                vol *= 2;
                vol /= 1500;
                vol += 45;
            }
            else if (res >= 7100)
            {
                vol = 7600 - res;
                vol /= 500;
                vol += 47;
            }
            else if (res >= 6100)
            {
                vol = 7100 - res;
                vol *= 2; vol /= 1000;
                vol += 48;
            }
            else if (res >= 5000)
            {
                vol = 6100 - res;
                vol *= 2; vol /= 1100;
                vol += 50;
            }
            else if (res >= 4000)
            {
                vol = 5000 - res;
                vol *= 4; vol /= 1000;
                vol += 52;
            }
            else if (res >= 3000)
            {
                vol = 4000 - res;
                vol *= 7; vol /= 1000;
                vol += 56;
            }
            else if (res >= 2600)
            {
                vol = 3000 - res;
                vol *= 3; vol /= 400;
                vol += 63;
            }
            else if (res >= 2200)
            {
                vol = 2600 - res;
                vol *= 4; vol /= 400;
                vol += 66;
            }
            else if (res >= 1800)
            {
                vol = 2200 - res;
                vol *= 5; vol /= 400;
                vol += 70;
            }
            else if (res >= 1200)
            {
                vol = 1800 - res;
                vol *= 17; vol /= 600;
                vol += 75;
            }
            else if (res >= 1000)
            {
                vol = 1200 - res;
                vol *= 7; vol /= 200;
                vol += 92;
            }
            else if (res >= 750)
            {
                vol = 1000 - res;
                vol *= 15; vol /= 250;
                vol += 99;
            }
            else if (res >= 600)
            {
                vol = 750 - res;
                vol *= 12; vol /= 150;
                vol += 114;
            }
            else
                vol = (90 + 36);

            // vol is between 45 and 126 on every path, so the cast to U16 loses nothing.
            return (U16)vol;
        }
    }
}
