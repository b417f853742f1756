/*
 * Builds a two-part split button from two DSkinButtons: a 28-pixel main button with a 16-pixel
 * side button docked to its right edge. Each half raises its own click event, myClick or myClick2,
 * and a mouse-down on either half raises the shared myMouseDown. Hover handlers on each half
 * repaint the other half so the pair looks like one control. A press moves the pressed half's
 * image by one pixel, and release moves it back. Handlers for the main button and the layout code
 * are attached only in the Load handler, so these behaviours start once the control has loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    [DesignerGenerated()]

    public class 按钮2

        : DSkinUserControl
    {

        /// <summary>
        /// Load is subscribed before InitializeComponent runs. The offset fields are zeroed here so
        /// that the press and release handlers have a resting offset even if _offset or _offset2 is
        /// never set.
        /// </summary>
        public 按钮2()
        {
            Load += 按钮_Load;
            imageOffset2 = new Size(0, 0);
            imageDisabled = null;
            imageEnabled = null;
            imageOffset = new Size(0, 0);

            // 此调用是设计器所必需的。
            InitializeComponent();
        }

        // UserControl 重写释放方法，以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Designer pattern: the container is disposed only on an explicit Dispose(true).
                // The finally block makes sure the base control is still released if disposing the
                // components throws.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(velronia.按钮2));
            button = new DSkinButton();
            button2 = new DSkinButton();
            SuspendLayout();
            // 
            // button
            // 
            button.AdaptImage = true;
            button.BaseColor = Color.Transparent;
            var withBlock = button.Borders;
            withBlock.AllWidth = 0;
            withBlock.BottomWidth = 0;
            withBlock.LeftWidth = 0;
            withBlock.RightWidth = 0;
            withBlock.TopWidth = 0;
            button.ButtonBorderColor = Color.Transparent;
            button.ButtonBorderWidth = 1;
            button.DialogResult = DialogResult.None;
            button.HoverColor = Color.FromArgb(Conversions.ToInteger(254), Conversions.ToInteger(86), Conversions.ToInteger(86));
            button.HoverImage = null;
            button.Image = (Image)resources.GetObject("button.Image");
            button.ImageAlign = ContentAlignment.MiddleCenter;
            button.IsPureColor = true;
            button.Location = new Point(0, 0);
            button.Name = "button";
            button.NormalImage = null;
            button.PressColor = Color.FromArgb(Conversions.ToInteger(221), Conversions.ToInteger(36), Conversions.ToInteger(36));
            button.PressedImage = null;
            button.Radius = 0;
            button.RoundStyle = DSkin.Common.RoundStyle.TopRight;
            button.ShowButtonBorder = false;
            button.Size = new Size(28, 28);
            button.TabIndex = 96;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.TextPadding = 0;
            button.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // button2
            // 
            button2.AdaptImage = true;
            button2.BaseColor = Color.Transparent;
            var withBlock1 = button2.Borders;
            withBlock1.AllWidth = 0;
            withBlock1.BottomWidth = 0;
            withBlock1.LeftWidth = 0;
            withBlock1.RightWidth = 0;
            withBlock1.TopWidth = 0;
            button2.ButtonBorderColor = Color.Transparent;
            button2.ButtonBorderWidth = 1;
            button2.DialogResult = DialogResult.None;
            button2.HoverColor = Color.FromArgb(Conversions.ToInteger(224), Conversions.ToInteger(224), Conversions.ToInteger(224));
            button2.HoverImage = null;
            button2.Image = (Image)resources.GetObject("button2.Image");
            button2.ImageAlign = ContentAlignment.MiddleCenter;
            button2.IsPureColor = true;
            button2.Location = new Point(28, 0);
            button2.Name = "button2";
            button2.NormalImage = null;
            button2.PressColor = Color.Silver;
            button2.PressedImage = null;
            button2.Radius = 0;
            button2.RoundStyle = DSkin.Common.RoundStyle.TopRight;
            button2.ShowButtonBorder = false;
            button2.Size = new Size(16, 28);
            button2.TabIndex = 97;
            button2.TextAlign = ContentAlignment.MiddleCenter;
            button2.TextPadding = 0;
            button2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // 按钮2
            // 
            AutoScaleDimensions = new SizeF(6.0f, 12.0f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(button2);
            Controls.Add(button);
            Name = "按钮2";
            Size = new Size(44, 28);
            ResumeLayout(false);
        }

        private DSkinButton _button;

        /// <summary>
        /// The setter is Synchronized, so it locks on this instance. It has no handler wiring,
        /// unlike button2.
        /// </summary>
        public virtual DSkinButton button
        {
            get
            {
                return _button;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _button = value;
            }
        }
        private DSkinButton _button2;

        public virtual DSkinButton button2
        {
            get
            {
                return _button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The MouseMove and MouseLeave handlers are moved from the old button to the new
                // one. Because InitializeComponent assigns button2, they are wired during
                // construction, not in Load.
                var withBlock = _button2;
                if (withBlock != null) {
                    withBlock.MouseMove -= button2_MouseMove;
                    withBlock.MouseLeave -= button2_MouseLeave;
                }
                _button2 = value;
                withBlock = _button2;
                if (withBlock != null) {
                    withBlock.MouseMove += button2_MouseMove;
                    withBlock.MouseLeave += button2_MouseLeave;
                }
            }
        }
        /// <summary>
        /// imageNormal and imageHover are what the main button shows when the pointer leaves and
        /// moves over it. imageEnabled and imageDisabled are cached by the first setEnable call.
        /// </summary>
        private Image imageNormal;
        private Image imageHover;
        private Image normalColor;
        private Image hoverColor;
        private Size imageOffset2;
        private Image imageDisabled;
        private Image imageEnabled;
        /// <summary>
        /// This is only stored here. The main button shows it on its next MouseMove, and only when
        /// the value is non-null.
        /// </summary>
        public Image _Hoverpic
        {
            get
            {
                return imageHover;
            }
            set
            {
                imageHover = value;
            }
        }

        public Image _pic
        {
            get
            {
                return imageNormal;
            }
            set
            {
                // The image is shown at once and also kept, so that mouse leave (qq) can restore
                // it after a hover image.
                button.Image = value;
                imageNormal = value;
            }
        }

        /// <summary>
        /// This sets only the main button's hover color. Hovering the main button also paints
        /// button2's base in this color (qo), so both halves light up together.
        /// </summary>
        public Color _hoverColor
        {
            get
            {
                return button.HoverColor;
            }
            set
            {
                button.HoverColor = value;
            }
        }

        public Color _PressColor
        {
            get
            {
                return button.PressColor;
            }
            set
            {
                button.PressColor = value;
            }
        }

        public delegate void myClickEventHandler();

        private myClickEventHandler myClickEvent;

        public event myClickEventHandler myClick
        {
            add
            {
                myClickEventHandler myClickEvent = this.myClickEvent;
                myClickEventHandler myClickEvent_i;
                do
                {
                    myClickEvent_i = myClickEvent;
                    // This is a lock-free add: if another thread replaced the delegate between the
                    // read and CompareExchange, the loop rereads and combines again. Remove below
                    // works the same way.
                    myClickEventHandler myClickEvent2 = (myClickEventHandler)Delegate.Combine(myClickEvent_i, value);
                    myClickEvent = Interlocked.CompareExchange(ref this.myClickEvent, myClickEvent2, myClickEvent_i);
                }
                while (myClickEvent != myClickEvent_i);
            }

            remove
            {
                myClickEventHandler myClickEvent = this.myClickEvent;
                myClickEventHandler myClickEvent_i;
                do
                {
                    myClickEvent_i = myClickEvent;
                    myClickEventHandler myClickEvent2 = (myClickEventHandler)Delegate.Remove(myClickEvent_i, value);
                    myClickEvent = Interlocked.CompareExchange(ref this.myClickEvent, myClickEvent2, myClickEvent_i);
                }
                while (myClickEvent != myClickEvent_i);
            }
        }
        public delegate void myClick2EventHandler();

        private myClick2EventHandler myClick2Event;

        public event myClick2EventHandler myClick2
        {
            add
            {
                myClick2EventHandler myClick2Event = this.myClick2Event;
                myClick2EventHandler myClick2Event_i;
                do
                {
                    myClick2Event_i = myClick2Event;
                    myClick2EventHandler myClick2Event2 = (myClick2EventHandler)Delegate.Combine(myClick2Event_i, value);
                    myClick2Event = Interlocked.CompareExchange(ref this.myClick2Event, myClick2Event2, myClick2Event_i);
                }
                while (myClick2Event != myClick2Event_i);
            }

            remove
            {
                myClick2EventHandler myClick2Event = this.myClick2Event;
                myClick2EventHandler myClick2Event_i;
                do
                {
                    myClick2Event_i = myClick2Event;
                    myClick2EventHandler myClick2Event2 = (myClick2EventHandler)Delegate.Remove(myClick2Event_i, value);
                    myClick2Event = Interlocked.CompareExchange(ref this.myClick2Event, myClick2Event2, myClick2Event_i);
                }
                while (myClick2Event != myClick2Event_i);
            }
        }
        /// <summary>
        /// One event serves both halves. The sender passed on is the inner DSkinButton that was
        /// pressed, not this user control.
        /// </summary>
        public delegate void myMouseDownEventHandler(object sender, MouseEventArgs e);

        private myMouseDownEventHandler myMouseDownEvent;

        public event myMouseDownEventHandler myMouseDown
        {
            add
            {
                myMouseDownEventHandler myMouseDownEvent = this.myMouseDownEvent;
                myMouseDownEventHandler myMouseDownEvent_i;
                do
                {
                    myMouseDownEvent_i = myMouseDownEvent;
                    myMouseDownEventHandler myMouseDownEvent2 = (myMouseDownEventHandler)Delegate.Combine(myMouseDownEvent_i, value);
                    myMouseDownEvent = Interlocked.CompareExchange(ref this.myMouseDownEvent, myMouseDownEvent2, myMouseDownEvent_i);
                }
                while (myMouseDownEvent != myMouseDownEvent_i);
            }

            remove
            {
                myMouseDownEventHandler myMouseDownEvent = this.myMouseDownEvent;
                myMouseDownEventHandler myMouseDownEvent_i;
                do
                {
                    myMouseDownEvent_i = myMouseDownEvent;
                    myMouseDownEventHandler myMouseDownEvent2 = (myMouseDownEventHandler)Delegate.Remove(myMouseDownEvent_i, value);
                    myMouseDownEvent = Interlocked.CompareExchange(ref this.myMouseDownEvent, myMouseDownEvent2, myMouseDownEvent_i);
                }
                while (myMouseDownEvent != myMouseDownEvent_i);
            }
        }
        /// <summary>
        /// This always returns null. The first call caches the current _pic as the enabled image,
        /// and a Color.Gray variant built by ImageTool.颜色叠加 as the disabled image.
        /// </summary>
        public object setEnable(bool b)
        {
            Enabled = b;
            object result = default;
            // After the first call imageDisabled is no longer null, so later changes to _pic are
            // not picked up here. setEnable(true) then brings back the image cached on that first
            // call.
            if (ReferenceEquals(imageDisabled, null))
            {
                imageEnabled = _pic;
                imageDisabled = ImageTool.ImageTool.颜色叠加(_pic, Color.Gray, 255);
            }
            if (!b)
            {
                button.Image = imageDisabled;
            }
            else
            {
                button.Image = imageEnabled;
            }
            return result;
        }

        public Cursor _cursor
        {
            get
            {
                return button.Cursor;
            }
            set
            {
                button.Cursor = value;
            }
        }
        private Size imageOffset;

        /// <summary>
        /// The value is also kept as a Size, because the press and release handlers recompute the
        /// offset from it. For example, (2,3) becomes (3,4) while pressed and goes back to (2,3) on
        /// release.
        /// </summary>
        public Point _offset
        {
            set
            {
                button.ImageOffset = value;
                imageOffset = (Size)value;
            }
            get
            {
                return button.ImageOffset;
            }
        }
        public Point _offset2
        {
            set
            {
                button2.ImageOffset = value;
                imageOffset2 = (Size)value;
            }
            get
            {
                return button2.ImageOffset;
            }
        }
        public int _ratio
        {
            get
            {
                return button.Radius;
            }
            set
            {
                button.Radius = value;
            }
        }

        /// <summary>
        /// All of the main button's mouse handlers, both halves' click and press handlers and the
        /// resize handler are attached here. Before Load, clicking the main button raises no
        /// myClick.
        /// </summary>
        private void 按钮_Load(object sender, EventArgs e)
        {
            button.MouseMove += qn;
            button.MouseLeave += qp;
            button.MouseClick += qr;
            button2.MouseClick += qt;
            button.MouseDown += qv;
            button.MouseUp += qw;
            button2.MouseDown += qy;
            button2.MouseUp += qz;
            // Only the heights follow the control. The widths stay at 28 and 16, so button2 always
            // starts where button ends, at x=28 with the default widths.
            button.Height = Height;
            button2.Height = Height;
            button.Left = 0;
            button.Top = 0;
            button2.Left = button.Width;
            button2.Top = 0;
            button2.BringToFront();
            SizeChanged += rb;
        }
        /// <summary>
        /// Hovering the side button tints the main button's base with button2's hover color.
        /// MouseLeave on button2 clears it back to Transparent.
        /// </summary>
        private void button2_MouseMove(object sender, MouseEventArgs e)
        {
            button.BaseColor = button2.HoverColor;
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            button.BaseColor = Color.Transparent;
        }

        private void qn(object a0, MouseEventArgs a1)
        {
            qo();
        }
        /// <summary>
        /// A null hover image leaves the current image in place. button2 takes the main hover
        /// color, so the whole control highlights.
        /// </summary>
        private void qo()
        {
            if (imageHover != null)
            {
                button.Image = imageHover;
            }
            button2.BaseColor = button.HoverColor;
        }

        private void qp(object a0, EventArgs a1)
        {
            qq();
        }
        private void qq()
        {
            if (imageNormal != null)
            {
                button.Image = imageNormal;
            }
            // This copies the main button's base color, which is normally Transparent unless the
            // button2 hover handler has just set it.
            button2.BaseColor = button.BaseColor;
        }

        private void qr(object a0, MouseEventArgs a1)
        {
            qs();
        }
        private void qs()
        {
            myClickEvent?.Invoke();
        }

        private void qt(object a0, MouseEventArgs a1)
        {
            qu();
        }
        private void qu()
        {
            myClick2Event?.Invoke();
        }

        private void qv(object s1, MouseEventArgs e1)
        {
            // The subscribers are notified before the image moves down and to the right by one
            // pixel.
            myMouseDownEvent?.Invoke(RuntimeHelpers.GetObjectValue(s1), e1);

            button.ImageOffset = (Point)(imageOffset + new Size(1, 1));
        }

        private void qw(object a0, MouseEventArgs a1)
        {
            qx();
        }
        private void qx()
        {
            // This restores the offset last given through _offset, or (0,0) if _offset was never
            // set.
            button.ImageOffset = (Point)imageOffset;
        }

        private void qy(object s1, MouseEventArgs e1)
        {
            myMouseDownEvent?.Invoke(RuntimeHelpers.GetObjectValue(s1), e1);

            // The press offset for the side button comes from its own stored offset, which
            // _offset2 sets.
            button2.ImageOffset = (Point)(imageOffset2 + new Size(1, 1));
        }

        private void qz(object a0, MouseEventArgs a1)
        {
            ra();
        }
        private void ra()
        {
            button2.ImageOffset = (Point)imageOffset2;
        }

        private void rb(object a0, EventArgs a1)
        {
            rc();
        }
        /// <summary>
        /// This is the same layout as in Load, run again on each SizeChanged so that both halves
        /// keep the control's height and stay aligned side by side.
        /// </summary>
        private void rc()
        {
            button.Height = Height;
            button2.Height = Height;
            button.Left = 0;
            button.Top = 0;
            button2.Left = button.Width;
            button2.Top = 0;
            // button2 is kept above the main button in the z-order, in case their bounds overlap
            // after a size change.
            button2.BringToFront();
        }
    }
}
