/*
 * Wraps a DSkinButton in a user control that swaps between a normal and a hover picture, shifts
 * the picture one pixel down and right while pressed, and passes clicks and mouse-downs on through
 * its own myClick and myMouseDown events. EnabledMode, set by setEnable, gates all five mouse
 * handlers, so a disabled control ignores input and keeps the image setEnable gave it. On Load, a
 * translucent mask is laid over the button and faded in and out with the pointer through the
 * shared opacityValue and isShow fields. The progress strip and dot picture are placed then and
 * again on every resize, and setPoint and setProgress show or hide them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;

namespace velronia
{
    public partial class 按钮
    {
        private IContainer components;

        public delegate void myClickEventHandler();

        private myClickEventHandler myClickEvent;
        private myMouseDownEventHandler myMouseDownEvent;

        //传递单击事件
        public event myClickEventHandler myClick
        {
            // Lock-free add: the handler field is read, combined with value, and swapped in only
            // if it still holds the read delegate; if another thread changed it in between,
            // CompareExchange returns that newer delegate and the loop retries with it.
            add
            {
                myClickEventHandler myClickEvent = this.myClickEvent;
                myClickEventHandler myClickEventHandler;
                do
                {
                    myClickEventHandler = myClickEvent;
                    myClickEventHandler myClickEvent2 = (myClickEventHandler)Delegate.Combine(myClickEventHandler, value);
                    myClickEvent = Interlocked.CompareExchange<myClickEventHandler>(ref this.myClickEvent, myClickEvent2, myClickEventHandler);
                }
                while ((object)myClickEvent != myClickEventHandler);
            }
            // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler that
            // was never added leaves the list unchanged.
            remove
            {
                myClickEventHandler myClickEvent = this.myClickEvent;
                myClickEventHandler myClickEventHandler;
                do
                {
                    myClickEventHandler = myClickEvent;
                    myClickEventHandler myClickEvent2 = (myClickEventHandler)Delegate.Remove(myClickEventHandler, value);
                    myClickEvent = Interlocked.CompareExchange<myClickEventHandler>(ref this.myClickEvent, myClickEvent2, myClickEventHandler);
                }
                while ((object)myClickEvent != myClickEventHandler);
            }
        }

        /// <summary>
        /// Same lock-free add and remove pattern as myClick, applied to the mouse-down handler
        /// list.
        /// </summary>
        public event myMouseDownEventHandler myMouseDown
        {
            add
            {
                myMouseDownEventHandler myMouseDownEvent = this.myMouseDownEvent;
                myMouseDownEventHandler myMouseDownEventHandler;
                do
                {
                    myMouseDownEventHandler = myMouseDownEvent;
                    myMouseDownEventHandler myMouseDownEvent2 = (myMouseDownEventHandler)Delegate.Combine(myMouseDownEventHandler, value);
                    myMouseDownEvent = Interlocked.CompareExchange(ref this.myMouseDownEvent, myMouseDownEvent2, myMouseDownEventHandler);
                }
                while ((object)myMouseDownEvent != myMouseDownEventHandler);
            }
            remove
            {
                myMouseDownEventHandler myMouseDownEvent = this.myMouseDownEvent;
                myMouseDownEventHandler myMouseDownEventHandler;
                do
                {
                    myMouseDownEventHandler = myMouseDownEvent;
                    myMouseDownEventHandler myMouseDownEvent2 = (myMouseDownEventHandler)Delegate.Remove(myMouseDownEventHandler, value);
                    myMouseDownEvent = Interlocked.CompareExchange(ref this.myMouseDownEvent, myMouseDownEvent2, myMouseDownEventHandler);
                }
                while ((object)myMouseDownEvent != myMouseDownEventHandler);
            }
        }

        //设置是否启用 皮肤 按钮
        public object setEnable(bool b)
        {
            // Convert.ToInt32 maps true to 1 and false to 0; every mouse handler returns early
            // when this is 0.
            EnabledMode = Convert.ToInt32(b);
            object result = null;
            if (b)
            {
                button.HoverColor = Color.FromArgb(220, 220, 220);
                button.PressColor = Color.FromArgb(200, 200, 200);
            }
            else
            {
                button.HoverColor = Color.Transparent;
                button.PressColor = Color.Transparent;
            }

            // Both branches start from imageNormal, which only _pic and setPic assign, so the
            // picture is expected to be set before this call. When enabled, the image shown here
            // stays until the first mouse leave, which puts back imageNormal itself.
            if (!b)
            {
                button.Image = null;
                button.Image = ImageTool.ImageTool.颜色叠加(imageNormal, Color.Gray, 255);
            }
            else
            {
                button.Image = null;
                button.Image = ImageTool.ImageTool.颜色叠加(imageNormal, Color.Black, 255);
            }

            return result;
        }

        /// <summary>
        /// Only the value 1 shows the dot; 0 and any other number hide it.
        /// </summary>
        public object setPoint(int enable)
        {
            object result = null;
            if (enable == 1)
                picPoint.Visible = true;
            else
            {
                picPoint.Visible = false;
            }
            return result;
        }

        /// <summary>
        /// 100 counts as finished and hides the strip; any other value, such as 45, shows it and
        /// sets its Value.
        /// </summary>
        public object setProgress(int value)
        {
            object result = null;
            if (value == 100)
            {
                DuiProgressBar.Visible = false;
            }
            else
            {
                DuiProgressBar.Visible = true;
                DuiProgressBar.Value = value;
                
            }
            return result;
        }

        public Cursor _cursor
        {
            get
            {
                return this.button.Cursor;
            }
            set
            {
                this.button.Cursor = value;
            }
        }
        private Image imageNormal;
        private Image imageHover;

        private Image normalColor;
        private Image hoverColor;
        private Image imageDisabled;
        private Image imageEnabled;

        /// <summary>
        /// The offset is also kept in imageOffset, so a press can shift from it and a release can
        /// return to it: with an offset of (3,2), the image moves to (4,3) while pressed and back
        /// to (3,2) on release.
        /// </summary>
        public Point _offset
        {
            set
            {
                this.button.ImageOffset = value;
                this.imageOffset = (Size)value;
            }
            get
            {
                Point result = this.button.ImageOffset;
                return result;
            }
        }

        /// <summary>
        /// Reads and writes the inner button's Radius.
        /// </summary>
        public int _ratio
        {
            get
            {
                int radius = this.button.Radius;
                return radius;
            }
            set
            {
                this.button.Radius = value;
            }
        }

        /// <summary>
        /// Only stored here; the hover picture appears on the next mouse move over the button.
        /// </summary>
        public Image _Hoverpic
        {
            get
            {
                return this.imageHover;
            }
            set
            {
                this.imageHover = value;
            }
        }

        /// <summary>
        /// Sets both the displayed image and imageNormal, which mouse leave and setEnable reuse.
        /// </summary>
        public Image _pic
        {
            get
            {
                Image result = this.imageNormal;
                return result;
            }
            set
            {
                this.button.Image = value;
                this.imageNormal = value;
            }
        }

        /// <summary>
        /// Colors set through this or _PressColor before Load are cleared when initFadeStyle resets
        /// both to default(Color).
        /// </summary>
        public Color _hoverColor
        {
            get
            {
                Color hoverColor = this.button.HoverColor;
                return hoverColor;
            }
            set
            {
                this.button.HoverColor = value;
            }
        }

        public Color _PressColor
        {
            get
            {
                Color pressColor = this.button.PressColor;
                return pressColor;
            }
            set
            {
                this.button.PressColor = value;
            }
        }

        public delegate void myMouseDownEventHandler(object sender, MouseEventArgs e);
        /// <summary>
        /// Base image offset, kept so MouseDown and MouseUp can shift and restore the image.
        /// </summary>
        private Size imageOffset;
        public int EnabledMode;
        /// <summary>
        /// Mask opacity shared by the fade-in and fade-out steps; it climbs to at most 0.8.
        /// </summary>
        private float opacityValue;
        /// <summary>
        /// True while the pointer is over or pressing the mask; each fade step checks it, so one
        /// direction stops as soon as the other begins.
        /// </summary>
        private bool isShow;

        public 按钮()
        {
            // Subscribed before InitializeComponent, but the handler runs only when Load fires,
            // after the child controls exist.
            this.Load += 按钮_Load;
            this.imageDisabled = null;
            this.imageEnabled = null;
            this.imageOffset = new Size(0, 0);
            // Starts enabled, so mouse handlers work before any setEnable call.
            this.EnabledMode = 1;
            this.opacityValue = 0f;
            this.isShow = false;
            this.InitializeComponent();
        }


        public object setPic(Image pic)
        {
            this._pic = pic;
            // One picture serves for both normal and hover, so hovering shows no image change.
            this._Hoverpic = pic;
            object result = null;
            return result;
        }

        /// <summary>
        /// The mask and mouse handlers are wired here, not in the constructor, so they attach once
        /// the control loads.
        /// </summary>
        private void 按钮_Load(object sender, EventArgs e)
        {
            this.initFadeStyle(this.button);
            this.button.MouseMove += new MouseEventHandler(this.button_MouseMove);
            this.button.MouseLeave += new EventHandler(this.button_MouseLeave);
            this.button.MouseClick += new MouseEventHandler(this.button_MouseClick);
            this.button.MouseDown += new MouseEventHandler(this.button_MouseDown);
            this.button.MouseUp += new MouseEventHandler(this.button_MouseUp);

            this.resizeALL();
            //判断大小改变事件。
            this.SizeChanged += new EventHandler(this.resize);
        }

        /// <summary>
        /// Keeps the strip 2 px above the bottom edge and 1 px in from each side: for the 44x28
        /// control with a 2 px bar, Top = 28 - 2 - 2 = 24, Width = 42 and Left = 1. The checked
        /// blocks throw OverflowException if the subtraction overflows.
        /// </summary>
        public object resizeALL()
        {
            this.DuiProgressBar.Top = checked(this.Height - this.DuiProgressBar.Height - 2);
            this.DuiProgressBar.Width = checked(this.Width - 2);
            this.DuiProgressBar.Left = 1;
            // Puts the dot back at (-6,-6), so it overhangs the top-left corner.
            this.picPoint.Left = -6;
            this.picPoint.Top = -6;
            object result = null;
            return result;
        }

        private void initFadeStyle(DSkinButton btn)
        {
            // Clears the button's own hover and press colors so the mask fade provides the hover
            // feedback.
            btn.HoverColor = default(Color);
            btn.PressColor = default(Color);

            //添加一个遮罩图片(窗口透明度会导致看到底层的图片)
            var picMask = new DuiPictureBox();
            {
                //让遮罩图片使用全部客户区大小
                picMask.BackColor = Color.FromArgb(50, 50, 50, 50);
                // Size and position are set, but Dock Fill then makes the mask track the button's
                // size.
                picMask.Size = btn.Size;
                picMask.Left = 0;
                picMask.Top = 0;
                picMask.Dock = System.Windows.Forms.DockStyle.Fill;

                //设置遮罩图片透明度为0
                picMask.ImageAttribute = ImageEffects.ChangeOpacity(0f);

                //渐入
                Func<bool> 开始内闹 = () =>
                {
                    // A fade-in step stops at once if the pointer has left, letting the fade-out
                    // take over.
                    if (!this.isShow)
                    {
                        return false;
                    }

                    // Each step adds 0.1 and asks for another step by returning true; from 0 it
                    // takes about eight steps to reach the 0.8 ceiling.
                    if (this.opacityValue < 0.8f)
                    {
                        this.opacityValue += 0.1f;
                        picMask.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                        return true;
                    }

                    //清晰度设置
                    this.opacityValue = 0.8f;
                    picMask.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                    return false;
                };

                //淡出
                Func<bool> 开始外闹 = () =>
                {
                    if (this.isShow)
                    {
                        return false;
                    }

                    // Counts down by 0.1 per step; once the value is below 0.1 the mask is set
                    // fully transparent, while opacityValue keeps whatever small remainder is
                    // left.
                    if (this.opacityValue >= 0.1f)
                    {
                        this.opacityValue -= 0.1f;

                        //清晰度设置
                        picMask.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);

                        return true;
                    }

                    picMask.ImageAttribute = ImageEffects.ChangeOpacity(0f);
                    return false;
                };

                //添加鼠标进入事件
                picMask.MouseEnter += (_, __) =>
                {
                    this.isShow = true;
                    picMask.ImageAttribute.DoEffect(开始内闹);
                };

                // Pressing jumps straight to full opacity without changing opacityValue, so the
                // fade-out after release counts down from the value the fade-in left, e.g. 0.8.
                picMask.MouseDown += (_, e) =>
                {
                    //客户区按下就快速恢复不透明
                    this.isShow = true;
                    picMask.ImageAttribute = ImageEffects.ChangeOpacity(1.0f);
                };

                picMask.MouseUp += (_, e) =>
                {
                    this.isShow = false;
                    picMask.DoEffect(开始外闹);
                };

                //添加鼠标离开事件
                picMask.MouseLeave += (_, __) =>
                {
                    this.isShow = false;
                    picMask.DoEffect(开始外闹);
                };
            }
            // Added after the DUI controls from InitializeComponent and then brought to the front,
            // so the mask draws over the progress strip and the dot.
            btn.DUIControls.Add(picMask);
            picMask.BringToFront();
        }

        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            // Called on every move, so the hover image is reapplied for as long as the pointer
            // moves over the button.
            button_MouseEnter();
        }

        private void button_MouseEnter()
        {

            if (EnabledMode == 0) return;
            // With no hover picture, the current image is kept.
            if ((object)this.imageHover != null)
            {
                this.button.Image = this.imageHover;
            }

        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            button_MouseLeave();
        }

        private void button_MouseLeave()
        {

            // While disabled, the image setEnable assigned stays in place.
            if (EnabledMode == 0) return;

            this.button.Image = this.imageNormal;
        }

        private void button_MouseClick(object sender, MouseEventArgs e)
        {

            button_MouseClick();
        }

        private void button_MouseClick()
        {

            if (EnabledMode == 0) return;

            // Raised only if there are subscribers; the click carries no arguments.
            if (this.myClickEvent != null)
            {
                myClickEvent();
            }
        }

        private void button_MouseDown(object s1, MouseEventArgs e1)
        {

            if (EnabledMode == 0) return;

            // The inner button's own sender and MouseEventArgs are passed on unchanged.
            if (this.myMouseDownEvent != null)
            {
                this.myMouseDownEvent(s1, e1);
            }
            // Shifts the image by (1,1) from the stored offset to give a pressed look; MouseUp
            // puts back the unshifted offset.
            this.button.ImageOffset = (Point)(this.imageOffset + new Size(1, 1));
        }

        private void button_MouseUp(object sender, MouseEventArgs e)
        {

            button_MouseUp();
        }

        private void button_MouseUp()
        {

            if (EnabledMode == 0) return;

            this.button.ImageOffset = (Point)this.imageOffset;
        }

        private void resize(object sender, EventArgs e)
        {
            resize();
        }

        private void resize()
        {
            resizeALL();
        }
    }
}
