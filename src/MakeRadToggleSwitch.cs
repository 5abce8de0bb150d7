/*
 * Draws a fixed-size on/off switch as a rounded track with a round thumb, and animates the thumb
 * between two rest positions. Setting Value, directly or by a click or Space/Return, stores the
 * new state, aims the animation at the matching rest position and starts a 16 ms timer. Each tick
 * moves the thumb a fraction of the remaining distance and repaints, and OnPaint draws from that
 * moving position. Track and thumb colours follow Value at once; only the thumb position is
 * animated. The SwitchWidth and SwitchHeight setters and OnResize keep Size pinned to those two
 * fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WindowsFormsApplication_TalraVio
{
    public class MakeRadToggleSwitch : Control
    {
        // =============================
        // 属性
        // =============================

        // 颜色属性
        private Color trueBackgroundColor = Color.FromArgb(0, 120, 215); // #0078D7
        private Color falseBackgroundColor = Color.White; // 默认白色
        private Color trueThumbColor = Color.White; // #fff
        private Color falseThumbColor = Color.Black; // 黑色
        private Color borderColor = Color.Black; // #000

        // 形状属性
        private int borderWidth = 1; // 默认边框宽度
        private int thumbSize = 16; // 滑块直径
        private int thumbPadding = 2; // 滑块边距
        private int cornerRadius = 12; // 默认圆角半径
        private int switchWidth = 40; // 控件宽度
        private int switchHeight = 20; // 控件高度

        // 动画相关
        private Timer animationTimer;
        /// <summary>
        /// Kept as a float so each tick's fractional steps add up; it is cut to whole pixels only
        /// when painting.
        /// </summary>
        private float currentThumbPosition;
        private float targetThumbPosition;
        /// <summary>
        /// Fraction of the remaining gap covered per tick, clamped to 0.05–0.5 by AnimationSpeed.
        /// </summary>
        private float animationSpeed = 0.2f;
        /// <summary>
        /// Lets StartAnimation skip starting a timer that is already running.
        /// </summary>
        private bool isAnimating = false;

        // 值属性
        private bool value = false;

        // 事件
        public event EventHandler ValueChanged;

        // 构造函数
        public MakeRadToggleSwitch()
        {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer lets OnPaint draw everything
            // into an off-screen buffer; SupportsTransparentBackColor is required for the
            // Transparent BackColor set below to be accepted.
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            AutoSize = false;
            // Size comes from the switch fields rather than the designer, and OnResize keeps it
            // there.
            Size = new Size(switchWidth, switchHeight);
            BackColor = Color.Transparent;
            Text = "";

            // Runs after the size fields are in place because the starting thumb position is
            // derived from them.
            InitializeAnimationTimer();
        }

        // =============================
        // 动画系统
        // =============================
        private void InitializeAnimationTimer()
        {
            animationTimer = new Timer();
            // A Windows Forms timer ticks on the UI thread, so Tick can change fields and call
            // Invalidate without locking.
            animationTimer.Interval = 16; // 约60FPS
            animationTimer.Tick += AnimationTimer_Tick;

            // 初始化位置
            currentThumbPosition = CalculateTargetPosition(false);
            // The timer is not started here; the thumb rests at the off position, matching the
            // initial false value.
            targetThumbPosition = currentThumbPosition;
        }

        private void AnimationTimer_Tick(object sender, EventArgs e)
        {
            float diff = targetThumbPosition - currentThumbPosition;

            // Snaps once within half a pixel, because each step covers only a fraction of the gap
            // and would approach the target without reaching it.
            if (Math.Abs(diff) < 0.5f)
            {
                currentThumbPosition = targetThumbPosition;
                animationTimer.Stop();
                isAnimating = false;
            }
            else
            {
                // Easing: with defaults, moving from 3 to 21, the first tick adds 18 × 0.2 = 3.6
                // (to 6.6) and the next adds 14.4 × 0.2 = 2.88 (to 9.48), so the steps shrink near
                // the end.
                currentThumbPosition += diff * animationSpeed;
                Invalidate(); // 重绘
            }
        }

        // =============================
        // 绘制逻辑
        // =============================
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The whole client area is painted with the parent's colour, or white without a
            // parent, so the corners outside the rounded track show that colour.
            g.Clear(Parent?.BackColor ?? Color.White);

            // 计算绘制区域（考虑边框）
            Rectangle switchRect = new Rectangle(
                borderWidth / 2,
                borderWidth / 2,
                switchWidth - borderWidth,
                switchHeight - borderWidth
            );

            // 根据当前值选择颜色
            Color bgColor = Value ? trueBackgroundColor : falseBackgroundColor;
            // Colours switch as soon as Value changes, before the thumb has finished sliding.
            Color thumbColor = Value ? trueThumbColor : falseThumbColor;

            // 绘制背景（带圆角）
            DrawSwitchBackground(g, switchRect, bgColor);

            // 计算垂直居中位置
            int thumbY = (switchHeight - thumbSize) / 2;

            // 绘制滑块（圆心）
            int thumbX = (int)currentThumbPosition;
            // With defaults the thumb is a 16×16 circle at y = (20 − 16) / 2 = 2, and x is the
            // animated position truncated to an int.
            Rectangle thumbRect = new Rectangle(
                thumbX,
                thumbY,
                thumbSize,
                thumbSize
            );

            DrawThumb(g, thumbRect, thumbColor, borderColor, borderWidth);
        }

        private float CalculateTargetPosition(bool targetValue)
        {
            // Each rest position leaves padding plus border at its side: with defaults, left = 2 +
            // 1 = 3 and right = 40 − 16 − 2 − 1 = 21.
            int leftPos = thumbPadding + borderWidth;
            int rightPos = switchWidth - thumbSize - thumbPadding - borderWidth;
            return targetValue ? rightPos : leftPos;
        }

        private void StartAnimation(bool newValue)
        {
            // If an animation is already running, only the target changes, so a second toggle
            // mid-slide reverses the thumb from where it is.
            targetThumbPosition = CalculateTargetPosition(newValue);

            if (!isAnimating)
            {
                isAnimating = true;
                animationTimer.Start();
            }
        }

        // =============================
        // 公共属性
        // =============================
        public bool Value
        {
            get => value;
            set
            {
                // Assigning the current value does nothing: no animation and no event.
                if (this.value != value)
                {
                    // The field is set before the event is raised, so ValueChanged handlers
                    // already read the new Value.
                    this.value = value;
                    StartAnimation(value);
                    Invalidate();
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        // =============================
        // 鼠标和键盘事件
        // =============================
        protected override void OnClick(EventArgs e)
        {
            // Click handlers attached to the control run before the value flips.
            base.OnClick(e);
            Value = !Value;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Keys arrive only while the control has keyboard focus; marking the key handled stops
            // further processing of it.
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
            {
                Value = !Value;
                e.Handled = true;
            }
        }

        // =============================
        // 公共方法
        // =============================

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                animationTimer?.Stop();
                // The timer holds a Tick subscription to this control; stopping and disposing it
                // ends the ticks.
                animationTimer?.Dispose();
            }
            base.Dispose(disposing);
        }

        public float AnimationSpeed
        {
            get => animationSpeed;
            // For example, 1.0 becomes 0.5 and 0 becomes 0.05.
            set => animationSpeed = Math.Max(0.05f, Math.Min(value, 0.5f));
        }

        private void DrawSwitchBackground(Graphics g, Rectangle rect, Color bgColor)
        {
            // The path is built on each paint and disposed here, because
            // CreateRoundedRectanglePath hands ownership of it to the caller.
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius))
            {
                // 填充背景
                using (Brush brush = new SolidBrush(bgColor))
                {
                    g.FillPath(brush, path);
                }

                // 绘制边框（仅在 Value 为 false 时绘制）
                if (borderWidth > 0 && !Value)
                {
                    // A centred pen puts half its width outside the path, and OnPaint insets the
                    // track by borderWidth / 2 for this, which is 0 for the default width of 1.
                    // The border is drawn only in the off state.
                    using (Pen pen = new Pen(borderColor, borderWidth))
                    {
                        pen.Alignment = PenAlignment.Center;
                        g.DrawPath(pen, path);
                    }
                }
            }
        }

        /// <summary>
        /// Fills a circle inside rect with the thumb colour; no outline is drawn.
        /// </summary>
        private void DrawThumb(Graphics g, Rectangle rect, Color thumbColor, Color borderColor, int borderWidth)
        {
            // 绘制滑块圆心
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(rect);

                // 填充滑块
                using (Brush brush = new SolidBrush(thumbColor))
                {
                    g.FillPath(brush, path);
                }
            }
        }

        private GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            if (radius <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            int diameter = radius * 2;
            // The diameter is capped at the track height so the arcs never overlap vertically:
            // with defaults, radius 12 gives 24, capped to the track's 19 pixels, which gives
            // fully round ends.
            int arcDiameter = Math.Min(diameter, rect.Height);

            Rectangle arcRect = new Rectangle(rect.Location, new Size(arcDiameter, arcDiameter));

            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - arcDiameter;
            // AddArc joins each arc to the previous one with a straight segment, which forms the
            // top edge here.
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - arcDiameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            // CloseFigure adds the left edge from the last arc back to the first.
            path.CloseFigure();
            return path;
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        // =============================
        // 公共属性
        // =============================
        public Color TrueBackgroundColor
        {
            get { return trueBackgroundColor; }
            // The colour setters only repaint; no size or position depends on them.
            set { trueBackgroundColor = value; Invalidate(); }
        }

        public Color FalseBackgroundColor
        {
            get { return falseBackgroundColor; }
            set { falseBackgroundColor = value; Invalidate(); }
        }

        public Color TrueThumbColor
        {
            get { return trueThumbColor; }
            set { trueThumbColor = value; Invalidate(); }
        }

        public Color FalseThumbColor
        {
            get { return falseThumbColor; }
            set { falseThumbColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            // Clamped to 0–3; the thumb's rest positions pick up the new width the next time Value
            // or a switch dimension changes.
            set { borderWidth = Math.Max(0, Math.Min(value, 3)); Invalidate(); }
        }

        public int ThumbSize
        {
            get { return thumbSize; }
            // The upper bound is applied first and then the floor of 8: with defaults the bound is
            // 20 − 2 − 4 = 14, so 20 becomes 14 and 5 becomes 8.
            set { thumbSize = Math.Max(8, Math.Min(value, switchHeight - borderWidth * 2 - 4)); Invalidate(); }
        }

        public int ThumbPadding
        {
            get { return thumbPadding; }
            set { thumbPadding = Math.Max(1, value); Invalidate(); }
        }

        public int CornerRadius
        {
            get { return cornerRadius; }
            // Capped at half the track height, (20 − 1) / 2 = 9 with defaults, so the arcs fit
            // within the track.
            set { cornerRadius = Math.Max(0, Math.Min(value, (switchHeight - borderWidth) / 2)); Invalidate(); }
        }

        public int SwitchWidth
        {
            get { return switchWidth; }
            set
            {
                // Minimum 30. Assigning Size runs OnResize, which then sees matching dimensions,
                // and the thumb jumps to the rest position for the current Value.
                switchWidth = Math.Max(30, value);
                Size = new Size(switchWidth, switchHeight);
                currentThumbPosition = CalculateTargetPosition(Value);
                Invalidate();
            }
        }

        public int SwitchHeight
        {
            get { return switchHeight; }
            set
            {
                switchHeight = Math.Max(15, value);
                Size = new Size(switchWidth, switchHeight);

                // 确保滑块不会比控件高度大
                int maxThumbSize = switchHeight - (borderWidth * 2) - 4;
                if (thumbSize > maxThumbSize)
                    thumbSize = maxThumbSize;

                currentThumbPosition = CalculateTargetPosition(Value);
                Invalidate();
            }
        }

        // 重写属性以确保固定大小
        public override bool AutoSize
        {
            // Always reports false and forces the base to false, so automatic sizing never changes
            // Size.
            get { return false; }
            set { base.AutoSize = false; }
        }

        // =============================
        // 事件处理
        // =============================
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Cursor = Cursors.Hand;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // 强制保持设置的大小
            if (Width != switchWidth || Height != switchHeight)
            {
                Size = new Size(switchWidth, switchHeight);
            }
            Invalidate();
        }
    }
}
