// Stands for CaptureImageTool, a screen-region capture dialog (class
// CSharpWin_JD.CaptureImage.CaptureImageTool). Small working replacement written from the callers in
// src/ because no registry serves the real one: a full-screen window over a screenshot in which the
// user drags the region to keep.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaptureImageTool
{
    /// <summary>Exists only because src/ imports the namespace CaptureImageTool; the dialog itself is
    /// CSharpWin_JD.CaptureImage.CaptureImageTool.</summary>
    public static class CaptureImageToolInfo { }
}

namespace CSharpWin_JD.CaptureImage
{
    /// <summary>ShowDialog() grabs the whole virtual screen, shows it dimmed in a borderless top-most
    /// window and lets the user drag a rectangle (shown undimmed). Mouse up on a non-empty rectangle,
    /// Enter or a double-click ends with DialogResult.OK and <see cref="Image"/> holding that region
    /// (the whole screen if nothing was dragged); Esc or a right click cancels.</summary>
    public class CaptureImageTool : Form
    {
        private Bitmap screen;
        private Point start;
        private Rectangle selection;
        private bool dragging;

        public CaptureImageTool()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = true;
            Cursor = Cursors.Cross;
            DoubleBuffered = true;
            Text = "";
        }

        /// <summary>The captured region after an OK result, else null.</summary>
        public Image Image { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            Rectangle all = SystemInformation.VirtualScreen;
            Bounds = all;
            screen = new Bitmap(all.Width, all.Height);
            using (var g = Graphics.FromImage(screen)) g.CopyFromScreen(all.Location, Point.Empty, all.Size);
            base.OnLoad(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (screen == null) return;
            e.Graphics.DrawImageUnscaled(screen, 0, 0);
            using (var shade = new SolidBrush(Color.FromArgb(110, Color.Black)))
            using (var outside = new Region(ClientRectangle))
            {
                outside.Exclude(selection);
                e.Graphics.FillRegion(shade, outside);
            }
            if (selection.Width > 0 && selection.Height > 0)
            {
                using (var pen = new Pen(Color.DodgerBlue, 1))
                    e.Graphics.DrawRectangle(pen, selection.X, selection.Y, selection.Width - 1, selection.Height - 1);
                string size = selection.Width + " × " + selection.Height;
                e.Graphics.DrawString(size, Font, Brushes.White, selection.X, Math.Max(0, selection.Y - Font.Height - 2));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right) { Finish(false); return; }
            if (e.Button != MouseButtons.Left) return;
            dragging = true; start = e.Location; selection = Rectangle.Empty; Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            selection.Intersect(ClientRectangle);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging || e.Button != MouseButtons.Left) return;
            dragging = false;
            if (selection.Width > 1 && selection.Height > 1) Finish(true);
        }

        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Finish(true); }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) { Finish(false); return true; }
            if (keyData == Keys.Enter) { Finish(true); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Ends the dialog; ok keeps the selection (or the whole screen when it is empty).</summary>
        private void Finish(bool ok)
        {
            if (ok && screen != null)
            {
                Rectangle r = selection.Width > 0 && selection.Height > 0 ? selection : new Rectangle(Point.Empty, screen.Size);
                Image = screen.Clone(r, screen.PixelFormat);
            }
            DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { screen?.Dispose(); screen = null; }
            base.Dispose(disposing);
        }
    }
}
