/*
 * A single-line text input that draws everything itself. It keeps its own string and caret index,
 * edits them from KeyDown and KeyPress, and paints a rounded fill, a border, the text or
 * placeholder, and a blinking caret in OnPaint. The fields text, selectionStart, isFocused and
 * showPlaceholder are shared by the input handlers, the property setters and the painting helpers,
 * and each change ends in Invalidate so the next paint shows it. The rounded outline is cached and
 * rebuilt only after a size, radius or border-width change; it also serves as the clip and as the
 * control's Region.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace WindowsFormsApplication_TalraVio
{
    public class MakeTextBox : Control
    {
        /// <summary>
        /// Backing store for Text. The setter turns null into an empty string, so Length, Insert
        /// and Remove can be called on it without a null check.
        /// </summary>
        private string text = "";
        /// <summary>
        /// Caret index into text, from 0 to text.Length inclusive. Characters are inserted at this
        /// index, and Backspace removes the one before it.
        /// </summary>
        private int selectionStart = 0;
        private bool readOnly = false;
        private bool isFocused = false;
        private int cornerRadius = 10;
        private Color borderColor = Color.FromArgb(122, 122, 122);
        private Color focusBorderColor = Color.FromArgb(0, 120, 215);
        private int borderWidth = 1;
        private Color fillColor = Color.White;
        private StringAlignment textAlignment = StringAlignment.Near;
        private string placeholderText = "";
        private Color placeholderColor = Color.Gray;
        /// <summary>
        /// Flipped by each timer tick while focused and forced true by ResetCursor. The caret is
        /// drawn only when this is true.
        /// </summary>
        private bool cursorVisible = false;
        private Timer cursorTimer;
        private int cursorBlinkRate = 500;
        /// <summary>
        /// True when the placeholder is drawn instead of the text, which means empty text and no
        /// focus. The constructor sets it to true at the end because text starts empty.
        /// </summary>
        private bool showPlaceholder = false;
        /// <summary>
        /// Outline built for the client rectangle recorded in cachedBounds. It is reused across
        /// paints until the size changes or ClearCachedPath disposes it.
        /// </summary>
        private GraphicsPath cachedPath;
        private Rectangle cachedBounds;
        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowCaret(IntPtr hWnd);
        public MakeTextBox()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer lets OnPaint draw the
            // whole control off-screen without a separate background erase. ResizeRedraw repaints
            // on every size change so the outline follows the new bounds.
            SetStyle(ControlStyles.UserPaint |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.StandardClick |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            ForeColor = Color.Black;
            Size = new Size(200, 30);
            TabStop = true;
            // The timer only flips cursorVisible. It runs only while the control has focus:
            // GotFocus starts it and LostFocus stops it.
            cursorTimer = new Timer();
            cursorTimer.Interval = cursorBlinkRate;
            cursorTimer.Tick += CursorTimer_Tick;
            GotFocus += (s, e) =>
            {
                isFocused = true;
                // Hiding the placeholder on focus lets the caret show even when text is empty,
                // because OnPaint skips DrawCursor while showPlaceholder is true.
                showPlaceholder = false;
                cursorVisible = true;
                cursorTimer.Start();
                Invalidate();
            };
            LostFocus += (s, e) =>
            {
                isFocused = false;
                // The placeholder comes back on blur only if the text is still empty.
                showPlaceholder = string.IsNullOrEmpty(text);
                cursorTimer.Stop();
                cursorVisible = false;
                Invalidate();
            };
            // Clicking takes focus so the control receives key events. The caret index stays where
            // it was.
            MouseDown += (s, e) => Focus();
            KeyDown += OnKeyDown;
            KeyPress += OnKeyPress;
            // Repaints after each OnTextChanged call, including the ones raised by the key
            // handlers.
            TextChanged += (s, e) => Invalidate();
            showPlaceholder = true;
        }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => text;
            set
            {
                // Assigning the same string does nothing, so no TextChanged is raised.
                if (text != value)
                {
                    text = value ?? "";
                    // Keeps the caret inside the new string. For example, a caret at 8 moves to 3
                    // when Text is set to "abc".
                    selectionStart = Math.Min(selectionStart, text.Length);
                    showPlaceholder = string.IsNullOrEmpty(text) && !isFocused;
                    OnTextChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }
        [Browsable(true)]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("圆角半径")]
        [DefaultValue(10)]
        public int CornerRadius
        {
            get => cornerRadius;
            set
            {
                // Negative radii become 0, which gives square corners. The cached outline is
                // dropped so the next paint rebuilds it with the new radius.
                cornerRadius = Math.Max(0, value);
                ClearCachedPath();
                Invalidate();
            }
        }
        [Category("外观")]
        [Description("边框颜色")]
        public Color BorderColor
        {
            get => borderColor;
            set { borderColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("焦点边框颜色")]
        public Color FocusBorderColor
        {
            get => focusBorderColor;
            set { focusBorderColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("边框宽度")]
        [DefaultValue(1)]
        public int BorderWidth
        {
            get => borderWidth;
            set
            {
                // Limited to 0..10, and 0 skips the border stroke in OnPaint. The outline is inset
                // by half this width, so it must be rebuilt.
                borderWidth = Math.Max(0, Math.Min(value, 10));
                ClearCachedPath();
                Invalidate();
            }
        }
        [Category("外观")]
        [Description("填充颜色")]
        public Color FillColor
        {
            get => fillColor;
            set { fillColor = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("文本对齐方式")]
        [DefaultValue(StringAlignment.Near)]
        public StringAlignment TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; Invalidate(); }
        }
        [Category("外观")]
        [Description("占位符文本")]
        public string PlaceholderText
        {
            get => placeholderText;
            set
            {
                placeholderText = value;
                showPlaceholder = string.IsNullOrEmpty(text) && !isFocused;
                Invalidate();
            }
        }
        [Category("外观")]
        [Description("占位符颜色")]
        public Color PlaceholderColor
        {
            get => placeholderColor;
            set { placeholderColor = value; Invalidate(); }
        }
        [Category("行为")]
        [Description("光标闪烁速率（毫秒）")]
        public int CursorBlinkRate
        {
            get => cursorBlinkRate;
            set
            {
                // Values under 100 ms are raised to 100, and the timer picks up the new interval
                // immediately.
                cursorBlinkRate = Math.Max(100, value);
                if (cursorTimer != null) cursorTimer.Interval = cursorBlinkRate;
            }
        }
        [Browsable(false)]
        public int SelectionStart
        {
            get => selectionStart;
            set
            {
                // Clamped into 0..text.Length. The blink restarts so the caret is visible right
                // after the move.
                selectionStart = Math.Max(0, Math.Min(value, text.Length));
                ResetCursor();
                Invalidate();
            }
        }
        [Browsable(false)]
        public int SelectionLength
        {
            get => 0;
            set { }
        }
        protected override bool IsInputKey(Keys keyData)
        {
            // Without this, Left and Right would be taken for focus navigation and would never
            // reach OnKeyDown.
            if (keyData == Keys.Left || keyData == Keys.Right) return true;
            return base.IsInputKey(keyData);
        }
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // The check comes before every case, so read-only blocks caret movement as well as
            // editing.
            if (readOnly) return;
            switch (e.KeyCode)
            {
                // Backspace is handled here rather than in OnKeyPress. OnKeyPress returns on '\b',
                // so the character before the caret is not removed twice.
                case Keys.Back:
                    if (selectionStart > 0)
                    {
                        text = text.Remove(selectionStart - 1, 1);
                        selectionStart--;
                        OnTextChanged(EventArgs.Empty);
                        ResetCursor();
                        Invalidate();
                    }
                    e.Handled = true;
                    break;
                // Delete removes the character after the caret and leaves the caret index
                // unchanged.
                case Keys.Delete:
                    if (selectionStart < text.Length)
                    {
                        text = text.Remove(selectionStart, 1);
                        OnTextChanged(EventArgs.Empty);
                        ResetCursor();
                        Invalidate();
                    }
                    e.Handled = true;
                    break;
                case Keys.Left:
                    if (selectionStart > 0)
                    {
                        selectionStart--;
                        ResetCursor();
                        Invalidate();
                    }
                    e.Handled = true;
                    break;
                case Keys.Right:
                    if (selectionStart < text.Length)
                    {
                        selectionStart++;
                        ResetCursor();
                        Invalidate();
                    }
                    e.Handled = true;
                    break;
                case Keys.Home:
                    selectionStart = 0;
                    ResetCursor();
                    Invalidate();
                    e.Handled = true;
                    break;
                case Keys.End:
                    selectionStart = text.Length;
                    ResetCursor();
                    Invalidate();
                    e.Handled = true;
                    break;
                // Enter is passed on to OnKeyPress as '\r', which leaves the text and the caret
                // unchanged.
                case Keys.Return:
                    OnKeyPress(new KeyPressEventArgs('\r'));
                    e.Handled = true;
                    break;
            }
        }
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (readOnly) return;
            if (e.KeyChar == '\r' || e.KeyChar == '\n')
            {
            }
            else if (e.KeyChar == '\b')
            {
                return;
            }
            else if (char.IsControl(e.KeyChar))
            {
                return;
            }
            else
            {
                // Each printable character is inserted at the caret, and the caret moves past it.
                // For "ac" with the caret at 1, typing b gives "abc" with the caret at 2.
                text = text.Insert(selectionStart, e.KeyChar.ToString());
                selectionStart++;
                OnTextChanged(EventArgs.Empty);
                ResetCursor();
                Invalidate();
            }
        }
        /// <summary>
        /// Restarting the timer keeps the caret solid for a full interval after every edit or move,
        /// so it cannot vanish on a tick that was already due. Nothing happens without focus.
        /// </summary>
        private void ResetCursor()
        {
            if (isFocused)
            {
                cursorVisible = true;
                cursorTimer.Stop();
                cursorTimer.Start();
            }
        }
        private void CursorTimer_Tick(object sender, EventArgs e)
        {
            if (isFocused)
            {
                cursorVisible = !cursorVisible;
                Invalidate();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            // The parent's back color is painted first so the corners outside the rounded outline
            // match the container.
            if (Parent != null)
            {
                using (Brush parentBrush = new SolidBrush(Parent.BackColor))
                {
                    g.FillRectangle(parentBrush, 0, 0, Width, Height);
                }
            }
            else
            {
                g.Clear(BackColor);
            }
            GraphicsPath path = GetCachedRoundedRectanglePath();
            using (Brush brush = new SolidBrush(fillColor))
            {
                g.FillPath(brush, path);
            }
            Color currentBorderColor = isFocused ? focusBorderColor : borderColor;
            if (borderWidth > 0)
            {
                using (Pen pen = new Pen(currentBorderColor, borderWidth))
                {
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                    pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
                    g.DrawPath(pen, path);
                }
            }
            // Clipping to the outline keeps long text from spilling past the rounded border.
            g.SetClip(path);
            DrawTextContent(g);
            g.ResetClip();
            // The Region limits the control's window to the outline, so areas outside the rounded
            // corners are neither painted nor clicked on this control.
            Region = new Region(path);
            // The caret is drawn after ResetClip, so DrawCursor's own clamping keeps it inside the
            // box.
            if (isFocused && cursorVisible && !showPlaceholder)
            {
                DrawCursor(g);
            }
        }
        private void DrawTextContent(Graphics g)
        {
            // The placeholder and the text share one layout; only the string and the color change.
            string displayText = showPlaceholder ? placeholderText : text;
            Color displayColor = showPlaceholder ? placeholderColor : ForeColor;
            int regionPadding = 5;
            // The text area leaves 5 pixels of padding plus the border on each side horizontally,
            // and only the border vertically. A 200x30 control with a 1-pixel border gives an area
            // 188 by 28 starting at (6, 1).
            RectangleF textRect = new RectangleF(regionPadding + borderWidth, borderWidth, Width - regionPadding * 2 - borderWidth * 2, Height - borderWidth * 2);
            StringFormat format = new StringFormat();
            if (textAlignment == StringAlignment.Near)
            {
                format.Alignment = StringAlignment.Near;
            }
            else if (textAlignment == StringAlignment.Center)
            {
                format.Alignment = StringAlignment.Center;
            }
            else
            {
                format.Alignment = StringAlignment.Far;
            }
            // Vertical centering, no wrapping and character trimming keep the text on one line.
            // Text wider than the area is cut at a character.
            format.LineAlignment = StringAlignment.Center;
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.Trimming = StringTrimming.Character;
            using (Brush textBrush = new SolidBrush(displayColor))
            {
                g.DrawString(displayText, Font, textBrush, textRect, format);
            }
        }
        private void DrawCursor(Graphics g)
        {
            int cursorX;
            // With empty text the caret sits at the start position. Otherwise its x is the start
            // position plus the width of the text before it.
            if (string.IsNullOrEmpty(text) && !showPlaceholder)
            {
                cursorX = GetTextStartPosition(g);
            }
            else
            {
                cursorX = CalculateCursorPosition(g);
            }
            // The caret is a 2-pixel line one font height tall, centered inside the border. For
            // Height 30, a 1-pixel border and a 15-pixel font, it runs from y 7 to 22.
            int lineY = borderWidth + (Height - 2 * borderWidth - Font.Height) / 2;
            int lineHeight = Font.Height;
            int minX = GetTextStartPosition(g);
            int maxX = Width - borderWidth - 5;
            // The caret is clamped between the text start and 5 pixels inside the right border, so
            // a caret past the visible text stays at the right edge.
            cursorX = Math.Max(minX, Math.Min(cursorX, maxX));
            using (Pen cursorPen = new Pen(ForeColor, 2))
            {
                g.DrawLine(cursorPen, cursorX, lineY, cursorX, lineY + lineHeight);
            }
        }
        private int CalculateCursorPosition(Graphics g)
        {
            if (string.IsNullOrEmpty(text) || selectionStart == 0)
            {
                return GetTextStartPosition(g);
            }
            else
            {
                string textBeforeCursor = text.Substring(0, Math.Min(selectionStart, text.Length));
                StringFormat format = new StringFormat();
                // MeasureTrailingSpaces makes a trailing space before the caret count toward its
                // position. Without it, the caret would not advance when a space is typed.
                format.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.MeasureTrailingSpaces;
                SizeF textSize = g.MeasureString(textBeforeCursor, Font, int.MaxValue, format);
                // The measured width is truncated to whole pixels before it is added.
                return GetTextStartPosition(g) + (int)textSize.Width;
            }
        }
        /// <summary>
        /// Returns the x of the first drawn character and follows the alignment used by
        /// DrawTextContent. Near is a fixed offset, while Center and Far depend on the measured
        /// width of the displayed string. For a 200-pixel control with a 1-pixel border and a
        /// 50-pixel string, Center gives 6 + (188 - 50) / 2 = 75 and Far gives 6 + 188 - 50 = 144.
        /// </summary>
        private int GetTextStartPosition(Graphics g)
        {
            int regionPadding = 5;
            int borderInset = this.borderWidth;
            string displayText = showPlaceholder ? placeholderText : text;
            if (textAlignment == StringAlignment.Near) return regionPadding + borderInset;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap;
            SizeF textSize = g.MeasureString(displayText, Font, int.MaxValue, format);
            int availableWidth = Width - (regionPadding + borderInset) * 2;
            int textWidth = (int)textSize.Width;
            if (textAlignment == StringAlignment.Center) return regionPadding + borderInset + (availableWidth - textWidth) / 2;
            else return regionPadding + borderInset + availableWidth - textWidth;
        }
        private GraphicsPath GetCachedRoundedRectanglePath()
        {
            // The cached outline is reused only while the client rectangle is unchanged. Setters
            // that change its shape clear it instead.
            if (cachedPath != null && cachedBounds == ClientRectangle)
            {
                return cachedPath;
            }
            cachedBounds = ClientRectangle;
            // The rectangle is offset by half the border width and shrunk by the width plus one,
            // so the centered pen stroke stays inside the control. A 200x30 control with a 1-pixel
            // border gives (0, 0, 198, 28).
            cachedPath = CreateRoundedRectanglePath(
                new Rectangle(borderWidth / 2, borderWidth / 2, Width - borderWidth - 1, Height - borderWidth - 1),
                cornerRadius);
            return cachedPath;
        }
        private void ClearCachedPath()
        {
            // The path is disposed before the reference is dropped so its GDI+ resource is
            // released. The next paint builds a new one.
            cachedPath?.Dispose();
            cachedPath = null;
        }
        /// <summary>
        /// Builds a closed outline from four quarter arcs, going clockwise from the top-left
        /// corner; GraphicsPath joins consecutive arcs with straight edges. The diameter is capped
        /// at the shorter side, so radius 20 on a 198x28 rectangle gives 28-pixel arcs and fully
        /// round ends. A zero or negative radius, or a rectangle with no width or height, yields a
        /// plain rectangle.
        /// </summary>
        internal static GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            if (radius <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            int diameter = radius * 2;
            diameter = Math.Min(diameter, Math.Min(rect.Width, rect.Height));
            if (diameter <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            Rectangle arc = new Rectangle(rect.Location, new Size(diameter, diameter));
            path.AddArc(arc, 180, 90);
            arc.X = rect.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = rect.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();
            return path;
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The radius is lowered to half the shorter side, for example 15 for a 200x30 control.
            // This overwrites the stored CornerRadius, and growing the control again does not
            // restore it.
            int maxRadius = Math.Min(Height, Width) / 2;
            if (cornerRadius > maxRadius)
            {
                cornerRadius = maxRadius;
            }
            ClearCachedPath();
            Invalidate();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is stopped and disposed together with the control so it raises no
                // further Tick events.
                cursorTimer?.Stop();
                cursorTimer?.Dispose();
                ClearCachedPath();
            }
            base.Dispose(disposing);
        }
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (!Focused)
            {
                Focus();
            }
            if (string.IsNullOrEmpty(text))
            {
                selectionStart = 0;
            }
            else
            {
                selectionStart = text.Length;
            }
            ResetCursor();
            Invalidate();
        }
    }
}
