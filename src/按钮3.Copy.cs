/*
 * A WinForms user control that wraps one DSkin button and turns its mouse input into image swaps,
 * a one-pixel press effect and custom events. Cursor, radius and colour properties forward
 * straight to the inner button. _pic, _Hoverpic and _offset also keep private copies that the
 * mouse handlers restore from. Nothing is wired until the Load event, when 按钮_Load subscribes the
 * mouse handlers and SizeChanged and pins the button to the top-left at the control's height.
 * setEnable toggles Enabled and swaps in a grey image that is built once from the normal image.
 */
namespace velronia
{
    using Microsoft.VisualBasic.CompilerServices;
    using System.Diagnostics;
    using System;
    using System.ComponentModel ;
    using System.Drawing ;
    using System.Runtime.CompilerServices ;
    using System.Threading ;
    using System.Windows.Forms ;

    [DesignerGenerated]
    public class 按钮3 : DSkin.Controls.DSkinUserControl
    {
        //UserControl 重写释放，以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                // Managed components are released only on an explicit Dispose (disposing true),
                // not when called from a finalizer.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Windows 窗体设计器所必需的
        private IContainer components;
        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。  
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(按钮3));
            this.button = new FlashButton();
            this.SuspendLayout();
            //
            //button
            //
            this.button.AdaptImage = true;
            this.button.BaseColor = Color.Transparent;
            this.button.Borders.AllWidth = 0;
            this.button.Borders.BottomWidth = 0;
            this.button.Borders.LeftWidth = 0;
            this.button.Borders.RightWidth = 0;
            this.button.Borders.TopWidth = 0;
            this.button.ButtonBorderColor = Color.Transparent;
            this.button.ButtonBorderWidth = 1;
            this.button.DialogResult = DialogResult.None;
            this.button.HoverColor = Color.FromArgb(254, 86, 86);
            this.button.HoverImage = null;
            this.button.Image = (Image)resources.GetObject("button.Image");
            this.button.ImageAlign = ContentAlignment.MiddleCenter;
            this.button.IsPureColor = true;
            this.button.Location = new Point(0, 0);
            this.button.Name = "button";
            this.button.NormalImage = null;
            this.button.PressColor = Color.FromArgb(221, 36, 36);
            this.button.PressedImage = null;
            this.button.Radius = 0;
            this.button.RoundStyle = DSkin.Common.RoundStyle.TopRight;
            this.button.ShowButtonBorder = false;
            this.button.Size = new Size(28, 28);
            this.button.TabIndex = 96;
            this.button.TextAlign = ContentAlignment.MiddleCenter;
            this.button.TextPadding = 0;
            //
            //按钮3
            //
            this.AutoScaleDimensions = new SizeF(6.0f, 12.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.button);
            this.Name = "按钮3";
            this.Size = new Size(79, 28);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Backing store for the button property, which is its only reader and writer here.
        /// </summary>
        private DSkin.Controls.DSkinButton _button;

        /// <summary>
        /// Inner DSkin button that every other member of this control delegates to. The
        /// Synchronized attribute makes the setter lock on this instance while it assigns.
        /// </summary>
        public virtual DSkin.Controls.DSkinButton button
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

        /// <summary>
        /// These hand-written accessors update the delegate field without a lock, so concurrent
        /// subscribers cannot overwrite each other's handlers.
        /// </summary>
        public event myClickEventHandler myClick
        {
            add
            {
                // Snapshot the current invocation list. Delegates are immutable, so Combine below
                // builds a new list instead of editing this one.
                myClickEventHandler myClickEventHandler = myClickEvent;
                myClickEventHandler myClickEventHandler2;
                do
                {
                    myClickEventHandler2 = myClickEventHandler;
                    myClickEventHandler myClickEventHandler3 = (myClickEventHandler)Delegate.Combine(myClickEventHandler2, value);
                    // CompareExchange stores the combined list only if the field still holds the
                    // snapshot, and it returns what the field actually held. If another thread
                    // changed the field in between, that newer value becomes the next snapshot and
                    // the loop retries.
                    myClickEventHandler = Interlocked.CompareExchange(ref myClickEvent, myClickEventHandler3, myClickEventHandler2);
                }
                while ((object)myClickEventHandler != myClickEventHandler2);
            }
            remove
            {
                myClickEventHandler myClickEventHandler = myClickEvent;
                myClickEventHandler myClickEventHandler2;
                do
                {
                    myClickEventHandler2 = myClickEventHandler;
                    // Removing a handler that is not in the list leaves the list unchanged.
                    // Removing the last one yields null, which the raising code treats as no
                    // subscribers.
                    myClickEventHandler myClickEventHandler3 = (myClickEventHandler)Delegate.Remove(myClickEventHandler2, value);
                    myClickEventHandler = Interlocked.CompareExchange(ref myClickEvent, myClickEventHandler3, myClickEventHandler2);
                }
                while ((object)myClickEventHandler != myClickEventHandler2);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private myClickEventHandler myClickEvent;

        /// <summary>
        /// Uses the same compare-and-swap accessor pattern as myClick, for a parameterless handler.
        /// </summary>
        public event myClick2EventHandler myClick2
        {
            add
            {
                myClick2EventHandler myClick2EventHandler = myClick2Event;
                myClick2EventHandler myClick2EventHandler2;
                do
                {
                    myClick2EventHandler2 = myClick2EventHandler;
                    myClick2EventHandler myClick2EventHandler3 = (myClick2EventHandler)Delegate.Combine(myClick2EventHandler2, value);
                    myClick2EventHandler = Interlocked.CompareExchange(ref myClick2Event, myClick2EventHandler3, myClick2EventHandler2);
                }
                while ((object)myClick2EventHandler != myClick2EventHandler2);
            }
            remove
            {
                myClick2EventHandler myClick2EventHandler = myClick2Event;
                myClick2EventHandler myClick2EventHandler2;
                do
                {
                    myClick2EventHandler2 = myClick2EventHandler;
                    myClick2EventHandler myClick2EventHandler3 = (myClick2EventHandler)Delegate.Remove(myClick2EventHandler2, value);
                    myClick2EventHandler = Interlocked.CompareExchange(ref myClick2Event, myClick2EventHandler3, myClick2EventHandler2);
                }
                while ((object)myClick2EventHandler != myClick2EventHandler2);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private myClick2EventHandler myClick2Event;

        /// <summary>
        /// Subscribers get the inner button's sender and mouse arguments on mouse down, before the
        /// press offset is applied.
        /// </summary>
        public event myMouseDownEventHandler myMouseDown
        {
            add
            {
                myMouseDownEventHandler myMouseDownEventHandler = myMouseDownEvent;
                myMouseDownEventHandler myMouseDownEventHandler2;
                do
                {
                    myMouseDownEventHandler2 = myMouseDownEventHandler;
                    myMouseDownEventHandler myMouseDownEventHandler3 = (myMouseDownEventHandler)Delegate.Combine(myMouseDownEventHandler2, value);
                    myMouseDownEventHandler = Interlocked.CompareExchange(ref myMouseDownEvent, myMouseDownEventHandler3, myMouseDownEventHandler2);
                }
                while ((object)myMouseDownEventHandler != myMouseDownEventHandler2);
            }
            remove
            {
                myMouseDownEventHandler myMouseDownEventHandler = myMouseDownEvent;
                myMouseDownEventHandler myMouseDownEventHandler2;
                do
                {
                    myMouseDownEventHandler2 = myMouseDownEventHandler;
                    myMouseDownEventHandler myMouseDownEventHandler3 = (myMouseDownEventHandler)Delegate.Remove(myMouseDownEventHandler2, value);
                    myMouseDownEventHandler = Interlocked.CompareExchange(ref myMouseDownEvent, myMouseDownEventHandler3, myMouseDownEventHandler2);
                }
                while ((object)myMouseDownEventHandler != myMouseDownEventHandler2);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private myMouseDownEventHandler myMouseDownEvent;

        /// <summary>
        /// Image restored when the pointer leaves the button. It is set only through _pic.
        /// </summary>
        private Image imageNormal;

        /// <summary>
        /// Image shown while the pointer moves over the button. When it is null, no hover swap
        /// happens.
        /// </summary>
        private Image imageHover;

        private Image normalColor;

        private Image hoverColor;

        private Size imageOffset2 = new Size(0, 0);

        /// <summary>
        /// Both cached images stay null until setEnable first runs. imageDisabled being null is
        /// what tells setEnable to build them.
        /// </summary>
        private Image imageDisabled = null ;

        private Image imageEnabled = null ;

        /// <summary>
        /// Sets Enabled and shows either the cached normal image or its grey copy. It always
        /// returns null.
        /// </summary>
        public object setEnable(bool b)
        {
            base.Enabled = b;
            // Only on the first call does it capture the current _pic and build the grey version
            // with 颜色叠加. Later changes to _pic do not refresh either cached image.
            if (imageDisabled == null)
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

            return null;
        }

        /// <summary>
        /// Pass-through to the inner button's cursor; nothing is stored here.
        /// </summary>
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

        /// <summary>
        /// Offset of the image inside the button. The setter also records it as the base that press
        /// and release work from.
        /// </summary>
        public Point _offset
        {
            set
            {
                button.ImageOffset = value;
                // Example: setting (0, -1) stores Size(0, -1). A press then shows (1, 0) and a
                // release restores (0, -1). While the button is held, the getter returns the
                // pressed value, not the stored base.
                imageOffset = (Size)value;
            }

            get
            {
                return button.ImageOffset;
            }
        }

        /// <summary>
        /// Corner radius, forwarded to the inner button.
        /// </summary>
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

        /// <summary>
        /// Normal image. The setter shows it at once and keeps it for ShowNormalImage, whereas
        /// _Hoverpic is only stored.
        /// </summary>
        public Image _pic
        {
            get
            {
                return imageNormal;
            }

            set
            {
                button.Image = value;
                imageNormal = value;
            }
        }

        /// <summary>
        /// Fill colour used while hovering, read from and written to the inner button.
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

        /// <summary>
        /// Fill colour used while pressed, read from and written to the inner button.
        /// </summary>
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

        /// <summary>
        /// Base image offset that button_MouseDown adds to and ResetImageOffset restores. Only the
        /// _offset setter changes it.
        /// </summary>
        private Size imageOffset = new Size(0, 0);

        public delegate void myClickEventHandler();

        public delegate void myClick2EventHandler();

        public delegate void myMouseDownEventHandler(object sender, MouseEventArgs e);

        /// <summary>
        /// Load is hooked before InitializeComponent, so the mouse wiring in 按钮_Load runs when the
        /// control first loads.
        /// </summary>
        public 按钮3()
        {
            this.Load += new EventHandler(按钮_Load);
            // 此调用是设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// Subscriptions are made on Load rather than in the constructor. Only the button's height
        /// and position are set here, so its designer width of 28 stays.
        /// </summary>
        private void 按钮_Load(object sender, EventArgs e)
        {
            button.MouseMove += new MouseEventHandler(button_MouseMove);
            button.MouseLeave += new EventHandler(button_MouseLeave);
            button.MouseClick += new MouseEventHandler(button_MouseClick);
            button.MouseDown += new MouseEventHandler(button_MouseDown);
            button.MouseUp += new MouseEventHandler(button_MouseUp);
            button.Height = base.Height;
            button.Left = 0;
            button.Top = 0;
            // SizeChanged is hooked last, so later resizes keep the button at the control's full
            // height.
            this.SizeChanged += new EventHandler(按钮3_SizeChanged);
        }

        [DebuggerHidden()]
        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            ShowHoverImage();
        }

        /// <summary>
        /// With no hover image set, the current image stays.
        /// </summary>
        private void ShowHoverImage()
        {
            if (imageHover != null)
            {
                button.Image = imageHover;
            }
        }

        [DebuggerHidden()]
        private void button_MouseLeave(object sender, EventArgs e)
        {
            ShowNormalImage();
        }

        /// <summary>
        /// Restores imageNormal only when one has been set through _pic. Otherwise the current
        /// image stays.
        /// </summary>
        private void ShowNormalImage()
        {
            if (imageNormal != null)
            {
                button.Image = imageNormal;
            }
        }

        [DebuggerHidden()]
        private void button_MouseClick(object sender, MouseEventArgs e)
        {
            RaiseMyClick();
        }

        /// <summary>
        /// The field is copied to a local before the null check, so an unsubscribe between the
        /// check and the call cannot lead to invoking null.
        /// </summary>
        private void RaiseMyClick()
        {
            myClickEventHandler myClickEventHandler = myClickEvent;
            if (myClickEventHandler != null)
            {
                myClickEventHandler();
            }
        }

        /// <summary>
        /// Raises myMouseDown first, then shifts the image one pixel right and down to look
        /// pressed. button_MouseUp undoes the shift.
        /// </summary>
        private void button_MouseDown(object s1, MouseEventArgs e1)
        {
            myMouseDownEventHandler myMouseDownEventHandler = myMouseDownEvent;
            if (myMouseDownEventHandler != null)
            {
                // GetObjectValue copies only boxed value types. For a control sender it passes the
                // same reference through.
                myMouseDownEventHandler(RuntimeHelpers.GetObjectValue(s1), e1);
            }

            // Example: with a base offset of (2, 3), the image sits at (3, 4) while the button is
            // held.
            button.ImageOffset = (Point)(imageOffset + new Size(1, 1));
        }

        [DebuggerHidden()]
        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            ResetImageOffset();
        }

        /// <summary>
        /// Sets the absolute base offset instead of subtracting one, so repeated or unmatched
        /// events cannot make the image drift.
        /// </summary>
        private void ResetImageOffset()
        {
            button.ImageOffset = (Point)imageOffset;
        }

        [DebuggerHidden()]
        private void 按钮3_SizeChanged(object sender, EventArgs e)
        {
            LayoutButton();
        }

        /// <summary>
        /// Same placement as in 按钮_Load: full control height, anchored at the top-left.
        /// </summary>
        private void LayoutButton()
        {
            button.Height = base.Height;
            button.Left = 0;
            button.Top = 0;
        }
    }
}
