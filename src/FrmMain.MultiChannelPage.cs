/*
 * Shows one page of the main form for a mode byte and hides the rest, so at most one of three
 * pages is visible after each call.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace WindowsFormsApplication_TalraVio
{
    public partial class FrmMain : Form
    {
        public void SetIdxGUI(byte mode)
        {
            // Every flag starts false, so a mode other than 0, 1 or 2 leaves all five pages
            // hidden.
            bool bMultiRoadGUI = false;
            bool bAgGUI = false;
            bool bSportGUI = false;
            bool bHomeGUI = false;
            bool bHomeCVGUI = false;

            if (mode == 0)
            {
                bAgGUI = true;
            }
            if (mode == 1)
            {
                bSportGUI = true;
            }
            if (mode == 2)
            {
                bMultiRoadGUI = true;
            }

            frmMultRoad.Visible = bMultiRoadGUI;

            frmAgi.Visible = bAgGUI;
            frmSpl.Visible = bSportGUI;

            // Both home pages are hidden on every call, whatever the mode.
            frmHome.Visible = bHomeGUI;
            frmHomeCV.Visible = bHomeCVGUI;
        }
    }
}
