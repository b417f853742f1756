/*
 * Lays out and drives one list row made of a check box, an icon and a text label, in one of two
 * modes held in mode: 0 shows icon and text only, 1 also shows the check box. The constructor
 * wires the mouse handlers, Load runs the first layout and only then subscribes to SizeChanged, so
 * every later resize re-runs resizeAll. A click on the row either flips isSelected (mode 1) or is
 * passed on through the myClick event (any other mode), and hover and press states only change
 * BackColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using velronia.My.Resources;
using System.Runtime.CompilerServices;
using DSkin.DirectUI;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    public partial class listItem1 : DuiBaseControl
    {
        public listItem1() : base()
        {
            Load += listItem1_Load;
            isSelected = 0;
            mode = 0;
            //该调用是设计器所必需的。
            InitializeComponent();
            // These subscriptions follow InitializeComponent because 选择框 is still null before it
            // runs.
            MouseLeave += listItem1_MouseLeave;
            MouseEnter += listItem1_MouseEnter;
            MouseDown += listItem1_MouseDown;
            MouseUp += listItem1_MouseUp;
            this.选择框.MouseClick += 选择框_MouseClick;
            MouseClick += listItem1_MouseClick;
        }


        /// <summary>
        /// Flips isSelected between 0 and 1 and swaps the check box image to match; it always
        /// returns null.
        /// </summary>
        public object 选择框Click()
        {
            object functionReturnValue = null;
            if (this.isSelected == 0)
            {
                this.isSelected = 1;
                this.选择框.Image = global::velronia.My.Resources.Resources.选择__2_;
            }
            else
            {
                this.isSelected = 0;
                this.选择框.Image = global::velronia.My.Resources.Resources.选择__1_;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Any value other than 1 hides the check box and clears isSelected, then the layout is
        /// redone because the icon and text move between the two modes.
        /// </summary>
        public object changeMode(int value)
        {
            this.mode = value;
            if (value == 1)
            {
                this.选择框.Visible = true;
            }
            else
            {
                this.isSelected = 0;
                this.选择框.Visible = false;
            }

            this.resizeAll();
            return null;

        }

        public object setImage(Image image)
        {
            this.Icon.Image = image;
            return null;
        }
        public object setText(string text)
        {
            this.Text.Text = text;
            return null;
        }
        private void listItem1_Load(object sender, System.EventArgs e)
        {
            this.resizeAll();
            // Subscribing here rather than in the constructor means size changes before Load are
            // covered by the resizeAll call just above.
            this.SizeChanged += listItem1_SizeChanged;

        }

        /// <summary>
        /// Centres icon and text vertically and fits the text width to the row, so ellipsis shows
        /// when it overflows; always returns null.
        /// </summary>
        public object resizeAll()
        {
            object functionReturnValue = null;
            if (this.mode == 0)
            {

                //普通模式
                this.Text.AutoSize = false;
                this.Text.AutoEllipsis = true;
                // With the designer sizes, Height 27 and icon 16 give (27-16)/2.0 = 5.5, which
                // Math.Round rounds to 6.
                this.Icon.Top = (int)Math.Round((double)((this.Height - this.Icon.Height) / 2.0));
                this.Icon.Left = (int)15;
                this.Text.Height = this.Icon.Height;
                this.Text.Top = (int)Math.Round((double)((this.Height - this.Text.Height) / 2.0));
                // Icon at 15 and width 16 put the text at 46 with width 280 - (60+16) = 204.
                this.Text.Left = (int)(this.Icon.Left * 2 + this.Icon.Width);
                this.Text.Width = (int)(this.Width - (this.Icon.Left * 4 + this.Icon.Width));
            }
            else
            {
                //选择框模式
                this.Text.AutoSize = false;
                this.Text.AutoEllipsis = true;
                this.Icon.Top = (int)Math.Round((double)((this.Height - this.Icon.Height) / 2.0));
                this.选择框.Left = (int)15;
                this.选择框.Top = this.Icon.Top;
                this.Icon.Left = (int)45;
                this.Text.Height = this.Icon.Height;
                this.Text.Top = (int)Math.Round((double)((this.Height - this.Text.Height) / 2.0));
                // Icon at 45 puts the text at 15+45+16 = 76 with width 280 - (30+16+45) = 189.
                this.Text.Left = (int)(15 + this.Icon.Left + this.Icon.Width);
                this.Text.Width = (int)(this.Width - (30 + this.Icon.Width + this.Icon.Left));
            }

            return functionReturnValue;
        }

        private void listItem1_MouseLeave(object sender, System.EventArgs e)
        {
            ApplyLeaveColor();
        }

        private void ApplyLeaveColor()
        {
            this.BackColor = Color.Transparent;
        }

        private void listItem1_MouseEnter(object sender, MouseEventArgs e)
        {
            ApplyHoverColor();
        }

        private void ApplyHoverColor()
        {
            this.BackColor = Color.FromArgb(235, 235, 235);
        }

        private void listItem1_MouseDown(object sender, DuiMouseEventArgs e)
        {
            ApplyPressedColor();
        }

        private void ApplyPressedColor()
        {
            // Pressed shade differs from the hover shade, and release returns to the hover shade
            // since the pointer is still over the row.
            this.BackColor = Color.FromArgb(239, 239, 239);
        }

        private void listItem1_MouseUp(object sender, DuiMouseEventArgs e)
        {
            ApplyReleasedColor();
        }

        private void ApplyReleasedColor()
        {
            this.BackColor = Color.FromArgb(235, 235, 235);
        }

        private void 选择框_MouseClick(object sender, DuiMouseEventArgs e)
        {
            Toggle选择框();
        }

        private void Toggle选择框()
        {
            this.选择框Click();
        }

        private void listItem1_MouseClick(object s, DuiMouseEventArgs e)
        {

            // In check box mode a row click toggles selection instead of raising myClick.
            if (this.mode == 1)
            {
                this.选择框Click();
            }
            else
            {
                // The handler is copied to a local so it cannot become null between the check and
                // the call.
                myClickEventHandler myClickEvent = this.myClick;
                if (myClickEvent != null)
                {
                    myClickEvent(s, e);
                }
            }
        }

        private void listItem1_SizeChanged(object sender, System.EventArgs e)
        {
            this.resizeAll();
        }
    }
}
