/*
 * A tool strip button laid out with its image above its text and scaled to fit. It can paint its
 * standard appearance through an off-screen buffer with anti-aliasing and high-quality
 * interpolation, compositing and pixel offset turned on.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace WindowsFormsApplication_TalraVio
{
    public class MakeToolStripButton : ToolStripButton
    {
        private bool _useAntiAlias = true;
        public MakeToolStripButton()
        {
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.TextImageRelation = TextImageRelation.ImageAboveText;
            this.ImageScaling = ToolStripItemImageScaling.SizeToFit;
        }
        public bool UseAntiAlias
        {
            get { return _useAntiAlias; }
            set
            {
                // Setting this repaints the button so the chosen rendering path takes effect at
                // once.
                _useAntiAlias = value;
                this.Invalidate();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!_useAntiAlias)
            {
                base.OnPaint(e);
                return;
            }
            // The buffer covers only the clip rectangle. It is cleared to BackColor, the base
            // class paints into it with the smoothing settings, and Render copies the result onto
            // the real surface.
            using (BufferedGraphics buffered = BufferedGraphicsManager.Current.Allocate(
                   e.Graphics, e.ClipRectangle))
            {
                buffered.Graphics.Clear(BackColor);
                buffered.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                buffered.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                buffered.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                buffered.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                PaintEventArgs smoothArgs = new PaintEventArgs(buffered.Graphics, e.ClipRectangle);
                base.OnPaint(smoothArgs);
                buffered.Render(e.Graphics);
            }
        }
    }
}
