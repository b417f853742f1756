// Window screenshot: copies what the screen shows of a window's client rectangle.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace velronia.GetFormDemo.Comm
{
    public struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }

    public class 窗体截图类
    {
        // The edges come in the order left, bottom, right, top.
        public void SetRECT(ref RECT rect, int left, int bottom, int right, int top)
        {
            rect.Left = left;
            rect.Bottom = bottom;
            rect.Right = right;
            rect.Top = top;
        }

        // rect is in client coordinates of the window (callers pass a ClientRectangle). The screen
        // is copied rather than the window asked to print itself, which Mono cannot do and which
        // would miss the browser's child windows; so the window must be on screen and uncovered.
        public Image CaptureWindow(IntPtr handle, RECT rect)
        {
            // The screen is read on the window's own thread, as X11 requires.
            Control window = Control.FromHandle(handle);
            if (window.InvokeRequired)
            {
                return (Image)window.Invoke(new Func<Image>(() => CaptureWindow(handle, rect)));
            }
            Point origin = window.PointToScreen(new Point(rect.Left, rect.Top));
            Bitmap image = new Bitmap(Math.Max(1, rect.Right - rect.Left), Math.Max(1, rect.Bottom - rect.Top));
            // Only the part of the window that lies on the screen can be read; the rest stays blank.
            Rectangle shown = Rectangle.Intersect(new Rectangle(origin, image.Size), Screen.PrimaryScreen.Bounds);
            if (shown.Width > 0 && shown.Height > 0)
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.CopyFromScreen(shown.Location, new Point(shown.X - origin.X, shown.Y - origin.Y), shown.Size);
                }
            }
            return image;
        }
    }
}
