using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Numeric field that paints everything itself: a rounded box with the number, an optional
    /// unit after it, and up/down buttons on the right. Value is always kept within
    /// Minimum..Maximum; out-of-range values are clamped rather than rejected.
    /// </summary>
    public class MakeNumericUpDown : Control
    {
        private decimal value = 0;
        private decimal minimum = 0;
        private decimal maximum = 100;
        private decimal increment = 1;
        private int decimalPlaces = 0;
        private string unit = "";
        private ContentAlignment alignment = ContentAlignment.MiddleCenter;
        private int cornerRadius = 5;
        private Color borderColor = Color.DarkGray;
        private int borderWidth = 1;
        private Color buttonBackColor = Color.WhiteSmoke;
        /// <summary>
        /// Font of the arrow glyphs; null (the default) means the control's own Font.
        /// </summary>
        private Font buttonFont = null;
        private bool buttonVisible = true;
        private const int buttonWidth = 16;
        /// <summary>
        /// Digits typed since the last commit, or null when not editing. While it is set, it is
        /// drawn instead of the formatted value.
        /// </summary>
        private string editText = null;
        public event EventHandler ValueChanged;
        public MakeNumericUpDown()
        {
            SetStyle(ControlStyles.UserPaint |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.StandardClick |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
            ForeColor = Color.Black;
            Size = new Size(88, 23);
            TabStop = true;
        }
        [Category("数据")]
        [Description("当前值")]
        public decimal Value
        {
            get => value;
            set
            {
                // Clamped like NumericUpDown's range, e.g. 120 with Maximum 100 gives 100. Only a
                // real change raises ValueChanged.
                decimal v = Math.Max(minimum, Math.Min(value, maximum));
                if (this.value != v)
                {
                    this.value = v;
                    Invalidate();
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }
        [Category("数据")]
        [Description("最小值")]
        public decimal Minimum
        {
            get => minimum;
            set
            {
                // A minimum above the maximum raises the maximum with it, as NumericUpDown does.
                minimum = value;
                if (maximum < minimum) maximum = minimum;
                Value = this.value;
                Invalidate();
            }
        }
        [Category("数据")]
        [Description("最大值")]
        public decimal Maximum
        {
            get => maximum;
            set
            {
                maximum = value;
                if (minimum > maximum) minimum = maximum;
                Value = this.value;
                Invalidate();
            }
        }
        [Category("数据")]
        [Description("步进值")]
        public decimal Increment
        {
            get => increment;
            set => increment = value;
        }
        [Category("数据")]
        [Description("小数位数")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get => decimalPlaces;
            set { decimalPlaces = Math.Max(0, Math.Min(value, 28)); Invalidate(); }
        }
        [Category("外观")]
        [Description("数值后显示的单位")]
        public string Unit
        {
            get => unit;
            set { unit = value ?? ""; Invalidate(); }
        }
        [Category("外观")]
        [Description("文本对齐方式")]
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment Alignment
        {
            get => alignment;
            set { alignment = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("圆角半径")]
        [DefaultValue(5)]
        public int CornerRadius
        {
            get => cornerRadius;
            set { cornerRadius = Math.Max(0, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("边框颜色")]
        public Color BorderColor
        {
            get => borderColor;
            set { borderColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("边框宽度")]
        [DefaultValue(1)]
        public int BorderWidth
        {
            get => borderWidth;
            set { borderWidth = Math.Max(0, Math.Min(value, 10)); Invalidate(); }
        }
        [Category("外观")]
        [Description("按钮背景色")]
        public Color ButtonBackColor
        {
            get => buttonBackColor;
            set { buttonBackColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("按钮字体")]
        public Font ButtonFont
        {
            get => buttonFont ?? Font;
            set { buttonFont = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("是否显示上下按钮")]
        [DefaultValue(true)]
        public bool ButtonVisible
        {
            get => buttonVisible;
            set { buttonVisible = value; Invalidate(); }
        }
        /// <summary>
        /// Reads as the value formatted with DecimalPlaces, e.g. "12.50" for 12.5 with two places.
        /// Setting a number sets Value (clamped); text that is not a number is ignored.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => value.ToString("F" + decimalPlaces, CultureInfo.CurrentCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d))
                {
                    editText = null;
                    Value = d;
                    Invalidate();
                }
            }
        }
        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }
        /// <summary>
        /// Parses the typed text into Value, rounded to DecimalPlaces so the value is what the field
        /// shows, and leaves edit mode. Text that does not parse, e.g. a lone "-", is dropped and
        /// the previous value shows again.
        /// </summary>
        private void CommitEdit()
        {
            if (editText == null) return;
            string typed = editText;
            editText = null;
            if (decimal.TryParse(typed, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d))
            {
                Value = Math.Round(d, decimalPlaces, MidpointRounding.AwayFromZero);
            }
            Invalidate();
        }
        private void Step(int direction)
        {
            CommitEdit();
            Value = value + direction * increment;
        }
        private Rectangle ButtonArea =>
            new Rectangle(Width - borderWidth - buttonWidth, borderWidth, buttonWidth, Height - 2 * borderWidth);
        protected override bool IsInputKey(Keys keyData)
        {
            // Up and Down step the value instead of moving the focus.
            if (keyData == Keys.Up || keyData == Keys.Down) return true;
            return base.IsInputKey(keyData);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Up:
                    Step(1);
                    e.Handled = true;
                    break;
                case Keys.Down:
                    Step(-1);
                    e.Handled = true;
                    break;
                case Keys.Return:
                    CommitEdit();
                    e.Handled = true;
                    break;
            }
        }
        /// <summary>
        /// The first digit or decimal separator typed replaces the shown number and the next ones
        /// are appended, e.g. "7" then "5" over 40.0 gives "75"; '-' is taken only as the first
        /// character. Backspace removes the last character, starting from the shown number.
        /// Nothing reaches Value until Enter or leaving the field.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (e.KeyChar == '\b')
            {
                string current = editText ?? Text;
                if (current.Length > 0) editText = current.Substring(0, current.Length - 1);
            }
            else if (char.IsDigit(e.KeyChar) || separator.IndexOf(e.KeyChar) >= 0 ||
                (e.KeyChar == '-' && string.IsNullOrEmpty(editText)))
            {
                editText = (editText ?? "") + e.KeyChar;
            }
            else
            {
                return;
            }
            e.Handled = true;
            Invalidate();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            // The upper half of the button area steps up, the lower half steps down.
            Rectangle buttons = ButtonArea;
            if (buttonVisible && buttons.Contains(e.Location))
            {
                Step(e.Y < buttons.Top + buttons.Height / 2 ? 1 : -1);
            }
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e.Delta != 0) Step(e.Delta > 0 ? 1 : -1);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            CommitEdit();
            Invalidate();
        }
        /// <summary>
        /// Background, fill, buttons, border, then the number and unit; a caret follows the number
        /// while the field has the focus.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // Outside the rounded corners the parent's colour shows, as in MakeTextBox.
            g.Clear(Parent?.BackColor ?? SystemColors.Control);
            using (GraphicsPath path = MakeTextBox.CreateRoundedRectanglePath(
                new Rectangle(borderWidth / 2, borderWidth / 2, Width - borderWidth - 1, Height - borderWidth - 1), cornerRadius))
            {
                using (Brush brush = new SolidBrush(BackColor))
                {
                    g.FillPath(brush, path);
                }
                if (buttonVisible)
                {
                    g.SetClip(path);
                    DrawButtons(g);
                    g.ResetClip();
                }
                if (borderWidth > 0)
                {
                    using (Pen pen = new Pen(borderColor, borderWidth))
                    {
                        pen.LineJoin = LineJoin.Round;
                        g.DrawPath(pen, path);
                    }
                }
            }
            DrawValue(g);
        }
        private void DrawButtons(Graphics g)
        {
            Rectangle area = ButtonArea;
            using (Brush back = new SolidBrush(buttonBackColor))
            using (Brush glyph = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            using (Pen line = new Pen(borderColor))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.FillRectangle(back, area);
                g.DrawLine(line, area.Left, area.Top, area.Left, area.Bottom);
                g.DrawLine(line, area.Left, area.Top + area.Height / 2, area.Right, area.Top + area.Height / 2);
                Rectangle up = new Rectangle(area.X, area.Y, area.Width, area.Height / 2);
                Rectangle down = new Rectangle(area.X, up.Bottom, area.Width, area.Height - up.Height);
                g.DrawString("▲", ButtonFont, glyph, up, format);
                g.DrawString("▼", ButtonFont, glyph, down, format);
            }
        }
        private void DrawValue(Graphics g)
        {
            string number = editText ?? Text;
            string shown = unit.Length > 0 ? number + " " + unit : number;
            int padding = 3 + borderWidth;
            RectangleF textRect = new RectangleF(padding, borderWidth, Width - 2 * padding - (buttonVisible ? buttonWidth : 0), Height - 2 * borderWidth);
            using (StringFormat format = AlignmentFormat(alignment))
            using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                format.FormatFlags = StringFormatFlags.NoWrap;
                g.DrawString(shown, Font, brush, textRect, format);
                if (Focused)
                {
                    // The caret sits after the number part: the whole line is placed as the
                    // alignment says, then the number's width is added to its start.
                    float total = g.MeasureString(shown, Font, int.MaxValue, format).Width;
                    float start = format.Alignment == StringAlignment.Near ? textRect.Left
                        : format.Alignment == StringAlignment.Center ? textRect.Left + (textRect.Width - total) / 2
                        : textRect.Right - total;
                    float x = Math.Min(textRect.Right, start + g.MeasureString(number, Font, int.MaxValue, format).Width);
                    float y = (Height - Font.Height) / 2f;
                    using (Pen caret = new Pen(ForeColor))
                    {
                        g.DrawLine(caret, x, y, x, y + Font.Height);
                    }
                }
            }
        }
        /// <summary>
        /// Maps a ContentAlignment to a StringFormat, e.g. MiddleRight gives Far horizontally and
        /// Center vertically. RedCheckBox uses it for its text too.
        /// </summary>
        internal static StringFormat AlignmentFormat(ContentAlignment a)
        {
            const ContentAlignment center = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
            const ContentAlignment right = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
            const ContentAlignment middle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;
            const ContentAlignment bottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
            StringFormat format = new StringFormat();
            format.Alignment = (a & center) != 0 ? StringAlignment.Center : (a & right) != 0 ? StringAlignment.Far : StringAlignment.Near;
            format.LineAlignment = (a & middle) != 0 ? StringAlignment.Center : (a & bottom) != 0 ? StringAlignment.Far : StringAlignment.Near;
            return format;
        }
    }
}
