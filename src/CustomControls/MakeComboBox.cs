/*
 * An owner-drawn combo box that paints its own rounded background, border, current text and
 * triangle arrow, and opens a separate DropDownForm window for the list. Items live in the nested
 * ObjectCollection, which calls back into the owning control to repaint and to keep SelectedIndex
 * in range after clears and removals. SelectedIndex and Text are kept in step: setting an index
 * copies the item's string into the text, and setting Text searches the items for a matching
 * string, then selects it or clears the selection. Mouse clicks and the Alt+Down, Return, Space
 * and F4 keys toggle the popup, whose SelectedIndexChanged feeds back into SelectedIndex and whose
 * FormClosed resets the open state. The button and text rectangles are recomputed in the
 * constructor and on every resize, and painting and hit-testing both read them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio.CustomControls
{
    /// <summary>
    /// 高度可定制的ComboBox控件，添加Items属性
    /// </summary>
    [DesignerCategory("Code")]
    [ToolboxItem(true)]
    public class MakeComboBox : Control
    {
        #region 嵌套类 - ObjectCollection
        /// <summary>
        /// 提供对下拉项的集合支持
        /// </summary>
        public class ObjectCollection : IList, ICollection, IEnumerable, IList<object>, ICollection<object>, IEnumerable<object>
        {
            /// <summary>
            /// The control to repaint and whose SelectedIndex is adjusted; every mutating member
            /// calls back into it, so a null owner makes each of those calls throw
            /// NullReferenceException.
            /// </summary>
            private readonly MakeComboBox _owner;
            private readonly List<object> _items = new List<object>();

            public ObjectCollection(MakeComboBox owner)
            {
                _owner = owner;
            }

            public object this[int index]
            {
                get { return _items[index]; }
                // Replacing an item in place does not touch SelectedIndex or the stored text, so
                // if the selected slot is replaced the control keeps showing the old string until
                // the selection changes.
                set
                {
                    _items[index] = value;
                    _owner.Invalidate();
                }
            }

            public int Count => _items.Count;
            public bool IsFixedSize => false;
            public bool IsReadOnly => false;
            public bool IsSynchronized => false;
            /// <summary>
            /// Delegating to the inner list's SyncRoot means callers that lock on this collection
            /// lock the same object as the list itself.
            /// </summary>
            public object SyncRoot => ((ICollection)_items).SyncRoot;

            /// <summary>
            /// The explicit generic interface members forward to the public ones, so adding or
            /// inserting through IList&lt;object&gt; also repaints the owner.
            /// </summary>
            void ICollection<object>.Add(object item) => Add(item);
            void IList<object>.Insert(int index, object item) => Insert(index, item);
            /// <summary>
            /// Removes only the first item equal to the argument, found by IndexOf, and goes
            /// through RemoveAt so the selection is adjusted; returns false and changes nothing
            /// when no item matches.
            /// </summary>
            bool ICollection<object>.Remove(object item)
            {
                int index = IndexOf(item);
                if (index >= 0)
                {
                    RemoveAt(index);
                    return true;
                }
                return false;
            }
            void IList.Remove(object value)
            {
                var index = IndexOf(value);
                if (index >= 0) RemoveAt(index);
            }

            /// <summary>
            /// The new item is always appended, so the returned index is the old count, e.g. 3 when
            /// the list held 3 items.
            /// </summary>
            public int Add(object item)
            {
                _items.Add(item);
                _owner.Invalidate();
                return _items.Count - 1;
            }

            /// <summary>
            /// The whole batch is added with a single repaint and leaves the selection unchanged; a
            /// null array makes List.AddRange throw before anything is added.
            /// </summary>
            public void AddRange(object[] items)
            {
                _items.AddRange(items);
                _owner.Invalidate();
            }

            /// <summary>
            /// Items are copied one by one while enumerating the argument, so passing this same
            /// collection throws InvalidOperationException, because the list changes during its own
            /// enumeration.
            /// </summary>
            public void AddRange(ObjectCollection items)
            {
                foreach (var item in items)
                {
                    _items.Add(item);
                }
                _owner.Invalidate();
            }

            public void Clear()
            {
                _items.Clear();
                // Setting -1 is always accepted by the SelectedIndex setter, because -1 passes its
                // range check even on an empty list; the setter also clears the displayed text
                // unless that text came from the Text property.
                _owner.SelectedIndex = -1;
                _owner.Invalidate();
            }

            public bool Contains(object value) => _items.Contains(value);
            /// <summary>
            /// Goes through a temporary object array so the target can be any Array; Array.CopyTo
            /// applies its own element type checks.
            /// </summary>
            public void CopyTo(Array array, int index) => _items.ToArray().CopyTo(array, index);
            public void CopyTo(object[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
            public IEnumerator GetEnumerator() => _items.GetEnumerator();
            IEnumerator<object> System.Collections.Generic.IEnumerable<object>.GetEnumerator() => _items.GetEnumerator();
            public int IndexOf(object value) => _items.IndexOf(value);
            /// <summary>
            /// Inserting does not shift the selection, so inserting at or before the selected
            /// position leaves SelectedIndex pointing at whatever item now occupies that slot.
            /// </summary>
            public void Insert(int index, object item)
            {
                _items.Insert(index, item);
                _owner.Invalidate();
            }
            public void Remove(object value)
            {
                int index = IndexOf(value);
                if (index >= 0)
                {
                    RemoveAt(index);
                }
            }
            public void RemoveAt(int index)
            {
                // The selection is read before removal, because afterwards the SelectedIndex
                // setter validates against the smaller count.
                int selected = _owner.SelectedIndex;
                _items.RemoveAt(index);
                // An earlier removal shifts the selection down with its item; removing the selected
                // item while later items remain clears the selection.
                if (index < selected)
                {
                    // Example: items A,B,C,D with C selected at 2; RemoveAt(0) sets 1, which still
                    // points at C. The change goes through the setter, so SelectedIndexChanged
                    // fires even though the same item stays selected.
                    _owner.SelectedIndex = selected - 1;
                }
                else if (index == selected && selected < _items.Count)
                {
                    _owner.SelectedIndex = -1;
                }
                // Covers removing the selected last item. Example: A,B,C with 2 selected,
                // RemoveAt(2) leaves count 2; the earlier branch skips because 2 < 2 is false, so
                // the selection clamps to 1 (B). On an empty list it becomes -1.
                if (_owner.SelectedIndex >= _items.Count)
                {
                    _owner.SelectedIndex = _items.Count - 1;
                }
                _owner.Invalidate();
            }
        }
        #endregion

        #region 公开属性
        /// <summary>
        /// 获取下拉项集合
        /// </summary>
        [Category("数据")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public ObjectCollection Items
        {
            // Created lazily on first access; all other code reads Items rather than the field, so
            // it never sees null.
            get
            {
                if (_items == null)
                {
                    _items = new ObjectCollection(this);
                }
                return _items;
            }
        }

        /// <summary>
        /// 获取或设置选中的项索引（-1表示无选择）
        /// </summary>
        [Category("行为")]
        [DefaultValue(-1)]
        public int SelectedIndex
        {
            get => _selectedIndex;
            // Values below -1 or at or beyond Items.Count are ignored without an exception, e.g. 3
            // with three items. SelectedIndexChanged is raised before the text is updated, so
            // handlers that read Text still see the old value.
            set
            {
                if (_selectedIndex != value)
                {
                    if (value >= -1 && value < Items.Count)
                    {
                        _selectedIndex = value;
                        OnSelectedIndexChanged(EventArgs.Empty);

                        if (_selectedIndex >= 0 && _selectedIndex < Items.Count)
                        {
                            // A null item yields an empty string; clearing the user flag lets a
                            // later deselection wipe this item-derived text.
                            string newText = Items[_selectedIndex]?.ToString() ?? string.Empty;
                            if (_text != newText)
                            {
                                _text = newText;
                                _textSetByUser = false;
                                OnTextChanged(EventArgs.Empty);
                            }
                        }
                        else if (_selectedIndex == -1 && !_textSetByUser)
                        {
                            // On deselection, text written through the Text property is kept,
                            // while text copied from an item is cleared.
                            if (!string.IsNullOrEmpty(_text))
                            {
                                _text = string.Empty;
                                OnTextChanged(EventArgs.Empty);
                            }
                        }

                        Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// 获取当前选中的项
        /// </summary>
        [Browsable(false)]
        public object SelectedItem => (_selectedIndex >= 0 && _selectedIndex < Items.Count) ? Items[_selectedIndex] : null;

        /// <summary>
        /// 下拉框是否处于打开状态
        /// </summary>
        [Category("行为")]
        [DefaultValue(false)]
        public bool IsDropDownOpen => _isDropDownOpen;
        #endregion

        #region 外观属性
        /// <summary>
        /// 获取或设置控件边框颜色
        /// </summary>
        [Category("外观")]
        [DefaultValue(typeof(Color), "ControlDark")]
        public Color BorderColor { get; set; } = SystemColors.ControlDark;

        /// <summary>
        /// 获取或设置获得焦点时的边框颜色
        /// </summary>
        [Category("外观")]
        [DefaultValue(typeof(Color), "0, 120, 215")]
        public Color BorderFocusColor { get; set; } = Color.FromArgb(0, 120, 215);

        /// <summary>
        /// 获取或设置鼠标悬停时背景色
        /// </summary>
        [Category("外观")]
        [DefaultValue(typeof(Color), "Control")]
        public Color MouseOverColor { get; set; } = SystemColors.Control;

        /// <summary>
        /// 获取或设置控件圆角半径(0表示直角)
        /// </summary>
        [Category("外观")]
        [DefaultValue(8)]
        public int CornerRadius { get; set; } = 8;

        /// <summary>
        /// 获取或设置控件的边框粗细
        /// </summary>
        [Category("外观")]
        [DefaultValue(1)]
        public int BorderWidth { get; set; } = 1;

        /// <summary>
        /// 获取或设置下拉按钮箭头颜色
        /// </summary>
        [Category("外观")]
        [DefaultValue(typeof(Color), "Black")]
        public Color ArrowColor { get; set; } = Color.Black;
        #endregion

        #region 动画属性
        /// <summary>
        /// 是否启用下拉动画效果
        /// </summary>
        [Category("动画")]
        [DefaultValue(true)]
        public bool EnableDropDownAnimation { get; set; } = true;

        /// <summary>
        /// 设置下拉/收回的动画时长(毫秒)
        /// </summary>
        [Category("动画")]
        [DefaultValue(150)]
        public int DropDownAnimationDuration { get; set; } = 150;
        #endregion

        #region 私有成员变量
        private int _selectedIndex = -1;
        private bool _isDropDownOpen = false;
        private bool _isMouseOverButton = false;
        private bool _isMouseOverText = false;
        private string _text = string.Empty;
        /// <summary>
        /// True when the text came from the Text setter and false when it was copied from an item;
        /// the SelectedIndex setter uses it to decide whether deselecting clears the text.
        /// </summary>
        private bool _textSetByUser = false;
        #endregion

        #region 构造函数
        public MakeComboBox()
        {
            // UserPaint with AllPaintingInWmPaint means OnPaint draws the whole control,
            // Selectable lets it take focus so it gets keys, and ResizeRedraw repaints after size
            // changes.
            SetStyle(ControlStyles.UserPaint |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.StandardClick |
                    ControlStyles.Selectable |
                    ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.OptimizedDoubleBuffer, true);

            DoubleBuffered = true;

            // 设置默认属性
            BackColor = SystemColors.Window;
            ForeColor = SystemColors.WindowText;
            Font = SystemFonts.DefaultFont;
            Cursor = Cursors.Default;
            Size = new Size(120, 30);

            // 计算初始矩形区域
            RecalculateRects();

            // 保存原始背景色
            _originalBackColor = BackColor;
        }
        #endregion

        #region 重写方法
        /// <summary>
        /// Drawing order matters: background fill, then border, then text, then arrow, each drawn
        /// over the previous one.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // 使用抗锯齿绘制
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // 绘制背景 (圆角矩形)
            using (var path = CreateRoundedRect(ClientRectangle, CornerRadius))
            using (var backgroundBrush = new SolidBrush(BackColor))
            {
                e.Graphics.FillPath(backgroundBrush, path);
            }

            // 绘制边框
            if (BorderWidth > 0)
            {
                Color borderColor = ContainsFocus ? BorderFocusColor : BorderColor;
                // The pen is centred on the path, so the rectangle is inset by half the width to
                // keep the stroke inside. Example: BorderWidth 3 gives a rectangle at (1,1), sized
                // Width-3 by Height-3, with radius 8-1=7; Math.Max keeps the radius from going
                // negative.
                using (var path = CreateRoundedRect(new Rectangle(BorderWidth / 2, BorderWidth / 2,
                    Width - BorderWidth, Height - BorderWidth), Math.Max(0, CornerRadius - BorderWidth / 2)))
                using (var borderPen = new Pen(borderColor, BorderWidth))
                {
                    e.Graphics.DrawPath(borderPen, path);
                }
            }

            // 绘制当前选择的文本 (区分_text和SelectedItem)
            string displayText = string.Empty;
            // The stored text wins, so a Text value that matches no item is still shown;
            // SelectedItem is used only when the stored text is empty.
            if (!string.IsNullOrEmpty(_text))
            {
                displayText = _text;
            }
            else if (SelectedItem != null)
            {
                displayText = SelectedItem.ToString();
            }

            if (!string.IsNullOrEmpty(displayText))
            {
                // Text is confined to the text area, vertically centred and cut with an ellipsis;
                // it is drawn grey when the control is disabled.
                TextRenderer.DrawText(e.Graphics,
                    displayText, Font, _textAreaRect,
                    Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }

            // 绘制下拉箭头
            DrawArrow(e.Graphics, _dropDownButtonRect);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RecalculateRects();
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // 获取焦点
            Focus();

            // 检查点击区域
            if (_dropDownButtonRect.Contains(e.Location) && Items.Count > 0)
            {
                ToggleDropDown();
            }
            else if (_textAreaRect.Contains(e.Location) && Items.Count > 0)
            {
                if (!_isDropDownOpen)
                {
                    ShowDropDown();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // The previous hover states are kept so the control repaints only when the pointer
            // crosses into or out of a region.
            bool wasMouseOverButton = _isMouseOverButton;
            bool wasMouseOverText = _isMouseOverText;

            _isMouseOverButton = _dropDownButtonRect.Contains(e.Location);
            _isMouseOverText = _textAreaRect.Contains(e.Location);

            // 只有状态发生变化时才重绘
            if (wasMouseOverButton != _isMouseOverButton || wasMouseOverText != _isMouseOverText)
            {
                Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // No move events arrive after leaving, so both hover flags are cleared here; otherwise
            // the arrow would stay in its hover colour.
            _isMouseOverButton = _isMouseOverText = false;
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Alt+Down toggles the popup, while plain Down steps the selection, but only
                    // while the popup is closed. At the last item the key is still marked handled
                    // with no change, and from -1 it selects item 0.
                    if (e.Alt)
                    {
                        if (Items.Count > 0)
                        {
                            ToggleDropDown();
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if (Items.Count > 0 && !_isDropDownOpen)
                        {
                            if (SelectedIndex < Items.Count - 1)
                            {
                                SelectedIndex++;
                            }
                            e.Handled = true;
                        }
                    }
                    break;

                case Keys.Up:
                    if (Items.Count > 0 && !_isDropDownOpen)
                    {
                        // Up at index 0 or -1 changes nothing but still consumes the key.
                        if (SelectedIndex > 0)
                        {
                            SelectedIndex--;
                        }
                        e.Handled = true;
                    }
                    break;

                // Return, Space and F4 all toggle the popup whether it is open or closed.
                case Keys.Return:
                case Keys.Space:
                case Keys.F4:
                    if (Items.Count > 0)
                    {
                        ToggleDropDown();
                        e.Handled = true;
                    }
                    break;

                case Keys.Home:
                    if (Items.Count > 0 && !_isDropDownOpen)
                    {
                        SelectedIndex = 0;
                        e.Handled = true;
                    }
                    break;

                case Keys.End:
                    if (Items.Count > 0 && !_isDropDownOpen)
                    {
                        SelectedIndex = Items.Count - 1;
                        e.Handled = true;
                    }
                    break;
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys are otherwise taken for focus navigation; declaring Up and Down as input
            // keys routes them to OnKeyDown.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // OnPaint picks the border colour from ContainsFocus, so focus changes need a repaint.
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
        #endregion

        #region 私有方法
        private void RecalculateRects()
        {
            // The button is a fixed 24 px strip at the right edge, and the text starts 8 px in and
            // stops 4 px before the button. Example: at width 120, the button spans x 96–120 and
            // the text area spans x 8–92.
            int arrowSize = 24;
            _dropDownButtonRect = new Rectangle(Width - arrowSize, 0, arrowSize, Height);
            _textAreaRect = new Rectangle(8, 0, Width - arrowSize - 12, Height);
        }

        private void DrawArrow(Graphics g, Rectangle rect)
        {
            Point[] arrow = new Point[3];
            int size = 7;

            // The 7 px triangle is centred in the button. Example: a button at x 96, 24 wide and
            // 30 high, gives points (104,11), (111,11) and (107,18).
            arrow[0] = new Point(rect.Left + (rect.Width - size) / 2, rect.Top + (rect.Height - size) / 2);
            arrow[1] = new Point(arrow[0].X + size, arrow[0].Y);
            arrow[2] = new Point(arrow[0].X + size / 2, arrow[0].Y + size);

            // While the pointer is over the button the arrow is filled red instead of ArrowColor;
            // when the control is disabled it is grey either way.
            Color arrowColor = _isMouseOverButton ? Color.Red : ArrowColor;
            using (Brush arrowBrush = new SolidBrush(Enabled ? arrowColor : SystemColors.GrayText))
            {
                g.FillPolygon(arrowBrush, arrow);
            }
        }

        /// <summary>
        /// Builds four clockwise quarter arcs starting at the top-left, and CloseFigure joins them
        /// with straight edges. The caller owns and disposes the returned path.
        /// </summary>
        private GraphicsPath CreateRoundedRect(Rectangle rect, int radius)
        {
            var path = new GraphicsPath();

            if (radius <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            int diameter = radius * 2;
            // The diameter is capped at the shorter side. Example: radius 8 on 120×30 gives 16,
            // while radius 20 on height 30 gives 30, so the ends become full semicircles.
            diameter = Math.Min(diameter, Math.Min(rect.Width, rect.Height));
            var arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));

            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            path.CloseFigure();
            return path;
        }

        private void ToggleDropDown()
        {
            if (_isDropDownOpen)
            {
                CloseDropDown();
            }
            else
            {
                ShowDropDown();
            }
        }

        private void ShowDropDown()
        {
            // Does nothing when there are no items; otherwise a fresh form is created on every
            // open.
            if (Items.Count == 0) return;

            _isDropDownOpen = true;
            Invalidate();

            // A duration of 0 is passed when animation is disabled.
            _dropDownForm = new DropDownForm(this, EnableDropDownAnimation ? DropDownAnimationDuration : 0);
            // The popup's choice goes through the SelectedIndex setter, so its range check, change
            // event and text sync all apply.
            _dropDownForm.SelectedIndexChanged += (s, e) =>
            {
                var form = s as DropDownForm;
                if (form != null)
                {
                    SelectedIndex = form.SelectedIndex;
                }
            };

            // This handler is the only place that clears the open flag and the form reference, so
            // every way the popup closes resets the state here before DropDownClosed is raised.
            _dropDownForm.FormClosed += (s, e) =>
            {
                _isDropDownOpen = false;
                Invalidate();
                _dropDownForm = null;
                OnDropDownClosed(EventArgs.Empty);
            };

            _dropDownForm.Show(this);
            // The form shows without activation and its constructor runs before it is shown, so
            // it is activated here: the list takes the keys and losing focus closes it.
            _dropDownForm.Activate();
            // DropDown is raised only after the form has been shown and activated.
            OnDropDown(EventArgs.Empty);
        }

        private void CloseDropDown()
        {
            // Only requests the close; the state reset happens in the FormClosed handler attached
            // in ShowDropDown.
            if (_dropDownForm != null)
            {
                _dropDownForm.Close();
            }
        }
        #endregion

        #region 私有成员变量
        private ObjectCollection _items;
        private Rectangle _dropDownButtonRect;
        private Rectangle _textAreaRect;
        private DropDownForm _dropDownForm;
        private Color _originalBackColor;
        #endregion

        #region 事件
        public event EventHandler SelectedIndexChanged;
        public event EventHandler DropDown;
        public event EventHandler DropDownClosed;
        public event EventHandler TextChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected virtual void OnDropDown(EventArgs e)
        {
            DropDown?.Invoke(this, e);
        }

        protected virtual void OnDropDownClosed(EventArgs e)
        {
            DropDownClosed?.Invoke(this, e);
        }

        protected virtual void OnTextChanged(EventArgs e)
        {
            // Raises this class's TextChanged first and then the base event, so subscribers to
            // either are notified.
            TextChanged?.Invoke(this, e);
            base.OnTextChanged(e);
        }
        #endregion

        #region 重写Text属性
        /// <summary>
        /// 重写Text属性以支持动态更新
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        [Description("控件的文本内容")]
        public override string Text
        {
            // Returns the stored text that painting uses, not the base Control text.
            get => _text;
            set
            {
                if (_text != value)
                {
                    _text = value ?? string.Empty;
                    _textSetByUser = true;

                    // 同步更新SelectedIndex
                    int newIndex = -1;
                    // The first item whose ToString equals the text (ordinal, case-sensitive) is
                    // selected. Example: with items "A","B","A", setting "A" selects index 0.
                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (Items[i]?.ToString() == _text)
                        {
                            newIndex = i;
                            break;
                        }
                    }

                    if (newIndex >= 0)
                    {
                        if (_selectedIndex != newIndex)
                        {
                            // Writes the field directly rather than going through the
                            // SelectedIndex setter, so the setter cannot overwrite the text or
                            // reset the user flag; the flag stays true even when an item matches.
                            _selectedIndex = newIndex;
                            OnSelectedIndexChanged(EventArgs.Empty);
                        }
                    }
                    else
                    {
                        if (_selectedIndex != -1)
                        {
                            _selectedIndex = -1;
                            OnSelectedIndexChanged(EventArgs.Empty);
                        }
                    }

                    // TextChanged is raised after any SelectedIndexChanged, so selection handlers
                    // run before text handlers.
                    OnTextChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }
        #endregion
    }
}
