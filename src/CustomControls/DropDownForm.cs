/*
 * Shows a borderless pop-up list under a MakeComboBox, copying the owner's items, selection, font
 * and colours into an owner-drawn ListBox. The constructor builds the frame, then the list, then
 * sizes and places the form, so the list must exist before SetupForm reads its item height. The
 * height can grow open on a 16 ms timer, and the form flips above the owner when it would pass the
 * bottom of the screen's working area. Clicking a row or pressing Enter raises
 * SelectedIndexChanged and closes the form, while Escape or losing activation just closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio.CustomControls
{
    internal class DropDownForm : Form
    {
        /// <summary>
        /// Supplies the items, selected index, colours, font and width that this form copies and
        /// draws with.
        /// </summary>
        private MakeComboBox _owner;
        private ListBox _listBox;
        private Timer _openAnimationTimer;
        /// <summary>
        /// Length of the open animation in milliseconds; zero or less opens at full height at once.
        /// </summary>
        private int _animationDuration;
        /// <summary>
        /// Full height of the list in pixels, without the 2-pixel frame.
        /// </summary>
        private int _targetHeight;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex => _listBox.SelectedIndex;

        public DropDownForm(MakeComboBox owner, int animationDuration)
        {
            _owner = owner;
            _animationDuration = animationDuration;
            InitializeComponent();
            InitializeListBox();
            SetupForm();
        }

        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Padding = new Padding(1);
            BackColor = _owner.BorderFocusColor;
            MinimumSize = new Size(1, 1);
            MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
        }

        private void InitializeListBox()
        {
            _listBox = new ListBox
            {
                BorderStyle = BorderStyle.None,
                DrawMode = DrawMode.OwnerDrawFixed,
                ItemHeight = 24,
                Font = _owner.Font,
                BackColor = _owner.BackColor,
                ForeColor = _owner.ForeColor,
                Location = new Point(1, 1)
            };

            // Добавляем элементы
            for (int i = 0; i < _owner.Items.Count; i++)
            {
                _listBox.Items.Add(_owner.Items[i]);
            }

            // Copies the owner's selection, so an owner index of -1 opens the list with nothing
            // selected.
            _listBox.SelectedIndex = _owner.SelectedIndex;

            // Обработчики событий
            _listBox.DrawItem += ListBox_DrawItem;
            _listBox.MouseClick += ListBox_MouseClick;
            _listBox.MouseMove += ListBox_MouseMove;
            _listBox.KeyDown += ListBox_KeyDown;
            // Forwards every selection change, including those made by hovering and by arrow keys,
            // so the owner can follow the highlighted item live.
            _listBox.SelectedIndexChanged += (s, e) =>
            {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            };

            Controls.Add(_listBox);
        }

        private void SetupForm()
        {
            // Shows at most ten rows, so 15 items at 24 px give a 240 px list inside a 242 px
            // form.
            int itemCount = Math.Min(_owner.Items.Count, 10);
            _targetHeight = itemCount * _listBox.ItemHeight;
            // The list is 2 px narrower than the owner, so the form plus its frame matches the
            // owner: an owner 200 px wide gives a 198 px list and a 200 px form.
            int formWidth = _owner.Width - 2;

            _listBox.Size = new Size(formWidth, _targetHeight);
            Width = formWidth + 2;

            if (_animationDuration <= 0)
            {
                Height = _targetHeight + 2;
                // Marks the height as already final, so no timer is needed.
                _currentHeight = _targetHeight;
            }
            else
            {
                // Starts at 1 px because MinimumSize does not allow a height of zero.
                Height = 1;
                _currentHeight = 1;
                _openAnimationTimer = new Timer();
                _openAnimationTimer.Interval = 16;
                _openAnimationTimer.Tick += OpenAnimationTimer_Tick;
                _openAnimationTimer.Start();
            }

            // Позиционирование формы
            Point screenPoint = _owner.PointToScreen(new Point(0, _owner.Height));
            Screen screen = Screen.FromControl(_owner);
            Rectangle workingArea = screen.WorkingArea;

            // Корректировка позиции если выходит за границы экрана
            if (screenPoint.Y + _targetHeight > workingArea.Bottom)
            {
                // Flips the list above the owner, placing its top targetHeight pixels over the
                // owner's top edge.
                screenPoint.Y = _owner.PointToScreen(new Point(0, 0)).Y - _targetHeight;
            }

            // Horizontal clamping checks the left edge last, so on a screen narrower than the form
            // the left edge wins.
            if (screenPoint.X + Width > workingArea.Right)
            {
                screenPoint.X = workingArea.Right - Width;
            }

            if (screenPoint.X < workingArea.Left)
            {
                screenPoint.X = workingArea.Left;
            }

            Location = screenPoint;
            Activate();
            _listBox.Focus();
        }

        /// <summary>
        /// Animated list height, not counting the frame.
        /// </summary>
        private int _currentHeight = 0;

        private void OpenAnimationTimer_Tick(object sender, EventArgs e)
        {
            if (_currentHeight < _targetHeight)
            {
                // Spreads the height over about duration/16 ticks: for 240 px in 150 ms the step
                // is (int)25.6 = 25, and the clamp below stops it at 240 on the tenth tick.
                int step = Math.Max(1, (int)(_targetHeight * 16.0 / _animationDuration));
                _currentHeight += step;
                
                if (_currentHeight > _targetHeight)
                    _currentHeight = _targetHeight;

                Height = _currentHeight + 2;
                Invalidate();
            }
            else
            {
                // Runs on the tick after full height is reached, and the field is nulled so
                // Dispose skips it.
                _openAnimationTimer.Stop();
                _openAnimationTimer.Dispose();
                _openAnimationTimer = null;
            }
        }

        private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Skips negative indices, which have no item to read.
            if (e.Index < 0) return;

            e.DrawBackground();

            // Фон выделенного элемента
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                using (Brush br = new SolidBrush(SystemColors.Highlight))
                {
                    e.Graphics.FillRectangle(br, e.Bounds);
                }
            }
            else
            {
                using (Brush br = new SolidBrush(_owner.BackColor))
                {
                    e.Graphics.FillRectangle(br, e.Bounds);
                }
            }

            // Текст элемента
            string itemText = _listBox.Items[e.Index].ToString();
            Color textColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected 
                ? SystemColors.HighlightText 
                : _owner.ForeColor;

            // Insets the text 4 px from each side of the row.
            Rectangle textRect = new Rectangle(
                e.Bounds.X + 4,
                e.Bounds.Y,
                e.Bounds.Width - 8,
                e.Bounds.Height);

            TextRenderer.DrawText(e.Graphics, itemText, _listBox.Font, textRect, textColor, 
                TextFormatFlags.VerticalCenter);

            // Фокус для клавиатуры
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
            }
        }

        private void ListBox_MouseClick(object sender, MouseEventArgs e)
        {
            // A click confirms the row under the pointer, which MouseMove has already made the
            // selection.
            int index = _listBox.IndexFromPoint(e.Location);
            if (index >= 0)
            {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                Close();
            }
        }

        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            int index = _listBox.IndexFromPoint(e.Location);
            // Hover moves the selection, which also raises SelectedIndexChanged through the
            // forwarding handler.
            if (index >= 0 && index != _listBox.SelectedIndex)
            {
                _listBox.SelectedIndex = index;
            }
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter confirms whatever is selected now, then closes.
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                    Close();
                    e.Handled = true;
                    break;

                case Keys.Escape:
                    Close();
                    e.Handled = true;
                    break;

                case Keys.Up:
                    if (_listBox.SelectedIndex > 0)
                    {
                        _listBox.SelectedIndex--;
                    }
                    e.Handled = true;
                    break;

                case Keys.Down:
                    if (_listBox.SelectedIndex < _listBox.Items.Count - 1)
                    {
                        _listBox.SelectedIndex++;
                    }
                    e.Handled = true;
                    break;

                case Keys.PageUp:
                    // Moves five rows up, stopping at the first, so from row 3 it lands on row 0.
                    _listBox.SelectedIndex = Math.Min(_listBox.Items.Count - 1, Math.Max(0, _listBox.SelectedIndex - 5));
                    e.Handled = true;
                    break;

                case Keys.PageDown:
                    // Moves five rows down, stopping at the last, so from row 3 of 8 it lands on
                    // row 7.
                    _listBox.SelectedIndex = Math.Min(_listBox.Items.Count - 1, _listBox.SelectedIndex + 5);
                    e.Handled = true;
                    break;

                case Keys.Home:
                    _listBox.SelectedIndex = Math.Min(0, _listBox.Items.Count - 1);
                    e.Handled = true;
                    break;

                case Keys.End:
                    _listBox.SelectedIndex = _listBox.Items.Count - 1;
                    e.Handled = true;
                    break;

                // Left and Right are left unhandled, so the list's own handling applies.
                case Keys.Left:
                case Keys.Right:
                    break;
            }
        }

        /// <summary>
        /// Showing the form does not take activation away from the owner's window.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        protected override CreateParams CreateParams
        {
            get
            {
                // Adds two extended window style bits to the base parameters.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x8; 
                cp.ExStyle |= 0x80;  
                return cp;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Closing on deactivation dismisses the list when the user clicks anywhere else.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null checks cover the timer being absent because the animation was off or
                // has already finished.
                _openAnimationTimer?.Stop();
                _openAnimationTimer?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
