// The thin page-loading line under the favourites bar: it creeps towards 90 % while a page loads.
using System.Drawing;
using System.Windows.Forms;

namespace velronia.GDIUI
{
    public class 进度器 : Control
    {
        private readonly Timer timer = new Timer { Interval = 30 };
        private double value;

        // It starts running at once, for the page the window opens with.
        public 进度器()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            ForeColor = Color.FromArgb(30, 144, 255);
            timer.Tick += (sender, e) =>
            {
                value += (0.9 - value) * 0.02;
                Invalidate();
            };
            _start();
        }

        // Shows the line from zero and lets it run until _stop().
        public void _start()
        {
            value = 0;
            Visible = true;
            timer.Start();
        }

        public void _stop()
        {
            timer.Stop();
            Visible = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, (int)(Width * value), Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
