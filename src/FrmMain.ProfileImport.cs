/*
 * Loads a saved driver configuration from an XML file the user picks and pushes each value into
 * the main form's child forms, controls and a few FrmMain fields. The handler loads the file into
 * an XmlDocument and looks up each setting by element name, always using the first match. Driver
 * type and model are applied first because they switch the UI layout. Most later blocks pick their
 * target by checking which of frmHome, frmHomeCV, frmAgi, frmSpl or frmMultRoad is now visible.
 * Fields such as mult_drv_type and b_ntc_cfg are written early and read again later, so the order
 * of the blocks matters.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls.UI;
using WindowsFormsApplication_TalraVio.CustomControls;


namespace WindowsFormsApplication_TalraVio
{
	public partial class FrmMain : Form
	{
        /// <summary>
        /// The entire import runs inside this one click handler. If the user closes the dialog with
        /// anything other than OK, such as Cancel, no file is read and no form or field is changed.
        /// </summary>
        private void bt_Import_Click(object sender, EventArgs e)
        {
            // The file-name box starts with this text instead of being empty, and the filter shows
            // only files ending in .xml. The user can still type any path, so the load below must
            // cope with files that are not XML.
            openFileDialog.FileName = "Import XML file";
            openFileDialog.Filter = "(*.xml)|*.xml";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                XmlDocument xmlDocVar = new XmlDocument();
                // With the resolver cleared, the document does not fetch external DTDs or
                // entities. Loading therefore depends only on the chosen file's own content.
                xmlDocVar.XmlResolver = null;
                bool readXmlOk = false;
                // These three fail-mode values are declared at method scope and start at 0. In the
                // single-channel DMX branch they are passed to Set_FailMode even when their
                // elements are missing or fail to parse, so 0 is what that call receives in those
                // cases.
                byte tmp_falmod = 0;
                byte tmp_fallev1 = 0;
                UInt16 tmp_faltim = 0;

                // A failed load, such as a missing file or malformed XML, is caught here and only
                // reported through the status label in red. readXmlOk then stays false, so the
                // finally block below changes no form.
                try
                {
                    xmlDocVar.Load(openFileDialog.FileName);
                    readXmlOk = true;
                }
                catch
                {
                    update_status_lab(str_Err2, Color.Red);
                    readXmlOk = false;
                }
                finally
                {
                    // All of the import logic sits inside the finally but is gated on readXmlOk,
                    // so it runs only after a successful Load. An exception thrown in this block
                    // is not handled by the catch above, because that catch covers only the try.
                    if (readXmlOk)
                    {
                        // Every lookup below uses GetElementsByTagName(name)[0]. The search covers
                        // the whole document at any depth and is case-sensitive. The XmlNodeList
                        // indexer returns null when nothing matches, and the null checks rely on
                        // that. A second element with the same name is never read.
                        XmlNode xNode = null;
                        xNode = xmlDocVar.GetElementsByTagName("channel")[0];
                        // 255 means that the file has no channel element, and it is passed on
                        // unchanged to the CBL UI change and to SetSubEnaSta. A present element
                        // goes through Convert.ToByte, so a text of '3' gives 3.
                        byte tmp_ch = 255;
                        if (xNode != null)
                        {
                            tmp_ch = Convert.ToByte(xNode.InnerXml);
                        }

                        xNode = xmlDocVar.GetElementsByTagName("dalitmr")[0];
                        if (xNode != null)
                        {
                            // HW_Rev_Read and str_hw_cfg are FrmMain fields. When their elements
                            // are absent they keep the values they held before this import, and
                            // those values are what the NFC UI change below receives.
                            HW_Rev_Read =Convert.ToByte(xNode.InnerXml);
                        }

                        xNode = xmlDocVar.GetElementsByTagName("hw_cfg")[0];
                        if (xNode != null)
                        {
                            str_hw_cfg = xNode.InnerXml;

                        }



                        //load driver module name
                        xNode = xmlDocVar.GetElementsByTagName("cbl_mult_drv_type")[0];
                        if (xNode != null)
                        {     
                            // mult_drv_type must be set before the model block and before the
                            // otpMod block, because both branch on it. If the element is missing,
                            // the field keeps its earlier value, so the file is interpreted with
                            // the previously selected driver type.
                            mult_drv_type = Convert.ToByte(xNode.InnerXml);
                        }

                        // The model element drives the layout switch. Without it no UI change
                        // happens, and every visibility check later in the handler sees the forms
                        // as they were before the import.
                        xNode = xmlDocVar.GetElementsByTagName("model")[0];
                        if (xNode != null)
                        {
                            // The home handler is invoked first, with a null sender and null
                            // arguments. The UI change that follows therefore starts from whatever
                            // state that handler leaves.
                            this.tBn_Home_Click(null, null);
                            // Driver types 0, 1 and 11 take the CBL path, which needs the channel
                            // byte. Every other value takes the NFC path, which uses the hardware
                            // revision and configuration string read above. Example: type 11 with
                            // channel 2 calls UI_change_by_ModuleNome_CBL(model, 2, 11).
                            if (mult_drv_type == 0 || mult_drv_type == 1 || mult_drv_type == 11)
                            {
                                this.UI_change_by_ModuleNome_CBL(xNode.InnerXml, tmp_ch,mult_drv_type);
                            }
                            else
                            {
                                this.UI_change_by_ModuleNome_NFC(xNode.InnerXml, HW_Rev_Read, str_hw_cfg);
                            }

                            // These checks run after the UI change above, so they see visibility
                            // as that call leaves it. The order is frmHome, frmMultRoad, frmAgi,
                            // frmSpl, with frmHomeCV as the fallback. Only the three multi-output
                            // forms also receive the channel byte through SetSubEnaSta.
                            if (frmHome.Visible == true)
                            {
                                frmHome.SetDrvModel(xNode.InnerXml);
                            }
                            else if (frmMultRoad.Visible == true)
                            {
                                frmMultRoad.SetDrvModel(xNode.InnerXml);
                                frmMultRoad.SetSubEnaSta(tmp_ch);
                            }
                            else if (frmAgi.Visible == true)
                            {
                                frmAgi.SetDrvModel(xNode.InnerXml);
                                frmAgi.SetSubEnaSta(tmp_ch);
                            }
                            else if (frmSpl.Visible == true)
                            {
                                frmSpl.SetDrvModel(xNode.InnerXml);
                                frmSpl.SetSubEnaSta(tmp_ch);
                            }
                            else
                            {
                                frmHomeCV.SetDrvModel(xNode.InnerXml);
                            }
                        }

                        //load firmware version
                        xNode = xmlDocVar.GetElementsByTagName("fw_ver")[0];
                        if (xNode != null)
                        {
                            // The order differs from the model block: frmHomeCV is checked second,
                            // and frmMultRoad is the fallback. So when none of the first four
                            // forms is visible, frmMultRoad receives the firmware text.
                            if (frmHome.Visible == true)
                                frmHome.SetFwRevision(xNode.InnerXml);
                            else if (frmHomeCV.Visible == true)
                                frmHomeCV.SetFwRevision(xNode.InnerXml);
                            else if (frmAgi.Visible == true)
                                frmAgi.SetFwRevision(xNode.InnerXml);
                            else if (frmSpl.Visible == true)
                                frmSpl.SetFwRevision(xNode.InnerXml);
                            else
                                frmMultRoad.SetFwRevision(xNode.InnerXml);
                        }

                        //load dimoffset in / out
                        xNode = xmlDocVar.GetElementsByTagName("dimOff_L")[0];
                        if (xNode != null)
                        {
                            string tmpstr = xNode.InnerXml;
                            string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                            double rtnv = 0.0;
                            try
                            {
                                tmpstr = tmpstr.Replace(".", decimalSeparator);
                                tmpstr = tmpstr.Replace(",", decimalSeparator);
                                rtnv = Convert.ToDouble(tmpstr);
                            }
                            catch
                            {
                                // Any parse failure falls back to 0.5 for the low offset. The
                                // finally still delivers a value, so the form receives either the
                                // parsed number or this default.
                                rtnv= 0.5;
                            }
                            finally
                            {
                                // Only frmHome and frmAgi take dim offsets. When any other form is
                                // visible, the parsed value is discarded.
                                if (frmHome.Visible == true)
                                    frmHome.SetDimOff_L(rtnv);
                                else if (frmAgi.Visible == true)
                                    frmAgi.SetDimOff_L(rtnv);

                            }
                        }
                        xNode = xmlDocVar.GetElementsByTagName("dimOff_H")[0];
                        if (xNode != null)
                        {
                            // Uses the same normalisation as dimOff_L above, but the fallback for
                            // the high offset is 0.7 rather than 0.5.
                            string tmpstr = xNode.InnerXml;
                            string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                            double rtnv = 0.0;
                            try
                            {
                                tmpstr = tmpstr.Replace(".", decimalSeparator);
                                tmpstr = tmpstr.Replace(",", decimalSeparator);
                                rtnv = Convert.ToDouble(tmpstr);
                            }
                            catch
                            {
                                rtnv = 0.7;
                            }
                            finally
                            { 
                                if (frmHome.Visible == true)
                                    frmHome.SetDimOff_H(rtnv);
                                else if (frmAgi.Visible == true)
                                    frmAgi.SetDimOff_H(rtnv);
                            }
                        }

                        // The output-range block picks its target by visibility again. frmHome
                        // takes one current range and set value. frmHomeCV takes voltage,
                        // frequency, fade and level values. frmAgi takes four current channels
                        // indexed 0 to 3 plus voltage limits. frmSpl takes four channels indexed 1
                        // to 4. In every other case frmMultRoad receives four channels indexed 1
                        // to 4.
                        if (frmHome.Visible == true)
                        {
                            UInt16 tmp_imax, tmp_imin, tmp_ioset;
                            // Max, min and set value start at 0. Each one stays 0 when its element
                            // is missing or not a valid UInt16, because the empty catch leaves the
                            // variable as it was.
                            tmp_imax = tmp_imin = tmp_ioset = 0;
                            xNode = xmlDocVar.GetElementsByTagName("iomax")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    // Convert.ToUInt16 accepts only whole numbers from 0 to 65535.
                                    // So '1500' gives 1500, while '1500.0', '-1' or '70000' leave
                                    // the default 0.
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            // SetIoutRang is called even when neither element was found, and in
                            // that case it receives (0, 0).
                            frmHome.SetIoutRang(tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("ioset")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    // IoutSet and Set_Ioutlab run only after a successful parse. A
                                    // bad ioset skips both calls, so the set value and its label
                                    // never disagree because of the import.
                                    tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmHome.IoutSet(tmp_ioset);
                                    frmHome.Set_Ioutlab(tmp_ioset);
                                }
                                catch { }
                            }
                        }
                        else if (frmHomeCV.Visible == true)
                        {
                            // These values go through Convert.ToDecimal with the current culture.
                            // Unlike the dim offsets above, their '.' or ',' is not normalised
                            // first.
                            decimal tmp_vmax, tmp_vmin;
                            tmp_vmax = 0;
                            tmp_vmin = 0;
                            xNode = xmlDocVar.GetElementsByTagName("vomax")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_vmax = Convert.ToDecimal(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("vomin")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_vmin = Convert.ToDecimal(xNode.InnerXml);
                                }
                                catch { }
                            }
                            // The argument order here is min, max, the reverse of SetIoutRang(max,
                            // min).
                            frmHomeCV.SetVoutRang(tmp_vmin, tmp_vmax);

                            xNode = xmlDocVar.GetElementsByTagName("voset")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    // ResetVoutSet is called only when the text parses. Otherwise
                                    // the form keeps its current set voltage.
                                    frmHomeCV.ResetVoutSet(Convert.ToDecimal(xNode.InnerXml));
                                }
                                catch { }
                            }

                            xNode = xmlDocVar.GetElementsByTagName("frqset")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    // Frequency, fade-in and fade-out are each written twice, once
                                    // through a Reset…Set method and once through a Set…Read
                                    // method, and both calls share one try. A value that does not
                                    // parse skips both calls. A failure inside the second call
                                    // leaves only the first applied.
                                    frmHomeCV.ResetFreqSet(Convert.ToDecimal(xNode.InnerXml));
                                    frmHomeCV.SetFreqRead(Convert.ToDecimal(xNode.InnerXml));
                                }
                                catch { }
                            }

                            xNode = xmlDocVar.GetElementsByTagName("fadein")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    frmHomeCV.ResetFadeInSet(Convert.ToDecimal(xNode.InnerXml));
                                    frmHomeCV.SetFadeInRead(Convert.ToDecimal(xNode.InnerXml));
                                }
                                catch { }
                            }

                            xNode = xmlDocVar.GetElementsByTagName("fadeou")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    frmHomeCV.ResetFadeOuSet(Convert.ToDecimal(xNode.InnerXml));
                                    frmHomeCV.SetFadeOuRead(Convert.ToDecimal(xNode.InnerXml));
                                }
                                catch { }
                            }

                            xNode = xmlDocVar.GetElementsByTagName("cv_maxlev")[0];
                            if (xNode != null)
                            {
                                frmHomeCV.ResetMaxLevSet(Convert.ToDecimal(xNode.InnerXml));
                                frmHomeCV.SetMaxLevRead(Convert.ToDecimal(xNode.InnerXml));
                            }

                            xNode = xmlDocVar.GetElementsByTagName("cv_minlev")[0];
                            if (xNode != null)
                            {
                                frmHomeCV.ResetMinLevSet(Convert.ToDecimal(xNode.InnerXml));
                                frmHomeCV.SetMinLevRead(Convert.ToDecimal(xNode.InnerXml));
                            }


                        }
                        else if (frmAgi.Visible == true)
                        {
                            UInt16 tmp_imax, tmp_imin;
                            // tmp_imax and tmp_imin are reused for all four channels and are not
                            // reset between them. A missing or invalid element therefore carries
                            // over the previous channel's value. Example: iomax1 = 700 and no
                            // iomax2 give channel index 1 a max of 700 as well.
                            tmp_imax = tmp_imin = 0;
                            xNode = xmlDocVar.GetElementsByTagName("iomax1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            // frmAgi numbers its channels from 0. iomax1/iomin1 go to index 0, and
                            // iomax4/iomin4 go to index 3.
                            frmAgi.SetSubIoutRang(0, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax2")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin2")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmAgi.SetSubIoutRang(1, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax3")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin3")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmAgi.SetSubIoutRang(2, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax4")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin4")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmAgi.SetSubIoutRang(3, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iosetsub1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    // Each channel's set value is parsed and applied in its own
                                    // try, so one bad value does not stop the others. Unlike the
                                    // ranges, a failed set value is not carried over from another
                                    // channel; that channel is simply left unchanged.
                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.ResetSubIoutSet(0, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub2")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.ResetSubIoutSet(1, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub3")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.ResetSubIoutSet(2, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub4")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.ResetSubIoutSet(3, tmp_ioset);
                                }
                                catch { }
                            }
                            // Vmax and Vmin values are voltage limits, per channel 0 to 3.
                            xNode = xmlDocVar.GetElementsByTagName("Vmax1")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    // Voltage limits are parsed as UInt16 whole numbers. A text
                                    // such as '24.5' fails, and that channel's limit is left
                                    // unchanged.
                                    UInt16 tmp_vmax = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.SetVoMax(0, tmp_vmax);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("Vmax2")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_vmax = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.SetVoMax(1, tmp_vmax);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("Vmax3")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_vmax = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.SetVoMax(2, tmp_vmax);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("Vmax4")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_vmax = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.SetVoMax(3, tmp_vmax);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("Vmin1")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    // The minimums use the same element-to-index mapping as the
                                    // maximums: Vmin1 goes to index 0, through Vmin4 to index 3.
                                    UInt16 tmp_vmin = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.SetVoMin(0, tmp_vmin);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("Vmin2")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_vmin = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.SetVoMin(1, tmp_vmin);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("Vmin3")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_vmin = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.SetVoMin(2, tmp_vmin);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("Vmin4")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_vmin = Convert.ToUInt16(xNode.InnerXml);
                                    frmAgi.SetVoMin(3, tmp_vmin);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("pwr_tran")[0];
                            if (xNode != null)
                            {
                                // Only the exact text '1' enables the mode. Any other content,
                                // including '0', an empty element or '1' with surrounding spaces,
                                // calls SetMultMode(false). When pwr_tran is absent, SetMultMode
                                // is not called at all.
                                if (xNode.InnerXml == "1")
                                {
                                    frmAgi.SetMultMode(true);
                                }
                                else
                                {
                                    frmAgi.SetMultMode(false);
                                }
                            }
                        }
                        else if (frmSpl.Visible == true)
                        {
                            // frmSpl numbers its channels from 1, so iomax1/iomin1 go to index 1
                            // and iomax4/iomin4 go to index 4. As in the frmAgi branch, a value
                            // that is not parsed carries over from the previous channel.
                            UInt16 tmp_imax, tmp_imin;
                            tmp_imax = tmp_imin = 0;
                            xNode = xmlDocVar.GetElementsByTagName("iomax1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmSpl.SetSubIoutRang(1, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax2")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin2")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmSpl.SetSubIoutRang(2, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax3")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin3")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmSpl.SetSubIoutRang(3, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax4")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin4")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmSpl.SetSubIoutRang(4, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iosetsub1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    // Set values for frmSpl use the same 1-based indexes as its
                                    // ranges, and each one sits in its own try.
                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmSpl.ResetSubIoutSet(1, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub2")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmSpl.ResetSubIoutSet(2, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub3")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmSpl.ResetSubIoutSet(3, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub4")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmSpl.ResetSubIoutSet(4, tmp_ioset);
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            // This branch runs when none of frmHome, frmHomeCV, frmAgi or frmSpl
                            // is visible. It mirrors the frmSpl branch but writes to frmMultRoad,
                            // also with 1-based channel indexes and the same carry-over of
                            // unparsed range values.
                            UInt16 tmp_imax, tmp_imin;
                            tmp_imax = tmp_imin = 0;
                            xNode = xmlDocVar.GetElementsByTagName("iomax1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmMultRoad.SetSubIoutRang(1, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax2")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin2")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmMultRoad.SetSubIoutRang(2, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax3")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin3")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmMultRoad.SetSubIoutRang(3, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iomax4")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imax = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iomin4")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    tmp_imin = Convert.ToUInt16(xNode.InnerXml);
                                }
                                catch { }
                            }
                            frmMultRoad.SetSubIoutRang(4, tmp_imax, tmp_imin);

                            xNode = xmlDocVar.GetElementsByTagName("iosetsub1")[0];
                            if (xNode != null)
                            {
                                try
                                {
                                    // Set values for frmMultRoad are 1-based like its ranges. A
                                    // failure on one channel leaves that channel alone and does
                                    // not affect the others.
                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmMultRoad.ResetSubIoutSet(1, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub2")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmMultRoad.ResetSubIoutSet(2, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub3")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmMultRoad.ResetSubIoutSet(3, tmp_ioset);
                                }
                                catch { }
                            }
                            xNode = xmlDocVar.GetElementsByTagName("iosetsub4")[0];
                            if (xNode != null)
                            {
                                try
                                {

                                    UInt16 tmp_ioset = Convert.ToUInt16(xNode.InnerXml);
                                    frmMultRoad.ResetSubIoutSet(4, tmp_ioset);
                                }
                                catch { }
                            }
                        }

                        xNode = xmlDocVar.GetElementsByTagName("dimMod")[0];
                        if (xNode != null)
                        {
                            // The dimming mode is applied by walking panel_home's children and
                            // ticking the matching radio button on the FormHome found there. The
                            // foreach casts every child to Form, so this loop requires panel_home
                            // to hold only forms. '9' selects rBt_Dim_1V9, '10' selects
                            // rBt_Dim_1V10, '12' selects rBt_Dim_PWM, and '4', '11', '14' or '15'
                            // select rBt_Dim_TMR. Any other code ticks nothing.
                            foreach (Form i in panel_home.Controls)
                            {
                                if (i is FormHome)
                                {
                                    foreach (Control j in i.Controls)
                                    {
                                        // Radio buttons are matched only by their Name string and
                                        // only among the form's direct children. If a button is
                                        // renamed or moved into a container, it is no longer
                                        // reached here.
                                        switch (j.Name)
                                        {
                                            case "rBt_Dim_1V9":
                                                {
                                                    // InnerText is compared here while other blocks use
                                                    // InnerXml. For an element that holds only text, the
                                                    // two are the same string.
                                                    if (xNode.InnerText == "9")
                                                    {
                                                        ((MakeRadioButton)j).Checked = true;
                                                    }
                                                    break;
                                                }
                                            case "rBt_Dim_1V10":
                                                {
                                                    if (xNode.InnerText == "10")
                                                    {
                                                        ((MakeRadioButton)j).Checked = true;
                                                    }
                                                    break;
                                                }
                                            case "rBt_Dim_PWM":
                                                {
                                                    if (xNode.InnerText == "12")
                                                    {
                                                        ((MakeRadioButton)j).Checked = true;
                                                    }
                                                    break;
                                                }
                                            case "rBt_Dim_TMR":
                                                {
                                                    if ((xNode.InnerText == "4") || (xNode.InnerText == "11") || (xNode.InnerText == "14")|| (xNode.InnerText == "15"))
                                                    {
                                                        ((MakeRadioButton)j).Checked = true;
                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                }
                            }

                            // The timer codes '4', '11', '14' and '15' also carry a table of timed
                            // levels. The same four codes appear in the rBt_Dim_TMR case above, so
                            // any new timer code has to be added in both places and in the panel
                            // checks below.
                            if ((xNode.InnerText == "4") || (xNode.InnerText == "11") || (xNode.InnerText == "14") || xNode.InnerText == "15")
                            {
                                // Each tmrDimNum element is read by position. The next sibling
                                // holds the level and the one after it holds the time. Numbers 1
                                // to 6 fill slots 0 to 5. Number 7 has a different layout: its
                                // first sibling goes to tmp_pwron_time and its second to tmp_midnight.
                                // Reordering the sibling elements in the file changes which value
                                // lands where.
                                XmlNodeList nodeList = xmlDocVar.GetElementsByTagName("tmrDimNum");
                                // A slot that no tmrDimNum fills stays null, and Convert.ToDecimal
                                // on a null string returns 0, so its box is later set to 0. If a
                                // number repeats, the later element's values overwrite the earlier
                                // slot.
                                string[] tmp_TmrDimLev = new string[6];
                                string[] tmp_TmrDimTim = new string[6];
                                string tmp_pwron_time = null;
                                string tmp_midnight = null;
                                foreach (XmlNode xNode1 in nodeList)
                                {
                                    try
                                    {
                                        // The number is parsed in two separate try blocks, one for
                                        // 1 to 6 and one for 7. An exception in the first, such as
                                        // a missing sibling, does not stop the second from
                                        // running. A number that is not a byte fails both. Numbers
                                        // 0 and 8 to 255 match neither check and are ignored.
                                        byte tmp_int_num = Convert.ToByte(xNode1.InnerXml);
                                        if (tmp_int_num >= 1 && tmp_int_num <= 6)
                                        {
                                            tmp_TmrDimLev[tmp_int_num - 1] = xNode1.NextSibling.InnerXml;
                                            tmp_TmrDimTim[tmp_int_num - 1] = xNode1.NextSibling.NextSibling.InnerXml;
                                            // Only the time strings get the separator
                                            // normalisation; level strings are kept exactly as
                                            // written. Example: where the separator is ',', a time
                                            // of '1.5' becomes '1,5' and later converts to 1.5.
                                            string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                                            tmp_TmrDimTim[tmp_int_num - 1] = tmp_TmrDimTim[tmp_int_num - 1].Replace(".", decimalSeparator);
                                            tmp_TmrDimTim[tmp_int_num - 1] = tmp_TmrDimTim[tmp_int_num - 1].Replace(",", decimalSeparator);
                                        }
                                        
                                    }
                                    catch { }

                                    try
                                    {
                                        byte tmp_int_num = Convert.ToByte(xNode1.InnerXml);
                                        if (tmp_int_num ==7)
                                        {
                                            // tmp_pwron_time is normalised like the other times.
                                            // tmp_midnight is not, because it is later converted
                                            // with Convert.ToInt16 into a combo box index.
                                            tmp_pwron_time = xNode1.NextSibling.InnerXml;
                                            tmp_midnight = xNode1.NextSibling.NextSibling.InnerXml;
                                            string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                                            tmp_pwron_time = tmp_pwron_time.Replace(".", decimalSeparator);
                                            tmp_pwron_time = tmp_pwron_time.Replace(",", decimalSeparator);
                                        }

                                    }
                                    catch { }
                                
                                }

                                // A second pass over panel_home finds the FormTmrDim. Among its
                                // direct children it ticks the radio button for the active code
                                // and fills the panel that belongs to that code.
                                foreach (Form i in panel_home.Controls)
                                {
                                    if (i is FormTmrDim)
                                    {
                                        foreach (Control j in i.Controls)
                                        {
                                            if (j is MakeRadioButton)
                                            {
                                                switch (j.Name)
                                                {
                                                    case "rBt_M_F":
                                                        {
                                                            // Codes '4' and '11' both select rBt_M_F and fill
                                                            // pl_Tmr_F. '14' selects rBt_M_P, and '15' selects
                                                            // rBt_M_M.
                                                            if ((xNode.InnerText == "4") || (xNode.InnerText == "11"))
                                                            {
                                                                ((MakeRadioButton)j).Checked = true;
                                                            }
                                                            break;
                                                        }
                                                    case "rBt_M_P":
                                                        {
                                                            if (xNode.InnerText == "14")
                                                            {
                                                                ((MakeRadioButton)j).Checked = true;
                                                            }
                                                            break;
                                                        }
                                                    case "rBt_M_M":
                                                        {
                                                            if (xNode.InnerText == "15")
                                                            {
                                                                ((MakeRadioButton)j).Checked = true;
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                            // && binds tighter than ||, so this reads as pl_Tmr_F
                                            // with code '11' or pl_Tmr_F with code '4'. The sixth
                                            // time slot feeds Fadetime, since there is no
                                            // TmDim_Tim6. The power-on and midnight values are not
                                            // used by this panel.
                                            if(j.Name == "pl_Tmr_F" && xNode.InnerText == "11" || (j.Name == "pl_Tmr_F" && xNode.InnerText == "4"))
                                            {
                                            
                                                foreach (Control jj in j.Controls)
                                                {
                                                    // Each assignment has its own try, so a slot that
                                                    // fails to convert leaves only that box unchanged.
                                                    // The loop then continues with the next control in
                                                    // the panel.
                                                    try
                                                    {
                                                        switch (jj.Name)
                                                        {
                                                            case "TmDim_Lev1":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[0]);
                                                                break;

                                                            case "TmDim_Tim1":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[0]);
                                                                break;

                                                            case "TmDim_Lev2":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[1]);
                                                                break;

                                                            case "TmDim_Tim2":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[1]);
                                                                break;

                                                            case "TmDim_Lev3":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[2]);
                                                                break;

                                                            case "TmDim_Tim3":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[2]);
                                                                break;

                                                            case "TmDim_Lev4":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[3]);
                                                                break;

                                                            case "TmDim_Tim4":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[3]);
                                                                break;

                                                            case "TmDim_Lev5":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[4]);
                                                                break;

                                                            case "TmDim_Tim5":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[4]);
                                                                break;

                                                            case "TmDim_Lev6":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[5]);
                                                                break;

                                                            case "Fadetime":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[5]);
                                                                break;
                                                        }
                                                    }
                                                    catch { }
                                                }
                                            
                                            }

                                        
                                            // The percentage panel takes the same six level and
                                            // time slots as pl_Tmr_F, plus the power-on time from
                                            // tmrDimNum 7.
                                            if (j.Name == "pl_Tmr_P" && xNode.InnerText == "14")
                                            {
                                               
                                                foreach (Control jj in j.Controls)
                                                {
                                                    
                                                    try
                                                    {
                                                        switch (jj.Name)
                                                        {
                                                            case "TmDim_Lev1_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[0]);
                                                                break;

                                                            case "TmDim_Tim1_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[0]);
                                                                break;

                                                            case "TmDim_Lev2_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[1]);
                                                                break;

                                                            case "TmDim_Tim2_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[1]);
                                                                break;

                                                            case "TmDim_Lev3_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[2]);
                                                                break;

                                                            case "TmDim_Tim3_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[2]);
                                                                break;

                                                            case "TmDim_Lev4_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[3]);
                                                                break;

                                                            case "TmDim_Tim4_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[3]);
                                                                break;

                                                            case "TmDim_Lev5_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[4]);
                                                                break;

                                                            case "TmDim_Tim5_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[4]);
                                                                break;

                                                            case "TmDim_Lev6_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[5]);
                                                                break;

                                                            case "Fadetime_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[5]);
                                                                break;
                                                            // tmp_pwron_time is null when the file has no
                                                            // tmrDimNum 7. Convert.ToDecimal then returns 0, so
                                                            // the box is set to 0.
                                                            case "PwrOnTime_Pcnt":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_pwron_time);
                                                                break;
                                                        }
                                                    }
                                                    catch { }
                                                }

                                            }

                                            // The midnight panel takes everything the percentage
                                            // panel does, and also the midnight setting as a combo
                                            // box index.
                                            if (j.Name == "pl_Tmr_M" && xNode.InnerText == "15")
                                            {

                                                foreach (Control jj in j.Controls)
                                                {
                                                    try
                                                    {
                                                        switch (jj.Name)
                                                        {
                                                            case "TmDim_Lev1_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[0]);
                                                                break;

                                                            case "TmDim_Tim1_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[0]);
                                                                break;

                                                            case "TmDim_Lev2_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[1]);
                                                                break;

                                                            case "TmDim_Tim2_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[1]);
                                                                break;

                                                            case "TmDim_Lev3_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[2]);
                                                                break;

                                                            case "TmDim_Tim3_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[2]);
                                                                break;

                                                            case "TmDim_Lev4_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[3]);
                                                                break;

                                                            case "TmDim_Tim4_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[3]);
                                                                break;

                                                            case "TmDim_Lev5_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[4]);
                                                                break;

                                                            case "TmDim_Tim5_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[4]);
                                                                break;

                                                            case "TmDim_Lev6_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimLev[5]);
                                                                break;

                                                            case "Fadetime_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_TmrDimTim[5]);
                                                                break;
                                                            case "PwrOnTime_Mid":
                                                                ((MakeNumericUpDown)jj).Value = Convert.ToDecimal(tmp_pwron_time);
                                                                break;
                                                            // tmp_midnight is the raw text of the second sibling
                                                            // after tmrDimNum 7, converted to Int16 to select a
                                                            // combo box entry. When it is null it converts to 0,
                                                            // which asks for the first entry.
                                                            case "MidNight_Set":
                                                                ((MakeComboBox)jj).SelectedIndex = Convert.ToInt16(tmp_midnight);
                                                                break;
                                                        }
                                                    }
                                                    catch { }
                                                }

                                            }

                                        }
                                    }

                                }
                            }
                        }

                        xNode = xmlDocVar.GetElementsByTagName("dmxMod")[0];
                        if (xNode != null)
                        {
                            // DMX settings load only when dmxMod is exactly '1'. Any other value,
                            // or no dmxMod at all, leaves both DMX forms as they were.
                            if (xNode.InnerText == "1")
                            {
                                // frmHome and frmHomeCV both count as single-channel here and are
                                // filled through frmDMX. Any other visible form uses
                                // frmMultRoad_DMX.
                                if ((frmHome.Visible == true) || (frmHomeCV.Visible == true))
                                {
                                    // xNode is reused for the DMX child elements. Every block
                                    // after this one looks up its own element before reading
                                    // xNode, so the reuse does not leak into them.
                                    xNode = xmlDocVar.GetElementsByTagName("dmx_adr")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // The single-channel address comes from dmx_adr as a
                                            // UInt16. The multi-channel branch reads a different
                                            // element, dmx_start_adr.
                                            frmDMX.Set_ShortAddr(Convert.ToUInt16(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_dimcur")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // dmx_dimcur is shared by both branches; only the
                                            // target form differs.
                                            frmDMX.Set_DimCurve(Convert.ToByte(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    
                                    xNode = xmlDocVar.GetElementsByTagName("dmx_falmod")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // A dmx_falmod that is not a byte leaves tmp_falmod at
                                            // 0, so Set_FailMode then receives mode 0.
                                            tmp_falmod = Convert.ToByte(xNode.InnerXml);
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_faltim")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            tmp_faltim = Convert.ToUInt16(xNode.InnerXml);
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_fallev1")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            tmp_fallev1 = Convert.ToByte(xNode.InnerXml);
                                        }
                                        catch { }
                                    }

                                    // Fail mode, level and time are collected first and sent in
                                    // this one call, which runs whether or not any of them was
                                    // found. The argument order is mode, level, time, not the
                                    // order in which they were read.
                                    frmDMX.Set_FailMode(tmp_falmod, tmp_fallev1, tmp_faltim);

                                }
                                else
                                {
                                    xNode = xmlDocVar.GetElementsByTagName("dmx_start_adr")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // The multi-channel DMX form takes a start address and
                                            // a minimum level in addition to the curve. Its fail
                                            // level is set per channel, 1 to 4.
                                            frmMultRoad_DMX.SetDMXaddr(Convert.ToUInt16(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_minlev")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // The minimum level is a byte, so a value above 255
                                            // fails and leaves the form's minimum unchanged.
                                            frmMultRoad_DMX.SetDMXminLev(Convert.ToByte(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_dimcur")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            frmMultRoad_DMX.SetDMXdimCur(Convert.ToByte(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_synmod")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // Only the byte value 1 turns synchronised mode on;
                                            // every other byte turns it off. Text that is not a
                                            // byte makes no call at all.
                                            byte temp = Convert.ToByte(xNode.InnerXml);
                                            if (temp == 1)
                                                frmMultRoad_DMX.SetDMXsynMod(true);
                                            else
                                                frmMultRoad_DMX.SetDMXsynMod(false);
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_falmod")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // In this branch dmx_falmod is treated as an on/off
                                            // flag, where 1 means on. The single-channel branch
                                            // passes the same element on as a byte mode.
                                            byte temp = Convert.ToByte(xNode.InnerXml);
                                            if (temp == 1)
                                                frmMultRoad_DMX.SetDmxFailMod(true);
                                            else
                                                frmMultRoad_DMX.SetDmxFailMod(false);
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_faltim")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // The multi-channel fail time is a UInt16, like
                                            // tmp_faltim in the single-channel branch, so both
                                            // accept 0 to 65535.
                                            frmMultRoad_DMX.SetDmxFailTime(Convert.ToUInt16(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_fallev1")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // Each channel's fail level is independent. A missing
                                            // dmx_fallev3 leaves channel 3 unchanged, while
                                            // channels 1, 2 and 4 still load.
                                            frmMultRoad_DMX.SetSubDmxFailLevel(1, Convert.ToByte(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_fallev2")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            frmMultRoad_DMX.SetSubDmxFailLevel(2, Convert.ToByte(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_fallev3")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            frmMultRoad_DMX.SetSubDmxFailLevel(3, Convert.ToByte(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("dmx_fallev4")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            frmMultRoad_DMX.SetSubDmxFailLevel(4, Convert.ToByte(xNode.InnerXml));
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("rly_dly")[0];
                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // rly_dly is read only in this multi-channel branch,
                                            // and only when dmxMod is '1'.
                                            frmMultRoad_DMX.SetRelayDelay(Convert.ToByte(xNode.InnerXml));
                                        }
                                        catch { }
                                    }
                                }
                            }
                        }


                        xNode = xmlDocVar.GetElementsByTagName("cloMod")[0];
                        if (xNode != null)
                        {
                            // cloMod '1' enables constant light output and loads its table. Any
                            // other value disables it. An absent cloMod changes nothing.
                            if (xNode.InnerText == "1")
                            {


                                // The enable flag is set before the table is parsed. Even when
                                // every cloNum element is missing, CLO is enabled and configured
                                // with all zeros.
                                frmCLO.SetCLOEna(true);
                                XmlNodeList nodeList = xmlDocVar.GetElementsByTagName("cloNum");
                                // There are ten levels but nine times. cloNum 1 to 9 read a level
                                // and the time after it, while cloNum 10 reads only a level.
                                // Example: cloNum 10 followed by '100' sets tmp_CLODimLev[9] =
                                // '100' and reads no time. Numbers outside 1 to 10 are ignored,
                                // and a repeated number overwrites the earlier one.
                                string[] tmp_CLODimLev = new string[10];
                                string[] tmp_CLODimTim = new string[9];
                                foreach (XmlNode xNode1 in nodeList)
                                {
                                    
                                    try
                                    {
                                        
                                        // Each cloNum is handled in its own try. A number that is
                                        // not a byte, or a missing sibling, affects only that
                                        // entry.
                                        byte tmp_int_num = Convert.ToByte(xNode1.InnerXml);
                                        if (tmp_int_num >= 1 && tmp_int_num <= 10)
                                        {
                                            tmp_CLODimLev[tmp_int_num - 1] = xNode1.NextSibling.InnerXml;
                                            if (tmp_int_num <= 9)
                                            {
                                                tmp_CLODimTim[tmp_int_num - 1] = xNode1.NextSibling.NextSibling.InnerXml;
                                            }

                                            // Only the levels are normalised for the decimal
                                            // separator, because they become decimals. Times are
                                            // converted to UInt16 and must be whole numbers. If
                                            // reading the time throws, the level is already stored
                                            // but misses this normalisation.
                                            string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                                            tmp_CLODimLev[tmp_int_num - 1] = tmp_CLODimLev[tmp_int_num - 1].Replace(".", decimalSeparator);
                                            tmp_CLODimLev[tmp_int_num - 1] = tmp_CLODimLev[tmp_int_num - 1].Replace(",", decimalSeparator);
                                        }

                                    }
                                    catch { }
                                }

                                // These loops copy the strings into the CLO_DimLev and CLO_DimTim
                                // fields, which must hold at least 10 and 9 elements. Missing
                                // slots are null and convert to 0. The conversions are outside any
                                // try, so a level or time that does not convert throws out of this
                                // handler before SetConfig runs.
                                byte tmpindex = 0;
                                for (; tmpindex < 10; tmpindex++)
                                {
                                    CLO_DimLev[tmpindex] = Convert.ToDecimal(tmp_CLODimLev[tmpindex]);
                                }
                                for (tmpindex = 0; tmpindex < 9; tmpindex++)
                                {
                                    CLO_DimTim[tmpindex] = Convert.ToUInt16(tmp_CLODimTim[tmpindex]);
                                }




                                // SetConfig receives the FrmMain array fields themselves, so after
                                // this call both the fields and frmCLO are working from the
                                // imported table.
                                frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                            }
                            else
                            {
                                frmCLO.SetCLOEna(false);
                            }

                        }

                        xNode = xmlDocVar.GetElementsByTagName("ntc_cfg")[0];
                        if (xNode != null)
                        {
                            try
                            {
                                // b_ntc_cfg must be read before otpMod, because the NFC branch
                                // there passes it to SetNTCena_NFC. An absent or invalid element
                                // leaves the field's earlier value in place.
                                b_ntc_cfg = Convert.ToByte(xNode.InnerXml);
                            }
                            catch { }
                        }

                        xNode = xmlDocVar.GetElementsByTagName("otpMod")[0];
                        if (xNode != null)
                        {
                            // xml_otpmod keeps 0xff when the text is not a byte. The finally runs
                            // either way, so the branch below always executes once otpMod is
                            // present.
                            byte xml_otpmod = 0xff;
                            try
                            {
                                xml_otpmod = Convert.ToByte(xNode.InnerXml);
                            }
                            catch { }
                            finally
                            {

                                // The OTP layout follows the driver type read earlier. Types 0, 1
                                // and 11 use the CBL path with numeric defaults. All other types
                                // use the NFC path, which fills FormOTP's controls directly.
                                if (mult_drv_type == 0 || mult_drv_type == 1 || mult_drv_type == 11)
                                {

                                    // These defaults apply when their elements are missing: 80 and
                                    // 65 for the two upper thresholds, 0 for the lower bound, and
                                    // 50 for the value passed last to Reset_Config.
                                    UInt16 decF_max, decS_max, decF_min;
                                    decF_max = 80;
                                    decS_max = 65;
                                    decF_min = 0;
                                    byte tmp_val;
                                    tmp_val = 50;

                                    xNode = xmlDocVar.GetElementsByTagName("otpValH")[0];

                                    if (xNode != null)
                                    {
                                        try
                                        {
                                            // tmp_val is assigned before SetNTCena_CBL, so a
                                            // parsed value reaches Reset_Config even if the call
                                            // after it fails. When otpValH does not parse, tmp_val
                                            // keeps 50 and the enable call is skipped.
                                            tmp_val = Convert.ToByte(xNode.InnerXml);
                                            frmOTP.SetNTCena_CBL(tmp_val);
                                        }
                                        catch { }
                                    }

                                    xNode = xmlDocVar.GetElementsByTagName("otpResH")[0];
                                    if (xNode != null)
                                    {
                                        // The file stores these values ten times larger than
                                        // Reset_Config expects. The division is integer division,
                                        // so 655 and 659 both become 65, and 800 becomes 80.
                                        decS_max = (UInt16)(Convert.ToUInt16(xNode.InnerXml) / 10);
                                    }


                                    xNode = xmlDocVar.GetElementsByTagName("otpResU")[0];
                                    if (xNode != null)
                                    {
                                        decF_max = (UInt16)(Convert.ToUInt16(xNode.InnerXml) / 10);
                                    }

                                    // Reset_Config is always called in this branch. decF_min is
                                    // fixed at 0, and any value that was not found keeps its
                                    // default.
                                    frmOTP.Reset_Config(decF_max, decS_max, decF_min, tmp_val);


                                }
                                else
                                {
                                    // The NFC path first passes the NTC configuration, the OTP
                                    // mode and the multi-road flag to frmOTP. It fills the
                                    // controls only when GetNTCena, called with the same flag,
                                    // does not return 255.
                                    frmOTP.SetNTCena_NFC(b_ntc_cfg, xml_otpmod, cur_is_multiroad);
                                    if (frmOTP.GetNTCena(cur_is_multiroad) != 255)
                                    {
                                        foreach (Form f in panel_home.Controls)
                                        {
                                            if (f is FormOTP)
                                            {
                                                // Disable_EventHandle and Enable_EventHandle bracket
                                                // the control updates, so any new assignment to a
                                                // FormOTP control belongs between them. Every
                                                // assignment has its own try, which lets the loop
                                                // always reach Enable_EventHandle.
                                                frmOTP.Disable_EventHandle();
                                                foreach (Control c in f.Controls)
                                                {
                                                    try
                                                    {
                                                        // Controls are matched by name among the FormOTP's
                                                        // direct children, and each case looks up its
                                                        // element again. A missing element makes [0] null,
                                                        // so reading InnerText throws and only that control
                                                        // is skipped.
                                                        switch (c.Name)
                                                        {
                                                            case "radTrackBar_Tmp_U":
                                                                ((RadTrackBar)c).Value = (float)(Convert.ToInt16(xmlDocVar.GetElementsByTagName("otpResU")[0].InnerText) / 10);
                                                                break;
                                                            case "radTrackBar_Tmp_H":
                                                                ((RadTrackBar)c).Value = (float)(Convert.ToInt16(xmlDocVar.GetElementsByTagName("otpResH")[0].InnerText) / 10);
                                                                break;
                                                            case "radTrackBar_Tmp_OFF":
                                                                ((RadTrackBar)c).Value = (float)(Convert.ToInt16(xmlDocVar.GetElementsByTagName("otpResOFF")[0].InnerText) / 10);
                                                                break;
                                                            case "radTrackBar_Val_H":
                                                                ((RadTrackBar)c).Value = Convert.ToInt16(xmlDocVar.GetElementsByTagName("otpValH")[0].InnerText);
                                                                break;
                                                            case "OTP_TMP_U":
                                                                ((Label)c).Text = Convert.ToInt16(xmlDocVar.GetElementsByTagName("otpResU")[0].InnerText).ToString() + "Ω";
                                                                break;
                                                            case "OTP_TMP_H":
                                                                ((Label)c).Text = Convert.ToInt16(xmlDocVar.GetElementsByTagName("otpResH")[0].InnerText).ToString() + "Ω";
                                                                break;
                                                            case "OTP_TMP_OFF":
                                                                ((Label)c).Text = Convert.ToInt16(xmlDocVar.GetElementsByTagName("otpResOFF")[0].InnerText).ToString() + "Ω";
                                                                break;
                                                            case "OTP_VAL_H":
                                                                ((Label)c).Text = Convert.ToInt16(xmlDocVar.GetElementsByTagName("otpValH")[0].InnerText).ToString() + "%";
                                                                break;
                                                        }
                                                    }
                                                    catch { }
                                                }
                                                // Event handling is re-enabled after the last
                                                // control, once for each FormOTP found in
                                                // panel_home.
                                                frmOTP.Enable_EventHandle();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        xNode = xmlDocVar.GetElementsByTagName("daliMod")[0];
                        if (xNode != null)
                        {
                            // DALI settings load only for daliMod '1', which also shows the DALI
                            // toolbar button. Any other value hides the button. An absent element
                            // leaves both the button and the settings unchanged.
                            if (xNode.InnerText == "1")
                            {
                                tBtn_DAL.Visible = true;
                                // The eight required DALI values share one try and are applied in
                                // order until the first one that is missing or not a byte.
                                // Everything after it is skipped, while earlier values stay
                                // applied. Example: without dali_minlev, the short address, curve,
                                // power-on level and failure level load, but the minimum, maximum,
                                // fade rate, fade time and EOF do not.
                                try
                                {
                                    frmDAL.Set_ShortAddr(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_shortaddr")[0].InnerText));
                                    frmDAL.Set_DimmCurve(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_dimcurve")[0].InnerText));
                                    frmDAL.Set_PowerOnLevel(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_poweronlev")[0].InnerText));
                                    frmDAL.Set_SystemFailureLevel(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_sysfaillev")[0].InnerText));
                                    frmDAL.Set_MinimumLevel(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_minlev")[0].InnerText));
                                    frmDAL.Set_MaximumLevel(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_maxlev")[0].InnerText));
                                    frmDAL.Set_FadeRate(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_faderate")[0].InnerText));
                                    frmDAL.Set_FadeTime(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_fadetime")[0].InnerText));
                                    // dali_eof is optional and is applied only when present. The
                                    // element is looked up a second time to read its value.
                                    xNode = xmlDocVar.GetElementsByTagName("dali_eof")[0];
                                    if (xNode != null)
                                        frmDAL.Set_EOF(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_eof")[0].InnerText));
                                }
                                catch { }
                            }
                            else
                            {
                                tBtn_DAL.Visible = false;
                            }
                        }

                        xNode = xmlDocVar.GetElementsByTagName("oem_data")[0];
                        if (xNode != null)
                        {
                            // Luminaire data follows the same pattern as DALI. '1' shows
                            // tBtn_LumInfo and loads the fields, any other value hides the button,
                            // and an absent element changes nothing.
                            if (xNode.InnerText == "1")
                            {
                                tBtn_LumInfo.Visible = true;
                                try
                                {
                                    // All seventeen fields share one try in a fixed order, so the
                                    // first missing or unparsable element stops the rest. GTIN and
                                    // ID number are UInt64, light output is UInt32, power, AC
                                    // voltages, CCT and rated starts are UInt16, and year, week,
                                    // CRI, distribution type, rated life and rated temperature are
                                    // bytes from 0 to 255.
                                    frmLumInfo.Show_GTIN(Convert.ToUInt64(xmlDocVar.GetElementsByTagName("d4i_gtin")[0].InnerText));
                                    frmLumInfo.Show_ID_Number(Convert.ToUInt64(xmlDocVar.GetElementsByTagName("d4i_id_number")[0].InnerText));
                                    frmLumInfo.Show_Color(xmlDocVar.GetElementsByTagName("d4i_color")[0].InnerText);
                                    frmLumInfo.Show_ID_String(xmlDocVar.GetElementsByTagName("d4i_id_string")[0].InnerText);
                                    frmLumInfo.Show_Man_YY(Convert.ToByte(xmlDocVar.GetElementsByTagName("d4i_manyy")[0].InnerText));
                                    frmLumInfo.Show_Man_WW(Convert.ToByte(xmlDocVar.GetElementsByTagName("d4i_manww")[0].InnerText));
                                    frmLumInfo.Show_InputPwr(Convert.ToUInt16(xmlDocVar.GetElementsByTagName("d4i_inpwr")[0].InnerText));
                                    frmLumInfo.Show_InputPwrMin(Convert.ToUInt16(xmlDocVar.GetElementsByTagName("d4i_minpwr")[0].InnerText));
                                    frmLumInfo.Show_AcVoltMin(Convert.ToUInt16(xmlDocVar.GetElementsByTagName("d4i_minac")[0].InnerText));
                                    frmLumInfo.Show_AcVoltMax(Convert.ToUInt16(xmlDocVar.GetElementsByTagName("d4i_maxac")[0].InnerText));
                                    frmLumInfo.Show_LightOutput(Convert.ToUInt32(xmlDocVar.GetElementsByTagName("d4i_outpwr")[0].InnerText));
                                    frmLumInfo.Show_CRI(Convert.ToByte(xmlDocVar.GetElementsByTagName("d4i_cri")[0].InnerText));
                                    frmLumInfo.Show_CCT(Convert.ToUInt16(xmlDocVar.GetElementsByTagName("d4i_cct")[0].InnerText));
                                    frmLumInfo.Show_DisTyp(Convert.ToByte(xmlDocVar.GetElementsByTagName("d4i_disType")[0].InnerText));
                                    frmLumInfo.Show_Rated_Life(Convert.ToByte(xmlDocVar.GetElementsByTagName("d4i_rlife")[0].InnerText));
                                    frmLumInfo.Show_Rated_Temp(Convert.ToByte(xmlDocVar.GetElementsByTagName("d4i_rtemp")[0].InnerText));
                                    frmLumInfo.Show_Rated_Starts(Convert.ToUInt16(xmlDocVar.GetElementsByTagName("d4i_rstart")[0].InnerText));
                                }
                                catch { }
                            }
                            else
                            {
                                tBtn_LumInfo.Visible = false;
                            }
                        }

                        xNode = xmlDocVar.GetElementsByTagName("dali_ps")[0];
                        if (xNode != null)
                        {
                            // For the DALI power supply, '1' shows tBtn_DPS and passes
                            // dali_bus_power as a byte to Show_DPS_Sta. Any other value hides the
                            // button.
                            if (xNode.InnerText == "1")
                            {
                                tBtn_DPS.Visible = true;
                                frmDPS.Show_DPS_Sta(Convert.ToByte(xmlDocVar.GetElementsByTagName("dali_bus_power")[0].InnerText));
                            }
                            else
                            {
                                tBtn_DPS.Visible = false;
                            }
                        }
                    }
                }
            }
        }
    }
}
