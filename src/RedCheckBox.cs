using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// CheckBox painted by itself: a rounded box on the left, filled and ticked when checked, and
    /// the text beside it. Checking, events and CheckState stay the base CheckBox's.
    /// </summary>
    public class RedCheckBox : CheckBox
    {
        private Color borderColor = Color.FromArgb(220, 60, 60);
        private int borderWidth = 2;
        private Color fillColor = Color.FromArgb(220, 60, 60);
        private Color checkColor = Color.White;
        private int checkMarkLineWidth = 3;
        private int checkMarkPadding = 2;
        private float checkMarkSizeRatio = 0.7F;
        private int cornerRadius = 3;
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
        private int textBoxWidth = -1;
        private Color textColor = Color.Gray;
        private int textSpacing = 8;
        public RedCheckBox()
        {
            SetStyle(ControlStyles.UserPaint |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.OptimizedDoubleBuffer, true);
        }
        [Category("外观")]
        [Description("方框边框颜色")]
        public Color BorderColor
        {
            get => borderColor;
            set { borderColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("方框边框宽度")]
        [DefaultValue(2)]
        public int BorderWidth
        {
            get => borderWidth;
            set { borderWidth = Math.Max(0, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("选中时方框的填充颜色")]
        public Color FillColor
        {
            get => fillColor;
            set { fillColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("勾的颜色")]
        public Color CheckColor
        {
            get => checkColor;
            set { checkColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("勾的线宽")]
        [DefaultValue(3)]
        public int CheckMarkLineWidth
        {
            get => checkMarkLineWidth;
            set { checkMarkLineWidth = Math.Max(1, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("勾与方框边缘的间距")]
        [DefaultValue(2)]
        public int CheckMarkPadding
        {
            get => checkMarkPadding;
            set { checkMarkPadding = Math.Max(0, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("勾占方框内部的比例")]
        [DefaultValue(0.7F)]
        public float CheckMarkSizeRatio
        {
            get => checkMarkSizeRatio;
            set { checkMarkSizeRatio = Math.Max(0.1F, Math.Min(value, 1F)); Invalidate(); }
        }
        [Category("外观")]
        [Description("方框圆角半径")]
        [DefaultValue(3)]
        public int CornerRadius
        {
            get => cornerRadius;
            set { cornerRadius = Math.Max(0, value); Invalidate(); }
        }
        [Category("外观")]
        [Description("文本对齐方式")]
        [DefaultValue(ContentAlignment.MiddleLeft)]
        public ContentAlignment TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; Invalidate(); }
        }
        /// <summary>
        /// Width of the text area right of the box; -1 gives it the rest of the control.
        /// </summary>
        [Category("外观")]
        [Description("文本区域宽度（-1 为自动）")]
        [DefaultValue(-1)]
        public int TextBoxWidth
        {
            get => textBoxWidth;
            set { textBoxWidth = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("文本颜色")]
        public Color TextColor
        {
            get => textColor;
            set { textColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("方框与文本的间距")]
        [DefaultValue(8)]
        public int TextSpacing
        {
            get => textSpacing;
            set { textSpacing = Math.Max(0, value); Invalidate(); }
        }
        /// <summary>
        /// The box is as tall as one line of the font (at most the control's height) and centred
        /// vertically. Disabled, everything is drawn at half strength.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            g.Clear(BackColor.A == 255 ? BackColor : Parent?.BackColor ?? SystemColors.Control);
            int alpha = Enabled ? 255 : 128;
            int boxSize = Math.Max(8, Math.Min(Font.Height, Height - borderWidth - 1));
            Rectangle box = new Rectangle(borderWidth / 2 + 1, (Height - boxSize) / 2, boxSize, boxSize);
            using (GraphicsPath path = MakeTextBox.CreateRoundedRectanglePath(box, cornerRadius))
            {
                if (Checked)
                {
                    using (Brush fill = new SolidBrush(Color.FromArgb(alpha, fillColor)))
                    {
                        g.FillPath(fill, path);
                    }
                }
                if (borderWidth > 0)
                {
                    using (Pen pen = new Pen(Color.FromArgb(alpha, borderColor), borderWidth))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }
            if (Checked)
            {
                DrawCheckMark(g, box, alpha);
            }
            int textLeft = box.Right + borderWidth / 2 + textSpacing;
            int textWidth = textBoxWidth < 0 ? Width - textLeft : textBoxWidth;
            using (StringFormat format = MakeNumericUpDown.AlignmentFormat(textAlignment))
            using (Brush brush = new SolidBrush(Color.FromArgb(alpha, textColor)))
            {
                g.DrawString(Text, Font, brush, new RectangleF(textLeft, 0, textWidth, Height), format);
            }
        }
        /// <summary>
        /// A tick of two strokes inside the box, inset by the border and CheckMarkPadding, scaled
        /// by CheckMarkSizeRatio around the box centre.
        /// </summary>
        private void DrawCheckMark(Graphics g, Rectangle box, int alpha)
        {
            float inner = box.Width - 2 * (borderWidth + checkMarkPadding);
            float size = Math.Max(2, inner * checkMarkSizeRatio);
            float left = box.X + (box.Width - size) / 2;
            float top = box.Y + (box.Height - size) / 2;
            PointF[] tick =
            {
                new PointF(left, top + size * 0.5F),
                new PointF(left + size * 0.38F, top + size * 0.85F),
                new PointF(left + size, top + size * 0.15F)
            };
            using (Pen pen = new Pen(Color.FromArgb(alpha, checkColor), checkMarkLineWidth))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;
                g.DrawLines(pen, tick);
            }
        }
    }
}
