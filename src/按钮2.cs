/*
 * Builds a two-part toolbar button from two inner buttons: a 28-pixel main part and a 16-pixel
 * side part placed directly to its right. Setting the button2 property wires the side part's hover
 * handlers, while the Load handler wires the rest and lays the parts out; SizeChanged repeats that
 * layout. Hovering either part paints the other with the hovered part's colour, so both light up
 * together. Pressing a part nudges its image by one pixel from a stored offset and raises the
 * shared myMouseDown event, and clicks raise myClick or myClick2 depending on the part.
 */
using DSkin.Controls;
using DSkin.Common;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ImageTool;

namespace velronia
{
    /// <summary>
    /// The control is 44x28 and its two parts share its full height.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class 按钮2 : DSkinUserControl
    {
        private IContainer components;

        /// <summary>
        /// Load is subscribed before InitializeComponent, but it only fires once the control is
        /// shown, so by then both inner buttons exist and their handlers can be attached.
        /// </summary>
        public 按钮2()
        {
            Load += 按钮_Load;
            imageOffset2 = new Size(0, 0);
            imageDisabled = null;
            imageEnabled = null;
            imageOffset = new Size(0, 0);
            InitializeComponent();
        }

        // UserControl 重写 Dispose，以清理组件列表。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base class is disposed even if disposing the
            // component list throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The main part is 28x28 at (0,0) with a red hover and a darker red press colour, and the
        /// side part is 16x28 at (28,0) with a light grey hover and a silver press colour.
        /// Assigning button2 goes through its property setter, which already hooks that part's
        /// MouseMove and MouseLeave here.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(按钮2));
            button = new FlashButton();
            button2 = new FlashButton();
            SuspendLayout();
            button.AdaptImage = true;
            button.BaseColor = Color.Transparent;
            button.Borders.AllWidth = 0;
            button.Borders.BottomWidth = 0;
            button.Borders.LeftWidth = 0;
            button.Borders.RightWidth = 0;
            button.Borders.TopWidth = 0;
            button.ButtonBorderColor = Color.Transparent;
            button.ButtonBorderWidth = 1;
            button.DialogResult = DialogResult.None;
            button.HoverColor = Color.FromArgb(254, 86, 86);
            button.HoverImage = null;
            button.Image = (Image)resources.GetObject("button.Image");
            button.ImageAlign = ContentAlignment.MiddleCenter;
            button.IsPureColor = true;
            button.Location = new Point(0, 0);
            button.Name = "button";
            button.NormalImage = null;
            button.PressColor = Color.FromArgb(221, 36, 36);
            button.PressedImage = null;
            button.Radius = 0;
            button.RoundStyle = RoundStyle.TopRight;
            button.ShowButtonBorder = false;
            button.Size = new Size(28, 28);
            button.TabIndex = 96;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.TextPadding = 0;
            button.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            button2.AdaptImage = true;
            button2.BaseColor = Color.Transparent;
            button2.Borders.AllWidth = 0;
            button2.Borders.BottomWidth = 0;
            button2.Borders.LeftWidth = 0;
            button2.Borders.RightWidth = 0;
            button2.Borders.TopWidth = 0;
            button2.ButtonBorderColor = Color.Transparent;
            button2.ButtonBorderWidth = 1;
            button2.DialogResult = DialogResult.None;
            button2.HoverColor = Color.FromArgb(224, 224, 224);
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
            button2.RoundStyle = RoundStyle.TopRight;
            button2.ShowButtonBorder = false;
            button2.Size = new Size(16, 28);
            button2.TabIndex = 97;
            button2.TextAlign = ContentAlignment.MiddleCenter;
            button2.TextPadding = 0;
            button2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(button2);
            Controls.Add(button);
            Name = "按钮2";
            Size = new Size(44, 28);
            ResumeLayout(false);
        }

        public delegate void myClickEventHandler();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private myClickEventHandler myClickEvent;
        /// <summary>
        /// Handlers are added with a lock-free loop: read the field, combine, then swap only if the
        /// field still holds what was read. If another thread changed it in between,
        /// CompareExchange returns the newer value and the loop retries with it.
        /// </summary>
        public event myClickEventHandler myClick
        {
            add
            {
                myClickEventHandler myClickEventHandlerEvent = myClickEvent;
                myClickEventHandler myClickEventHandlerEvent2;
                do
                {
                    myClickEventHandlerEvent2 = myClickEventHandlerEvent;
                    myClickEventHandler myClickEventHandlerEvent3 = (myClickEventHandler)Delegate.Combine(myClickEventHandlerEvent2, value);
                    myClickEventHandlerEvent = System.Threading.Interlocked.CompareExchange(ref myClickEvent, myClickEventHandlerEvent3, myClickEventHandlerEvent2);
                }
                while (myClickEventHandlerEvent != myClickEventHandlerEvent2);
            }

            // Works the same way as add, with Delegate.Remove; removing a handler that was never
            // added leaves the list unchanged.
            remove
            {
                myClickEventHandler myClickEventHandlerEvent = myClickEvent;
                myClickEventHandler myClickEventHandlerEvent2;
                do
                {
                    myClickEventHandlerEvent2 = myClickEventHandlerEvent;
                    myClickEventHandler myClickEventHandlerEvent3 = (myClickEventHandler)Delegate.Remove(myClickEventHandlerEvent2, value);
                    myClickEventHandlerEvent = System.Threading.Interlocked.CompareExchange(ref myClickEvent, myClickEventHandlerEvent3, myClickEventHandlerEvent2);
                }
                while (myClickEventHandlerEvent != myClickEventHandlerEvent2);
            }
        }

        public delegate void myClick2EventHandler();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private myClick2EventHandler myClick2Event;
        public event myClick2EventHandler myClick2
        {
            add
            {
                myClick2EventHandler myClick2EventHandlerEvent = myClick2Event;
                myClick2EventHandler myClick2EventHandlerEvent2;
                do
                {
                    myClick2EventHandlerEvent2 = myClick2EventHandlerEvent;
                    myClick2EventHandler myClick2EventHandlerEvent3 = (myClick2EventHandler)Delegate.Combine(myClick2EventHandlerEvent2, value);
                    myClick2EventHandlerEvent = System.Threading.Interlocked.CompareExchange(ref myClick2Event, myClick2EventHandlerEvent3, myClick2EventHandlerEvent2);
                }
                while (myClick2EventHandlerEvent != myClick2EventHandlerEvent2);
            }

            remove
            {
                myClick2EventHandler myClick2EventHandlerEvent = myClick2Event;
                myClick2EventHandler myClick2EventHandlerEvent2;
                do
                {
                    myClick2EventHandlerEvent2 = myClick2EventHandlerEvent;
                    myClick2EventHandler myClick2EventHandlerEvent3 = (myClick2EventHandler)Delegate.Remove(myClick2EventHandlerEvent2, value);
                    myClick2EventHandlerEvent = System.Threading.Interlocked.CompareExchange(ref myClick2Event, myClick2EventHandlerEvent3, myClick2EventHandlerEvent2);
                }
                while (myClick2EventHandlerEvent != myClick2EventHandlerEvent2);
            }
        }

        public delegate void myMouseDownEventHandler(object sender, MouseEventArgs e);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private myMouseDownEventHandler myMouseDownEvent;
        /// <summary>
        /// Raised by a mouse-down on either part, with the pressed inner button as sender, so
        /// handlers must check the sender to tell which part was pressed.
        /// </summary>
        public event myMouseDownEventHandler myMouseDown
        {
            add
            {
                myMouseDownEventHandler myMouseDownEventHandlerEvent = myMouseDownEvent;
                myMouseDownEventHandler myMouseDownEventHandlerEvent2;
                do
                {
                    myMouseDownEventHandlerEvent2 = myMouseDownEventHandlerEvent;
                    myMouseDownEventHandler myMouseDownEventHandlerEvent3 = (myMouseDownEventHandler)Delegate.Combine(myMouseDownEventHandlerEvent2,
                        value);
                    myMouseDownEventHandlerEvent = System.Threading.Interlocked.CompareExchange(ref myMouseDownEvent, myMouseDownEventHandlerEvent3,
                        myMouseDownEventHandlerEvent2);
                }
                while (myMouseDownEventHandlerEvent != myMouseDownEventHandlerEvent2);
            }

            remove
            {
                myMouseDownEventHandler myMouseDownEventHandlerEvent = myMouseDownEvent;
                myMouseDownEventHandler myMouseDownEventHandlerEvent2;
                do
                {
                    myMouseDownEventHandlerEvent2 = myMouseDownEventHandlerEvent;
                    myMouseDownEventHandler myMouseDownEventHandlerEvent3 = (myMouseDownEventHandler)Delegate.Remove(myMouseDownEventHandlerEvent2,
                        value);
                    myMouseDownEventHandlerEvent = System.Threading.Interlocked.CompareExchange(ref myMouseDownEvent,
                        myMouseDownEventHandlerEvent3, myMouseDownEventHandlerEvent2);
                }
                while (myMouseDownEventHandlerEvent != myMouseDownEventHandlerEvent2);
            }
        }

        /// <summary>
        /// Layout puts the side part at the main part's right edge, for example at x = 28 with the
        /// default width. The side part is brought to the front so it draws over the main part if
        /// they overlap. SizeChanged is hooked only here, so resizes before Load rely on this first
        /// layout.
        /// </summary>
        private void 按钮_Load(object sender, EventArgs e)
        {
            button.MouseMove += button_MouseMove;
            button.MouseLeave += button_MouseLeave;
            button.MouseClick += button_MouseClick;
            button2.MouseClick += button2_MouseClick;
            button.MouseDown += button_MouseDown;
            button.MouseUp += button_MouseUp;
            button2.MouseDown += button2_MouseDown;
            button2.MouseUp += button2_MouseUp;
            button.Height = Height;
            button2.Height = Height;
            button.Left = 0;
            button.Top = 0;
            button2.Left = button.Width;
            button2.Top = 0;
            button2.BringToFront();
            SizeChanged += 按钮_SizeChanged;
        }

        /// <summary>
        /// Always returns null. The first call caches the current _pic in imageEnabled and a
        /// version run through ImageTool.颜色叠加 with Color.Gray in imageDisabled; later calls keep
        /// those cached images. The displayed image is then set to imageDisabled when disabling or
        /// imageEnabled when enabling.
        /// </summary>
        public object setEnable(bool b)
        {
            Enabled = b;
            object answer = default;
            bool 灰化 = imageDisabled == null;
            if (灰化)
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

            return answer;
        }

        public virtual DSkinButton button
        {
            get
            {
                DSkinButton answer = _button;
                return answer;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _button = value;
            }
        }

        [AccessedThroughProperty("button")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinButton _button;

        public virtual DSkinButton button2
        {
            get
            {
                DSkinButton answer = _button2;
                return answer;
            }

            // The old button's hover handlers are detached before the new one's are attached, so
            // replacing the part never leaves both wired. Assigning null just detaches.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler mouseEventHandler = button2_MouseMove;
                EventHandler eventHandler1 = new EventHandler(button2_MouseLeave);
                DSkinButton _button2Temp = _button2;
                if (_button2Temp != null)
                {
                    _button2Temp.MouseMove -= mouseEventHandler;
                    _button2Temp.MouseLeave -= eventHandler1;
                }
                _button2 = value;
                _button2Temp = _button2;
                if (_button2Temp != null)
                {
                    _button2Temp.MouseMove += mouseEventHandler;
                    _button2Temp.MouseLeave += eventHandler1;
                }
            }
        }

        [AccessedThroughProperty("button2")]
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private DSkinButton _button2;

        /// <summary>
        /// Hovering the side part paints the main part with the side part's hover colour, so the
        /// pair highlights as one.
        /// </summary>
        private void button2_MouseMove(object sender, MouseEventArgs e)
        {
            button.BaseColor = button2.HoverColor;
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            button.BaseColor = Color.Transparent;
        }
        /// <summary>
        /// Cursor, radius, hover colour and press colour all read and write the main part only; the
        /// side part keeps its designer values.
        /// </summary>
        public Cursor _cursor
        {

            get
            {

                var info = button.Cursor;
                return info;
            }
            set
            {
                button.Cursor = value;
            }
        }

        /// <summary>
        /// The offset is also kept as a Size, because press and release rebuild the image position
        /// from it. The getter reads the live value, so during a press it returns the shifted one.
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
                var info = button.ImageOffset;
                return info;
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
                var info = button2.ImageOffset;
                return info;
            }
        }

        public int _ratio
        {
            get
            {
                var info = button.Radius;
                return info;
            }
            set
            {
                button.Radius = value;
            }
        }

        /// <summary>
        /// Only stored here. It is shown on the next mouse move over the main part.
        /// </summary>
        public Image _Hoverpic
        {
            get
            {
                var info = imageHover;
                return info;
            }
            set
            {
                imageHover = value;
            }
        }

        /// <summary>
        /// Sets both the shown image and imageNormal, which is what the main part returns to when
        /// the mouse leaves it.
        /// </summary>
        public Image _pic
        {
            get
            {
                var info = imageNormal;
                return info;
            }
            set
            {
                button.Image = value;
                imageNormal = value;
            }
        }

        public Color _hoverColor
        {
            get
            {
                var info = button.HoverColor;
                return info;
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
                var info = button.PressColor;
                return info;
            }
            set
            {
                button.PressColor = value;
            }
        }
        /// <summary>
        /// A null hover image leaves the current image as it is. The side part takes the main
        /// part's hover colour, so changing _hoverColor changes both parts.
        /// </summary>
        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            if (imageHover != null)
            {
                button.Image = imageHover;
            }
            button2.BaseColor = button.HoverColor;
        }

        /// <summary>
        /// button.BaseColor is normally Transparent, since only the side part's hover changes it,
        /// so copying it clears the side part's highlight.
        /// </summary>
        private void button_MouseLeave(object sender, EventArgs e)
        {
            if (imageNormal != null)
            {
                button.Image = imageNormal;
            }
            button2.BaseColor = button.BaseColor;
        }

        private void button_MouseClick(object sender, MouseEventArgs e)
        {
            if (myClickEvent != null)
            {
                myClickEvent();
            }
        }

        private void button2_MouseClick(object sender, MouseEventArgs e)
        {
            if (myClick2Event != null)
            {
                myClick2Event();
            }
        }

        /// <summary>
        /// Example: with _offset set to (2,3), pressing shows the image at (3,4) and MouseUp puts
        /// it back to (2,3). The event is raised before the shift.
        /// </summary>
        private void button_MouseDown(object s1, MouseEventArgs e1)
        {
            if (myMouseDownEvent != null)
            {
                myMouseDownEvent(RuntimeHelpers.GetObjectValue(s1), e1);
            }

            button.ImageOffset = (Point)(imageOffset + new Size(1, 1));
        }

        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            button.ImageOffset = (Point)imageOffset;
        }

        /// <summary>
        /// Raises the same myMouseDown event as the main part, then shifts the side part's image
        /// from imageOffset2 in the same way.
        /// </summary>
        private void button2_MouseDown(object s1, MouseEventArgs e1)
        {
            if (myMouseDownEvent != null)
            {
                myMouseDownEvent(RuntimeHelpers.GetObjectValue(s1), e1);
            }

            button2.ImageOffset = (Point)(imageOffset2 + new Size(1, 1));
        }

        private void button2_MouseUp(object sender, MouseEventArgs e)
        {
            button2.ImageOffset = (Point)imageOffset2;
        }
        /// <summary>
        /// Only heights and positions are reset; widths stay at 28 and 16, so a wider control
        /// leaves empty space after the side part.
        /// </summary>
        private void 按钮_SizeChanged(object sender, EventArgs e)
        {
            button.Height = Height;
            button2.Height = Height;
            button.Left = 0;
            button.Top = 0;
            button2.Left = button.Width;
            button2.Top = 0;
            button2.BringToFront();
        }
        /// <summary>
        /// imageNormal and imageHover are the main part's resting and hover images. imageOffset and
        /// imageOffset2 are the resting image offsets that each press adds one pixel to.
        /// </summary>
        private Image imageNormal;
        private Image imageHover;
        private Image normalColor;
        private Image hoverColor;
        private Size imageOffset;
        private Size imageOffset2;
        /// <summary>
        /// Filled only by the first setEnable call.
        /// </summary>
        private Image imageDisabled;
        private Image imageEnabled;
    }
}
