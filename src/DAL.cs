/*
 * Backs a settings form in which track bars, check boxes and radio buttons each hold one
 * byte-sized parameter. The rest of the program reads and writes these through Get_/Set_ pairs
 * that convert between control state and raw bytes. Several parameters use 0xFF as a masked value:
 * unchecking the matching check box makes the getter return 0xFF, and a setter given 0xFF unchecks
 * the box. The check box handlers then show MASK and disable the bar. Each ValueChanged handler
 * rebuilds its label from the getter, so a setter call refreshes both the control and its text.
 * The reset button pushes fixed defaults through the setters, taking the minimum level from the
 * value last passed to Set_PhyMinLev.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class DAL : Form
    {
        private Telerik.WinControls.UI.RadTrackBar radBar_ShortAddr;
        private System.Windows.Forms.Label lab_ShortAddr;
        private System.Windows.Forms.Label lab_SystemFailureLevel;
        private System.Windows.Forms.Label lab_PowerOnLevel;
        private System.Windows.Forms.Label lab_MaximumLevel;
        private System.Windows.Forms.Label lab_MinimumLevel;
        private System.Windows.Forms.Label lab_FadeRate;
        private System.Windows.Forms.Label lab_FadeTime;
        private System.Windows.Forms.Label lab_DimmCurve;
        private System.Windows.Forms.Label lab_Model_Name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_Fade_Rate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Fade_Time;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTrackBar radBar_FadeTime;
        private Telerik.WinControls.UI.RadTrackBar radBar_FadeRate;
        private Telerik.WinControls.UI.RadTrackBar radBar_SystemFailureLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_PowerOnLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_MaxiLev;
        private Telerik.WinControls.UI.RadTrackBar radBar_MiniLev;
        private System.Windows.Forms.Button btn_DAL_Reset;
        private System.Windows.Forms.Label label_EOF;
        private Telerik.WinControls.UI.RadTrackBar radBar_EOF;
        private System.Windows.Forms.Label lab_EOF_val;
        private Telerik.WinControls.CircleShape circleShape1;
        private Telerik.WinControls.RootRadElement object_d927cc12_22b2_4b84_b702_7715c2db5a61;
        /// <summary>
        /// Each of these RedCheckBoxes gates one track bar: while it is unchecked the parameter
        /// counts as masked and its getter returns 0xFF instead of the bar value.
        /// </summary>
        private RedCheckBox chkBox_PowerOnLev;
        private RedCheckBox chkBox_ShortAddr;
        private RedCheckBox chkBox_SystemFailureLev;
        private RedCheckBox chkBox_EOF;
        private MakeRadioButton rBt_DimmCurve_Log;
        private MakeRadioButton rBt_DimmCurve_Linear;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label_DC_emergency;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Only read by Get_Write_Sta; nothing in this form changes its state or acts on it.
        /// </summary>
        private RedCheckBox write_dali_items;

        /// <summary>
        /// Minimum level applied by the reset button; starts at 1 and is kept within 1..254 by
        /// Set_PhyMinLev.
        /// </summary>
        private Byte Phy_Min_Lev = 0x01;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DAL()
        {
            // The controls are created by this call, so the styling below must come after it or it
            // would touch null fields.
            InitializeComponent();

            // Only the logarithmic dimming-curve button is restyled here, with a flat look and a
            // red border and checked background.
            rBt_DimmCurve_Log.FlatStyle = FlatStyle.Flat;
            rBt_DimmCurve_Log.FlatAppearance.BorderColor = Color.Red;
            rBt_DimmCurve_Log.FlatAppearance.CheckedBackColor = Color.Red;
            rBt_DimmCurve_Log.FlatAppearance.BorderSize = 5;

        }//end public DAL


        /// <summary>
        /// Reports whether the write_dali_items check box is ticked; any other check state returns
        /// false.
        /// </summary>
        public bool Get_Write_Sta()
        {
            if (write_dali_items.Checked == true)
            {
                return true;
            }

            return false;
        }

        private void radBar_ShortAddr_ValueChanged(object sender, EventArgs e)
        {
            // Shows the plain bar value, not the encoded byte that Get_ShortAddr returns, so a bar
            // at 5 reads "5" here while the getter gives 11.
            lab_ShortAddr.Text = radBar_ShortAddr.Value.ToString();
        }//end private void radBar_ShortAddr_ValueChanged


        /// <summary>
        /// Shows or hides the emergency label, the EOF label, its value label, the bar and the
        /// check box as one group.
        /// </summary>
        public void Set_EOF_Visible(bool visible)
        {
            label_DC_emergency.Visible = visible;
            label_EOF.Visible = visible;
            lab_EOF_val.Visible = visible;
            radBar_EOF.Visible = visible;
            chkBox_EOF.Visible = visible;

        }

        /// <summary>
        /// Tests only the bar's visibility, which matches the rest of the group as long as
        /// visibility is changed through Set_EOF_Visible.
        /// </summary>
        public bool Get_EOF_Visible()
        {
            if (radBar_EOF.Visible)
                return true;
            return false;
        }

        /// <summary>
        /// Encodes the address as (value &lt;&lt; 1) + 1 when the box is checked, or returns 0xFF
        /// when it is unchecked; Set_ShortAddr reverses this encoding.
        /// </summary>
        public byte Get_ShortAddr()
        {
            Byte tmp = (Byte)radBar_ShortAddr.Value;

            if (chkBox_ShortAddr.CheckState == CheckState.Unchecked)
            {
                tmp = 0xff;
            }
            else
            {
                // Caps the bar value at 63 so the shift below cannot carry past the top bit of the
                // byte.
                if (tmp > 63) tmp = 63;
                // Example: bar value 5 becomes 10 after the shift and 11 (0x0B) after the
                // increment; 63 becomes 127 (0x7F).
                tmp <<= 1;
                tmp += 1;
            }

            return tmp;
        }//end pubic byte Get_ShortAddr

        /// <summary>
        /// Decodes a byte produced by Get_ShortAddr: 0xFF unchecks the box, and an odd value is
        /// shifted right to give the bar position.
        /// </summary>
        public void Set_ShortAddr(Byte adr)
        {
            if (adr == 0xff)
            {
                chkBox_ShortAddr.CheckState = CheckState.Unchecked;
            }
            else
            {
                // Values with the low bit clear leave both the check box and the bar unchanged.
                if ((adr & 0x01) == 1)
                {
                    adr >>= 1;

                    // After the shift a byte can still be up to 127, so odd inputs from 0x81
                    // upward (e.g. 0x81 gives 64) are ignored here.
                    if (adr <= 63)
                    {
                        chkBox_ShortAddr.CheckState = CheckState.Checked;

                        radBar_ShortAddr.Value = adr;
                    }
                }
            }

        }//end public void Set_ShortAddr

        /// <summary>
        /// Clamps to 1..254; for example 0 becomes 1, 255 becomes 254, and 40 is kept as is. The
        /// result takes effect only on the next reset.
        /// </summary>
        public void Set_PhyMinLev(Byte val)
        {
            if (val > 254) Phy_Min_Lev = 254;
            else if (val < 1) Phy_Min_Lev = 1;
            else Phy_Min_Lev = val;
        }

        /// <summary>
        /// Returns 0x00 for the logarithmic curve and 0x01 otherwise, which is the encoding
        /// Set_DimmCurve accepts.
        /// </summary>
        public byte Get_DimmCurve()
        {
            if (rBt_DimmCurve_Log.Checked)
            {
                return 0x00;
            }//end if (rBt_DimmCurve_Log.Checked)

            return 0x01;
        }//end public byte Get_DimmCurve


        /// <summary>
        /// Values other than 0x00 and 0x01 leave the radio buttons as they are.
        /// </summary>
        public void Set_DimmCurve(byte val)
        {
            if (val == 0x00)
            {
                rBt_DimmCurve_Log.Checked = true;
            }
            if (val == 0x01)
            {
                rBt_DimmCurve_Linear.Checked = true;
            }
        }//end public void Set_DimmCurve


        /// <summary>
        /// Rewrites the curve label whenever the logarithmic button's checked state flips, so
        /// selecting the linear button also updates the label through this handler.
        /// </summary>
        private void rBt_DimmCurve_Log_CheckedChanged(object sender, EventArgs e)
        {
            if (rBt_DimmCurve_Log.Checked)
            {
                lab_DimmCurve.Text = "logarithmic";
            }
            else
            {
                lab_DimmCurve.Text = "linear";
            }

        }//end private void rBt_DimmCurve_Log_CheckedChanged


        /// <summary>
        /// The bar's Value is cast straight to a byte, so only whole positions in 0..255 survive
        /// the cast unchanged.
        /// </summary>
        public byte Get_FadeTime()
        {
            return (byte)radBar_FadeTime.Value;
        }//end public byte Get_FadeTime


        /// <summary>
        /// Values above the bar's Maximum or below its Minimum are replaced with 0 before being
        /// applied.
        /// </summary>
        public void Set_FadeTime(byte val)
        {
            if (val > radBar_FadeTime.Maximum) val = 0x00;
            if (val < radBar_FadeTime.Minimum) val = 0x00;

            // Any exception from the assignment is swallowed, so the bar keeps its previous value
            // in that case.
            try
            {
                radBar_FadeTime.Value = val;
            }
            catch { ;}

        }//end public void Set_FadeTime


        /// <summary>
        /// Refreshes two labels from the bar: the caption with a time hint, and the plain step
        /// number.
        /// </summary>
        private void radBar_FadeTime_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_FadeTime();

            string tmp_str = "";

            // Maps steps 0..15 to the fixed time texts below; any other step gives UNKNOWN. For
            // example, step 4 produces "Fade Time(2.0s)".
            switch (val)
            {
                case 0x00:
                    {
                        tmp_str = "(<0.7s)";

                        break;
                    }

                case 0x01:
                    {
                        tmp_str = "(0.7s)";

                        break;
                    }

                case 0x02:
                    {
                        tmp_str = "(1.0s)";

                        break;
                    }

                case 0x03:
                    {
                        tmp_str = "(1.4s)";

                        break;
                    }

                case 0x04:
                    {
                        tmp_str = "(2.0s)";

                        break;
                    }

                case 0x05:
                    {
                        tmp_str = "(2.8s)";

                        break;
                    }

                case 0x06:
                    {
                        tmp_str = "(4.0s)";

                        break;
                    }

                case 0x07:
                    {
                        tmp_str = "(5.6s)";

                        break;
                    }

                case 0x08:
                    {
                        tmp_str = "(8.0s)";

                        break;
                    }

                case 0x09:
                    {
                        tmp_str = "(11.3s)";

                        break;
                    }

                case 0x0a:
                    {
                        tmp_str = "(16.0s)";

                        break;
                    }

                case 0x0b:
                    {
                        tmp_str = "(22.6s)";

                        break;
                    }

                case 0x0c:
                    {
                        tmp_str = "(32.0s)";

                        break;
                    }

                case 0x0d:
                    {
                        tmp_str = "(45.2s)";

                        break;
                    }

                case 0x0e:
                    {
                        tmp_str = "(64.0s)";

                        break;
                    }

                case 0x0f:
                    {
                        tmp_str = "(90.5s)";

                        break;
                    }

                default:
                    {
                        tmp_str = "UNKNOWN";

                        break;
                    }
            }//end switch (Get_FadeTime())

            // No space is inserted, so the caption reads e.g. "Fade Time(0.7s)".
            label_Fade_Time.Text = "Fade Time" + tmp_str;

            // Only steps 0..15 are shown as numbers; anything higher shows UNKNOWN, which matches
            // the switch default.
            if ((val <= 15) && (val >= 0x00))
            {
                lab_FadeTime.Text = val.ToString();
            }
            else
            {
                lab_FadeTime.Text = "UNKNOWN";
            }

        }//end private void radBar_FadeTime_ValueChanged


        public void Set_ExtFadeTimeBase(byte val)
        {
            string tmp_str = "";

            switch (val)
            {
                case 0x00:
                    {
                        tmp_str = "x1 [0]";
                        break;
                    }

                case 0x01:
                    {
                        tmp_str = "x2 [1]";
                        break;
                    }

                case 0x02:
                    {
                        tmp_str = "x3 [2]";
                        break;
                    }

                case 0x03:
                    {
                        tmp_str = "x4 [3]";
                        break;
                    }

                case 0x04:
                    {
                        tmp_str = "x5 [4]";
                        break;
                    }

                case 0x05:
                    {
                        tmp_str = "x6 [5]";
                        break;
                    }

                case 0x06:
                    {
                        tmp_str = "x7 [6]";
                        break;
                    }

                case 0x07:
                    {
                        tmp_str = "x8 [7]";
                        break;
                    }

                case 0x08:
                    {
                        tmp_str = "x9 [8]";
                        break;
                    }

                case 0x09:
                    {
                        tmp_str = "x10 [9]";
                        break;
                    }

                case 0x0a:
                    {
                        tmp_str = "x11 [10]";
                        break;
                    }

                case 0x0b:
                    {
                        tmp_str = "x12 [11]";
                        break;
                    }

                case 0x0c:
                    {
                        tmp_str = "x13 [12]";
                        break;
                    }

                case 0x0d:
                    {
                        tmp_str = "x14 [13]";
                        break;
                    }

                case 0x0e:
                    {
                        tmp_str = "x15 [14]";
                        break;
                    }

                case 0x0f:
                    {
                        tmp_str = "x16 [15]";
                        break;
                    }
                default:
                    {
                        tmp_str = "UNKNOWN";
                        break;
                    }
            }//end switch
        }//end public void Set_ExtFadeTimeBase


        public void Set_ExtFadeTimeMult(byte val)
        {
            string tmp_str = "";

            switch (val)
            {
                case 0x00:
                    {
                        tmp_str = "-- [0]";
                        break;
                    }

                case 0x01:
                    {
                        tmp_str = "100 ms [1]";
                        break;
                    }

                case 0x02:
                    {
                        tmp_str = "1 s [2]";
                        break;
                    }

                case 0x03:
                    {
                        tmp_str = "10 s [3]";
                        break;
                    }

                case 0x04:
                    {
                        tmp_str = "1 min [4]";
                        break;
                    }
                default:
                    {
                        tmp_str = "UNKNOWN";
                        break;
                    }
            }//end switch
        }//end public void Set_ExtFadeTimeMult


        /// <summary>
        /// Casts the bar value to a byte, just as Get_FadeTime does.
        /// </summary>
        public byte Get_FadeRate()
        {
            return (byte)radBar_FadeRate.Value;
        }//end public byte Get_FadeRate

        /// <summary>
        /// Writes val to the fade-rate bar, swallowing any exception the bar raises on assignment.
        /// </summary>
        public void Set_FadeRate(byte val)
        {
            if (val > radBar_FadeRate.Maximum) radBar_FadeRate.Value = 0x07;
            if (val < radBar_FadeRate.Minimum) radBar_FadeRate.Value = 0x07;

            try
            {
                radBar_FadeRate.Value = val;
            }
            catch { ;}

        }//end public void Set_FadeRate

        /// <summary>
        /// Same pattern as the fade-time handler, but the table starts at step 1: step 0 falls to
        /// the default case and shows "(UNKNOWN)".
        /// </summary>
        private void radBar_FadeRate_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_FadeRate();

            string tmp_str = "";

            // Example: step 7 gives the caption "Fade Rate(45 Steps/s)" and the number label "7".
            switch (val)
            {
                case 0x01:
                    {
                        tmp_str = "(358 Steps/s)";

                        break;
                    }

                case 0x02:
                    {
                        tmp_str = "(253 Steps/s)";

                        break;
                    }

                case 0x03:
                    {
                        tmp_str = "(179 Steps/s)";

                        break;
                    }

                case 0x04:
                    {
                        tmp_str = "(127 Steps/s)";

                        break;
                    }

                case 0x05:
                    {
                        tmp_str = "(89 Steps/s)";

                        break;
                    }

                case 0x06:
                    {
                        tmp_str = "(68 Steps/s)";

                        break;
                    }

                case 0x07:
                    {
                        tmp_str = "(45 Steps/s)";

                        break;
                    }

                case 0x08:
                    {
                        tmp_str = "(32 Steps/s)";

                        break;
                    }

                case 0x09:
                    {
                        tmp_str = "(22 Steps/s)";

                        break;
                    }

                case 0x0a:
                    {
                        tmp_str = "(16 Steps/s)";

                        break;
                    }

                case 0x0b:
                    {
                        tmp_str = "(11.2 Steps/s)";

                        break;
                    }

                case 0x0c:
                    {
                        tmp_str = "(7.9 Steps/s)";

                        break;
                    }

                case 0x0d:
                    {
                        tmp_str = "(5.6 Steps/s)";

                        break;
                    }

                case 0x0e:
                    {
                        tmp_str = "(4.0 Steps/s)";

                        break;
                    }

                case 0x0f:
                    {
                        tmp_str = "(2.8 Steps/s)";

                        break;
                    }

                default:
                    {
                        tmp_str = "(UNKNOWN)";

                        break;
                    }
            }//end switch (Get_FadeRate())

            label_Fade_Rate.Text = "Fade Rate" + tmp_str;

            // The range 1..15 mirrors the switch, so steps with no table entry also show UNKNOWN
            // in the number label.
            if ((val <= 15) && (val >= 0x01))
            {
                lab_FadeRate.Text = val.ToString();
            }
            else
            {
                lab_FadeRate.Text = "UNKNOWN";
            }
        }//end private void radBar_FadeRate_ValueChanged

        public byte Get_MinimumLevel()
        {
            return (byte)radBar_MiniLev.Value;
        }//end public Get_MinimumLevel()

        
        /// <summary>
        /// Writes val without range checks; any exception from the bar is swallowed, leaving the
        /// previous value in place.
        /// </summary>
        public void Set_MinimumLevel(byte val)
        {
            try
            {
                radBar_MiniLev.Value = val;
            }
            catch { ;} 
        }//end public void Set_MinimumLevel

        /// <summary>
        /// Displays 1..254 as a number; 0 and 255 are shown as UNKNOWN.
        /// </summary>
        private void radBar_MiniLev_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_MinimumLevel();

            string tmp_str = "";

            if ((val > 0) && (val < 255))
            {
                tmp_str = val.ToString();
            }
            else
            {
                tmp_str = "UNKNOWN";
            }

            lab_MinimumLevel.Text = tmp_str;

        }//end private void radBar_MiniLev_ValueChanged

        public Byte Get_MaximumLevel()
        {
            return (Byte)radBar_MaxiLev.Value;
        }//end public Get_MaximumLevel()
        
        /// <summary>
        /// Same behaviour as Set_MinimumLevel, applied to the maximum-level bar.
        /// </summary>
        public void Set_MaximumLevel(byte val)
        {
            try
            {
                radBar_MaxiLev.Value = val;
            }
            catch { ;}
        }//end public void Set_MaximumLevel

        /// <summary>
        /// Same 1..254 display rule as the minimum-level handler.
        /// </summary>
        private void radBar_MaxiLev_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_MaximumLevel();

            string tmp_str = "";

            if ((val > 0) && (val < 255))
            {
                tmp_str = val.ToString();
            }
            else
            {
                tmp_str = "UNKNOWN";
            }

            lab_MaximumLevel.Text = tmp_str;

        }//end private void radBar_MaxiLev_ValueChanged


        /// <summary>
        /// Returns the bar value, or 0xFF when the box is unchecked. A bar sitting at 255 while
        /// checked also returns 0xFF, so the two cases cannot be told apart.
        /// </summary>
        public Byte Get_PowerOnLevel()
        {
            Byte tmp = (byte)radBar_PowerOnLev.Value;

            if (chkBox_PowerOnLev.CheckState == CheckState.Unchecked)
            {
                tmp = 0xff;
            }

            return tmp;
        }//end public Get_PowerOnLevel

        /// <summary>
        /// The box is checked before the bar is set, so the ValueChanged handler, which reads
        /// through Get_PowerOnLevel, shows the number rather than MASK.
        /// </summary>
        public void Set_PowerOnLevel(byte val)
        {
            if (val == 0xff)
            {
                chkBox_PowerOnLev.CheckState = CheckState.Unchecked;
            }
            else
            {
                chkBox_PowerOnLev.CheckState = CheckState.Checked;

                try
                {
                    radBar_PowerOnLev.Value = val;
                }
                catch { ;}
            }
        }//end public Set_PowerOnLevel

        /// <summary>
        /// Keeps the label and the bar's enabled state in step with the check box; the label takes
        /// the live bar value when the box is re-checked.
        /// </summary>
        private void chkBox_PowerOnLev_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).CheckState == CheckState.Checked)
            {
                lab_PowerOnLevel.Text = radBar_PowerOnLev.Value.ToString();

                radBar_PowerOnLev.Enabled = true;
            }
            else
            {
                lab_PowerOnLevel.Text = "MASK";

                radBar_PowerOnLev.Enabled = false;
            }
        }//end private void chkBox_PowerOnLev_CheckedChanged

        /// <summary>
        /// Reads through the getter so that a masked setting shows MASK even though the bar still
        /// holds a value.
        /// </summary>
        private void radBar_PowerOnLev_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_PowerOnLevel();

            string tmp_str = "";

            if (val == 0xff)
            {
                tmp_str = "MASK";
            }
            else
            {
                tmp_str = val.ToString();
            }

            lab_PowerOnLevel.Text = tmp_str;
        }//end private void radBar_PowerOnLev_ValueChanged

        
        /// <summary>
        /// Same masking rule as Get_PowerOnLevel: an unchecked box, or a bar at 255, yields 0xFF.
        /// </summary>
        public Byte Get_SystemFailureLevel()
        {
            Byte tmp = (byte)radBar_SystemFailureLev.Value;

            if (chkBox_SystemFailureLev.CheckState == CheckState.Unchecked)
            {
                tmp = 0xff;
            }

            return tmp;
        }//end public Get_SystemFailureLevel


        /// <summary>
        /// Checks the box before moving the bar for the same labelling reason as Set_PowerOnLevel.
        /// </summary>
        public void Set_SystemFailureLevel(byte val)
        {
            if (val == 0xff)
            {
                chkBox_SystemFailureLev.CheckState = CheckState.Unchecked;
            }
            else
            {
                chkBox_SystemFailureLev.CheckState = CheckState.Checked;

                try
                {
                    radBar_SystemFailureLev.Value = val;
                }
                catch { ;}
            }
        }//end public Set_SystemFailureLevel

        /// <summary>
        /// Same check box and bar pairing as the power-on handler, applied to the system-failure
        /// controls.
        /// </summary>
        private void chkBox_SystemFailureLev_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).CheckState == CheckState.Checked)
            {
                lab_SystemFailureLevel.Text = radBar_SystemFailureLev.Value.ToString();

                radBar_SystemFailureLev.Enabled = true;
            }
            else
            {
                lab_SystemFailureLevel.Text = "MASK";

                radBar_SystemFailureLev.Enabled = false;
            }
        }//end private void chkBox_SystemFailureLev_CheckedChanged

        /// <summary>
        /// Shows MASK whenever the getter returns 0xFF, including a checked bar at 255.
        /// </summary>
        private void radBar_SystemFailureLev_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_SystemFailureLevel();

            string tmp_str = "";

            if (val == 0xff)
            {
                tmp_str = "MASK";
            }
            else
            {
                tmp_str = val.ToString();
            }

            lab_SystemFailureLevel.Text = tmp_str;
        }//end private void radBar_SystemFailureLev_ValueChanged

        /// <summary>
        /// Restores defaults: logarithmic curve, fade time 0, fade rate 7, minimum Phy_Min_Lev, and
        /// 254 for maximum, power-on and system-failure levels. The short address and EOF are left
        /// unchanged.
        /// </summary>
        private void btn_DAL_Reset_Click(object sender, EventArgs e)
        {
            Set_DimmCurve(0x00);
            Set_FadeTime(0x00);
            Set_FadeRate(0x07);
            Set_MinimumLevel(Phy_Min_Lev);
            Set_MaximumLevel(0xfe);

            // 0xFE is not the 0xFF mask value, so both check boxes end up checked and their bars
            // enabled.
            Set_PowerOnLevel(0xfe);
            Set_SystemFailureLevel(0xfe);

        }//end private void btn_DAL_Reset_Click

        /// <summary>
        /// Same masking scheme as the other gated levels: 0xFF when unchecked, otherwise the bar
        /// value.
        /// </summary>
        public byte Get_EOF()
        {
            Byte tmp = (byte)radBar_EOF.Value;

            if (chkBox_EOF.CheckState == CheckState.Unchecked)
            {
                tmp = 0xff;
            }

            return tmp;
        }//end public Get_EOF


        /// <summary>
        /// Checks the box before setting the bar so the value label shows the number and not MASK.
        /// </summary>
        public void Set_EOF(byte val)
        {
            if (val == 0xff)
            {
                chkBox_EOF.CheckState = CheckState.Unchecked;
            }
            else
            {
                chkBox_EOF.CheckState = CheckState.Checked;

                try
                {
                    radBar_EOF.Value = val;
                }
                catch { ;}
            }
        }//end public Set_EOF

        /// <summary>
        /// Keeps the EOF label and bar enablement in step with the check box.
        /// </summary>
        private void chkBox_EOF_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).CheckState == CheckState.Checked)
            {
                lab_EOF_val.Text = radBar_EOF.Value.ToString();

                radBar_EOF.Enabled = true;
            }
            else
            {
                lab_EOF_val.Text = "MASK";

                radBar_EOF.Enabled = false;
            }
        }//end private void chkBox_EOF_CheckedChanged

        /// <summary>
        /// Shows MASK when Get_EOF returns 0xFF, whether from an unchecked box or a bar at 255.
        /// </summary>
        private void radBar_EOF_ValueChanged(object sender, EventArgs e)
        {
            byte val = Get_EOF();

            string tmp_str = "";

            if (val == 0xff)
            {
                tmp_str = "MASK";
            }
            else
            {
                tmp_str = val.ToString();
            }

            lab_EOF_val.Text = tmp_str;
        }//end private void radBar_EOF_ValueChanged

        /// <summary>
        /// Reads the sender's check state and drives the short-address label and bar: checked shows
        /// the bar value and enables it, unchecked shows MASK and disables it.
        /// </summary>
        private void chkBox_WW_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).CheckState == CheckState.Checked)
            {
                lab_ShortAddr.Text = radBar_ShortAddr.Value.ToString();

                radBar_ShortAddr.Enabled = true;
            }
            else
            {
                lab_ShortAddr.Text = "MASK";

                radBar_ShortAddr.Enabled = false;
            }

        }//end private void chkBox_WW_CheckedChanged

        /// <summary>
        /// Releases the components container when disposing, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }//end public partial class DAL
}//end namespace WindowsFormsApplication_TalraVio
