// Stands for MouseGestures, a right-button mouse-gesture recogniser. Small working replacement
// written from the callers in src/ because no registry serves the real one: an IMessageFilter on
// the application's message loop turns the right-button drag into direction letters.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MouseGestures
{
    /// <summary>A recognised gesture. Motions is a string of letters L, R, U, D (screen directions),
    /// one per straight stroke, consecutive repeats merged: "R", "LR", "DR"...</summary>
    public class MouseGesture
    {
        public MouseGesture(string motions) { Motions = motions; }
        public string Motions { get; }
    }

    public class MouseGestureEventArgs : EventArgs
    {
        public MouseGestureEventArgs(MouseGesture gesture) { Gesture = gesture; }
        public MouseGesture Gesture { get; }
    }

    /// <summary>Watches WM_RBUTTONDOWN / WM_MOUSEMOVE / WM_RBUTTONUP of every window of the thread
    /// that created it. A stroke is a movement of at least 30 pixels, its letter
    /// the dominant axis. On right-button up with at least one stroke <see cref="Gesture"/> is raised and
    /// the button-up message is swallowed (no context menu after a gesture).</summary>
    public class MouseGestures : IMessageFilter, IDisposable
    {
        public delegate void GestureHandler(object sender, MouseGestureEventArgs e);
        public event GestureHandler Gesture;

        private const int WM_MOUSEMOVE = 0x200, WM_RBUTTONDOWN = 0x204, WM_RBUTTONUP = 0x205, StrokeLength = 30;

        private bool tracking, filterAdded;
        private Point anchor;
        private readonly StringBuilder motions = new StringBuilder();

        /// <param name="enabled">true: start watching the message loop now.</param>
        public MouseGestures(bool enabled) { Enabled = enabled; }

        public bool Enabled
        {
            get { return filterAdded; }
            set
            {
                if (value == filterAdded) return;
                if (value) Application.AddMessageFilter(this); else Application.RemoveMessageFilter(this);
                filterAdded = value; tracking = false;
            }
        }

        /// <summary>Feeds one message. Coordinates come from LParam, made screen-relative through
        /// m.HWnd when that is a control (as-is otherwise, so a test can feed screen points).</summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_RBUTTONDOWN && m.Msg != WM_MOUSEMOVE && m.Msg != WM_RBUTTONUP) return false;
            long lp = m.LParam.ToInt64();
            var p = new Point((short)(lp & 0xFFFF), (short)((lp >> 16) & 0xFFFF));
            Control c = m.HWnd == IntPtr.Zero ? null : Control.FromHandle(m.HWnd);
            if (c != null) p = c.PointToScreen(p);
            switch (m.Msg)
            {
                case WM_RBUTTONDOWN:
                    tracking = true; anchor = p; motions.Clear();
                    return false;
                case WM_MOUSEMOVE:
                    if (tracking) Track(p);
                    return false;
                default:
                    if (!tracking) return false;
                    tracking = false;
                    Track(p);
                    if (motions.Length == 0) return false;
                    Gesture?.Invoke(this, new MouseGestureEventArgs(new MouseGesture(motions.ToString())));
                    return true;
            }
        }

        private void Track(Point p)
        {
            int dx = p.X - anchor.X, dy = p.Y - anchor.Y;
            if (Math.Max(Math.Abs(dx), Math.Abs(dy)) < StrokeLength) return;
            char letter = Math.Abs(dx) >= Math.Abs(dy) ? (dx > 0 ? 'R' : 'L') : (dy > 0 ? 'D' : 'U');
            if (motions.Length == 0 || motions[motions.Length - 1] != letter) motions.Append(letter);
            anchor = p;
        }

        public void Dispose() { Enabled = false; }
    }
}
