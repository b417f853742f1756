// Stands for MouseKeyboardActivityMonitor, a global mouse/keyboard hook library. Small working
// replacement written from the callers in src/ because no registry serves the real one. A global OS
// hook cannot exist under Mono, so the listener sees button presses inside this application only,
// through an IMessageFilter on the message loop of the thread that created it.
using System;
using System.Windows.Forms;

namespace MouseKeyboardActivityMonitor.WinApi
{
    /// <summary>Kind of hook a listener uses.</summary>
    public abstract class Hooker { }

    /// <summary>"Whole desktop" hook; here: every window of this application.</summary>
    public class GlobalHooker : Hooker { }
}

namespace MouseKeyboardActivityMonitor
{
    using MouseKeyboardActivityMonitor.WinApi;

    /// <summary>Raises <see cref="MouseDown"/> (screen coordinates of the press; Control.MousePosition
    /// when the message's window is not a control of this application) for
    /// every left/right/middle button press, client or non-client area, while <see cref="Enabled"/>.
    /// Messages are never swallowed.</summary>
    public class MouseHookListener : IMessageFilter, IDisposable
    {
        private bool filterAdded;

        public MouseHookListener(Hooker hooker)
        {
            if (hooker == null) throw new ArgumentNullException(nameof(hooker));
            Application.AddMessageFilter(this);
            filterAdded = true;
        }

        public bool Enabled { get; set; }
        public event MouseEventHandler MouseDown;

        public bool PreFilterMessage(ref Message m)
        {
            MouseButtons button;
            switch (m.Msg)
            {
                case 0x201: case 0xA1: button = MouseButtons.Left; break;   // WM_(NC)LBUTTONDOWN
                case 0x204: case 0xA4: button = MouseButtons.Right; break;  // WM_(NC)RBUTTONDOWN
                case 0x207: case 0xA7: button = MouseButtons.Middle; break; // WM_(NC)MBUTTONDOWN
                default: return false;
            }
            if (Enabled)
            {
                long lp = m.LParam.ToInt64();
                var p = new System.Drawing.Point((short)(lp & 0xFFFF), (short)((lp >> 16) & 0xFFFF));
                Control c = m.HWnd == IntPtr.Zero ? null : Control.FromHandle(m.HWnd);
                if (c == null) p = Control.MousePosition;
                else if (m.Msg > 0xA0 && m.Msg < 0xB0) { } // non-client messages carry screen coordinates
                else p = c.PointToScreen(p);
                MouseDown?.Invoke(this, new MouseEventArgs(button, 1, p.X, p.Y, 0));
            }
            return false;
        }

        public void Dispose()
        {
            Enabled = false;
            if (filterAdded) { Application.RemoveMessageFilter(this); filterAdded = false; }
        }
    }
}
