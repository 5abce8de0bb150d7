/*
 * Writes the driver settings shown in the main window to an XML file that the user picks. The
 * export handler reads values from the visible home form (frmHome, frmHomeCV, frmAgi, frmSpl, or
 * else frmMultRoad). It also reads from feature forms such as frmCLO, frmOTP, frmDMX,
 * frmMultRoad_DMX, frmDAL, frmLumInfo and frmDPS, or walks the child controls of panel_home and
 * matches them by name. Everything goes under one config root as a run of cfg groups: general
 * flags first, output settings second, then optional groups. Whether each optional group appears
 * depends on the flag text written into the first group.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using WindowsFormsApplication_TalraVio.CustomControls;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// The work runs only when the dialog returns OK; cancelling writes nothing. It has three
        /// phases: create elements, fill them from forms and fields, then append them to cfg
        /// groups. The order of the append calls, not the order of creation or filling, sets the
        /// element order in the saved file. Elements that are created but never appended do not
        /// appear in the output, so adding a setting needs both a fill and an append.
        /// </summary>
        private void bt_Export_Click(object sender, EventArgs e)
        {
            // saveFileDialog belongs to the form rather than this method, so the filter is set on
            // every click. The same object's FileName is read by Save at the very end. The filter
            // string has a single entry, so the dialog offers only the .xml pattern.
            saveFileDialog.Filter = "(*.xml)|*.xml";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // A new document is built on each export, so nothing from an earlier export
                // carries over into this file.
                XmlDocument xmlDoc = new XmlDocument();

                // config is the single root. The variable data points at the current cfg group,
                // and later code reassigns it to a fresh cfg each time a new group starts. Every
                // AppendChild on data therefore lands in the newest group, which is why each new
                // group is attached to cfg_node before its children are added.
                XmlElement cfg_node = xmlDoc.CreateElement("config");
                xmlDoc.AppendChild(cfg_node);
                XmlElement data = xmlDoc.CreateElement("cfg");
                cfg_node.AppendChild(data);

                // Elements for the first two groups are created before any branching, so each
                // branch only has to fill the subset it knows about. Creating an element adds
                // nothing to the tree. An element that is appended but never filled is saved
                // empty.
                XmlElement xnelem_model = xmlDoc.CreateElement("model");
                XmlElement xnelem_hw_cfg = xmlDoc.CreateElement("hw_cfg");
                XmlElement xnelem_fw_ver = xmlDoc.CreateElement("fw_ver");
                XmlElement xnelem_channel = xmlDoc.CreateElement("channel");
                XmlElement xnelem_cbl_mult_drv_type = xmlDoc.CreateElement("cbl_mult_drv_type");
                XmlElement xnelem_ioset = xmlDoc.CreateElement("ioset");

                // The per-channel current elements are numbered 1 to 4 in the file whatever index
                // base the source form uses. frmAgi passes 0 to 3 for these four slots; frmSpl and
                // frmMultRoad pass 1 to 4.
                XmlElement xnelem_iosetsub1 = xmlDoc.CreateElement("iosetsub1");
                XmlElement xnelem_iosetsub2 = xmlDoc.CreateElement("iosetsub2");
                XmlElement xnelem_iosetsub3 = xmlDoc.CreateElement("iosetsub3");
                XmlElement xnelem_iosetsub4 = xmlDoc.CreateElement("iosetsub4");

                // iomin and iomax hold the single-output current range. They are filled and
                // appended only on the frmHome path.
                XmlElement xnelem_iomin = xmlDoc.CreateElement("iomin");
                XmlElement xnelem_iomax = xmlDoc.CreateElement("iomax");

                // These are the per-channel range pairs. Each pair is filled from one
                // out-parameter call on the chosen multi-channel form.
                XmlElement xnelem_iomin1 = xmlDoc.CreateElement("iomin1");
                XmlElement xnelem_iomax1 = xmlDoc.CreateElement("iomax1");
                XmlElement xnelem_iomin2 = xmlDoc.CreateElement("iomin2");
                XmlElement xnelem_iomax2 = xmlDoc.CreateElement("iomax2");
                XmlElement xnelem_iomin3 = xmlDoc.CreateElement("iomin3");
                XmlElement xnelem_iomax3 = xmlDoc.CreateElement("iomax3");
                XmlElement xnelem_iomin4 = xmlDoc.CreateElement("iomin4");
                XmlElement xnelem_iomax4 = xmlDoc.CreateElement("iomax4");

                // The cv flag and the vo, frq and fade elements belong to the constant-voltage
                // page. The values are filled only in the frmHomeCV branch and appended only when
                // frmHomeCV is visible.
                XmlElement xnelem_cv = xmlDoc.CreateElement("cv");
                XmlElement xnelem_vomax = xmlDoc.CreateElement("vomax");
                XmlElement xnelem_vomin = xmlDoc.CreateElement("vomin");
                XmlElement xnelem_voset = xmlDoc.CreateElement("voset");
                XmlElement xnelem_frqset = xmlDoc.CreateElement("frqset");
                XmlElement xnelem_fadein = xmlDoc.CreateElement("fadein");
                XmlElement xnelem_fadeou = xmlDoc.CreateElement("fadeou");

                // cv_maxlev and cv_minlev get values and are appended only inside the second-group
                // code, and only when frmHomeCV reports them visible.
                XmlElement xnelem_cv_maxlev = xmlDoc.CreateElement("cv_maxlev");
                XmlElement xnelem_cv_minlev = xmlDoc.CreateElement("cv_minlev");

                // ntc_cfg is filled from the b_ntc_cfg field after the branches, whichever home
                // form is shown.
                XmlElement xnelem_ntc_cfg = xmlDoc.CreateElement("ntc_cfg");

                // These elements hold the first group's mode flags plus the DMX, Vmax, Vmin and
                // pwr_tran values. The flag texts written into otpMod, dimMod, cloMod, dmxMod,
                // daliMod, oem_data and dali_ps are compared again further down as strings to
                // decide which optional cfg groups to emit. A flag must therefore be written
                // exactly as those comparisons expect.
                XmlElement xmlele_otpMod = xmlDoc.CreateElement("otpMod");
                XmlElement xmlele_dimMod = xmlDoc.CreateElement("dimMod");
                XmlElement xmlele_dimOff_L = xmlDoc.CreateElement("dimOff_L");
                XmlElement xmlele_dimOff_H = xmlDoc.CreateElement("dimOff_H");
                XmlElement xmlele_cloMod = xmlDoc.CreateElement("cloMod");
                XmlElement xmlele_daliMod = xmlDoc.CreateElement("daliMod");
                XmlElement xmlele_dalitmr = xmlDoc.CreateElement("dalitmr");
                XmlElement xmlele_oem_data = xmlDoc.CreateElement("oem_data");
                XmlElement xmlele_dali_ps = xmlDoc.CreateElement("dali_ps");
                XmlElement xmlele_dmxMod = xmlDoc.CreateElement("dmxMod");
                XmlElement xmlele_dmx_adr = xmlDoc.CreateElement("dmx_adr");
                XmlElement xmlele_dmx_start_adr = xmlDoc.CreateElement("dmx_start_adr");
                XmlElement xmlele_dmx_minlev = xmlDoc.CreateElement("dmx_minlev");
                XmlElement xmlele_dmx_dimcur = xmlDoc.CreateElement("dmx_dimcur");
                XmlElement xmlele_dmx_synmod = xmlDoc.CreateElement("dmx_synmod");
                XmlElement xmlele_dmx_falmod = xmlDoc.CreateElement("dmx_falmod");
                XmlElement xmlele_dmx_faltim = xmlDoc.CreateElement("dmx_faltim");
                XmlElement xmlele_dmx_fallev1 = xmlDoc.CreateElement("dmx_fallev1");
                XmlElement xmlele_dmx_fallev2 = xmlDoc.CreateElement("dmx_fallev2");
                XmlElement xmlele_dmx_fallev3 = xmlDoc.CreateElement("dmx_fallev3");
                XmlElement xmlele_dmx_fallev4 = xmlDoc.CreateElement("dmx_fallev4");
                XmlElement xmlele_rly_dly = xmlDoc.CreateElement("rly_dly");
                XmlElement xmlele_Vmax1 = xmlDoc.CreateElement("Vmax1");
                XmlElement xmlele_Vmax2 = xmlDoc.CreateElement("Vmax2");
                XmlElement xmlele_Vmax3 = xmlDoc.CreateElement("Vmax3");
                XmlElement xmlele_Vmax4 = xmlDoc.CreateElement("Vmax4");
                XmlElement xmlele_Vmin1 = xmlDoc.CreateElement("Vmin1");
                XmlElement xmlele_Vmin2 = xmlDoc.CreateElement("Vmin2");
                XmlElement xmlele_Vmin3 = xmlDoc.CreateElement("Vmin3");
                XmlElement xmlele_Vmin4 = xmlDoc.CreateElement("Vmin4");
                // pwr_tran is given a value only in the frmAgi branch and appended only in the
                // mult_drv_type 0 layout.
                XmlElement xmlele_pwr_tran = xmlDoc.CreateElement("pwr_tran");

                // hw_cfg comes from the str_hw_cfg field and is set with InnerText. Any markup
                // characters in it are escaped rather than parsed, unlike the many InnerXml
                // assignments below.
                xnelem_hw_cfg.InnerText = str_hw_cfg;

                // These are defaults for pages without dim-off values. Only the frmHome and frmAgi
                // branches overwrite them, so exports from frmHomeCV, frmSpl and frmMultRoad carry
                // 0 for both.
                xmlele_dimOff_L.InnerXml = "0";
                xmlele_dimOff_H.InnerXml = "0";

                // This value is provisional. It is set again after the branches, based only on
                // whether frmHomeCV is visible.
                xnelem_cv.InnerXml = "0";

                // The branches are tried in this order and the first visible form wins. If none of
                // frmHome, frmHomeCV, frmAgi or frmSpl is visible, frmMultRoad is read without any
                // visibility check. The chosen branch decides which elements get values, and the
                // second-group code below repeats the same tests to decide which of them to
                // append.
                if (frmHome.Visible)
                {
                    // InnerXml parses the assigned string as markup. A model read over NFC holds the
                    // whole tag area (0x00 padding and the checksum byte), so only the name before
                    // the first 0x00 is written. Numeric strings come out the same as with InnerText.
                    xnelem_model.InnerXml = frmHome.GetDrvModel().Split('\0')[0];
                    // The single-output page reports one channel, written as the literal 1 rather
                    // than read from the form.
                    xnelem_channel.InnerXml = 1.ToString();
                    xnelem_fw_ver.InnerXml = frmHome.GetFwRevision();
                    xnelem_ioset.InnerXml = frmHome.GetIoutSet().ToString();

                    // These locals receive the range through out parameters, so the call below
                    // overwrites the zero starting values.
                    ushort min;
                    ushort max;

                    min = 0;
                    max = 0;

                    // The out order is max first, then min. The two locals go to iomin and iomax
                    // by name right after. Keeping this argument order is what stops the two
                    // values from being swapped in the file.
                    frmHome.GetIoutRang(out max, out min);

                    xnelem_iomin.InnerXml = min.ToString();
                    xnelem_iomax.InnerXml = max.ToString();

                    // The dim-off values from frmHome replace the "0" defaults set before the
                    // branches.
                    xmlele_dimOff_L.InnerXml = frmHome.GetDimOff_L().ToString();
                    xmlele_dimOff_H.InnerXml = frmHome.GetDimOff_H().ToString();
                }
                else if (frmHomeCV.Visible)
                {
                    //home
                    xnelem_model.InnerXml = frmHomeCV.GetDrvModel().Split('\0')[0];
                    // The constant-voltage page also reports a single channel, written as the
                    // literal 1.
                    xnelem_channel.InnerXml = 1.ToString();
                    xnelem_fw_ver.InnerXml = frmHomeCV.GetFwRevision();

                    //CV conf
                    decimal minv;
                    decimal maxv;

                    // Unlike GetIoutRang, GetVoutRang takes min first and max second, so the
                    // locals here are passed in the opposite order to the current-range calls.
                    frmHomeCV.GetVoutRang(out minv, out maxv);

                    // The "0.0" format gives exactly one decimal digit and uses the current
                    // culture's decimal separator. For example, 24 becomes "24.0" and 23.96 rounds
                    // to "24.0". The voltage setpoint below uses the same format.
                    xnelem_vomin.InnerXml = minv.ToString("0.0");
                    xnelem_vomax.InnerXml = maxv.ToString("0.0");

                    xnelem_voset.InnerText = frmHomeCV.GetVoutSet().ToString("0.0");
                    // Frequency and fade values use the default ToString, so their text is
                    // whatever their types produce with no fixed number of decimals.
                    xnelem_frqset.InnerText = frmHomeCV.GetFreqSet().ToString();
                    xnelem_fadein.InnerText = frmHomeCV.GetFadeInSet().ToString();
                    xnelem_fadeou.InnerText = frmHomeCV.GetFadeOuSet().ToString();

                    //const voltage
                    xnelem_cv.InnerXml = "1";
                }
                else
                {
                    // The multi-channel pages report their channel count through GetChn_Qua. They
                    // fill iosetsub1..4 and the four range pairs whatever that count is, so a
                    // two-channel device still gets four slots filled from the form.
                    if (frmAgi.Visible)
                    {
                        // frmAgi's model is written as returned, without the cut at the first 0x00
                        // character applied on the other pages. Because InnerXml parses it, the
                        // string must be well-formed content.
                        xnelem_model.InnerXml = frmAgi.GetDrvModel();
                        xnelem_channel.InnerXml = frmAgi.GetChn_Qua().ToString();
                        xnelem_fw_ver.InnerXml = frmAgi.GetFwRevision();
                        // frmAgi indexes its channels from 0: index 0 fills iosetsub1 and index 3
                        // fills iosetsub4.
                        xnelem_iosetsub1.InnerXml = frmAgi.GetSubIoutSet(0).ToString();
                        xnelem_iosetsub2.InnerXml = frmAgi.GetSubIoutSet(1).ToString();
                        xnelem_iosetsub3.InnerXml = frmAgi.GetSubIoutSet(2).ToString();
                        xnelem_iosetsub4.InnerXml = frmAgi.GetSubIoutSet(3).ToString();

                        ushort min;
                        ushort max;

                        min = 0;
                        max = 0;

                        // The out order is the same max-then-min as GetIoutRang. The shared min
                        // and max locals are overwritten on every call, so each pair is written to
                        // its elements before the next call replaces them.
                        frmAgi.GetSubIoutRang(0, out max, out min);
                        xnelem_iomin1.InnerXml = min.ToString();
                        xnelem_iomax1.InnerXml = max.ToString();

                        frmAgi.GetSubIoutRang(1, out max, out min);
                        xnelem_iomin2.InnerXml = min.ToString();
                        xnelem_iomax2.InnerXml = max.ToString();

                        frmAgi.GetSubIoutRang(2, out max, out min);
                        xnelem_iomin3.InnerXml = min.ToString();
                        xnelem_iomax3.InnerXml = max.ToString();

                        frmAgi.GetSubIoutRang(3, out max, out min);
                        xnelem_iomin4.InnerXml = min.ToString();
                        xnelem_iomax4.InnerXml = max.ToString();

                        // Only this branch fills Vmax1..4 and Vmin1..4, again with indices 0 to 3
                        // mapped to slots 1 to 4.
                        xmlele_Vmax1.InnerXml = frmAgi.GetVoMax(0).ToString();
                        xmlele_Vmax2.InnerXml = frmAgi.GetVoMax(1).ToString();
                        xmlele_Vmax3.InnerXml = frmAgi.GetVoMax(2).ToString();
                        xmlele_Vmax4.InnerXml = frmAgi.GetVoMax(3).ToString();

                        xmlele_Vmin1.InnerXml = frmAgi.GetVoMin(0).ToString();
                        xmlele_Vmin2.InnerXml = frmAgi.GetVoMin(1).ToString();
                        xmlele_Vmin3.InnerXml = frmAgi.GetVoMin(2).ToString();
                        xmlele_Vmin4.InnerXml = frmAgi.GetVoMin(3).ToString();

                        xmlele_dimOff_L.InnerXml = frmAgi.GetDimOff_L().ToString();
                        xmlele_dimOff_H.InnerXml = frmAgi.GetDimOff_H().ToString();

                        // The boolean from GetMultMode becomes "1" or "0" for pwr_tran. This
                        // element is appended only in the layout chosen when mult_drv_type is 0.
                        if (frmAgi.GetMultMode())
                            xmlele_pwr_tran.InnerXml = "1";
                        else
                            xmlele_pwr_tran.InnerXml = "0";
                    }
                    else if (frmSpl.Visible)
                    {
                        // As with frmAgi, frmSpl's model is written without the 0x00 cut.
                        xnelem_model.InnerXml = frmSpl.GetDrvModel();
                        xnelem_channel.InnerXml = frmSpl.GetChn_Qua().ToString();
                        xnelem_fw_ver.InnerXml = frmSpl.GetFwRevision();
                        // frmSpl counts channels from 1, so GetSubIoutSet(1) fills iosetsub1 and
                        // GetSubIoutSet(4) fills iosetsub4. This is one higher than the indices
                        // passed in the frmAgi branch for the same slots.
                        xnelem_iosetsub1.InnerXml = frmSpl.GetSubIoutSet(1).ToString();
                        xnelem_iosetsub2.InnerXml = frmSpl.GetSubIoutSet(2).ToString();
                        xnelem_iosetsub3.InnerXml = frmSpl.GetSubIoutSet(3).ToString();
                        xnelem_iosetsub4.InnerXml = frmSpl.GetSubIoutSet(4).ToString();

                        ushort min;
                        ushort max;

                        min = 0;
                        max = 0;

                        // Each call overwrites min and max, so every pair is written to its
                        // elements before the next call.
                        frmSpl.GetSubIoutRang(1, out max, out min);
                        xnelem_iomin1.InnerXml = min.ToString();
                        xnelem_iomax1.InnerXml = max.ToString();

                        frmSpl.GetSubIoutRang(2, out max, out min);
                        xnelem_iomin2.InnerXml = min.ToString();
                        xnelem_iomax2.InnerXml = max.ToString();

                        frmSpl.GetSubIoutRang(3, out max, out min);
                        xnelem_iomin3.InnerXml = min.ToString();
                        xnelem_iomax3.InnerXml = max.ToString();

                        frmSpl.GetSubIoutRang(4, out max, out min);
                        xnelem_iomin4.InnerXml = min.ToString();
                        xnelem_iomax4.InnerXml = max.ToString();
                    }
                    else
                    {
                        // This is the fallback branch. frmMultRoad is read with channel indices 1
                        // to 4, and its model is cut at the first 0x00 in the same way as the
                        // single-output pages.
                        xnelem_model.InnerXml = frmMultRoad.GetDrvModel().Split('\0')[0];
                        xnelem_channel.InnerXml = frmMultRoad.GetChn_Qua().ToString();
                        xnelem_fw_ver.InnerXml = frmMultRoad.GetFwRevision();

                        xnelem_iosetsub1.InnerXml = frmMultRoad.GetSubIoutSet(1).ToString();
                        xnelem_iosetsub2.InnerXml = frmMultRoad.GetSubIoutSet(2).ToString();
                        xnelem_iosetsub3.InnerXml = frmMultRoad.GetSubIoutSet(3).ToString();
                        xnelem_iosetsub4.InnerXml = frmMultRoad.GetSubIoutSet(4).ToString();

                        ushort min;
                        ushort max;

                        min = 0;
                        max = 0;

                        // The range pairs use the same max-then-min out order and the same
                        // overwrite-then-write pattern as the other multi-channel branches.
                        frmMultRoad.GetSubIoutRang(1, out max, out min);
                        xnelem_iomin1.InnerXml = min.ToString();
                        xnelem_iomax1.InnerXml = max.ToString();

                        frmMultRoad.GetSubIoutRang(2, out max, out min);
                        xnelem_iomin2.InnerXml = min.ToString();
                        xnelem_iomax2.InnerXml = max.ToString();

                        frmMultRoad.GetSubIoutRang(3, out max, out min);
                        xnelem_iomin3.InnerXml = min.ToString();
                        xnelem_iomax3.InnerXml = max.ToString();

                        frmMultRoad.GetSubIoutRang(4, out max, out min);
                        xnelem_iomin4.InnerXml = min.ToString();
                        xnelem_iomax4.InnerXml = max.ToString();
                    }

                }



                // cv is decided here from frmHomeCV.Visible alone, after the branches, and this
                // line sets its final value. For example, if frmHome and frmHomeCV were both
                // visible, the file would hold frmHome's current data with cv "1".
                if (frmHomeCV.Visible)
                    xnelem_cv.InnerXml = "1";
                else
                    xnelem_cv.InnerXml = "0";

                // cloMod is "1" only when the CLO button is visible and frmCLO reports it enabled.
                // This text later gates the ten CLO step groups.
                if (tBtn_CLO.Visible)
                {
                    if (frmCLO.GetCLOEna())
                        xmlele_cloMod.InnerXml = "1";
                    else
                        xmlele_cloMod.InnerXml = "0";
                }
                else
                {
                    xmlele_cloMod.InnerXml = "0";
                }

                if (tBtn_OTP.Visible)
                {
                    // otpMod holds the result of GetNTCena as text, with cur_is_multiroad passed
                    // in. Only the values "224" and "225" later add the OTP group; any other value
                    // writes just this flag. When the OTP button is hidden, otpMod is "0".
                    xmlele_otpMod.InnerText = frmOTP.GetNTCena(cur_is_multiroad).ToString();
                }
                else
                {
                    xmlele_otpMod.InnerText = "0";
                }

                // daliMod reflects only whether the DAL button is visible, not any setting inside
                // frmDAL. A "1" later adds a group read from frmDAL's getters.
                if (tBtn_DAL.Visible)
                    xmlele_daliMod.InnerXml = "1";
                else
                    xmlele_daliMod.InnerXml = "0";

                // oem_data follows tBtn_LumInfo visibility in the same way. A "1" later adds the
                // d4i group read from frmLumInfo.
                if (tBtn_LumInfo.Visible)
                    xmlele_oem_data.InnerXml = "1";
                else
                    xmlele_oem_data.InnerXml = "0";

                // This is the dim mode when no recognised radio button is found checked. The scans
                // below overwrite it, and if none matches, "0" is saved and no timer groups are
                // written.
                xmlele_dimMod.InnerText = "0";

                // The dim mode comes from scanning control names. With frmHome visible, the
                // checked radio button on the FormHome page picks 9, 10 or 12. If that button is
                // rBt_Dim_TMR, a timer code is taken from the FormTmrDim page instead. Otherwise
                // the timer page is read only when tBtn_TMR is visible.
                if(frmHome.Visible == true)
                {
                    // The loop variable is typed Form, so each child of panel_home is cast to Form
                    // and a non-Form child would throw InvalidCastException. Only the direct
                    // children of each form are checked, not controls nested inside panels.
                    foreach (Form aForm in panel_home.Controls)
                    {
                        if (aForm is FormHome)
                        {
                            foreach (Control subCtrl in aForm.Controls)
                            {
                                if (subCtrl is MakeRadioButton)
                                {
                                    if (((MakeRadioButton)subCtrl).Checked == true)
                                    {
                                        // The name checks are separate ifs rather than else-ifs.
                                        // If several checked radio buttons matched, the one that
                                        // comes last in the Controls order would win.
                                        if (subCtrl.Name == "rBt_Dim_1V9")
                                        {
                                            xmlele_dimMod.InnerText = "9";
                                        }

                                        if (subCtrl.Name == "rBt_Dim_1V10")
                                        {
                                            xmlele_dimMod.InnerText = "10";
                                        }

                                        if (subCtrl.Name == "rBt_Dim_PWM")
                                        {
                                            xmlele_dimMod.InnerText = "12";
                                        }

                                        if (subCtrl.Name == "rBt_Dim_TMR")
                                        {
                                            // This second scan of panel_home looks for the
                                            // FormTmrDim page. rBt_M_F gives 11 when
                                            // nfc_mode_selected is set and 4 otherwise, rBt_M_P
                                            // gives 14 and rBt_M_M gives 15. These four codes are
                                            // exactly the set that the timer-group check further
                                            // down tests for.
                                            foreach (Form TMRForm in panel_home.Controls)
                                            {
                                                if (TMRForm is FormTmrDim)
                                                {
                                                    foreach (Control subTMRCtrl in TMRForm.Controls)
                                                    {
                                                        if (subTMRCtrl is MakeRadioButton)
                                                        {
                                                            if (((MakeRadioButton)subTMRCtrl).Checked == true)
                                                            {
                                                                if (subTMRCtrl.Name == "rBt_M_F")
                                                                {
                                                                    if (nfc_mode_selected)
                                                                    {
                                                                        xmlele_dimMod.InnerText = "11";
                                                                    }
                                                                    else
                                                                    {
                                                                        xmlele_dimMod.InnerText = "4";
                                                                    }
                                                                }
                                                                if (subTMRCtrl.Name == "rBt_M_P")
                                                                {
                                                                    xmlele_dimMod.InnerText = "14";
                                                                }
                                                                if (subTMRCtrl.Name == "rBt_M_M")
                                                                {
                                                                    xmlele_dimMod.InnerText = "15";
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    } 
                }
                else
                {
                    // This path uses the same timer-code mapping as the nested scan above, reached
                    // without going through the FormHome radio buttons. The mapping is written
                    // twice, so a change to any code must be made in both places to keep the two
                    // paths consistent.
                    if (tBtn_TMR.Visible)
                    {
                        foreach(Form timPanel in panel_home.Controls)
                        {
                            if(timPanel is FormTmrDim)
                            {
                                foreach(Control subTmrPanel in timPanel.Controls)
                                {
                                    if(subTmrPanel is MakeRadioButton)
                                    {
                                        if(((MakeRadioButton)subTmrPanel).Checked == true)
                                        {
                                            // For example, with rBt_M_F checked and
                                            // nfc_mode_selected false, dimMod becomes "4". The
                                            // timer block then reads the pl_Tmr_F panel.
                                            if(subTmrPanel.Name == "rBt_M_F")
                                            {
                                                if (nfc_mode_selected)
                                                {
                                                    xmlele_dimMod.InnerText = "11";
                                                }
                                                else
                                                {
                                                    xmlele_dimMod.InnerText = "4";
                                                }
                                            }
                                            if (subTmrPanel.Name == "rBt_M_P")
                                            {
                                                xmlele_dimMod.InnerText = "14";
                                            }
                                            if (subTmrPanel.Name == "rBt_M_M")
                                            {
                                                xmlele_dimMod.InnerText = "15";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // cur_is_multiroad picks which DMX form is read, and each form also needs its own
                // button visible. If neither pair of conditions holds, dmxMod is "0" and no DMX
                // group is written, even when a DMX button is visible.
                if (tBtn_DMX.Visible && cur_is_multiroad == false)
                {
                    xmlele_dmxMod.InnerXml = "1";
                    // The single-address path fills only dmx_adr, dmx_dimcur, dmx_falmod,
                    // dmx_fallev1 and dmx_faltim. Those five are exactly what the single-address
                    // DMX layout appends.
                    xmlele_dmx_adr.InnerXml = frmDMX.Get_ShortAddr().ToString();
                    xmlele_dmx_dimcur.InnerXml = frmDMX.Get_DimCurve().ToString();
                    // Get_FailMode returns three values at once through out parameters declared
                    // inline. The single fail level goes to dmx_fallev1, and fallev2 to fallev4
                    // get no value on this path.
                    frmDMX.Get_FailMode(out byte failmod, out byte faillev, out ushort faltim);
                    xmlele_dmx_falmod.InnerXml = failmod.ToString();
                    xmlele_dmx_fallev1.InnerXml = faillev.ToString();
                    xmlele_dmx_faltim.InnerXml = faltim.ToString();
                }
                else if (tBtn_MultiRoad_DMX.Visible && cur_is_multiroad == true)
                {
                    xmlele_dmxMod.InnerXml = "1";
                    // The multi-road path fills the start address, minimum level, curve, sync and
                    // fail flags, fail time, four fail levels and the relay delay. These are the
                    // eleven elements of the multi-road DMX layout.
                    xmlele_dmx_start_adr.InnerXml = frmMultRoad_DMX.GetDMXaddr().ToString();
                    xmlele_dmx_minlev.InnerXml = frmMultRoad_DMX.GetDMXminLev().ToString();
                    xmlele_dmx_dimcur.InnerXml = frmMultRoad_DMX.GetDMXdimCur().ToString();
                    // The sync and fail-mode booleans are written as "1" or "0", unlike the
                    // single-address path, where failmod is a byte written as its number.
                    if (frmMultRoad_DMX.GetDMXsynMod())
                        xmlele_dmx_synmod.InnerXml = "1";
                    else
                        xmlele_dmx_synmod.InnerXml = "0";
                    if (frmMultRoad_DMX.GetDmxFailMod())
                        xmlele_dmx_falmod.InnerXml = "1";
                    else
                        xmlele_dmx_falmod.InnerXml = "0";
                    xmlele_dmx_faltim.InnerXml = frmMultRoad_DMX.GetDmxFailTime().ToString();
                    // Fail levels are read with channel numbers 1 to 4 into fallev1 to fallev4.
                    xmlele_dmx_fallev1.InnerXml = frmMultRoad_DMX.GetSubDmxFailLevel(1).ToString();
                    xmlele_dmx_fallev2.InnerXml = frmMultRoad_DMX.GetSubDmxFailLevel(2).ToString();
                    xmlele_dmx_fallev3.InnerXml = frmMultRoad_DMX.GetSubDmxFailLevel(3).ToString();
                    xmlele_dmx_fallev4.InnerXml = frmMultRoad_DMX.GetSubDmxFailLevel(4).ToString();
                    xmlele_rly_dly.InnerXml = frmMultRoad_DMX.GetRelayDelay().ToString();
                }
                else
                {
                    xmlele_dmxMod.InnerXml = "0";
                }

                // dali_ps follows tBtn_DPS visibility. A "1" adds a final group holding the bus
                // power state from frmDPS.
                if (tBtn_DPS.Visible)
                    xmlele_dali_ps.InnerXml = "1";
                else
                    xmlele_dali_ps.InnerXml = "0";

                
                // ntc_cfg, dalitmr and cbl_mult_drv_type are read from the form's own fields
                // rather than child forms. The value of HW_Rev_Read is written under the element
                // name dalitmr.
                xnelem_ntc_cfg.InnerXml = b_ntc_cfg.ToString();

                xmlele_dalitmr.InnerXml = HW_Rev_Read.ToString();

                xnelem_cbl_mult_drv_type.InnerXml = "0";
                // mult_drv_type replaces the "0" written on the previous line. Its text is
                // compared with "0" below to choose the per-channel layout of the second group.
                xnelem_cbl_mult_drv_type.InnerXml = mult_drv_type.ToString();
                // These append calls set the fixed element order of the first cfg group in the
                // saved file. This order differs from the order in which the elements were created
                // and filled.
                data.AppendChild(xnelem_model);
                data.AppendChild(xnelem_hw_cfg);
                data.AppendChild(xnelem_fw_ver);
                data.AppendChild(xnelem_channel);
                data.AppendChild(xnelem_cbl_mult_drv_type);
                data.AppendChild(xmlele_dimOff_L);
                data.AppendChild(xmlele_dimOff_H);
                data.AppendChild(xmlele_dimMod);
                data.AppendChild(xnelem_ntc_cfg);
                data.AppendChild(xmlele_otpMod);
                data.AppendChild(xmlele_cloMod);
                data.AppendChild(xmlele_dmxMod);
                data.AppendChild(xmlele_daliMod);
                data.AppendChild(xmlele_dalitmr);
                data.AppendChild(xmlele_oem_data);
                data.AppendChild(xmlele_dali_ps);
                data.AppendChild(xnelem_cv);

                //add cfg_v custom setting
                data = xmlDoc.CreateElement("cfg");
                // This is the second group: the output settings of whichever home form was chosen
                // above. The visibility tests repeat those of the fill branches and must stay in
                // the same order. If they did not, this group could pick elements that the fill
                // branches never gave values.
                cfg_node.AppendChild(data);

                if (frmHome.Visible)
                {
                    // The single-output layout is setpoint, then max, then min. Note that max
                    // comes before min here.
                    data.AppendChild(xnelem_ioset);
                    data.AppendChild(xnelem_iomax);
                    data.AppendChild(xnelem_iomin);
                }
                else if (frmHomeCV.Visible)
                {
                    // The constant-voltage layout is range min and max, setpoint, frequency, and
                    // fade in and out, all filled by the frmHomeCV branch.
                    data.AppendChild(xnelem_vomin);
                    data.AppendChild(xnelem_vomax);
                    data.AppendChild(xnelem_voset);
                    data.AppendChild(xnelem_frqset);
                    data.AppendChild(xnelem_fadein);
                    data.AppendChild(xnelem_fadeou);

                    //add const voltage data here!
                    if (frmHomeCV.GetMaxMinLevVisibe())
                    {
                        // cv_maxlev and cv_minlev are filled and appended together, and only when
                        // GetMaxMinLevVisibe returns true. Otherwise neither element appears in
                        // the file.
                        xnelem_cv_maxlev.InnerText = frmHomeCV.GetMaxLevSet().ToString();
                        xnelem_cv_minlev.InnerText = frmHomeCV.GetMinLevSet().ToString();

                        data.AppendChild(xnelem_cv_maxlev);
                        data.AppendChild(xnelem_cv_minlev);
                    }

                }
                else
                {
                    // The string comparison picks the layout. With mult_drv_type 0, each channel
                    // gets iosetsub, iomax, iomin, Vmax and Vmin, followed by one pwr_tran. Any
                    // other value, for example 2, gives only the three current elements per
                    // channel. Vmax, Vmin and pwr_tran get values only in the frmAgi branch, so on
                    // other pages they are saved empty in the first layout.
                    if (xnelem_cbl_mult_drv_type.InnerXml == "0")
                    {
                        data.AppendChild(xnelem_iosetsub1);
                        data.AppendChild(xnelem_iomax1);
                        data.AppendChild(xnelem_iomin1);

                        data.AppendChild(xmlele_Vmax1);
                        data.AppendChild(xmlele_Vmin1);

                        data.AppendChild(xnelem_iosetsub2);
                        data.AppendChild(xnelem_iomax2);
                        data.AppendChild(xnelem_iomin2);

                        data.AppendChild(xmlele_Vmax2);
                        data.AppendChild(xmlele_Vmin2);

                        data.AppendChild(xnelem_iosetsub3);
                        data.AppendChild(xnelem_iomax3);
                        data.AppendChild(xnelem_iomin3);

                        data.AppendChild(xmlele_Vmax3);
                        data.AppendChild(xmlele_Vmin3);

                        data.AppendChild(xnelem_iosetsub4);
                        data.AppendChild(xnelem_iomax4);
                        data.AppendChild(xnelem_iomin4);

                        data.AppendChild(xmlele_Vmax4);
                        data.AppendChild(xmlele_Vmin4);

                        data.AppendChild(xmlele_pwr_tran);
                    }
                    else
                    {
                        // This shorter layout lists the four channels in order, each as setpoint,
                        // max, min.
                        data.AppendChild(xnelem_iosetsub1);
                        data.AppendChild(xnelem_iomax1);
                        data.AppendChild(xnelem_iomin1);

                        data.AppendChild(xnelem_iosetsub2);
                        data.AppendChild(xnelem_iomax2);
                        data.AppendChild(xnelem_iomin2);

                        data.AppendChild(xnelem_iosetsub3);
                        data.AppendChild(xnelem_iomax3);
                        data.AppendChild(xnelem_iomin3);

                        data.AppendChild(xnelem_iosetsub4);
                        data.AppendChild(xnelem_iomax4);
                        data.AppendChild(xnelem_iomin4);
                    }
                }

                // The third group is present only when a DMX branch set dmxMod to "1". Its layout
                // follows home-form visibility rather than cur_is_multiroad. frmHome or frmHomeCV
                // gives the five single-address elements, and anything else gives the eleven
                // multi-road elements.
                if (xmlele_dmxMod.InnerXml == "1")
                {
                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    if (frmHome.Visible || frmHomeCV.Visible)
                    {
                        data.AppendChild(xmlele_dmx_adr);
                        data.AppendChild(xmlele_dmx_dimcur);
                        data.AppendChild(xmlele_dmx_falmod);
                        data.AppendChild(xmlele_dmx_faltim);
                        data.AppendChild(xmlele_dmx_fallev1);
                    }
                    else
                    {
                        data.AppendChild(xmlele_dmx_start_adr);
                        data.AppendChild(xmlele_dmx_minlev);
                        data.AppendChild(xmlele_dmx_dimcur);
                        data.AppendChild(xmlele_dmx_synmod);
                        data.AppendChild(xmlele_dmx_falmod);
                        data.AppendChild(xmlele_dmx_faltim);
                        data.AppendChild(xmlele_dmx_fallev1);
                        data.AppendChild(xmlele_dmx_fallev2);
                        data.AppendChild(xmlele_dmx_fallev3);
                        data.AppendChild(xmlele_dmx_fallev4);
                        data.AppendChild(xmlele_rly_dly);
                    }
                }

                // When CLO is enabled, ten step groups follow, each holding cloNum, cloLev and
                // cloHrs. There are ten levels but only nine hour values, so the tenth group ends
                // after its level.
                if (xmlele_cloMod.InnerXml == "1")
                {
                    // Step numbers are fixed text from 1 to 10 rather than read from the form.
                    // They give each step group its position in the file.
                    XmlElement xmlele_cloNum1 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum2 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum3 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum4 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum5 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum6 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum7 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum8 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum9 = xmlDoc.CreateElement("cloNum");
                    XmlElement xmlele_cloNum10 = xmlDoc.CreateElement("cloNum");
                    xmlele_cloNum1.InnerText = "1";
                    xmlele_cloNum2.InnerText = "2";
                    xmlele_cloNum3.InnerText = "3";
                    xmlele_cloNum4.InnerText = "4";
                    xmlele_cloNum5.InnerText = "5";
                    xmlele_cloNum6.InnerText = "6";
                    xmlele_cloNum7.InnerText = "7";
                    xmlele_cloNum8.InnerText = "8";
                    xmlele_cloNum9.InnerText = "9";
                    xmlele_cloNum10.InnerText = "10";

                    XmlElement xmlele_cloHrs1 = xmlDoc.CreateElement("cloHrs");
                    XmlElement xmlele_cloHrs2 = xmlDoc.CreateElement("cloHrs");
                    XmlElement xmlele_cloHrs3 = xmlDoc.CreateElement("cloHrs");
                    XmlElement xmlele_cloHrs4 = xmlDoc.CreateElement("cloHrs");
                    XmlElement xmlele_cloHrs5 = xmlDoc.CreateElement("cloHrs");
                    XmlElement xmlele_cloHrs6 = xmlDoc.CreateElement("cloHrs");
                    XmlElement xmlele_cloHrs7 = xmlDoc.CreateElement("cloHrs");
                    XmlElement xmlele_cloHrs8 = xmlDoc.CreateElement("cloHrs");
                    XmlElement xmlele_cloHrs9 = xmlDoc.CreateElement("cloHrs");

                    XmlElement xmlele_cloLev1 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev2 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev3 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev4 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev5 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev6 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev7 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev8 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev9 = xmlDoc.CreateElement("cloLev");
                    XmlElement xmlele_cloLev10 = xmlDoc.CreateElement("cloLev");
                    // Values are read by name from the controls inside the pl_CLO_CFG panel on the
                    // FormCLO page. Each matched control is cast to MakeNumericUpDown, so a
                    // control of another type under one of these names would throw. A name that is
                    // not found leaves its element empty.
                    foreach (Form aForm in panel_home.Controls)
                    {
                        if (aForm is FormCLO)
                        {
                            foreach (Control subCtrl in aForm.Controls)
                            {
                                if (subCtrl.Name == "pl_CLO_CFG")
                                {
                                    foreach (Control x in subCtrl.Controls)
                                    {
                                        string ctrlName = x.Name;
                                        // The switch matches on the exact control name. CLO_C01 to
                                        // CLO_C10 are levels and CLO_T01 to CLO_T09 are hours, and
                                        // any other control in the panel is ignored.
                                        switch (ctrlName)
                                        {
                                            case "CLO_C01":
                                                xmlele_cloLev1.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C02":
                                                xmlele_cloLev2.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C03":
                                                xmlele_cloLev3.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C04":
                                                xmlele_cloLev4.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C05":
                                                xmlele_cloLev5.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C06":
                                                xmlele_cloLev6.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C07":
                                                xmlele_cloLev7.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C08":
                                                xmlele_cloLev8.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C09":
                                                xmlele_cloLev9.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_C10":
                                                xmlele_cloLev10.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T01":
                                                xmlele_cloHrs1.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T02":
                                                xmlele_cloHrs2.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T03":
                                                xmlele_cloHrs3.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T04":
                                                xmlele_cloHrs4.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T05":
                                                xmlele_cloHrs5.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T06":
                                                xmlele_cloHrs6.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T07":
                                                xmlele_cloHrs7.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T08":
                                                xmlele_cloHrs8.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "CLO_T09":
                                                xmlele_cloHrs9.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Each step opens a new cfg group before appending. Reassigning data first is
                    // what keeps a step's number, level and hours together in that step's group.
                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum1);
                    data.AppendChild(xmlele_cloLev1);
                    data.AppendChild(xmlele_cloHrs1);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum2);
                    data.AppendChild(xmlele_cloLev2);
                    data.AppendChild(xmlele_cloHrs2);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum3);
                    data.AppendChild(xmlele_cloLev3);
                    data.AppendChild(xmlele_cloHrs3);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum4);
                    data.AppendChild(xmlele_cloLev4);
                    data.AppendChild(xmlele_cloHrs4);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum5);
                    data.AppendChild(xmlele_cloLev5);
                    data.AppendChild(xmlele_cloHrs5);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum6);
                    data.AppendChild(xmlele_cloLev6);
                    data.AppendChild(xmlele_cloHrs6);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum7);
                    data.AppendChild(xmlele_cloLev7);
                    data.AppendChild(xmlele_cloHrs7);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum8);
                    data.AppendChild(xmlele_cloLev8);
                    data.AppendChild(xmlele_cloHrs8);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum9);
                    data.AppendChild(xmlele_cloLev9);
                    data.AppendChild(xmlele_cloHrs9);

                    // The last step has no hour control, so its group holds only the number and
                    // level.
                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_cloNum10);
                    data.AppendChild(xmlele_cloLev10);
                }

                // Timer groups are added only for the four timer codes set during the radio-button
                // scan. Dim modes 0, 9, 10 and 12 skip this block.
                if (xmlele_dimMod.InnerText == "4"
                    || xmlele_dimMod.InnerText == "11"
                    || xmlele_dimMod.InnerText == "14"
                    || xmlele_dimMod.InnerText == "15")
                {
                    // Seven timer groups are built. Groups 1 to 6 hold number, level and time;
                    // group 7 holds number 7 with tmrDimPwr and tmrDimMid.
                    XmlElement xmlele_tmrDimNum1 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement xmlele_tmrDimNum2 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement xmlele_tmrDimNum3 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement xmlele_tmrDimNum4 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement xmlele_tmrDimNum5 = xmlDoc.CreateElement("tmrDimNum");
                    XmlElement xmlele_tmrDimNum6 = xmlDoc.CreateElement("tmrDimNum");

                    XmlElement xmlele_tmrDimHrs1 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement xmlele_tmrDimHrs2 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement xmlele_tmrDimHrs3 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement xmlele_tmrDimHrs4 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement xmlele_tmrDimHrs5 = xmlDoc.CreateElement("tmrDimHrs");
                    XmlElement xmlele_tmrDimHrs6 = xmlDoc.CreateElement("tmrDimHrs");

                    XmlElement xmlele_tmrDimLev1 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement xmlele_tmrDimLev2 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement xmlele_tmrDimLev3 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement xmlele_tmrDimLev4 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement xmlele_tmrDimLev5 = xmlDoc.CreateElement("tmrDimLev");
                    XmlElement xmlele_tmrDimLev6 = xmlDoc.CreateElement("tmrDimLev");

                    XmlElement xmlele_tmrDimNum7 = xmlDoc.CreateElement("tmrDimNum");

                    XmlElement xmlele_tmrDimPwr = xmlDoc.CreateElement("tmrDimPwr");
                    XmlElement xmlele_tmrDimMid = xmlDoc.CreateElement("tmrDimMid");

                    xmlele_tmrDimNum1.InnerText = "1";
                    xmlele_tmrDimNum2.InnerText = "2";
                    xmlele_tmrDimNum3.InnerText = "3";
                    xmlele_tmrDimNum4.InnerText = "4";
                    xmlele_tmrDimNum5.InnerText = "5";
                    xmlele_tmrDimNum6.InnerText = "6";

                    xmlele_tmrDimNum7.InnerText = "7";

                    // Only the panel that matches the mode is read: pl_Tmr_F for 4 or 11, pl_Tmr_P
                    // for 14 and pl_Tmr_M for 15. On each panel, the sixth time slot comes from
                    // its fade-time control rather than a sixth timer control.
                    foreach (Form aForm in panel_home.Controls)
                    {
                        if (aForm is FormTmrDim)
                        {
                            foreach (Control subCtrl in aForm.Controls)
                            {
                                // && binds tighter than ||, so the condition reads as (mode 11 and
                                // panel pl_Tmr_F) or (mode 4 and panel pl_Tmr_F).
                                if (xmlele_dimMod.InnerText == "11" && subCtrl.Name == "pl_Tmr_F"
                                    || xmlele_dimMod.InnerText == "4" && subCtrl.Name == "pl_Tmr_F")
                                {
                                    foreach (Control x in subCtrl.Controls)
                                    {
                                        string ctrlName = x.Name;
                                        switch (ctrlName)
                                        {
                                            case "TmDim_Lev1":
                                                xmlele_tmrDimLev1.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev2":
                                                xmlele_tmrDimLev2.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev3":
                                                xmlele_tmrDimLev3.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev4":
                                                xmlele_tmrDimLev4.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev5":
                                                xmlele_tmrDimLev5.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev6":
                                                xmlele_tmrDimLev6.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim1":
                                                xmlele_tmrDimHrs1.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim2":
                                                xmlele_tmrDimHrs2.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim3":
                                                xmlele_tmrDimHrs3.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim4":
                                                xmlele_tmrDimHrs4.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim5":
                                                xmlele_tmrDimHrs5.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "Fadetime":
                                                xmlele_tmrDimHrs6.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                        }
                                    }
                                    // The fixed-timer panel has no power-on or midnight control in
                                    // this switch, so both are written as 0. This keeps group 7
                                    // filled.
                                    xmlele_tmrDimPwr.InnerText = "0";
                                    xmlele_tmrDimMid.InnerText = "0";
                                }

                                if (xmlele_dimMod.InnerText == "14" && subCtrl.Name == "pl_Tmr_P")
                                {
                                    // The percent panel uses the same level and time slots with a
                                    // _Pcnt suffix on each control name, plus a power-on control.
                                    foreach (Control x in subCtrl.Controls)
                                    {
                                        string ctrlName = x.Name;
                                        switch (ctrlName)
                                        {
                                            case "TmDim_Lev1_Pcnt":
                                                xmlele_tmrDimLev1.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev2_Pcnt":
                                                xmlele_tmrDimLev2.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev3_Pcnt":
                                                xmlele_tmrDimLev3.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev4_Pcnt":
                                                xmlele_tmrDimLev4.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev5_Pcnt":
                                                xmlele_tmrDimLev5.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev6_Pcnt":
                                                xmlele_tmrDimLev6.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim1_Pcnt":
                                                xmlele_tmrDimHrs1.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim2_Pcnt":
                                                xmlele_tmrDimHrs2.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim3_Pcnt":
                                                xmlele_tmrDimHrs3.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim4_Pcnt":
                                                xmlele_tmrDimHrs4.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim5_Pcnt":
                                                xmlele_tmrDimHrs5.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "Fadetime_Pcnt":
                                                xmlele_tmrDimHrs6.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "PwrOnTime_Pcnt":
                                                xmlele_tmrDimPwr.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                        }
                                    }
                                    // The percent panel supplies tmrDimPwr but has no midnight
                                    // control here, so tmrDimMid is set to 0.
                                    xmlele_tmrDimMid.InnerText = "0";
                                }

                                if (xmlele_dimMod.InnerText == "15" && subCtrl.Name == "pl_Tmr_M")
                                {
                                    foreach (Control x in subCtrl.Controls)
                                    {
                                        string ctrlName = x.Name;
                                        switch (ctrlName)
                                        {
                                            case "TmDim_Lev1_Mid":
                                                xmlele_tmrDimLev1.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev2_Mid":
                                                xmlele_tmrDimLev2.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev3_Mid":
                                                xmlele_tmrDimLev3.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev4_Mid":
                                                xmlele_tmrDimLev4.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev5_Mid":
                                                xmlele_tmrDimLev5.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Lev6_Mid":
                                                xmlele_tmrDimLev6.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim1_Mid":
                                                xmlele_tmrDimHrs1.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim2_Mid":
                                                xmlele_tmrDimHrs2.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim3_Mid":
                                                xmlele_tmrDimHrs3.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim4_Mid":
                                                xmlele_tmrDimHrs4.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "TmDim_Tim5_Mid":
                                                xmlele_tmrDimHrs5.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "Fadetime_Mid":
                                                xmlele_tmrDimHrs6.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "PwrOnTime_Mid":
                                                xmlele_tmrDimPwr.InnerText = ((MakeNumericUpDown)x).Value.ToString();
                                                break;
                                            case "MidNight_Set":
                                                // The midnight value is the combo box's selected
                                                // position as a number rather than its text. For
                                                // example, selecting the third entry saves "2".
                                                xmlele_tmrDimMid.InnerText = ((MakeComboBox)x).SelectedIndex.ToString();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Groups 1 to 6 each pair a number with its level and time. Any element that
                    // the panel scan did not reach stays empty in the file.
                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_tmrDimNum1);
                    data.AppendChild(xmlele_tmrDimLev1);
                    data.AppendChild(xmlele_tmrDimHrs1);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_tmrDimNum2);
                    data.AppendChild(xmlele_tmrDimLev2);
                    data.AppendChild(xmlele_tmrDimHrs2);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_tmrDimNum3);
                    data.AppendChild(xmlele_tmrDimLev3);
                    data.AppendChild(xmlele_tmrDimHrs3);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_tmrDimNum4);
                    data.AppendChild(xmlele_tmrDimLev4);
                    data.AppendChild(xmlele_tmrDimHrs4);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_tmrDimNum5);
                    data.AppendChild(xmlele_tmrDimLev5);
                    data.AppendChild(xmlele_tmrDimHrs5);

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_tmrDimNum6);
                    data.AppendChild(xmlele_tmrDimLev6);
                    data.AppendChild(xmlele_tmrDimHrs6);

                    // Group 7 holds the fixed number 7 with the power-on value and midnight index
                    // from the chosen panel.
                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_tmrDimNum7);
                    data.AppendChild(xmlele_tmrDimPwr);
                    data.AppendChild(xmlele_tmrDimMid);
                }

                // The OTP group is added only for the two otpMod values tested here. The
                // comparison uses InnerXml while the value was set with InnerText, which gives the
                // same text for a number.
                if (xmlele_otpMod.InnerXml == "224" || xmlele_otpMod.InnerXml == "225")
                {
                    XmlElement xmlele_otp_H_RES = xmlDoc.CreateElement("otpResH");
                    XmlElement xmlele_otp_U_RES = xmlDoc.CreateElement("otpResU");
                    XmlElement xmlele_otp_OFF_RES = xmlDoc.CreateElement("otpResOFF");

                    XmlElement xmlele_otp_H_VAL = xmlDoc.CreateElement("otpValH");

                    // The track bars are found by name among the direct children of the FormOTP
                    // page. If a bar is missing, its element is saved empty.
                    foreach (Form aForm in panel_home.Controls)
                    {
                        if (aForm is FormOTP)
                        {
                            foreach (Control subCtrl in aForm.Controls)
                            {
                                if (subCtrl.Name == "radTrackBar_Tmp_H")
                                {
                                    // The three temperature bars are scaled by 10 before saving,
                                    // so a bar at 25 is written as 250. radTrackBar_Val_H is saved
                                    // unscaled.
                                    xmlele_otp_H_RES.InnerText = (((RadTrackBar)subCtrl).Value * 10).ToString();
                                }

                                if (subCtrl.Name == "radTrackBar_Tmp_U")
                                {
                                    xmlele_otp_U_RES.InnerText = (((RadTrackBar)subCtrl).Value * 10).ToString();
                                }

                                if (subCtrl.Name == "radTrackBar_Tmp_OFF")
                                {
                                    xmlele_otp_OFF_RES.InnerText = (((RadTrackBar)subCtrl).Value * 10).ToString();
                                }

                                if (subCtrl.Name == "radTrackBar_Val_H")
                                {
                                    xmlele_otp_H_VAL.InnerText = ((RadTrackBar)subCtrl).Value.ToString();
                                }
                            }
                        }
                    }

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    // The append order is U, H, OFF, then the value. This differs from the
                    // creation order, and the file follows these calls.
                    data.AppendChild(xmlele_otp_U_RES);            
                    data.AppendChild(xmlele_otp_H_RES);
                    data.AppendChild(xmlele_otp_OFF_RES);
                    data.AppendChild(xmlele_otp_H_VAL);
                }

                // The DALI group takes every value from frmDAL getters rather than by scanning
                // controls.
                if (xmlele_daliMod.InnerXml == "1")
                {
                    XmlElement xmlele_dal_ch1 = xmlDoc.CreateElement("dali_ch1");
                    xmlele_dal_ch1.InnerText = "1";
                    XmlElement xmlele_shortaddr = xmlDoc.CreateElement("dali_shortaddr");
                    XmlElement xmlele_dimmcurve = xmlDoc.CreateElement("dali_dimcurve");
                    XmlElement xmlele_powerupon = xmlDoc.CreateElement("dali_poweronlev");
                    XmlElement xmlele_systemfailure = xmlDoc.CreateElement("dali_sysfaillev");
                    XmlElement xmlele_minimumlevel = xmlDoc.CreateElement("dali_minlev");
                    XmlElement xmlele_maximumlevel = xmlDoc.CreateElement("dali_maxlev");
                    XmlElement xmlele_faderate = xmlDoc.CreateElement("dali_faderate");
                    XmlElement xmlele_fadetime = xmlDoc.CreateElement("dali_fadetime");
                    XmlElement xmlele_eof = xmlDoc.CreateElement("dali_eof");

                    xmlele_shortaddr.InnerText = frmDAL.Get_ShortAddr().ToString();
                    xmlele_dimmcurve.InnerText = frmDAL.Get_DimmCurve().ToString();
                    xmlele_powerupon.InnerText = frmDAL.Get_PowerOnLevel().ToString();
                    xmlele_systemfailure.InnerText = frmDAL.Get_SystemFailureLevel().ToString();
                    xmlele_minimumlevel.InnerText = frmDAL.Get_MinimumLevel().ToString();
                    xmlele_maximumlevel.InnerText = frmDAL.Get_MaximumLevel().ToString();
                    xmlele_faderate.InnerText = frmDAL.Get_FadeRate().ToString();
                    xmlele_fadetime.InnerText = frmDAL.Get_FadeTime().ToString();
                    xmlele_eof.InnerText = frmDAL.Get_EOF().ToString();
                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    // The group lists the dimming curve first and the short address second, which
                    // is not the order in which the elements were filled.
                    data.AppendChild(xmlele_dimmcurve);
                    data.AppendChild(xmlele_shortaddr);
                    data.AppendChild(xmlele_fadetime);
                    data.AppendChild(xmlele_faderate);
                    data.AppendChild(xmlele_minimumlevel);
                    data.AppendChild(xmlele_maximumlevel);
                    data.AppendChild(xmlele_powerupon);
                    data.AppendChild(xmlele_systemfailure);

                    // dali_eof is appended only when GropBox_EOF_visible is set, so the DALI group
                    // holds eight or nine elements.
                    if (GropBox_EOF_visible)
                    {
                        data.AppendChild(xmlele_eof);
                    }
                }

                // The d4i group takes its values from frmLumInfo getters and writes them with
                // InnerText, so any markup characters in the strings are escaped.
                if(xmlele_oem_data.InnerXml == "1")
                {
                    XmlElement xmlele_d4i_gtin = xmlDoc.CreateElement("d4i_gtin");
                    XmlElement xmlele_d4i_id_number = xmlDoc.CreateElement("d4i_id_number");
                    XmlElement xmlele_d4i_inputpower = xmlDoc.CreateElement("d4i_inpwr");
                    XmlElement xmlele_d4i_inputpower_min = xmlDoc.CreateElement("d4i_minpwr");
                    XmlElement xmlele_d4i_ac_min = xmlDoc.CreateElement("d4i_minac");
                    XmlElement xmlele_d4i_ac_max = xmlDoc.CreateElement("d4i_maxac");
                    XmlElement xmlele_d4i_light_output = xmlDoc.CreateElement("d4i_outpwr");
                    XmlElement xmlele_d4i_year = xmlDoc.CreateElement("d4i_manyy");
                    XmlElement xmlele_d4i_week = xmlDoc.CreateElement("d4i_manww");
                    XmlElement xmlele_d4i_color_rending = xmlDoc.CreateElement("d4i_cri");
                    XmlElement xmlele_d4i_rating_life = xmlDoc.CreateElement("d4i_rlife");
                    XmlElement xmlele_d4i_rating_temp = xmlDoc.CreateElement("d4i_rtemp");
                    XmlElement xmlele_d4i_rating_start = xmlDoc.CreateElement("d4i_rstart");
                    XmlElement xmlele_d4i_color = xmlDoc.CreateElement("d4i_color");
                    XmlElement xmlele_d4i_cc = xmlDoc.CreateElement("d4i_cct");
                    XmlElement xmlele_d4i_distype = xmlDoc.CreateElement("d4i_disType");

                    XmlElement xmlele_d4i_id_string = xmlDoc.CreateElement("d4i_id_string");

                    xmlele_d4i_gtin.InnerText = frmLumInfo.Get_GTIN().ToString();
                    xmlele_d4i_id_number.InnerText = frmLumInfo.Get_ID_Number().ToString();
                    // A null colour or id string is written as a single space, so these two
                    // elements are never empty. When the value is not null, its getter is called a
                    // second time for the value.
                    if(frmLumInfo.Get_Color() == null)
                    {
                        xmlele_d4i_color.InnerText = " ";
                    }
                    else
                    {
                        xmlele_d4i_color.InnerText = frmLumInfo.Get_Color().ToString();
                    }

                    if (frmLumInfo.Get_ID_String() == null)
                    {
                        xmlele_d4i_id_string.InnerText = " ";
                    }
                    else
                    {
                        xmlele_d4i_id_string.InnerText = frmLumInfo.Get_ID_String().ToString();
                    }
                    xmlele_d4i_year.InnerText = frmLumInfo.Get_Man_YY().ToString();
                    xmlele_d4i_week.InnerText = frmLumInfo.Get_Man_WW().ToString();
                    xmlele_d4i_inputpower.InnerText = frmLumInfo.Get_InputPwr().ToString();
                    xmlele_d4i_inputpower_min.InnerText = frmLumInfo.Get_InputPwrMin().ToString();
                    xmlele_d4i_ac_min.InnerText = frmLumInfo.Get_AcVoltMin().ToString();
                    xmlele_d4i_ac_max.InnerText = frmLumInfo.Get_AcVoltMax().ToString();
                    xmlele_d4i_light_output.InnerText = frmLumInfo.Get_LightOutput().ToString();
                    xmlele_d4i_color_rending.InnerText = frmLumInfo.Get_CRI().ToString();
                    xmlele_d4i_cc.InnerText = frmLumInfo.Get_CCT().ToString();
                    xmlele_d4i_distype.InnerText = frmLumInfo.Get_DisTyp().ToString();
                    xmlele_d4i_rating_life.InnerText = frmLumInfo.Get_Rated_Life().ToString();
                    xmlele_d4i_rating_temp.InnerText = frmLumInfo.Get_Rated_Temp().ToString();
                    xmlele_d4i_rating_start.InnerText = frmLumInfo.Get_Rated_Starts().ToString();

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);

                    // The append order sets the d4i element order in the file and differs from the
                    // order in which the elements were filled.
                    data.AppendChild(xmlele_d4i_gtin);
                    data.AppendChild(xmlele_d4i_id_number);
                    data.AppendChild(xmlele_d4i_color);
                    data.AppendChild(xmlele_d4i_id_string);
                    data.AppendChild(xmlele_d4i_year);
                    data.AppendChild(xmlele_d4i_week);
                    data.AppendChild(xmlele_d4i_inputpower);
                    data.AppendChild(xmlele_d4i_inputpower_min);
                    data.AppendChild(xmlele_d4i_ac_min);
                    data.AppendChild(xmlele_d4i_ac_max);
                    data.AppendChild(xmlele_d4i_light_output);
                    data.AppendChild(xmlele_d4i_color_rending);
                    data.AppendChild(xmlele_d4i_cc);
                    data.AppendChild(xmlele_d4i_distype);
                    data.AppendChild(xmlele_d4i_rating_life);
                    data.AppendChild(xmlele_d4i_rating_temp);
                    data.AppendChild(xmlele_d4i_rating_start);
                }

                // The final optional group holds one element with frmDPS's bus power state, added
                // when tBtn_DPS is visible.
                if (xmlele_dali_ps.InnerXml == "1")
                {
                    XmlElement xmlele_dps_sta = xmlDoc.CreateElement("dali_bus_power");
                    xmlele_dps_sta.InnerText = frmDPS.Get_DPS_Sta().ToString();

                    data = xmlDoc.CreateElement("cfg");
                    cfg_node.AppendChild(data);
                    data.AppendChild(xmlele_dps_sta);
                }

                // Save writes the whole tree to the chosen path and replaces an existing file.
                // Nothing in this handler catches an exception from it, so a write failure
                // propagates to the caller.
                xmlDoc.Save(saveFileDialog.FileName);
            }


        }
    }
}
