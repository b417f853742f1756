/*
 * Lays out and animates one favourites-bar item made of a button that holds a site icon, a title
 * label and, once loaded, a fade overlay. Whenever the text or size changes, calc re-centres the
 * icon and title and sets the item's width from the title's width, and setText caps that width.
 * The overlay's mouse handlers share opacityValue and isShow, so a fade started by one handler
 * stops on its next tick once another handler flips isShow. Mouse moves over the button show a
 * border and are forwarded to barItemMove, and left clicks raise barItemClick with _url.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DSkin;
using DSkin.DirectUI;
using DSkin.Common;
using DSkin.Draw;

namespace velronia
{
    public partial class favarItem2 : DuiBaseControl
    {
        /// <summary>
        /// Reads and writes the icon picture box's image directly; calc lays out by the picture
        /// box's own 16-pixel width, whatever the image's size.
        /// </summary>
        public Image icon
        {
            get
            {
                return this.Icon1.Image;
            }
            set
            {
                this.Icon1.Image = value;
            }
        }
        Image down_pic = My.Resources.Resources.favorDown;
        Image from_pic = My.Resources.Resources.favorFrom;
        Image default_pic = My.Resources.Resources.favarDefault;
        public delegate void barItemMoveEventHandler(object sender, System.Windows.Forms.MouseEventArgs e);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private barItemMoveEventHandler barItemMoveEvent;
        public event barItemMoveEventHandler barItemMove
        {
            add
            {
                // Lock-free subscribe: combine against a snapshot and retry while another thread
                // swapped the delegate in between.
                barItemMoveEventHandler barItemMoveEvent = this.barItemMoveEvent;
                barItemMoveEventHandler a;
                do
                {
                    a = barItemMoveEvent;
                    barItemMoveEventHandler value2 = (barItemMoveEventHandler)Delegate.Combine(a, value);
                    barItemMoveEvent = Interlocked.CompareExchange<barItemMoveEventHandler>(ref this.barItemMoveEvent, value2, a);
                }
                while (barItemMoveEvent != a);
            }
            remove
            {
                barItemMoveEventHandler barItemMoveEvent = this.barItemMoveEvent;
                barItemMoveEventHandler a;
                do
                {
                    a = barItemMoveEvent;
                    barItemMoveEventHandler value2 = (barItemMoveEventHandler)Delegate.Remove(a, value);
                    barItemMoveEvent = Interlocked.CompareExchange<barItemMoveEventHandler>(ref this.barItemMoveEvent, value2, a);
                }
                while (barItemMoveEvent != a);
            }
        }
        private void DSkinButton1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.DSkinButton1.ButtonBorderColor = Color.Gray;
            this.DSkinButton1.ShowButtonBorder = true;
            // Copies the delegate to a local first so a handler removed after the null check
            // cannot leave a null to invoke.
            barItemMoveEventHandler barItemMoveEvent = this.barItemMoveEvent;
            if (barItemMoveEvent != null)
            {
                barItemMoveEvent.Invoke(RuntimeHelpers.GetObjectValue(sender), e);
            }
        }
        private void DSkinButton1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private barItemClickEventHandler barItemClickEvent;
        public delegate void barItemClickEventHandler(string url);
        public event barItemClickEventHandler barItemClick
        {
            add
            {
                barItemClickEventHandler barItemClickEvent = this.barItemClickEvent;
                barItemClickEventHandler a;
                do
                {
                    a = barItemClickEvent;
                    barItemClickEventHandler value2 = (barItemClickEventHandler)Delegate.Combine(a, value);
                    barItemClickEvent = Interlocked.CompareExchange<barItemClickEventHandler>(ref this.barItemClickEvent, value2, a);
                }
                while (barItemClickEvent != a);
            }
            remove
            {
                barItemClickEventHandler barItemClickEvent = this.barItemClickEvent;
                barItemClickEventHandler a;
                do
                {
                    a = barItemClickEvent;
                    barItemClickEventHandler value2 = (barItemClickEventHandler)Delegate.Remove(a, value);
                    barItemClickEvent = Interlocked.CompareExchange<barItemClickEventHandler>(ref this.barItemClickEvent, value2, a);
                }
                while (barItemClickEvent != a);
            }
        }
        public string _url;
        public string _pic;
        public string _name;
        /// <summary>
        /// Sets the title and resizes the item to fit, then truncates with an ellipsis when the
        /// result is wider than 135. With a 16-pixel icon the title starts at 28, so it is clipped
        /// to 135 - 28 - 8 = 99 and calc makes the item 28 + 99 + 6 = 133 wide. Always returns
        /// null.
        /// </summary>
        public object setText(string text)
        {
            this.Title.Text = text;
            this.calc();
            object result = null;
            if (this.Width > 135)
            {
                Title.AutoSize = false;
                Title.AutoEllipsis = true;
                this.Title.Width = 135 - this.Title.Left - 8;
                calc();
            }
            return result;
        }
        public favarItem2()
        {
            // Load is hooked before InitializeComponent, so the overlay and first layout are
            // applied when the item loads, not when it is constructed.
            base.Load += new EventHandler(this.favarItem_Load);
            this.opacityValue = 0;
            this.isShow = false;
            this.InitializeComponent();
        }
        private void favarItem_Load(object sender, EventArgs e)
        {
            this.initFadeStyle(this.DSkinButton1);
            // Replaces the designer's grey hover colour with an empty Color, leaving the fade
            // overlay as the hover highlight.
            this.DSkinButton1.HoverColor = new Color();
            this.calc();
            this.SizeChanged += (EventHandler)((s, a) => calc());
        }

        /// <summary>
        /// Current overlay opacity, from 0 up to 0.8 or 1 after a press; shared by every fade
        /// callback.
        /// </summary>
        float opacityValue;
        /// <summary>
        /// True while the pointer is over or pressing the overlay; fade-out callbacks stop when it
        /// is true and the fade-in callback stops when it is false.
        /// </summary>
        private bool isShow;
        private void initFadeStyle(DuiButton btn)
        {
            // A translucent grey layer filling the button; it starts fully transparent and its
            // opacity is what the animations change.
            DuiPictureBox fadeBox = new DuiPictureBox();
            fadeBox.BackColor = Color.FromArgb(50, 50, 50, 50);
            fadeBox.Size = btn.Size;
            fadeBox.Left = 0;
            fadeBox.Top = 0;
            fadeBox.Dock = DockStyle.Fill;
            fadeBox.ImageAttribute = ImageEffects.ChangeOpacity(0);
            fadeBox.MouseEnter += (sender, e) => {
                isShow = true;
                // The callback returns true to run again and false to finish, raising opacity by
                // 0.1 per tick; from 0 it takes about eight ticks, then clamps to 0.8 and ends.
                DuiControlExtensions.DoEffect(fadeBox, () => {
                    if (!isShow) { return false; }
                    if (opacityValue < 0.8f)
                    {
                        opacityValue += 0.1f;
                        fadeBox.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
                        return true;
                    }
                    else
                    {
                        opacityValue = 0.8f;
                        fadeBox.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
                        return false;
                    };
                });

            };
           
            fadeBox.MouseDown += (sender, e) => {
                isShow = false;
                isShow = true;

                // A press jumps straight to full opacity, and isShow stays true, so a running
                // fade-out ends on its next tick.
                fadeBox.ImageAttribute = ImageEffects.ChangeOpacity(1.0f);
            };
            fadeBox.MouseUp += (sender, e) => {
                isShow = false;
                DuiControlExtensions.DoEffect(fadeBox, () =>
                {
                    if (isShow) { return false; };
                    // The loop body always returns, so each tick lowers opacity by only 0.1. Once
                    // below 0.1 the image is set to 0 but opacityValue keeps that remainder, and
                    // the next fade-in starts from it.
                    while (opacityValue >= 0.1f ) {
                        opacityValue -= 0.1f;
                        fadeBox.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
                        return true;
                    }
                    fadeBox.ImageAttribute = ImageEffects.ChangeOpacity(0);
                    return false;
                });
            };
            fadeBox.MouseLeave += (sender, e) => {
                isShow = false;
                DuiControlExtensions.DoEffect(fadeBox, () =>
                {
                    if (isShow) { return false; };
                    while (opacityValue >= 0.1f )
                    {
                        opacityValue -= 0.1f;
                        fadeBox.ImageAttribute = ImageEffects.ChangeOpacity(opacityValue);
                        return true;
                    }
                    fadeBox.ImageAttribute = ImageEffects.ChangeOpacity(0);
                    return false;
                });
            };
            btn.Controls.Add(fadeBox);
            // Brought to the front so the docked overlay covers the icon and title.
            fadeBox.BringToFront();
        }
        /// <summary>
        /// Makes the button fill the item, centres the title vertically and aligns the icon's top
        /// with it. Example: height 37 and title height 18 give a Top of Math.Round(9.5) = 10. The
        /// title then sits 6 pixels after a 16-pixel icon at Left 28, and the width becomes 28 + 74
        /// + 6 = 108. Always returns null.
        /// </summary>
        public object calc()
        {
            this.DSkinButton1.Left = 0;
            this.DSkinButton1.Top = 0;
            this.DSkinButton1.Size = this.Size;
            this.Title.Top = (int)Math.Round((double)(this.Height - this.Title.Height) / 2.0);
            this.Icon1.Top = this.Title.Top;
            this.Icon1.Left = 6;
            this.Title.Left = Icon1.Width + Icon1.Left * 2;
            this.Width = Title.Left + Title.Width + Icon1.Left;
            object result = null;
            return result;
        }

        private void DSkinButton1_MouseLeave(object sender, EventArgs e)
        {
            this.DSkinButton1.ShowButtonBorder = false;
        }
        private void DSkinButton1_MouseClick(object sender, MouseEventArgs e)
        {

            // Only the left button raises barItemClick, and the listener gets _url as it is at
            // that moment, null if it was never set.
            if (e.Button == MouseButtons.Left) {
                barItemClickEventHandler barItemClickEvent = this.barItemClickEvent;
                if (barItemClickEvent != null)
                {
                    barItemClickEvent(_url);
                }
            }
        }

        /// <summary>
        /// Hides or shows the icon and title and disables or enables the item, but its size is left
        /// unchanged.
        /// </summary>
        internal void SetVisible(bool v)
        {
            this.Icon1.Visible = v;
            this.Title.Visible = v;
            this.Enabled = v;
        }
    }
}
