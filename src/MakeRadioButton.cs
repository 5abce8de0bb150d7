/*
 * Paints the whole radio button itself: a ring at the left, a dot in its centre while Checked, and
 * the text after it. Each appearance property stores its value, clamped where needed, and calls
 * Invalidate so the next OnPaint draws with it, while Checked and the grouping with sibling
 * buttons come unchanged from the base RadioButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// RadioButton painted as an outer ring with a filled dot when checked, and the text beside
    /// it. Checking and unchecking of siblings stay the base RadioButton's.
    /// </summary>
    public class MakeRadioButton : RadioButton
    {
        private Color outerCircleColor = Color.Silver;
        private Color innerCircleColor = Color.Red;
        private int outerCircleSize = 16;
        private int innerCircleSize = 8;
        private int circleThickness = 2;
        private int circleSpacing = 8;
        private Color textColor = SystemColors.ControlText;
        /// <summary>
        /// Font of the text; null (the default) means the control's own Font.
        /// </summary>
        private Font textFont = null;
        public MakeRadioButton()
        {
            // UserPaint hands all drawing to OnPaint, ResizeRedraw repaints on every resize so the
            // vertical centring follows the height, and double buffering draws each frame off
            // screen before showing it.
            SetStyle(ControlStyles.UserPaint |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.OptimizedDoubleBuffer, true);
        }
        [Category("外观")]
        [Description("外圆颜色")]
        public Color OuterCircleColor
        {
            get => outerCircleColor;
            set { outerCircleColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("内圆颜色")]
        public Color InnerCircleColor
        {
            get => innerCircleColor;
            set { innerCircleColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("外圆直径")]
        [DefaultValue(16)]
        public int OuterCircleSize
        {
            get => outerCircleSize;
            // Held at 4 px or more, e.g. setting 2 stores 4.
            set { outerCircleSize = Math.Max(4, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("内圆直径")]
        [DefaultValue(8)]
        public int InnerCircleSize
        {
            get => innerCircleSize;
            set { innerCircleSize = Math.Max(0, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("外圆线宽")]
        [DefaultValue(2)]
        public int CircleThickness
        {
            get => circleThickness;
            // Held at 1 px or more, so the ring's pen always has a width.
            set { circleThickness = Math.Max(1, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("圆与文本的间距")]
        [DefaultValue(8)]
        public int CircleSpacing
        {
            get => circleSpacing;
            set { circleSpacing = Math.Max(0, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("文本颜色")]
        public Color TextColor
        {
            get => textColor;
            set { textColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("文本字体")]
        public Font TextFont
        {
            get => textFont ?? Font;
            set { textFont = value; Invalidate(); }
        }
        /// <summary>
        /// The ring sits at the left, centred vertically and inset by half its pen so the stroke
        /// stays inside; the text starts CircleSpacing after it. Disabled, the text is grey.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            // Only a fully opaque BackColor is painted; any alpha below 255 shows the parent's
            // colour (or the system control colour without a parent) instead of blending.
            g.Clear(BackColor.A == 255 ? BackColor : Parent?.BackColor ?? SystemColors.Control);
            float inset = circleThickness / 2f;
            // Worked example with Height 24, size 16 and thickness 2: inset is 1, so the ring is
            // drawn at (1, 5) with a diameter of 14, and the 2 px stroke then covers x 0 to 16,
            // exactly the outer size.
            RectangleF ring = new RectangleF(inset, (Height - outerCircleSize) / 2f + inset,
                outerCircleSize - circleThickness, outerCircleSize - circleThickness);
            using (Pen pen = new Pen(outerCircleColor, circleThickness))
            {
                g.DrawEllipse(pen, ring);
            }
            // The dot is centred on the ring's centre, not on its bounding box; an InnerCircleSize
            // of 0 draws no dot at all.
            if (Checked && innerCircleSize > 0)
            {
                float cx = ring.X + ring.Width / 2, cy = ring.Y + ring.Height / 2;
                using (Brush dot = new SolidBrush(innerCircleColor))
                {
                    g.FillEllipse(dot, cx - innerCircleSize / 2f, cy - innerCircleSize / 2f, innerCircleSize, innerCircleSize);
                }
            }
            // Measured from the nominal outer size, not the drawn ring, e.g. 16 + 8 puts the text
            // at x 24 whatever the thickness.
            int textLeft = outerCircleSize + circleSpacing;
            using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center })
            using (Brush brush = new SolidBrush(Enabled ? textColor : SystemColors.GrayText))
            {
                // The text box spans the rest of the width and the full height, so the text is
                // centred vertically and starts at the left of that box.
                g.DrawString(Text, TextFont, brush, new RectangleF(textLeft, 0, Width - textLeft, Height), format);
            }
        }
    }
}
