/*
 * Backs a settings form for a short address, a dimming curve and a fail mode, read and written
 * through Get_/Set_ methods that convert control state to integers. The fail mode ties a check box
 * to two track bars: when it is off, Get_FailMode reports 0xFF/0xFFFF sentinels and the bars and
 * their labels are hidden. ValueChanged handlers keep each label in step with its bar, and
 * FreezeEdit switches all editing controls on or off together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    public partial class DMX : Form
    {
        private System.Windows.Forms.Label lab_Model_Name;
        private Telerik.WinControls.UI.RadTrackBar radBar_ShortAddr;
        private System.Windows.Forms.Label lab_ShortAddr;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadTrackBar radBar_LossTime;
        private System.Windows.Forms.Label lab_LossTime;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadTrackBar radBar_FailLevel;
        private System.Windows.Forms.Label lab_FailLevel;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.CircleShape circleShape1;
        private RedCheckBox chkBox_FailMode_En;
        private MakeRadioButton radBtn_Curve_Linear;
        private MakeRadioButton radBtn_Curve_Log;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;

        private System.ComponentModel.IContainer components = null;

        public DMX()
        {
            InitializeComponent();
        }//end public DMX



        /// <summary>
        /// Passing true makes the controls editable and false locks them; labels are not affected.
        /// </summary>
        public void FreezeEdit(bool en)
        {
            this.radBar_ShortAddr.Enabled = en;
            this.radBar_LossTime.Enabled = en;
            this.radBar_FailLevel.Enabled = en;
            this.chkBox_FailMode_En.Enabled = en;
            this.radBtn_Curve_Linear.Enabled = en;
            this.radBtn_Curve_Log.Enabled = en;

        }//end public void FreezeEdit

        /// <summary>
        /// The bar's float Value is cast to UInt16, so fractional positions are truncated.
        /// </summary>
        public UInt16 Get_ShortAddr()
        {
            UInt16 tmp = (UInt16)radBar_ShortAddr.Value;

            return tmp;
        }//end pubic byte Get_ShortAddr


        /// <summary>
        /// Accepts 1..512; 0 or anything from 513 up sets the bar to 1.
        /// </summary>
        public void Set_ShortAddr(UInt16 adr)
        {
            if ((adr > 0) && (adr < 513))
                radBar_ShortAddr.Value = (float)adr;
            else radBar_ShortAddr.Value = (float)1;
        }//end public void Set_ShortAddr


        /// <summary>
        /// Returns 0x01 for logarithmic and 0x02 otherwise; Set_DimCurve treats any value but 0x01
        /// as linear.
        /// </summary>
        public Byte Get_DimCurve()
        {
            if (radBtn_Curve_Log.Checked)
                return 0x01;
            else
                return 0x02;


        }
        public void Set_DimCurve(Byte val)
        {
            if (val == 0x01)
                radBtn_Curve_Log.Checked = true;
            else
                radBtn_Curve_Linear.Checked = true;
        }

        /// <summary>
        /// When fail mode is enabled, returns 0x01 with the bar values; when it is disabled, every
        /// output gets its all-ones sentinel (0xFF, 0xFF, 0xFFFF).
        /// </summary>
        public void Get_FailMode(out byte en, out byte level, out UInt16 time)
        {
            if (chkBox_FailMode_En.Checked)
            {
                en = 0x01;

                level = (Byte)radBar_FailLevel.Value;
                time = (UInt16)radBar_LossTime.Value;
            }
            else
            {
                en = 0xFF;
                level = 0xFF;
                time = 0xFFFF;
            }


        }//end public void Get_FailMode


        /// <summary>
        /// Any en other than 0x01 disables fail mode. Visibility is set explicitly because
        /// CheckedChanged only fires when the check state actually changes.
        /// </summary>
        public void Set_FailMode(byte en, byte level, UInt16 time)
        {
            if (en == 0x01)
            {
                radBar_FailLevel.Value = level;

                // Only the time is capped at the bar's Maximum; for example, with a maximum of
                // 600, an input of 1000 becomes 600.
                if (radBar_LossTime.Maximum < time)
                {
                    time = (ushort)(radBar_LossTime.Maximum);
                }
                radBar_LossTime.Value = time;


                chkBox_FailMode_En.Checked = true;

                radBar_FailLevel.Visible = true;
                radBar_LossTime.Visible = true;
                lab_FailLevel.Visible = true;
                lab_LossTime.Visible = true;

            }
            else
            {
                chkBox_FailMode_En.Checked = false;
                radBar_FailLevel.Visible = false;
                radBar_LossTime.Visible = false;
                lab_FailLevel.Visible = false;
                lab_LossTime.Visible = false;

                // The bars are parked at 255 and 100 while hidden, so re-enabling through the
                // check box alone shows those values.
                radBar_FailLevel.Value = 255;
                radBar_LossTime.Value = 100;

            }//end if (en == 0x01)

        }//end public void Set_FailMode


        private void radBar_ShortAddr_ValueChanged(object sender, EventArgs e)
        {
            lab_ShortAddr.Text = radBar_ShortAddr.Value.ToString();
        }//end private void radBar_ShortAddr_ValueChanged

        /// <summary>
        /// The label shows one tenth of the bar value; for example, 25 displays as "2.5".
        /// </summary>
        private void radBar_LossTime_ValueChanged(object sender, EventArgs e)
        {
            double val = radBar_LossTime.Value;

            val /= 10.0;

            lab_LossTime.Text = val.ToString();           
        }//end private void radBar_LossTime_ValueChanged

        private void radBar_FailLevel_ValueChanged(object sender, EventArgs e)
        {
            lab_FailLevel.Text = radBar_FailLevel.Value.ToString();
        }//end private void radBar_FailLevel_ValueChanged

        /// <summary>
        /// Shows or hides both bars and their labels together whenever the box is toggled, by code
        /// or by the user.
        /// </summary>
        private void chkBox_FailMode_En_CheckedChanged(object sender, EventArgs e)
        {
            bool val = chkBox_FailMode_En.Checked;

            radBar_FailLevel.Visible = val;
            radBar_LossTime.Visible = val;
            lab_FailLevel.Visible = val;
            lab_LossTime.Visible = val;
        }//end private void chkBox_FailMode_En_CheckedChanged

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }//end public partial class DMX
}//end namespace WindowsFormsApplication_TalraVio
