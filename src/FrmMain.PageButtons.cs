/*
 * Lets one toolstrip button handler switch among eight child forms that share a fixed screen slot.
 * Each button toggles its own form: a click on a visible form hides it and sends control to the
 * home button's click handler. A click on a hidden form hides the other seven and shows that one
 * at (0,170). Afterwards every button image is redrawn from its form's actual Visible state, so
 * the toolbar matches the screen whichever branch ran.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Xml.Serialization;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        #region "Button Effect"
        /// <summary>
        /// Shared Click handler for the page buttons. The Name of the clicked button picks the
        /// branch. A name that matches no branch changes no form but still refreshes the images and
        /// greys the home button.
        /// </summary>
        private void bt_Sub_Func_Click(object sender, EventArgs e)
        {
            // The direct cast throws InvalidCastException if this handler is wired to a sender
            // that is not a ToolStripButton.
            ToolStripButton bt = (ToolStripButton)sender;
            // Set only when a click hides an already visible form. It decides at the end whether
            // the home handler runs or the home image is just greyed.
            bool bToHome = false;
            // The checks are separate ifs rather than else-if. Button names are distinct, so at
            // most one branch runs per click.
            if (bt.Name == "tBtn_TMR")
            {
                // Toggle rule: a second click on the button of the form already shown closes it
                // and counts as a return to home.
                if (frmTmr.Visible)
                {
                    bToHome = true;
                    frmTmr.Visible = false;
                }
                else
                {
                    // Opening a page first hides the other seven forms, so only the chosen one
                    // occupies the shared slot at (0,170).
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmLumInfo.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    frmMultRoad_DMX.Visible = false;
                    frmDPS.Visible = false;
                    // Every branch uses the same point, so all eight forms stack in one place just
                    // below the top toolbar area.
                    Point Pt = new Point(0, 170);
                    // StartPosition must be Manual before Show. Otherwise Windows Forms may ignore
                    // Location when the form is first shown and place it by its default rule.
                    frmTmr.StartPosition = FormStartPosition.Manual;
                    frmTmr.Location = Pt;
                    frmTmr.BringToFront();
                    frmTmr.Show();
                }
            }
            // Same toggle pattern as the first branch, for the tBtn_CLO button and frmCLO.
            if (bt.Name == "tBtn_CLO")
            {
                if (frmCLO.Visible)
                {
                    bToHome = true;
                    frmCLO.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmOTP.Visible = false;
                    frmLumInfo.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    frmMultRoad_DMX.Visible = false;
                    frmDPS.Visible = false;
                    Point Pt = new Point(0, 170);
                    frmCLO.StartPosition = FormStartPosition.Manual;
                    frmCLO.Location = Pt;
                    frmCLO.BringToFront();
                    frmCLO.Show();
                }

            }
            // The tBtn_OTP button drives frmOTP. Its images are the P_NTC resources, not an
            // OTP-named pair.
            if (bt.Name == "tBtn_OTP")
            {
                if (frmOTP.Visible)
                {
                    bToHome = true;
                    frmOTP.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmLumInfo.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    frmMultRoad_DMX.Visible = false;
                    frmDPS.Visible = false;
                    Point Pt = new Point(0, 170);
                    frmOTP.StartPosition = FormStartPosition.Manual;
                    frmOTP.Location = Pt;
                    frmOTP.BringToFront();
                    frmOTP.Show();
                }

            }
            // The tBtn_LumInfo button drives frmLumInfo with the P_OEM_data images.
            if (bt.Name == "tBtn_LumInfo")
            {
                if (frmLumInfo.Visible)
                {
                    bToHome = true;
                    frmLumInfo.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    frmMultRoad_DMX.Visible = false;
                    frmDPS.Visible = false;
                    Point Pt = new Point(0, 170);
                    frmLumInfo.StartPosition = FormStartPosition.Manual;
                    frmLumInfo.Location = Pt;
                    frmLumInfo.BringToFront();
                    frmLumInfo.Show();
                }

            }
            // The tBtn_DAL button drives frmDAL. Its images are P_DALI, while tBtn_DPS uses the
            // DALI_PS pair.
            if (bt.Name == "tBtn_DAL")
            {
                if (frmDAL.Visible)
                {
                    bToHome = true;
                    frmDAL.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmLumInfo.Visible = false;
                    frmDMX.Visible = false;
                    frmMultRoad_DMX.Visible = false;
                    frmDPS.Visible = false;
                    Point Pt = new Point(0, 170);
                    frmDAL.StartPosition = FormStartPosition.Manual;
                    frmDAL.Location = Pt;
                    frmDAL.BringToFront();
                    frmDAL.Show();
                }
            }
            // Same toggle pattern for the tBtn_DMX button and frmDMX.
            if (bt.Name == "tBtn_DMX")
            {
                if (frmDMX.Visible)
                {
                    bToHome = true;
                    frmDMX.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmLumInfo.Visible = false;
                    frmDAL.Visible = false;
                    frmMultRoad_DMX.Visible = false;
                    frmDPS.Visible = false;
                    Point Pt = new Point(0, 170);
                    frmDMX.StartPosition = FormStartPosition.Manual;
                    frmDMX.Location = Pt;
                    frmDMX.BringToFront();
                    frmDMX.Show();
                }
            }
            // The tBtn_MultiRoad_DMX button toggles frmMultRoad_DMX. Its hide list has the same
            // seven forms as the others, only in a different order.
            if (bt.Name == "tBtn_MultiRoad_DMX")
            {
                if (frmMultRoad_DMX.Visible)
                {
                    bToHome = true;
                    frmMultRoad_DMX.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmDAL.Visible = false;
                    frmLumInfo.Visible = false;
                    frmDMX.Visible = false;
                    frmDPS.Visible = false;
                    Point Pt = new Point(0, 170);
                    frmMultRoad_DMX.StartPosition = FormStartPosition.Manual;
                    frmMultRoad_DMX.Location = Pt;
                    frmMultRoad_DMX.BringToFront();
                    frmMultRoad_DMX.Show();
                }
            }
            // Same toggle pattern for the tBtn_DPS button and frmDPS.
            if (bt.Name == "tBtn_DPS")
            {
                if (frmDPS.Visible)
                {
                    bToHome = true;
                    frmDPS.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    frmLumInfo.Visible = false;
                    frmMultRoad_DMX.Visible = false;
                    Point Pt = new Point(0, 170);
                    frmDPS.StartPosition = FormStartPosition.Manual;
                    frmDPS.Location = Pt;
                    frmDPS.BringToFront();
                    frmDPS.Show();
                }
            }
            // The images come from each form's Visible flag after the toggle, not from which
            // button was clicked. For example, clicking tBtn_CLO while frmTmr is open leaves TMR
            // grey and CLO red.
            if (frmTmr.Visible) tBtn_TMR.Image = Properties.Resources.P_TMR_red; else tBtn_TMR.Image = Properties.Resources.P_TMR_grey4;
            if (frmCLO.Visible) tBtn_CLO.Image = Properties.Resources.P_CLO_red; else tBtn_CLO.Image = Properties.Resources.P_CLO_grey2;
            if (frmOTP.Visible) tBtn_OTP.Image = Properties.Resources.P_NTC_red; else tBtn_OTP.Image = Properties.Resources.P_NTC_grey2;
            if (frmDMX.Visible) tBtn_DMX.Image = Properties.Resources.P_DMX_red; else tBtn_DMX.Image = Properties.Resources.P_DMX_grey;
            // Both DMX-related buttons use the same red and grey images, so only their position
            // tells them apart when active.
            if (frmMultRoad_DMX.Visible) tBtn_MultiRoad_DMX.Image = Properties.Resources.P_DMX_red; else tBtn_MultiRoad_DMX.Image = Properties.Resources.P_DMX_grey;
            if (frmLumInfo.Visible) tBtn_LumInfo.Image = Properties.Resources.P_OEM_data_red; else tBtn_LumInfo.Image = Properties.Resources.P_OEM_data_grey;
            if (frmDAL.Visible) tBtn_DAL.Image = Properties.Resources.P_DALI_red; else tBtn_DAL.Image = Properties.Resources.P_DALI_grey;
            if (frmDPS.Visible) tBtn_DPS.Image = Properties.Resources.DALI_PS_red; else tBtn_DPS.Image = Properties.Resources.DALI_PS_grey;
            // After a page is opened or no branch matched, home is only drawn grey. After a page
            // is closed, the home handler takes over.
            if (bToHome)
            {
                // Null sender and arguments are passed because the home handler is called directly
                // rather than raised by a control.
                tBn_Home_Click(null, null);
            }
            else
            {
                // A page is open, or nothing changed, so the home button is shown as inactive.
                tBn_Home.Image = Properties.Resources.P_Home_grey;
            }

        }
        #endregion

    }
}
