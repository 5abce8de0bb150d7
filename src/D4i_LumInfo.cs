/*
 * A Windows Forms dialog that shows and edits a set of luminaire data fields, each paired with a
 * checkbox that marks whether the field has a value. Callers fill the form through the Show_
 * methods and read it back through the Get_ methods. A numeric getter returns an all-ones sentinel
 * when its checkbox is cleared or its input cannot be converted, and the two string getters return
 * null in that case. Each Show_ method treats that same sentinel (or a null or empty string) as
 * "absent" and clears the checkbox instead of writing the field. The checkboxes' change handlers
 * enable or disable their own input, and the "all" checkbox drives every checkbox inside the group
 * box. The rated temperature carries an offset of 60, which the getter adds and Show removes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Every input starts disabled in InitializeComponent and becomes editable only through its
    /// checkbox's change handler, so a field's checkbox state is also its editability state.
    /// </summary>
    public class D4i_LumInfo : Form
    {
        public D4i_LumInfo()
        {
            // Builds all controls, wires the checkbox handlers and places every field control
            // inside gBox_Parm, which chkBox_All_CheckedChanged relies on to find them.
            InitializeComponent();
        }

        /// <summary>
        /// Free-text inputs: GTIN and ID number are parsed as unsigned integers on read, while
        /// colour and ID string are returned as typed.
        /// </summary>
        private TextBox tBx_GTIN;
        private TextBox tBx_ID_Number;
        private TextBox tBx_ID_String;
        private TextBox tBx_Color;
        private Label lab_InputPwr;
        private Label lab_InputPwrMin;
        private Label lab_AcVoltMin;
        private Label lab_AcVoltMax;
        private Label lab_LightOutput;
        private Label lab_CCT;
        private Label lab_RatedLife;
        private Label lab_RatedTemp;
        private GroupBox gBox_Parm;
        /// <summary>
        /// Lives directly on the form rather than in gBox_Parm, so the group-box loop in its own
        /// handler never reaches it.
        /// </summary>
        private RedCheckBox chkBox_All;
        private RedCheckBox chkBox_GTIN;
        private RedCheckBox chkBox_ID_Number;
        private RedCheckBox chkBox_ID_String;
        private RedCheckBox chkBox_Color;
        private RedCheckBox chkBox_InputPwrMin;
        private RedCheckBox chkBox_InputPwr;
        private RedCheckBox chkBox_WW;
        private RedCheckBox chkBox_YY;
        private RedCheckBox chkBox_DistributionTyp;
        private RedCheckBox chkBox_CCT;
        private RedCheckBox chkBox_CRI;
        private RedCheckBox chkBox_LightOutput;
        private RedCheckBox chkBox_AcVoltMax;
        private RedCheckBox chkBox_AcVoltMin;
        private RedCheckBox chkBox_RatedLife;
        private RedCheckBox chkBox_RatedStarts;
        private RedCheckBox chkBox_RatedTemp;
        /// <summary>
        /// Spinner inputs. Their designer Maximum values keep every legal entry below the matching
        /// getter's sentinel, for example 253 for rated life against 255.
        /// </summary>
        private MakeNumericUpDown numUpDn_YY;
        private MakeNumericUpDown numUpDn_InputPwr;
        private MakeNumericUpDown numUpDn_WW;
        private MakeNumericUpDown numUpDn_LightOutput;
        private MakeNumericUpDown numUpDn_AcVoltMax;
        private MakeNumericUpDown numUpDn_AcVoltMin;
        private MakeNumericUpDown numUpDn_InputPwrMin;
        private MakeNumericUpDown numUpDn_RatedLife;
        private MakeNumericUpDown numUpDn_DistributionTyp;
        private MakeNumericUpDown numUpDn_CCT;
        private MakeNumericUpDown numUpDn_CRI;
        private MakeNumericUpDown numUpDn_RatedStarts;
        private MakeNumericUpDown numUpDn_RatedTemp;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UInt64 Get_GTIN()
        {
            // Default is the "absent" sentinel, returned unchanged when the box is unchecked or
            // the text fails to parse, for example "12ab" or a negative number.
            UInt64 val = 281474976710655; // Bereich 2^48-1
            if (chkBox_GTIN.Checked)
            {
                try
                {
                    // The catch below swallows a FormatException or OverflowException thrown here,
                    // and because the throw happens before assignment val keeps the sentinel.
                    val = Convert.ToUInt64(tBx_GTIN.Text);
                    // Caps the entry one below the sentinel so a real value cannot be read back as
                    // absent. For example, "300000000000000" becomes 281474976710654 and that
                    // number is written back into the text box.
                    if (val > 281474976710654)
                    {
                        val = 281474976710654; // Bereich 2^48-2
                        tBx_GTIN.Text = val.ToString();
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_GTIN(UInt64 val)
        {
            // Only values below the sentinel count as present. On the absent branch the old text
            // stays in the box but is ignored, because the getter checks the checkbox first.
            if (val < 281474976710655)
            {
                // The text is written before the checkbox is set, so the handler enables a box
                // that already holds the new value.
                tBx_GTIN.Text = val.ToString();
                chkBox_GTIN.Checked = true;
            }
            else
            {
                chkBox_GTIN.Checked = false;
            }
        }

        public UInt64 Get_ID_Number()
        {
            // The sentinel is the full 64-bit maximum, so no spare range exists above legal values
            // as it does for GTIN.
            UInt64 val = UInt64.MaxValue;
            if (chkBox_ID_Number.Checked)
            {
                try
                {
                    val = Convert.ToUInt64(tBx_ID_Number.Text);
                    // Only an entry of exactly 18446744073709551615 can reach this branch, and it
                    // is lowered by one so it does not collide with the sentinel.
                    if (val > 18446744073709551614)
                    {
                        val = 18446744073709551614; // Bereich 2^64-2
                        tBx_ID_Number.Text = val.ToString();
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_ID_Number(UInt64 val)
        {
            // The value is present only if it is not UInt64.MaxValue, the same sentinel
            // Get_ID_Number returns for an unchecked box.
            if (val < UInt64.MaxValue)
            {
                tBx_ID_Number.Text = val.ToString();
                chkBox_ID_Number.Checked = true;
            }
            else
            {
                chkBox_ID_Number.Checked = false;
            }
        }

        public UInt16 Get_InputPwr()
        {
            // UInt16.MaxValue (65535) means absent. The spinner Maximum of 1000 keeps user entries
            // far below it.
            UInt16 val = UInt16.MaxValue;
            if (chkBox_InputPwr.Checked)
            {
                try
                {
                    // Convert rounds the one-decimal spinner value to the nearest integer, with
                    // ties going to the even neighbour, so 60.5 reads as 60 and 61.5 as 62.
                    val = Convert.ToUInt16(numUpDn_InputPwr.Value);
                    // Reached only if the spinner holds more than its Maximum. The clamp then
                    // rewrites both the returned value and the control.
                    if (val > numUpDn_InputPwr.Maximum)
                    {
                        val = (UInt16)numUpDn_InputPwr.Maximum;
                        numUpDn_InputPwr.Value = numUpDn_InputPwr.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_InputPwr(UInt16 val)
        {
            if (val < UInt16.MaxValue)
            {
                // The value goes through the control's Text property rather than Value. A value
                // above the designer Maximum, such as 2000, is passed through unchecked here.
                numUpDn_InputPwr.Text = val.ToString();
                chkBox_InputPwr.Checked = true;
            }
            else
            {
                chkBox_InputPwr.Checked = false;
            }
        }

        public UInt16 Get_InputPwrMin()
        {
            // Same pattern as Get_InputPwr, using this spinner's own checkbox and Maximum of 1000.
            UInt16 val = UInt16.MaxValue;
            if (chkBox_InputPwrMin.Checked)
            {
                try
                {
                    val = Convert.ToUInt16(numUpDn_InputPwrMin.Value);
                    if (val > numUpDn_InputPwrMin.Maximum)
                    {
                        val = (UInt16)numUpDn_InputPwrMin.Maximum;
                        numUpDn_InputPwrMin.Value = numUpDn_InputPwrMin.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_InputPwrMin(UInt16 val)
        {
            // Any UInt16 below 65535 is treated as present.
            if (val < UInt16.MaxValue)
            {
                numUpDn_InputPwrMin.Text = val.ToString();
                chkBox_InputPwrMin.Checked = true;
            }
            else
            {
                chkBox_InputPwrMin.Checked = false;
            }
        }

        public UInt16 Get_AcVoltMin()
        {
            // The spinner range is 90 to 480, so a checked field always yields a value within it,
            // and an unchecked one yields 65535.
            UInt16 val = UInt16.MaxValue;
            if (chkBox_AcVoltMin.Checked)
            {
                try
                {
                    val = Convert.ToUInt16(numUpDn_AcVoltMin.Value);
                    if (val > numUpDn_AcVoltMin.Maximum)
                    {
                        val = (UInt16)numUpDn_AcVoltMin.Maximum;
                        numUpDn_AcVoltMin.Value = numUpDn_AcVoltMin.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_AcVoltMin(UInt16 val)
        {
            // Mirrors Get_AcVoltMin: 65535 clears the checkbox, and anything else is shown.
            if (val < UInt16.MaxValue)
            {
                numUpDn_AcVoltMin.Text = val.ToString();
                chkBox_AcVoltMin.Checked = true;
            }
            else
            {
                chkBox_AcVoltMin.Checked = false;
            }
        }

        public UInt16 Get_AcVoltMax()
        {
            // Uses the same 90 to 480 range and 65535 sentinel as the minimum voltage. Nothing
            // here compares the two voltages to each other.
            UInt16 val = UInt16.MaxValue;
            if (chkBox_AcVoltMax.Checked)
            {
                try
                {
                    val = Convert.ToUInt16(numUpDn_AcVoltMax.Value);
                    if (val > numUpDn_AcVoltMax.Maximum)
                    {
                        val = (UInt16)numUpDn_AcVoltMax.Maximum;
                        numUpDn_AcVoltMax.Value = numUpDn_AcVoltMax.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_AcVoltMax(UInt16 val)
        {
            // Mirrors Get_AcVoltMax: 65535 clears the checkbox, and anything else is shown.
            if (val < UInt16.MaxValue)
            {
                numUpDn_AcVoltMax.Text = val.ToString();
                chkBox_AcVoltMax.Checked = true;
            }
            else
            {
                chkBox_AcVoltMax.Checked = false;
            }
        }

        public UInt32 Get_LightOutput()
        {
            // The absent sentinel is 16777215, the largest 24-bit value. The spinner Maximum of
            // 16000000 stays below it.
            UInt32 val = 16777215;
            if (chkBox_LightOutput.Checked)
            {
                try
                {
                    val = Convert.ToUInt32(numUpDn_LightOutput.Value);
                    if (val > numUpDn_LightOutput.Maximum)
                    {
                        val = (UInt32)numUpDn_LightOutput.Maximum;
                        numUpDn_LightOutput.Value = numUpDn_LightOutput.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_LightOutput(UInt32 val)
        {
            // Values of 16777215 or more all count as absent, not just the exact sentinel.
            if (val < 16777215)
            {
                numUpDn_LightOutput.Text = val.ToString();
                chkBox_LightOutput.Checked = true;
            }
            else
            {
                chkBox_LightOutput.Checked = false;
            }
        }

        public byte Get_Man_YY()
        {
            // 255 means absent. The spinner range 0 to 99 is a two-digit year offset, per its
            // label "20XX", so 22 stands for 2022.
            byte val = byte.MaxValue;
            if (chkBox_YY.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_YY.Value);
                    if (val > numUpDn_YY.Maximum)
                    {
                        val = (byte)numUpDn_YY.Maximum;
                        numUpDn_YY.Value = numUpDn_YY.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_Man_YY(byte val)
        {
            // Any byte below 255 is shown as the two-digit year.
            if (val < byte.MaxValue)
            {
                numUpDn_YY.Text = val.ToString();
                chkBox_YY.Checked = true;
            }
            else
            {
                chkBox_YY.Checked = false;
            }
        }

        public byte Get_Man_WW()
        {
            // 255 means absent. The week spinner allows 1 to 53.
            byte val = byte.MaxValue;
            if (chkBox_WW.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_WW.Value);
                    if (val > numUpDn_WW.Maximum)
                    {
                        val = (byte)numUpDn_WW.Maximum;
                        numUpDn_WW.Value = numUpDn_WW.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_Man_WW(byte val)
        {
            // Any byte below 255 is shown as the week number.
            if (val < byte.MaxValue)
            {
                numUpDn_WW.Text = val.ToString();
                chkBox_WW.Checked = true;
            }
            else
            {
                chkBox_WW.Checked = false;
            }
        }

        public byte Get_CRI()
        {
            // 255 means absent. The spinner Maximum is 100.0, which keeps a checked value at 100
            // or less.
            byte val = byte.MaxValue;
            if (chkBox_CRI.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_CRI.Value);
                    if (val > numUpDn_CRI.Maximum)
                    {
                        val = (byte)numUpDn_CRI.Maximum;
                        numUpDn_CRI.Value = numUpDn_CRI.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_CRI(byte val)
        {
            // Any byte below 255 is shown as the colour rendering index.
            if (val < byte.MaxValue)
            {
                numUpDn_CRI.Text = val.ToString();
                chkBox_CRI.Checked = true;
            }
            else
            {
                chkBox_CRI.Checked = false;
            }
        }

        public UInt16 Get_CCT()
        {
            // 65535 means absent. The CCT spinner allows up to 17000 in steps of 100.
            UInt16 val = UInt16.MaxValue;
            if (chkBox_CCT.Checked)
            {
                try
                {
                    val = Convert.ToUInt16(numUpDn_CCT.Value);
                    if (val > numUpDn_LightOutput.Maximum)
                    {
                        val = (UInt16)numUpDn_CCT.Maximum;
                        numUpDn_LightOutput.Value = numUpDn_CCT.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_CCT(UInt16 val)
        {
            // Any UInt16 below 65535 is shown as the colour temperature.
            if (val < UInt16.MaxValue)
            {
                numUpDn_CCT.Text = val.ToString();
                chkBox_CCT.Checked = true;
            }
            else
            {
                chkBox_CCT.Checked = false;
            }
        }

        public byte Get_DisTyp()
        {
            // 255 means absent. The distribution-type spinner holds small codes from 0 to 5.
            byte val = byte.MaxValue;
            if (chkBox_DistributionTyp.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_DistributionTyp.Value);
                    if (val > numUpDn_DistributionTyp.Maximum)
                    {
                        val = (byte)numUpDn_DistributionTyp.Maximum;
                        numUpDn_DistributionTyp.Value = numUpDn_DistributionTyp.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_DisTyp(byte val)
        {
            // Any byte below 255 is shown as the distribution type.
            if (val < byte.MaxValue)
            {
                numUpDn_DistributionTyp.Text = val.ToString();
                chkBox_DistributionTyp.Checked = true;
            }
            else
            {
                chkBox_DistributionTyp.Checked = false;
            }
        }

        public string Get_Color()
        {
            // Null is the absent marker. A checked but empty box returns "" rather than null.
            string val = null;
            if (chkBox_Color.Checked)
            {
                try
                {
                    val = Convert.ToString(tBx_Color.Text);
                }
                catch { }
            }
            return val;
        }

        public void Show_Color(string str)
        {
            // Null and empty both clear the checkbox, which lines up with the null that Get_Color
            // returns for an unchecked box.
            if (str != null && str != "")
            {
                tBx_Color.Text = str;
                chkBox_Color.Checked = true;
            }
            else
            {
                chkBox_Color.Checked = false;
            }
        }

        public string Get_ID_String()
        {
            // Null is the absent marker. Text is returned as typed, with no length cap or
            // character filtering here.
            string val = null;
            if (chkBox_ID_String.Checked)
            {
                try
                {
                    val = Convert.ToString(tBx_ID_String.Text);
                }
                catch { }
            }
            return val;
        }

        public void Show_ID_String(string str)
        {
            // Finds the first NUL character, or -1 for null input, so a string that begins with
            // NUL can be treated as absent.
            int endindex = str != null ? str.IndexOf('\0') : -1;
            // For example "\0\0\0" gives index 0 and clears the checkbox, while "AB\0\0" gives 2
            // and is shown in full, trailing NULs included.
            if (str != null && str != "" && endindex != 0)
            {
                tBx_ID_String.Text = str;
                chkBox_ID_String.Checked = true;
            }
            else
            {
                chkBox_ID_String.Checked = false;
            }
        }

        public byte Get_Rated_Life()
        {
            // 255 means absent. The spinner Maximum of 253 keeps life values below it.
            byte val = byte.MaxValue;
            if (chkBox_RatedLife.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_RatedLife.Value);
                    if (val > numUpDn_RatedLife.Maximum)
                    {
                        val = (byte)numUpDn_RatedLife.Maximum;
                        numUpDn_RatedLife.Value = numUpDn_RatedLife.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_Rated_Life(byte val)
        {
            // Any byte below 255 is shown as the rated life.
            if (val < byte.MaxValue)
            {
                numUpDn_RatedLife.Text = val.ToString();
                chkBox_RatedLife.Checked = true;
            }
            else
            {
                chkBox_RatedLife.Checked = false;
            }
        }

        public byte Get_Rated_Temp()
        {
            // 255 means absent. The spinner holds the temperature without the offset, from 0 to
            // 193.
            byte val = byte.MaxValue;
            if (chkBox_RatedTemp.Checked)
            {
                try
                {
                    val = Convert.ToByte(numUpDn_RatedTemp.Value);
                    if (val > numUpDn_RatedTemp.Maximum)
                    {
                        val = (byte)numUpDn_RatedTemp.Maximum;
                        numUpDn_RatedTemp.Value = numUpDn_RatedTemp.Maximum;
                    }
                    // Adds the fixed offset of 60 only on a successful read. The spinner maximum
                    // of 193 yields 253, which stays below the 255 sentinel; the designer default
                    // of 90 yields 150.
                    val += 60;
                }
                catch { }
            }
            return val;
        }

        public void Show_Rated_Temp(byte val)
        {
            // 255 is the absent sentinel. Anything below it is stored with the offset of 60 that
            // Get_Rated_Temp adds.
            if (val < byte.MaxValue)
            {
                byte temp = val;
                // Removes the offset and floors at zero: 150 is shown as 90, and any value of 60
                // or less is shown as 0 rather than wrapping around.
                if (temp > 60)
                    temp -= 60;
                else
                    temp = 0;
                numUpDn_RatedTemp.Text = temp.ToString();
                chkBox_RatedTemp.Checked = true;
            }
            else
            {
                chkBox_RatedTemp.Checked = false;
            }
        }

        public UInt16 Get_Rated_Starts()
        {
            // 65535 means absent. The spinner Maximum of 65533 keeps stored starts below it.
            UInt16 val = UInt16.MaxValue;
            if (chkBox_RatedStarts.Checked)
            {
                try
                {
                    val = Convert.ToUInt16(numUpDn_RatedStarts.Value);
                    if (val > numUpDn_RatedStarts.Maximum)
                    {
                        val = (byte)numUpDn_RatedStarts.Maximum;
                        numUpDn_RatedStarts.Value = numUpDn_RatedStarts.Maximum;
                    }
                }
                catch { }
            }
            return val;
        }

        public void Show_Rated_Starts(UInt16 val)
        {
            // Any UInt16 below 65535 is shown as the rated starts.
            if (val < UInt16.MaxValue)
            {
                numUpDn_RatedStarts.Text = val.ToString();
                chkBox_RatedStarts.Checked = true;
            }
            else
            {
                chkBox_RatedStarts.Checked = false;
            }
        }

        /// <summary>
        /// Copies the sender's state onto every CheckBox found one level inside each GroupBox on
        /// the form. Each of those assignments raises the box's own change handler, which enables
        /// or disables its input in turn.
        /// </summary>
        private void chkBox_All_CheckedChanged(object sender, EventArgs e)
        {
            // Walks only the form's direct children and then one level into group boxes, so
            // controls nested deeper are not reached.
            foreach (Control c in this.Controls)
            {
                if (c is GroupBox)
                {
                    foreach (Control s in c.Controls)
                    {
                        if (s is CheckBox)
                        {
                            ((CheckBox)s).Checked = ((CheckBox)sender).Checked;
                        }
                    }
                }
            }
        }

        private void chkBox_GTIN_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler like this keeps its input's Enabled flag equal to the checkbox state.
            // It runs both for user clicks and when a Show_ method sets Checked.
            tBx_GTIN.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_ID_Number_CheckedChanged(object sender, EventArgs e)
        {
            tBx_ID_Number.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_Color_CheckedChanged(object sender, EventArgs e)
        {
            tBx_Color.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_ID_String_CheckedChanged(object sender, EventArgs e)
        {
            tBx_ID_String.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_YY_CheckedChanged(object sender, EventArgs e)
        {
            // For the year box this handler is attached to CheckStateChanged rather than
            // CheckedChanged in InitializeComponent.
            numUpDn_YY.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_WW_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_WW.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_InputPwr_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_InputPwr.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_InputPwrMin_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_InputPwrMin.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_AcVoltMin_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_AcVoltMin.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_AcVoltMax_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_AcVoltMax.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_LightOutput_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_LightOutput.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_CRI_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_CRI.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_CCT_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_CCT.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_DistributionTyp_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_DistributionTyp.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_RatedLife_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_RatedLife.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_RatedTemp_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_RatedTemp.Enabled = ((CheckBox)sender).Checked;
        }

        private void chkBox_RatedStarts_CheckedChanged(object sender, EventArgs e)
        {
            numUpDn_RatedStarts.Enabled = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose. The base call then
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tBx_GTIN = new System.Windows.Forms.TextBox();
            this.tBx_ID_Number = new System.Windows.Forms.TextBox();
            this.tBx_ID_String = new System.Windows.Forms.TextBox();
            this.tBx_Color = new System.Windows.Forms.TextBox();
            this.lab_InputPwr = new System.Windows.Forms.Label();
            this.lab_InputPwrMin = new System.Windows.Forms.Label();
            this.lab_AcVoltMin = new System.Windows.Forms.Label();
            this.lab_AcVoltMax = new System.Windows.Forms.Label();
            this.lab_LightOutput = new System.Windows.Forms.Label();
            this.lab_CCT = new System.Windows.Forms.Label();
            this.lab_RatedLife = new System.Windows.Forms.Label();
            this.lab_RatedTemp = new System.Windows.Forms.Label();
            this.gBox_Parm = new System.Windows.Forms.GroupBox();
            this.numUpDn_RatedStarts = new MakeNumericUpDown();
            this.numUpDn_RatedTemp = new MakeNumericUpDown();
            this.numUpDn_RatedLife = new MakeNumericUpDown();
            this.numUpDn_DistributionTyp = new MakeNumericUpDown();
            this.numUpDn_CCT = new MakeNumericUpDown();
            this.numUpDn_CRI = new MakeNumericUpDown();
            this.numUpDn_LightOutput = new MakeNumericUpDown();
            this.numUpDn_AcVoltMax = new MakeNumericUpDown();
            this.numUpDn_AcVoltMin = new MakeNumericUpDown();
            this.numUpDn_InputPwrMin = new MakeNumericUpDown();
            this.numUpDn_InputPwr = new MakeNumericUpDown();
            this.numUpDn_WW = new MakeNumericUpDown();
            this.numUpDn_YY = new MakeNumericUpDown();
            this.chkBox_RatedStarts = new RedCheckBox();
            this.chkBox_RatedTemp = new RedCheckBox();
            this.chkBox_RatedLife = new RedCheckBox();
            this.chkBox_DistributionTyp = new RedCheckBox();
            this.chkBox_CCT = new RedCheckBox();
            this.chkBox_CRI = new RedCheckBox();
            this.chkBox_LightOutput = new RedCheckBox();
            this.chkBox_AcVoltMax = new RedCheckBox();
            this.chkBox_AcVoltMin = new RedCheckBox();
            this.chkBox_InputPwrMin = new RedCheckBox();
            this.chkBox_InputPwr = new RedCheckBox();
            this.chkBox_WW = new RedCheckBox();
            this.chkBox_YY = new RedCheckBox();
            this.chkBox_ID_String = new RedCheckBox();
            this.chkBox_Color = new RedCheckBox();
            this.chkBox_ID_Number = new RedCheckBox();
            this.chkBox_GTIN = new RedCheckBox();
            this.chkBox_All = new RedCheckBox();
            this.gBox_Parm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tBx_GTIN
            // 
            this.tBx_GTIN.Enabled = false;
            this.tBx_GTIN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tBx_GTIN.Location = new System.Drawing.Point(29, 76);
            this.tBx_GTIN.Margin = new System.Windows.Forms.Padding(4);
            this.tBx_GTIN.Name = "tBx_GTIN";
            this.tBx_GTIN.Size = new System.Drawing.Size(399, 27);
            this.tBx_GTIN.TabIndex = 1;
            // 
            // tBx_ID_Number
            // 
            this.tBx_ID_Number.Enabled = false;
            this.tBx_ID_Number.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tBx_ID_Number.Location = new System.Drawing.Point(29, 138);
            this.tBx_ID_Number.Margin = new System.Windows.Forms.Padding(4);
            this.tBx_ID_Number.Name = "tBx_ID_Number";
            this.tBx_ID_Number.Size = new System.Drawing.Size(399, 27);
            this.tBx_ID_Number.TabIndex = 4;
            // 
            // tBx_ID_String
            // 
            this.tBx_ID_String.Enabled = false;
            this.tBx_ID_String.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tBx_ID_String.Location = new System.Drawing.Point(29, 263);
            this.tBx_ID_String.Margin = new System.Windows.Forms.Padding(4);
            this.tBx_ID_String.Multiline = true;
            this.tBx_ID_String.Name = "tBx_ID_String";
            this.tBx_ID_String.Size = new System.Drawing.Size(399, 52);
            this.tBx_ID_String.TabIndex = 110;
            // 
            // tBx_Color
            // 
            this.tBx_Color.Enabled = false;
            this.tBx_Color.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tBx_Color.Location = new System.Drawing.Point(29, 201);
            this.tBx_Color.Margin = new System.Windows.Forms.Padding(4);
            this.tBx_Color.Name = "tBx_Color";
            this.tBx_Color.Size = new System.Drawing.Size(399, 27);
            this.tBx_Color.TabIndex = 107;
            // 
            // lab_InputPwr
            // 
            this.lab_InputPwr.AutoSize = true;
            this.lab_InputPwr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_InputPwr.Location = new System.Drawing.Point(911, 91);
            this.lab_InputPwr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_InputPwr.Name = "lab_InputPwr";
            this.lab_InputPwr.Size = new System.Drawing.Size(23, 20);
            this.lab_InputPwr.TabIndex = 118;
            this.lab_InputPwr.Text = "W";
            this.lab_InputPwr.Visible = false;
            // 
            // lab_InputPwrMin
            // 
            this.lab_InputPwrMin.AutoSize = true;
            this.lab_InputPwrMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_InputPwrMin.Location = new System.Drawing.Point(911, 116);
            this.lab_InputPwrMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_InputPwrMin.Name = "lab_InputPwrMin";
            this.lab_InputPwrMin.Size = new System.Drawing.Size(23, 20);
            this.lab_InputPwrMin.TabIndex = 119;
            this.lab_InputPwrMin.Text = "W";
            this.lab_InputPwrMin.Visible = false;
            // 
            // lab_AcVoltMin
            // 
            this.lab_AcVoltMin.AutoSize = true;
            this.lab_AcVoltMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_AcVoltMin.Location = new System.Drawing.Point(911, 141);
            this.lab_AcVoltMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_AcVoltMin.Name = "lab_AcVoltMin";
            this.lab_AcVoltMin.Size = new System.Drawing.Size(18, 20);
            this.lab_AcVoltMin.TabIndex = 120;
            this.lab_AcVoltMin.Text = "V";
            this.lab_AcVoltMin.Visible = false;
            // 
            // lab_AcVoltMax
            // 
            this.lab_AcVoltMax.AutoSize = true;
            this.lab_AcVoltMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_AcVoltMax.Location = new System.Drawing.Point(911, 166);
            this.lab_AcVoltMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_AcVoltMax.Name = "lab_AcVoltMax";
            this.lab_AcVoltMax.Size = new System.Drawing.Size(18, 20);
            this.lab_AcVoltMax.TabIndex = 121;
            this.lab_AcVoltMax.Text = "V";
            this.lab_AcVoltMax.Visible = false;
            // 
            // lab_LightOutput
            // 
            this.lab_LightOutput.AutoSize = true;
            this.lab_LightOutput.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_LightOutput.Location = new System.Drawing.Point(911, 191);
            this.lab_LightOutput.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_LightOutput.Name = "lab_LightOutput";
            this.lab_LightOutput.Size = new System.Drawing.Size(26, 20);
            this.lab_LightOutput.TabIndex = 122;
            this.lab_LightOutput.Text = "lm";
            this.lab_LightOutput.Visible = false;
            // 
            // lab_CCT
            // 
            this.lab_CCT.AutoSize = true;
            this.lab_CCT.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_CCT.Location = new System.Drawing.Point(911, 241);
            this.lab_CCT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_CCT.Name = "lab_CCT";
            this.lab_CCT.Size = new System.Drawing.Size(18, 20);
            this.lab_CCT.TabIndex = 123;
            this.lab_CCT.Text = "K";
            this.lab_CCT.Visible = false;
            // 
            // lab_RatedLife
            // 
            this.lab_RatedLife.AutoSize = true;
            this.lab_RatedLife.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_RatedLife.Location = new System.Drawing.Point(911, 291);
            this.lab_RatedLife.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_RatedLife.Name = "lab_RatedLife";
            this.lab_RatedLife.Size = new System.Drawing.Size(31, 20);
            this.lab_RatedLife.TabIndex = 124;
            this.lab_RatedLife.Text = "Khr";
            this.lab_RatedLife.Visible = false;
            // 
            // lab_RatedTemp
            // 
            this.lab_RatedTemp.AutoSize = true;
            this.lab_RatedTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lab_RatedTemp.Location = new System.Drawing.Point(911, 316);
            this.lab_RatedTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab_RatedTemp.Name = "lab_RatedTemp";
            this.lab_RatedTemp.Size = new System.Drawing.Size(24, 20);
            this.lab_RatedTemp.TabIndex = 125;
            this.lab_RatedTemp.Text = "℃";
            this.lab_RatedTemp.Visible = false;
            // 
            // gBox_Parm
            // 
            this.gBox_Parm.Controls.Add(this.numUpDn_RatedStarts);
            this.gBox_Parm.Controls.Add(this.lab_InputPwr);
            this.gBox_Parm.Controls.Add(this.numUpDn_RatedTemp);
            this.gBox_Parm.Controls.Add(this.lab_InputPwrMin);
            this.gBox_Parm.Controls.Add(this.numUpDn_RatedLife);
            this.gBox_Parm.Controls.Add(this.lab_AcVoltMin);
            this.gBox_Parm.Controls.Add(this.numUpDn_DistributionTyp);
            this.gBox_Parm.Controls.Add(this.lab_AcVoltMax);
            this.gBox_Parm.Controls.Add(this.numUpDn_CCT);
            this.gBox_Parm.Controls.Add(this.lab_LightOutput);
            this.gBox_Parm.Controls.Add(this.numUpDn_CRI);
            this.gBox_Parm.Controls.Add(this.lab_CCT);
            this.gBox_Parm.Controls.Add(this.numUpDn_LightOutput);
            this.gBox_Parm.Controls.Add(this.lab_RatedLife);
            this.gBox_Parm.Controls.Add(this.lab_RatedTemp);
            this.gBox_Parm.Controls.Add(this.numUpDn_AcVoltMax);
            this.gBox_Parm.Controls.Add(this.numUpDn_AcVoltMin);
            this.gBox_Parm.Controls.Add(this.numUpDn_InputPwrMin);
            this.gBox_Parm.Controls.Add(this.numUpDn_InputPwr);
            this.gBox_Parm.Controls.Add(this.numUpDn_WW);
            this.gBox_Parm.Controls.Add(this.numUpDn_YY);
            this.gBox_Parm.Controls.Add(this.chkBox_RatedStarts);
            this.gBox_Parm.Controls.Add(this.chkBox_RatedTemp);
            this.gBox_Parm.Controls.Add(this.chkBox_RatedLife);
            this.gBox_Parm.Controls.Add(this.chkBox_DistributionTyp);
            this.gBox_Parm.Controls.Add(this.chkBox_CCT);
            this.gBox_Parm.Controls.Add(this.chkBox_CRI);
            this.gBox_Parm.Controls.Add(this.chkBox_LightOutput);
            this.gBox_Parm.Controls.Add(this.chkBox_AcVoltMax);
            this.gBox_Parm.Controls.Add(this.chkBox_AcVoltMin);
            this.gBox_Parm.Controls.Add(this.chkBox_InputPwrMin);
            this.gBox_Parm.Controls.Add(this.chkBox_InputPwr);
            this.gBox_Parm.Controls.Add(this.chkBox_WW);
            this.gBox_Parm.Controls.Add(this.chkBox_YY);
            this.gBox_Parm.Controls.Add(this.chkBox_ID_String);
            this.gBox_Parm.Controls.Add(this.chkBox_Color);
            this.gBox_Parm.Controls.Add(this.chkBox_ID_Number);
            this.gBox_Parm.Controls.Add(this.chkBox_GTIN);
            this.gBox_Parm.Controls.Add(this.tBx_GTIN);
            this.gBox_Parm.Controls.Add(this.tBx_ID_Number);
            this.gBox_Parm.Controls.Add(this.tBx_Color);
            this.gBox_Parm.Controls.Add(this.tBx_ID_String);
            this.gBox_Parm.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.gBox_Parm.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gBox_Parm.Location = new System.Drawing.Point(107, 44);
            this.gBox_Parm.Margin = new System.Windows.Forms.Padding(4);
            this.gBox_Parm.Name = "gBox_Parm";
            this.gBox_Parm.Padding = new System.Windows.Forms.Padding(4);
            this.gBox_Parm.Size = new System.Drawing.Size(953, 375);
            this.gBox_Parm.TabIndex = 126;
            this.gBox_Parm.TabStop = false;
            this.gBox_Parm.Text = "OEM Data";
            // 
            // numUpDn_RatedStarts
            // 
            this.numUpDn_RatedStarts.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_RatedStarts.BackColor = System.Drawing.Color.White;
            this.numUpDn_RatedStarts.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_RatedStarts.BorderWidth = 1;
            this.numUpDn_RatedStarts.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_RatedStarts.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_RatedStarts.CornerRadius = 5;
            this.numUpDn_RatedStarts.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_RatedStarts.DecimalPlaces = 1;
            this.numUpDn_RatedStarts.Enabled = false;
            this.numUpDn_RatedStarts.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_RatedStarts.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_RatedStarts.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_RatedStarts.Location = new System.Drawing.Point(841, 339);
            this.numUpDn_RatedStarts.Maximum = new decimal(new int[] {
            65533,
            0,
            0,
            0});
            this.numUpDn_RatedStarts.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_RatedStarts.Name = "numUpDn_RatedStarts";
            this.numUpDn_RatedStarts.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_RatedStarts.TabIndex = 370;
            this.numUpDn_RatedStarts.Text = "makeNumericUpDown12";
            this.numUpDn_RatedStarts.Unit = "";
            this.numUpDn_RatedStarts.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // numUpDn_RatedTemp
            // 
            this.numUpDn_RatedTemp.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_RatedTemp.BackColor = System.Drawing.Color.White;
            this.numUpDn_RatedTemp.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_RatedTemp.BorderWidth = 1;
            this.numUpDn_RatedTemp.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_RatedTemp.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_RatedTemp.CornerRadius = 5;
            this.numUpDn_RatedTemp.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_RatedTemp.DecimalPlaces = 1;
            this.numUpDn_RatedTemp.Enabled = false;
            this.numUpDn_RatedTemp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_RatedTemp.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_RatedTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_RatedTemp.Location = new System.Drawing.Point(841, 314);
            this.numUpDn_RatedTemp.Maximum = new decimal(new int[] {
            193,
            0,
            0,
            0});
            this.numUpDn_RatedTemp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_RatedTemp.Name = "numUpDn_RatedTemp";
            this.numUpDn_RatedTemp.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_RatedTemp.TabIndex = 369;
            this.numUpDn_RatedTemp.Text = "makeNumericUpDown11";
            this.numUpDn_RatedTemp.Unit = "";
            this.numUpDn_RatedTemp.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // numUpDn_RatedLife
            // 
            this.numUpDn_RatedLife.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_RatedLife.BackColor = System.Drawing.Color.White;
            this.numUpDn_RatedLife.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_RatedLife.BorderWidth = 1;
            this.numUpDn_RatedLife.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_RatedLife.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_RatedLife.CornerRadius = 5;
            this.numUpDn_RatedLife.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_RatedLife.DecimalPlaces = 1;
            this.numUpDn_RatedLife.Enabled = false;
            this.numUpDn_RatedLife.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_RatedLife.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_RatedLife.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_RatedLife.Location = new System.Drawing.Point(841, 288);
            this.numUpDn_RatedLife.Maximum = new decimal(new int[] {
            253,
            0,
            0,
            0});
            this.numUpDn_RatedLife.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_RatedLife.Name = "numUpDn_RatedLife";
            this.numUpDn_RatedLife.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_RatedLife.TabIndex = 368;
            this.numUpDn_RatedLife.Text = "makeNumericUpDown10";
            this.numUpDn_RatedLife.Unit = "";
            this.numUpDn_RatedLife.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // numUpDn_DistributionTyp
            // 
            this.numUpDn_DistributionTyp.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_DistributionTyp.BackColor = System.Drawing.Color.White;
            this.numUpDn_DistributionTyp.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_DistributionTyp.BorderWidth = 1;
            this.numUpDn_DistributionTyp.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_DistributionTyp.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_DistributionTyp.CornerRadius = 5;
            this.numUpDn_DistributionTyp.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_DistributionTyp.DecimalPlaces = 1;
            this.numUpDn_DistributionTyp.Enabled = false;
            this.numUpDn_DistributionTyp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_DistributionTyp.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_DistributionTyp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_DistributionTyp.Location = new System.Drawing.Point(841, 263);
            this.numUpDn_DistributionTyp.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUpDn_DistributionTyp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_DistributionTyp.Name = "numUpDn_DistributionTyp";
            this.numUpDn_DistributionTyp.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_DistributionTyp.TabIndex = 367;
            this.numUpDn_DistributionTyp.Text = "makeNumericUpDown9";
            this.numUpDn_DistributionTyp.Unit = "";
            this.numUpDn_DistributionTyp.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numUpDn_CCT
            // 
            this.numUpDn_CCT.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_CCT.BackColor = System.Drawing.Color.White;
            this.numUpDn_CCT.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_CCT.BorderWidth = 1;
            this.numUpDn_CCT.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_CCT.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_CCT.CornerRadius = 5;
            this.numUpDn_CCT.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_CCT.DecimalPlaces = 1;
            this.numUpDn_CCT.Enabled = false;
            this.numUpDn_CCT.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_CCT.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_CCT.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDn_CCT.Location = new System.Drawing.Point(841, 238);
            this.numUpDn_CCT.Maximum = new decimal(new int[] {
            17000,
            0,
            0,
            0});
            this.numUpDn_CCT.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_CCT.Name = "numUpDn_CCT";
            this.numUpDn_CCT.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_CCT.TabIndex = 366;
            this.numUpDn_CCT.Text = "makeNumericUpDown8";
            this.numUpDn_CCT.Unit = "";
            this.numUpDn_CCT.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numUpDn_CRI
            // 
            this.numUpDn_CRI.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_CRI.BackColor = System.Drawing.Color.White;
            this.numUpDn_CRI.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_CRI.BorderWidth = 1;
            this.numUpDn_CRI.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_CRI.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_CRI.CornerRadius = 5;
            this.numUpDn_CRI.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_CRI.DecimalPlaces = 1;
            this.numUpDn_CRI.Enabled = false;
            this.numUpDn_CRI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_CRI.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_CRI.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_CRI.Location = new System.Drawing.Point(841, 213);
            this.numUpDn_CRI.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            65536});
            this.numUpDn_CRI.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_CRI.Name = "numUpDn_CRI";
            this.numUpDn_CRI.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_CRI.TabIndex = 365;
            this.numUpDn_CRI.Text = "makeNumericUpDown7";
            this.numUpDn_CRI.Unit = "";
            this.numUpDn_CRI.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numUpDn_LightOutput
            // 
            this.numUpDn_LightOutput.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_LightOutput.BackColor = System.Drawing.Color.White;
            this.numUpDn_LightOutput.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_LightOutput.BorderWidth = 1;
            this.numUpDn_LightOutput.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_LightOutput.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_LightOutput.CornerRadius = 5;
            this.numUpDn_LightOutput.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_LightOutput.DecimalPlaces = 1;
            this.numUpDn_LightOutput.Enabled = false;
            this.numUpDn_LightOutput.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_LightOutput.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_LightOutput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_LightOutput.Location = new System.Drawing.Point(841, 189);
            this.numUpDn_LightOutput.Maximum = new decimal(new int[] {
            16000000,
            0,
            0,
            0});
            this.numUpDn_LightOutput.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_LightOutput.Name = "numUpDn_LightOutput";
            this.numUpDn_LightOutput.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_LightOutput.TabIndex = 364;
            this.numUpDn_LightOutput.Text = "makeNumericUpDown6";
            this.numUpDn_LightOutput.Unit = "";
            this.numUpDn_LightOutput.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            // 
            // numUpDn_AcVoltMax
            // 
            this.numUpDn_AcVoltMax.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_AcVoltMax.BackColor = System.Drawing.Color.White;
            this.numUpDn_AcVoltMax.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_AcVoltMax.BorderWidth = 1;
            this.numUpDn_AcVoltMax.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_AcVoltMax.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_AcVoltMax.CornerRadius = 5;
            this.numUpDn_AcVoltMax.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_AcVoltMax.DecimalPlaces = 1;
            this.numUpDn_AcVoltMax.Enabled = false;
            this.numUpDn_AcVoltMax.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_AcVoltMax.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_AcVoltMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_AcVoltMax.Location = new System.Drawing.Point(841, 164);
            this.numUpDn_AcVoltMax.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.numUpDn_AcVoltMax.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numUpDn_AcVoltMax.Name = "numUpDn_AcVoltMax";
            this.numUpDn_AcVoltMax.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_AcVoltMax.TabIndex = 363;
            this.numUpDn_AcVoltMax.Text = "makeNumericUpDown5";
            this.numUpDn_AcVoltMax.Unit = "";
            this.numUpDn_AcVoltMax.Value = new decimal(new int[] {
            220,
            0,
            0,
            0});
            // 
            // numUpDn_AcVoltMin
            // 
            this.numUpDn_AcVoltMin.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_AcVoltMin.BackColor = System.Drawing.Color.White;
            this.numUpDn_AcVoltMin.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_AcVoltMin.BorderWidth = 1;
            this.numUpDn_AcVoltMin.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_AcVoltMin.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_AcVoltMin.CornerRadius = 5;
            this.numUpDn_AcVoltMin.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_AcVoltMin.DecimalPlaces = 1;
            this.numUpDn_AcVoltMin.Enabled = false;
            this.numUpDn_AcVoltMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_AcVoltMin.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_AcVoltMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_AcVoltMin.Location = new System.Drawing.Point(841, 139);
            this.numUpDn_AcVoltMin.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.numUpDn_AcVoltMin.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numUpDn_AcVoltMin.Name = "numUpDn_AcVoltMin";
            this.numUpDn_AcVoltMin.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_AcVoltMin.TabIndex = 362;
            this.numUpDn_AcVoltMin.Text = "makeNumericUpDown4";
            this.numUpDn_AcVoltMin.Unit = "";
            this.numUpDn_AcVoltMin.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // numUpDn_InputPwrMin
            // 
            this.numUpDn_InputPwrMin.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_InputPwrMin.BackColor = System.Drawing.Color.White;
            this.numUpDn_InputPwrMin.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_InputPwrMin.BorderWidth = 1;
            this.numUpDn_InputPwrMin.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_InputPwrMin.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_InputPwrMin.CornerRadius = 5;
            this.numUpDn_InputPwrMin.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_InputPwrMin.DecimalPlaces = 1;
            this.numUpDn_InputPwrMin.Enabled = false;
            this.numUpDn_InputPwrMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_InputPwrMin.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_InputPwrMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_InputPwrMin.Location = new System.Drawing.Point(841, 113);
            this.numUpDn_InputPwrMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUpDn_InputPwrMin.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_InputPwrMin.Name = "numUpDn_InputPwrMin";
            this.numUpDn_InputPwrMin.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_InputPwrMin.TabIndex = 361;
            this.numUpDn_InputPwrMin.Text = "makeNumericUpDown3";
            this.numUpDn_InputPwrMin.Unit = "";
            this.numUpDn_InputPwrMin.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // numUpDn_InputPwr
            // 
            this.numUpDn_InputPwr.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_InputPwr.BackColor = System.Drawing.Color.White;
            this.numUpDn_InputPwr.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_InputPwr.BorderWidth = 1;
            this.numUpDn_InputPwr.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_InputPwr.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_InputPwr.CornerRadius = 5;
            this.numUpDn_InputPwr.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_InputPwr.DecimalPlaces = 1;
            this.numUpDn_InputPwr.Enabled = false;
            this.numUpDn_InputPwr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_InputPwr.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_InputPwr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_InputPwr.Location = new System.Drawing.Point(841, 88);
            this.numUpDn_InputPwr.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numUpDn_InputPwr.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_InputPwr.Name = "numUpDn_InputPwr";
            this.numUpDn_InputPwr.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_InputPwr.TabIndex = 360;
            this.numUpDn_InputPwr.Text = "makeNumericUpDown2";
            this.numUpDn_InputPwr.Unit = "";
            this.numUpDn_InputPwr.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // numUpDn_WW
            // 
            this.numUpDn_WW.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_WW.BackColor = System.Drawing.Color.White;
            this.numUpDn_WW.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_WW.BorderWidth = 1;
            this.numUpDn_WW.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_WW.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_WW.CornerRadius = 5;
            this.numUpDn_WW.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_WW.DecimalPlaces = 1;
            this.numUpDn_WW.Enabled = false;
            this.numUpDn_WW.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_WW.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_WW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_WW.Location = new System.Drawing.Point(841, 63);
            this.numUpDn_WW.Maximum = new decimal(new int[] {
            53,
            0,
            0,
            0});
            this.numUpDn_WW.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_WW.Name = "numUpDn_WW";
            this.numUpDn_WW.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_WW.TabIndex = 359;
            this.numUpDn_WW.Text = "makeNumericUpDown1";
            this.numUpDn_WW.Unit = "";
            this.numUpDn_WW.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // numUpDn_YY
            // 
            this.numUpDn_YY.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numUpDn_YY.BackColor = System.Drawing.Color.White;
            this.numUpDn_YY.BorderColor = System.Drawing.Color.DarkGray;
            this.numUpDn_YY.BorderWidth = 1;
            this.numUpDn_YY.ButtonBackColor = System.Drawing.Color.WhiteSmoke;
            this.numUpDn_YY.ButtonFont = new System.Drawing.Font("Microsoft YaHei UI", 5F, System.Drawing.FontStyle.Bold);
            this.numUpDn_YY.CornerRadius = 5;
            this.numUpDn_YY.Cursor = System.Windows.Forms.Cursors.Default;
            this.numUpDn_YY.DecimalPlaces = 1;
            this.numUpDn_YY.Enabled = false;
            this.numUpDn_YY.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_YY.ForeColor = System.Drawing.Color.Black;
            this.numUpDn_YY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDn_YY.Location = new System.Drawing.Point(841, 38);
            this.numUpDn_YY.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numUpDn_YY.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numUpDn_YY.Name = "numUpDn_YY";
            this.numUpDn_YY.Size = new System.Drawing.Size(88, 23);
            this.numUpDn_YY.TabIndex = 358;
            this.numUpDn_YY.Text = "makeNumericUpDown1";
            this.numUpDn_YY.Unit = "";
            this.numUpDn_YY.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // chkBox_RatedStarts
            // 
            this.chkBox_RatedStarts.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_RatedStarts.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_RatedStarts.BorderWidth = 2;
            this.chkBox_RatedStarts.CheckColor = System.Drawing.Color.White;
            this.chkBox_RatedStarts.CheckMarkLineWidth = 3;
            this.chkBox_RatedStarts.CheckMarkPadding = 2;
            this.chkBox_RatedStarts.CheckMarkSizeRatio = 0.7F;
            this.chkBox_RatedStarts.CornerRadius = 3;
            this.chkBox_RatedStarts.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_RatedStarts.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_RatedStarts.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_RatedStarts.Location = new System.Drawing.Point(497, 339);
            this.chkBox_RatedStarts.Name = "chkBox_RatedStarts";
            this.chkBox_RatedStarts.Size = new System.Drawing.Size(338, 22);
            this.chkBox_RatedStarts.TabIndex = 144;
            this.chkBox_RatedStarts.Text = "RatedMedianUsefulLightSourceStarts\r\n";
            this.chkBox_RatedStarts.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_RatedStarts.TextBoxWidth = -1;
            this.chkBox_RatedStarts.TextColor = System.Drawing.Color.Gray;
            this.chkBox_RatedStarts.TextSpacing = 8;
            this.chkBox_RatedStarts.UseVisualStyleBackColor = false;
            this.chkBox_RatedStarts.CheckedChanged += new System.EventHandler(this.chkBox_RatedStarts_CheckedChanged);
            // 
            // chkBox_RatedTemp
            // 
            this.chkBox_RatedTemp.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_RatedTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_RatedTemp.BorderWidth = 2;
            this.chkBox_RatedTemp.CheckColor = System.Drawing.Color.White;
            this.chkBox_RatedTemp.CheckMarkLineWidth = 3;
            this.chkBox_RatedTemp.CheckMarkPadding = 2;
            this.chkBox_RatedTemp.CheckMarkSizeRatio = 0.7F;
            this.chkBox_RatedTemp.CornerRadius = 3;
            this.chkBox_RatedTemp.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_RatedTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_RatedTemp.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_RatedTemp.Location = new System.Drawing.Point(497, 314);
            this.chkBox_RatedTemp.Name = "chkBox_RatedTemp";
            this.chkBox_RatedTemp.Size = new System.Drawing.Size(338, 22);
            this.chkBox_RatedTemp.TabIndex = 143;
            this.chkBox_RatedTemp.Text = "ControlGearReferenceTemperature (℃)";
            this.chkBox_RatedTemp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_RatedTemp.TextBoxWidth = -1;
            this.chkBox_RatedTemp.TextColor = System.Drawing.Color.Gray;
            this.chkBox_RatedTemp.TextSpacing = 8;
            this.chkBox_RatedTemp.UseVisualStyleBackColor = false;
            this.chkBox_RatedTemp.CheckedChanged += new System.EventHandler(this.chkBox_RatedTemp_CheckedChanged);
            // 
            // chkBox_RatedLife
            // 
            this.chkBox_RatedLife.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_RatedLife.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_RatedLife.BorderWidth = 2;
            this.chkBox_RatedLife.CheckColor = System.Drawing.Color.White;
            this.chkBox_RatedLife.CheckMarkLineWidth = 3;
            this.chkBox_RatedLife.CheckMarkPadding = 2;
            this.chkBox_RatedLife.CheckMarkSizeRatio = 0.7F;
            this.chkBox_RatedLife.CornerRadius = 3;
            this.chkBox_RatedLife.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_RatedLife.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_RatedLife.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_RatedLife.Location = new System.Drawing.Point(497, 289);
            this.chkBox_RatedLife.Name = "chkBox_RatedLife";
            this.chkBox_RatedLife.Size = new System.Drawing.Size(338, 22);
            this.chkBox_RatedLife.TabIndex = 142;
            this.chkBox_RatedLife.Text = "RatedMedianUsefulLifeOfLuminaire (Khr)";
            this.chkBox_RatedLife.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_RatedLife.TextBoxWidth = -1;
            this.chkBox_RatedLife.TextColor = System.Drawing.Color.Gray;
            this.chkBox_RatedLife.TextSpacing = 8;
            this.chkBox_RatedLife.UseVisualStyleBackColor = false;
            this.chkBox_RatedLife.CheckedChanged += new System.EventHandler(this.chkBox_RatedLife_CheckedChanged);
            // 
            // chkBox_DistributionTyp
            // 
            this.chkBox_DistributionTyp.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_DistributionTyp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_DistributionTyp.BorderWidth = 2;
            this.chkBox_DistributionTyp.CheckColor = System.Drawing.Color.White;
            this.chkBox_DistributionTyp.CheckMarkLineWidth = 3;
            this.chkBox_DistributionTyp.CheckMarkPadding = 2;
            this.chkBox_DistributionTyp.CheckMarkSizeRatio = 0.7F;
            this.chkBox_DistributionTyp.CornerRadius = 3;
            this.chkBox_DistributionTyp.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_DistributionTyp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_DistributionTyp.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_DistributionTyp.Location = new System.Drawing.Point(497, 264);
            this.chkBox_DistributionTyp.Name = "chkBox_DistributionTyp";
            this.chkBox_DistributionTyp.Size = new System.Drawing.Size(338, 22);
            this.chkBox_DistributionTyp.TabIndex = 141;
            this.chkBox_DistributionTyp.Text = "Luminaire Light Distribution Type";
            this.chkBox_DistributionTyp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_DistributionTyp.TextBoxWidth = -1;
            this.chkBox_DistributionTyp.TextColor = System.Drawing.Color.Gray;
            this.chkBox_DistributionTyp.TextSpacing = 8;
            this.chkBox_DistributionTyp.UseVisualStyleBackColor = false;
            this.chkBox_DistributionTyp.CheckedChanged += new System.EventHandler(this.chkBox_DistributionTyp_CheckedChanged);
            // 
            // chkBox_CCT
            // 
            this.chkBox_CCT.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_CCT.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_CCT.BorderWidth = 2;
            this.chkBox_CCT.CheckColor = System.Drawing.Color.White;
            this.chkBox_CCT.CheckMarkLineWidth = 3;
            this.chkBox_CCT.CheckMarkPadding = 2;
            this.chkBox_CCT.CheckMarkSizeRatio = 0.7F;
            this.chkBox_CCT.CornerRadius = 3;
            this.chkBox_CCT.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_CCT.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_CCT.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_CCT.Location = new System.Drawing.Point(497, 239);
            this.chkBox_CCT.Name = "chkBox_CCT";
            this.chkBox_CCT.Size = new System.Drawing.Size(338, 22);
            this.chkBox_CCT.TabIndex = 140;
            this.chkBox_CCT.Text = "Colour temperature (K)";
            this.chkBox_CCT.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_CCT.TextBoxWidth = -1;
            this.chkBox_CCT.TextColor = System.Drawing.Color.Gray;
            this.chkBox_CCT.TextSpacing = 8;
            this.chkBox_CCT.UseVisualStyleBackColor = false;
            this.chkBox_CCT.CheckedChanged += new System.EventHandler(this.chkBox_CCT_CheckedChanged);
            // 
            // chkBox_CRI
            // 
            this.chkBox_CRI.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_CRI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_CRI.BorderWidth = 2;
            this.chkBox_CRI.CheckColor = System.Drawing.Color.White;
            this.chkBox_CRI.CheckMarkLineWidth = 3;
            this.chkBox_CRI.CheckMarkPadding = 2;
            this.chkBox_CRI.CheckMarkSizeRatio = 0.7F;
            this.chkBox_CRI.CornerRadius = 3;
            this.chkBox_CRI.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_CRI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_CRI.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_CRI.Location = new System.Drawing.Point(497, 214);
            this.chkBox_CRI.Name = "chkBox_CRI";
            this.chkBox_CRI.Size = new System.Drawing.Size(338, 22);
            this.chkBox_CRI.TabIndex = 139;
            this.chkBox_CRI.Text = "Colour rendering index (CRI)";
            this.chkBox_CRI.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_CRI.TextBoxWidth = -1;
            this.chkBox_CRI.TextColor = System.Drawing.Color.Gray;
            this.chkBox_CRI.TextSpacing = 8;
            this.chkBox_CRI.UseVisualStyleBackColor = false;
            this.chkBox_CRI.CheckedChanged += new System.EventHandler(this.chkBox_CRI_CheckedChanged);
            // 
            // chkBox_LightOutput
            // 
            this.chkBox_LightOutput.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_LightOutput.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_LightOutput.BorderWidth = 2;
            this.chkBox_LightOutput.CheckColor = System.Drawing.Color.White;
            this.chkBox_LightOutput.CheckMarkLineWidth = 3;
            this.chkBox_LightOutput.CheckMarkPadding = 2;
            this.chkBox_LightOutput.CheckMarkSizeRatio = 0.7F;
            this.chkBox_LightOutput.CornerRadius = 3;
            this.chkBox_LightOutput.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_LightOutput.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_LightOutput.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_LightOutput.Location = new System.Drawing.Point(497, 189);
            this.chkBox_LightOutput.Name = "chkBox_LightOutput";
            this.chkBox_LightOutput.Size = new System.Drawing.Size(338, 22);
            this.chkBox_LightOutput.TabIndex = 138;
            this.chkBox_LightOutput.Text = "Nominal light output (lm)";
            this.chkBox_LightOutput.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_LightOutput.TextBoxWidth = -1;
            this.chkBox_LightOutput.TextColor = System.Drawing.Color.Gray;
            this.chkBox_LightOutput.TextSpacing = 8;
            this.chkBox_LightOutput.UseVisualStyleBackColor = false;
            this.chkBox_LightOutput.CheckedChanged += new System.EventHandler(this.chkBox_LightOutput_CheckedChanged);
            // 
            // chkBox_AcVoltMax
            // 
            this.chkBox_AcVoltMax.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_AcVoltMax.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_AcVoltMax.BorderWidth = 2;
            this.chkBox_AcVoltMax.CheckColor = System.Drawing.Color.White;
            this.chkBox_AcVoltMax.CheckMarkLineWidth = 3;
            this.chkBox_AcVoltMax.CheckMarkPadding = 2;
            this.chkBox_AcVoltMax.CheckMarkSizeRatio = 0.7F;
            this.chkBox_AcVoltMax.CornerRadius = 3;
            this.chkBox_AcVoltMax.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_AcVoltMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_AcVoltMax.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_AcVoltMax.Location = new System.Drawing.Point(497, 164);
            this.chkBox_AcVoltMax.Name = "chkBox_AcVoltMax";
            this.chkBox_AcVoltMax.Size = new System.Drawing.Size(338, 22);
            this.chkBox_AcVoltMax.TabIndex = 137;
            this.chkBox_AcVoltMax.Text = "Nominal Maximum AC mains voltage (V)";
            this.chkBox_AcVoltMax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_AcVoltMax.TextBoxWidth = -1;
            this.chkBox_AcVoltMax.TextColor = System.Drawing.Color.Gray;
            this.chkBox_AcVoltMax.TextSpacing = 8;
            this.chkBox_AcVoltMax.UseVisualStyleBackColor = false;
            this.chkBox_AcVoltMax.CheckedChanged += new System.EventHandler(this.chkBox_AcVoltMax_CheckedChanged);
            // 
            // chkBox_AcVoltMin
            // 
            this.chkBox_AcVoltMin.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_AcVoltMin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_AcVoltMin.BorderWidth = 2;
            this.chkBox_AcVoltMin.CheckColor = System.Drawing.Color.White;
            this.chkBox_AcVoltMin.CheckMarkLineWidth = 3;
            this.chkBox_AcVoltMin.CheckMarkPadding = 2;
            this.chkBox_AcVoltMin.CheckMarkSizeRatio = 0.7F;
            this.chkBox_AcVoltMin.CornerRadius = 3;
            this.chkBox_AcVoltMin.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_AcVoltMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_AcVoltMin.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_AcVoltMin.Location = new System.Drawing.Point(497, 139);
            this.chkBox_AcVoltMin.Name = "chkBox_AcVoltMin";
            this.chkBox_AcVoltMin.Size = new System.Drawing.Size(338, 22);
            this.chkBox_AcVoltMin.TabIndex = 136;
            this.chkBox_AcVoltMin.Text = "Nominal Minimum AC mains voltage (V)";
            this.chkBox_AcVoltMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_AcVoltMin.TextBoxWidth = -1;
            this.chkBox_AcVoltMin.TextColor = System.Drawing.Color.Gray;
            this.chkBox_AcVoltMin.TextSpacing = 8;
            this.chkBox_AcVoltMin.UseVisualStyleBackColor = false;
            this.chkBox_AcVoltMin.CheckedChanged += new System.EventHandler(this.chkBox_AcVoltMin_CheckedChanged);
            // 
            // chkBox_InputPwrMin
            // 
            this.chkBox_InputPwrMin.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_InputPwrMin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_InputPwrMin.BorderWidth = 2;
            this.chkBox_InputPwrMin.CheckColor = System.Drawing.Color.White;
            this.chkBox_InputPwrMin.CheckMarkLineWidth = 3;
            this.chkBox_InputPwrMin.CheckMarkPadding = 2;
            this.chkBox_InputPwrMin.CheckMarkSizeRatio = 0.7F;
            this.chkBox_InputPwrMin.CornerRadius = 3;
            this.chkBox_InputPwrMin.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_InputPwrMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_InputPwrMin.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_InputPwrMin.Location = new System.Drawing.Point(497, 114);
            this.chkBox_InputPwrMin.Name = "chkBox_InputPwrMin";
            this.chkBox_InputPwrMin.Size = new System.Drawing.Size(338, 22);
            this.chkBox_InputPwrMin.TabIndex = 135;
            this.chkBox_InputPwrMin.Text = "Power at minimum dim level (W)";
            this.chkBox_InputPwrMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_InputPwrMin.TextBoxWidth = -1;
            this.chkBox_InputPwrMin.TextColor = System.Drawing.Color.Gray;
            this.chkBox_InputPwrMin.TextSpacing = 8;
            this.chkBox_InputPwrMin.UseVisualStyleBackColor = false;
            this.chkBox_InputPwrMin.CheckedChanged += new System.EventHandler(this.chkBox_InputPwrMin_CheckedChanged);
            // 
            // chkBox_InputPwr
            // 
            this.chkBox_InputPwr.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_InputPwr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_InputPwr.BorderWidth = 2;
            this.chkBox_InputPwr.CheckColor = System.Drawing.Color.White;
            this.chkBox_InputPwr.CheckMarkLineWidth = 3;
            this.chkBox_InputPwr.CheckMarkPadding = 2;
            this.chkBox_InputPwr.CheckMarkSizeRatio = 0.7F;
            this.chkBox_InputPwr.CornerRadius = 3;
            this.chkBox_InputPwr.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_InputPwr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_InputPwr.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_InputPwr.Location = new System.Drawing.Point(497, 89);
            this.chkBox_InputPwr.Name = "chkBox_InputPwr";
            this.chkBox_InputPwr.Size = new System.Drawing.Size(338, 22);
            this.chkBox_InputPwr.TabIndex = 134;
            this.chkBox_InputPwr.Text = "Nominal Input Power (W)";
            this.chkBox_InputPwr.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_InputPwr.TextBoxWidth = -1;
            this.chkBox_InputPwr.TextColor = System.Drawing.Color.Gray;
            this.chkBox_InputPwr.TextSpacing = 8;
            this.chkBox_InputPwr.UseVisualStyleBackColor = false;
            this.chkBox_InputPwr.CheckedChanged += new System.EventHandler(this.chkBox_InputPwr_CheckedChanged);
            // 
            // chkBox_WW
            // 
            this.chkBox_WW.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_WW.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_WW.BorderWidth = 2;
            this.chkBox_WW.CheckColor = System.Drawing.Color.White;
            this.chkBox_WW.CheckMarkLineWidth = 3;
            this.chkBox_WW.CheckMarkPadding = 2;
            this.chkBox_WW.CheckMarkSizeRatio = 0.7F;
            this.chkBox_WW.CornerRadius = 3;
            this.chkBox_WW.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_WW.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_WW.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_WW.Location = new System.Drawing.Point(497, 64);
            this.chkBox_WW.Name = "chkBox_WW";
            this.chkBox_WW.Size = new System.Drawing.Size(338, 22);
            this.chkBox_WW.TabIndex = 133;
            this.chkBox_WW.Text = "Luminaire week of manufacture (Week)";
            this.chkBox_WW.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_WW.TextBoxWidth = -1;
            this.chkBox_WW.TextColor = System.Drawing.Color.Gray;
            this.chkBox_WW.TextSpacing = 8;
            this.chkBox_WW.UseVisualStyleBackColor = false;
            this.chkBox_WW.CheckedChanged += new System.EventHandler(this.chkBox_WW_CheckedChanged);
            // 
            // chkBox_YY
            // 
            this.chkBox_YY.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_YY.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_YY.BorderWidth = 2;
            this.chkBox_YY.CheckColor = System.Drawing.Color.White;
            this.chkBox_YY.CheckMarkLineWidth = 3;
            this.chkBox_YY.CheckMarkPadding = 2;
            this.chkBox_YY.CheckMarkSizeRatio = 0.7F;
            this.chkBox_YY.CornerRadius = 3;
            this.chkBox_YY.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_YY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_YY.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_YY.Location = new System.Drawing.Point(497, 39);
            this.chkBox_YY.Name = "chkBox_YY";
            this.chkBox_YY.Size = new System.Drawing.Size(338, 22);
            this.chkBox_YY.TabIndex = 132;
            this.chkBox_YY.Text = "Luminaire year of manufacture (20XX)";
            this.chkBox_YY.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_YY.TextBoxWidth = -1;
            this.chkBox_YY.TextColor = System.Drawing.Color.Gray;
            this.chkBox_YY.TextSpacing = 8;
            this.chkBox_YY.UseVisualStyleBackColor = false;
            this.chkBox_YY.CheckStateChanged += new System.EventHandler(this.chkBox_YY_CheckedChanged);
            // 
            // chkBox_ID_String
            // 
            this.chkBox_ID_String.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_ID_String.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_ID_String.BorderWidth = 2;
            this.chkBox_ID_String.CheckColor = System.Drawing.Color.White;
            this.chkBox_ID_String.CheckMarkLineWidth = 3;
            this.chkBox_ID_String.CheckMarkPadding = 2;
            this.chkBox_ID_String.CheckMarkSizeRatio = 0.7F;
            this.chkBox_ID_String.CornerRadius = 3;
            this.chkBox_ID_String.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_ID_String.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_ID_String.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_ID_String.Location = new System.Drawing.Point(23, 234);
            this.chkBox_ID_String.Name = "chkBox_ID_String";
            this.chkBox_ID_String.Size = new System.Drawing.Size(405, 22);
            this.chkBox_ID_String.TabIndex = 130;
            this.chkBox_ID_String.Text = "Luminaire identification (60 ascii character string):";
            this.chkBox_ID_String.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_ID_String.TextBoxWidth = -1;
            this.chkBox_ID_String.TextColor = System.Drawing.Color.Gray;
            this.chkBox_ID_String.TextSpacing = 8;
            this.chkBox_ID_String.UseVisualStyleBackColor = false;
            this.chkBox_ID_String.CheckedChanged += new System.EventHandler(this.chkBox_ID_String_CheckedChanged);
            // 
            // chkBox_Color
            // 
            this.chkBox_Color.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_Color.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_Color.BorderWidth = 2;
            this.chkBox_Color.CheckColor = System.Drawing.Color.White;
            this.chkBox_Color.CheckMarkLineWidth = 3;
            this.chkBox_Color.CheckMarkPadding = 2;
            this.chkBox_Color.CheckMarkSizeRatio = 0.7F;
            this.chkBox_Color.CornerRadius = 3;
            this.chkBox_Color.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_Color.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_Color.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_Color.Location = new System.Drawing.Point(23, 172);
            this.chkBox_Color.Name = "chkBox_Color";
            this.chkBox_Color.Size = new System.Drawing.Size(338, 22);
            this.chkBox_Color.TabIndex = 129;
            this.chkBox_Color.Text = "Luminaire colour (24 ascii character string):";
            this.chkBox_Color.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_Color.TextBoxWidth = -1;
            this.chkBox_Color.TextColor = System.Drawing.Color.Gray;
            this.chkBox_Color.TextSpacing = 8;
            this.chkBox_Color.UseVisualStyleBackColor = false;
            this.chkBox_Color.CheckedChanged += new System.EventHandler(this.chkBox_Color_CheckedChanged);
            // 
            // chkBox_ID_Number
            // 
            this.chkBox_ID_Number.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_ID_Number.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_ID_Number.BorderWidth = 2;
            this.chkBox_ID_Number.CheckColor = System.Drawing.Color.White;
            this.chkBox_ID_Number.CheckMarkLineWidth = 3;
            this.chkBox_ID_Number.CheckMarkPadding = 2;
            this.chkBox_ID_Number.CheckMarkSizeRatio = 0.7F;
            this.chkBox_ID_Number.CornerRadius = 3;
            this.chkBox_ID_Number.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_ID_Number.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_ID_Number.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_ID_Number.Location = new System.Drawing.Point(23, 108);
            this.chkBox_ID_Number.Name = "chkBox_ID_Number";
            this.chkBox_ID_Number.Size = new System.Drawing.Size(156, 22);
            this.chkBox_ID_Number.TabIndex = 128;
            this.chkBox_ID_Number.Text = "OEM GTIN:";
            this.chkBox_ID_Number.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_ID_Number.TextBoxWidth = -1;
            this.chkBox_ID_Number.TextColor = System.Drawing.Color.Gray;
            this.chkBox_ID_Number.TextSpacing = 8;
            this.chkBox_ID_Number.UseVisualStyleBackColor = false;
            this.chkBox_ID_Number.CheckedChanged += new System.EventHandler(this.chkBox_ID_Number_CheckedChanged);
            // 
            // chkBox_GTIN
            // 
            this.chkBox_GTIN.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_GTIN.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_GTIN.BorderWidth = 2;
            this.chkBox_GTIN.CheckColor = System.Drawing.Color.White;
            this.chkBox_GTIN.CheckMarkLineWidth = 3;
            this.chkBox_GTIN.CheckMarkPadding = 2;
            this.chkBox_GTIN.CheckMarkSizeRatio = 0.7F;
            this.chkBox_GTIN.CornerRadius = 3;
            this.chkBox_GTIN.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_GTIN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkBox_GTIN.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_GTIN.Location = new System.Drawing.Point(23, 46);
            this.chkBox_GTIN.Name = "chkBox_GTIN";
            this.chkBox_GTIN.Size = new System.Drawing.Size(405, 22);
            this.chkBox_GTIN.TabIndex = 127;
            this.chkBox_GTIN.Text = "OEM GTIN:";
            this.chkBox_GTIN.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_GTIN.TextBoxWidth = -1;
            this.chkBox_GTIN.TextColor = System.Drawing.Color.Gray;
            this.chkBox_GTIN.TextSpacing = 8;
            this.chkBox_GTIN.UseVisualStyleBackColor = false;
            this.chkBox_GTIN.CheckedChanged += new System.EventHandler(this.chkBox_GTIN_CheckedChanged);
            // 
            // chkBox_All
            // 
            this.chkBox_All.BackColor = System.Drawing.Color.Transparent;
            this.chkBox_All.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_All.BorderWidth = 2;
            this.chkBox_All.CheckColor = System.Drawing.Color.White;
            this.chkBox_All.CheckMarkLineWidth = 3;
            this.chkBox_All.CheckMarkPadding = 2;
            this.chkBox_All.CheckMarkSizeRatio = 0.7F;
            this.chkBox_All.CornerRadius = 3;
            this.chkBox_All.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.chkBox_All.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBox_All.ForeColor = System.Drawing.Color.Gray;
            this.chkBox_All.Location = new System.Drawing.Point(107, 12);
            this.chkBox_All.Name = "chkBox_All";
            this.chkBox_All.Size = new System.Drawing.Size(405, 22);
            this.chkBox_All.TabIndex = 126;
            this.chkBox_All.Text = "Update all settings";
            this.chkBox_All.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkBox_All.TextBoxWidth = -1;
            this.chkBox_All.TextColor = System.Drawing.Color.Gray;
            this.chkBox_All.TextSpacing = 8;
            this.chkBox_All.UseVisualStyleBackColor = false;
            this.chkBox_All.CheckedChanged += new System.EventHandler(this.chkBox_All_CheckedChanged);
            // 
            // D4i_LumInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1249, 453);
            this.Controls.Add(this.gBox_Parm);
            this.Controls.Add(this.chkBox_All);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "D4i_LumInfo";
            this.Text = "D4i";
            this.gBox_Parm.ResumeLayout(false);
            this.gBox_Parm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
