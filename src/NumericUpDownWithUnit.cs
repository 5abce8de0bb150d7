using System.ComponentModel;
using System.Windows.Forms;
namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// NumericUpDown that shows its Unit after the number, e.g. "100 Watt". The unit is taken off
    /// again before the typed text is parsed, so editing works as in the base control.
    /// </summary>
    public class NumericUpDownWithUnit : NumericUpDown
    {
        private string unit = "";
        [Category("外观")]
        [Description("数值后显示的单位")]
        [DefaultValue("")]
        public string Unit
        {
            get => unit;
            set
            {
                unit = value ?? "";
                UpdateEditText();
            }
        }
        /// <summary>
        /// Lets the base write the number, then appends " " + Unit. A pending user edit is parsed
        /// by the base first, so the unit is taken off before. The base leaves the text alone in
        /// some states (e.g. during BeginInit), so a text that already ends with the unit is kept.
        /// </summary>
        protected override void UpdateEditText()
        {
            if (UserEdit) StripUnit();
            base.UpdateEditText();
            AppendUnit();
        }
        /// <summary>
        /// The arrows parse a pending edit before stepping, so the unit is taken off first. At the
        /// limit the value does not change and the base leaves the stripped text, so the unit is
        /// put back here.
        /// </summary>
        public override void UpButton()
        {
            if (UserEdit) StripUnit();
            base.UpButton();
            AppendUnit();
        }
        public override void DownButton()
        {
            if (UserEdit) StripUnit();
            base.DownButton();
            AppendUnit();
        }
        /// <summary>
        /// Runs when the field loses focus or Enter is pressed; the base parses the text as it is,
        /// so "150 Watt" must become "150" first.
        /// </summary>
        protected override void ValidateEditText()
        {
            StripUnit();
            base.ValidateEditText();
        }
        private void AppendUnit()
        {
            if (unit.Length > 0 && Text.Length > 0 && !Text.EndsWith(unit))
            {
                ChangingText = true;
                Text = Text + " " + unit;
            }
        }
        /// <summary>
        /// ChangingText marks this as the control's own change, so the text still counts as the
        /// user's edit.
        /// </summary>
        private void StripUnit()
        {
            if (unit.Length > 0 && Text.EndsWith(unit))
            {
                ChangingText = true;
                Text = Text.Substring(0, Text.Length - unit.Length).TrimEnd();
            }
        }
    }
}
