/*
 * Builds a list row from a check box picture, an icon picture and a label, lays them out according
 * to mode, and tints the row on mouse input. The constructor wires mouse handlers to the row and
 * to the check box. It also adds a half-transparent overlay on top that fades in on enter and
 * fades out on leave or release. Layout waits until Load, and after that every SizeChanged runs it
 * again. The mode and isSelected fields are shared by changeMode, resizeAll and the click
 * handlers, while isShow and opacityValue are shared by the fade loops.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin;
using DSkin.DirectUI;
using DSkin.DirectUI.Controls;
using DSkin.Forms;

namespace velronia
{
    /// <summary>
    /// Row control whose child layout depends on mode; callers switch modes with changeMode and
    /// fill the row with setImage and setText.
    /// </summary>
    [DesignerGenerated()]
    public class listItem1 : DuiBaseControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds 0 or 1; 选择框Click toggles it, and changeMode forces it to 0 when it leaves mode 1.
        /// </summary>
        public int isSelected;
        /// <summary>
        /// 1 shows the check box and makes row clicks toggle selection; any other value uses the
        /// normal layout and raises myClick.
        /// </summary>
        public int mode;
        /// <summary>
        /// Current overlay opacity, stepped by 0.1 per fade step and kept at most 0.8 by the
        /// fade-in.
        /// </summary>
        private float opacityValue = 0f;
        /// <summary>
        /// True while the pointer is over or pressing the overlay; every running fade checks it on
        /// each step, so a new enter or leave cuts off the opposite fade.
        /// </summary>
        private bool isShow = false;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally makes sure the base control is disposed even if disposing the container
            // throws.
            try
            {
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

        /// <summary>
        /// Creates the three children at fixed design positions; resizeAll later overwrites those
        /// positions, and the check box stays hidden until changeMode(1).
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(listItem1));
            Icon = new DuiPictureBox();
            Text = new DuiLabel();
            _选择框 = new DuiPictureBox();
            // 
            // Icon
            // 
            Icon.AutoSize = false;
            Icon.Font = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            Icon.Images = null;
            Icon.Location = new Point(40, 5);
            Icon.Name = "Icon";
            Icon.Size = new Size(16, 16);
            Icon.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // Text
            // 
            Text.AutoSize = true;
            Text.DesignModeCanResize = false;
            Text.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, Conversions.ToByte(134));
            Text.Location = new Point(100, 2);
            Text.Name = "Text";
            Text.Size = new Size(74, 18);
            Text.Text = "Dui设计模式";
            // 
            // 选择框
            // 
            _选择框.AutoSize = false;
            _选择框.Cursor = System.Windows.Forms.Cursors.Hand;
            _选择框.Font = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            _选择框.Image = (Image)resources.GetObject("选择框.Image");
            _选择框.Images = new Image[] { (Image)resources.GetObject("选择框.Images") };
            _选择框.Location = new Point(11, 5);
            _选择框.Name = "选择框";
            _选择框.Size = new Size(16, 16);
            _选择框.SizeMode = PictureBoxSizeMode.StretchImage;
            _选择框.Virtualization = true;
            _选择框.Visible = false;
            // 
            // listItem1
            // 
            Controls.Add(Icon);
            Controls.Add(Text);
            Controls.Add(_选择框);
            Size = new Size(280, 27);
        }

        private DuiPictureBox _选择框;

        internal virtual DuiPictureBox 选择框
        {
            get
            {
                return _选择框;
            }
            // The Synchronized attribute makes the setter take a lock on this row while it swaps
            // the field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _选择框 = value;
            }
        }

        private DuiLabel _Text;

        internal virtual DuiLabel Text
        {
            get
            {
                return _Text;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Text = value;
            }
        }

        private DuiPictureBox _Icon;

        internal virtual DuiPictureBox Icon
        {
            get
            {
                return _Icon;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Icon = value;
            }
        }
        public delegate void myClickEventHandler(object sender, MouseEventArgs e);
        private myClickEventHandler myClickEvent;

        /// <summary>
        /// Lock-free add and remove: each reads the current delegate and builds the new list, then
        /// swaps it in only if no other thread changed the field meanwhile, and retries otherwise.
        /// </summary>
        public event myClickEventHandler myClick
        {
            add
            {
                myClickEventHandler myClickEvent1 = myClickEvent;
                myClickEventHandler tmp;
                do
                {
                    tmp = myClickEvent1;
                    var combinedDelegate = (myClickEventHandler)System.Delegate.Combine(tmp, value);
                    myClickEvent1 = System.Threading.Interlocked.CompareExchange(ref myClickEvent, combinedDelegate, tmp);
                }
                while (myClickEvent1 != tmp);
            }

            remove
            {
                myClickEventHandler myClickEvent1 = myClickEvent;
                myClickEventHandler tmp;
                do
                {
                    tmp = myClickEvent1;
                    var removedDelegate = (myClickEventHandler)System.Delegate.Remove(tmp, value);
                    myClickEvent1 = System.Threading.Interlocked.CompareExchange(ref myClickEvent, removedDelegate, tmp);
                }
                while (myClickEvent1 != tmp);
            }
        }

        public listItem1()
        {
            // Load is hooked before InitializeComponent so that the first layout runs once the row
            // is loaded.
            this.Load += listItem1_Load;
            this.isSelected = 0;
            this.mode = 0;
            InitializeComponent();
            this.MouseLeave += this.设置悬浮色;
            this.MouseEnter += this.保存悬浮色;
            this.MouseDown += this.按下鼠标;
            this.MouseUp += this.松开鼠标;
            // The check box toggles on its own click in any mode; clicks on the row itself are
            // routed by 伪装点击.
            this.选择框.MouseClick += this.选择框Click;
            this.MouseClick += this.伪装点击;
            // Runs last so the overlay is added after the three children and brought in front of
            // them.
            this.initFadeStyle(this);
        }

        /// <summary>
        /// Flips isSelected between 0 and 1 and swaps the check box picture to match; it always
        /// returns null.
        /// </summary>
        public object 选择框Click()
        {
            object argresult = null;
            if (isSelected == 0)
            {
                isSelected = 1;
                this.选择框.Image = velronia.My.Resources.Resources.选择__2_;
            }
            else
            {
                isSelected = 0;
                this.选择框.Image = velronia.My.Resources.Resources.选择__1_;
            }

            return argresult;
        }

        /// <summary>
        /// Any value other than 1 hides the check box and clears isSelected; resizeAll then
        /// repositions the children for the new mode.
        /// </summary>
        public object changeMode(int value)
        {
            mode = value;
            object argresult = null;
            if (value == 1)
            {
                this.选择框.Visible = true;
            }
            else
            {
                isSelected = 0;
                this.选择框.Image = velronia.My.Resources.Resources.选择__1_;
                this.选择框.Visible = false;
            }

            resizeAll();
            return argresult;
        }

        public object setImage(Image image)
        {
            Icon.Image = image;
            object argresult = null;
            return argresult;
        }

        public object setText(string text)
        {
            Text.Text = text;
            object argresult = null;
            return argresult;
        }

        /// <summary>
        /// SizeChanged is only hooked here, so size changes before Load do not trigger layout.
        /// </summary>
        private void listItem1_Load(object sender, EventArgs e)
        {
            resizeAll();
            this.SizeChanged += resizeListItem;
        }

        /// <summary>
        /// Centers the icon and label vertically and splits the width between them. Example in mode
        /// 0 with the 280 by 27 default size and a 16 pixel icon: Icon.Top = Math.Round(5.5) = 6,
        /// Icon.Left = 15, Text.Left = 15*2+16 = 46, Text.Width = 280-(60+16) = 204.
        /// </summary>
        public object resizeAll()
        {
            object argresult = null;
            if (mode == 0)
            {
                // With AutoSize off and AutoEllipsis on, long text is cut to the computed width
                // instead of growing past the row.
                Text.AutoSize = false;
                Text.AutoEllipsis = true;
                Icon.Top = (int)Math.Round((Height - Icon.Height) / 2d);
                Icon.Left = 15;
                Text.Height = Icon.Height;
                Text.Top = (int)Math.Round((Height - Text.Height) / 2d);
                Text.Left = Icon.Left * 2 + Icon.Width;
                Text.Width = Width - (Icon.Left * 4 + Icon.Width);
            }
            else
            {
                Text.AutoSize = false;
                Text.AutoEllipsis = true;
                Icon.Top = (int)Math.Round((Height - Icon.Height) / 2d);
                this.选择框.Left = 15;
                this.选择框.Top = Icon.Top;
                Icon.Left = 45;
                Text.Height = Icon.Height;
                Text.Top = (int)Math.Round((Height - Text.Height) / 2d);
                Text.Left = 15 + Icon.Left + Icon.Width;
                Text.Width = Width - (30 + Icon.Width + Icon.Left);
            }

            return argresult;
        }

        /// <summary>
        /// Adds a gray overlay with alpha 50 that fills btn and starts fully transparent; the local
        /// handlers below drive its opacity through ImageAttribute.
        /// </summary>
        private void initFadeStyle(DuiBaseControl btn)
        {
            var uiObj = new DuiPictureBox();
            uiObj.BackColor = Color.FromArgb(50, 50, 50, 50);
            uiObj.Size = btn.Size;
            uiObj.Left = 0;
            uiObj.Top = 0;
            uiObj.Dock = DockStyle.Fill;
            uiObj.ImageAttribute = DSkin.ImageEffects.ChangeOpacity(0);
            uiObj.MouseEnter += mouseEnter;
            uiObj.MouseDown += mouseDown;
            uiObj.MouseUp += mouseUp;
            uiObj.MouseLeave += mouseLeave;
            btn.Controls.Add(uiObj);
            uiObj.BringToFront();

            void mouseEnter(object sender, MouseEventArgs e)
            {
                isShow = true;
                // The step callback returns true to keep going and false to stop. Starting from 0,
                // the value climbs 0.1 per step until it is no longer below 0.8, then it is set to
                // exactly 0.8 and the loop ends.
                uiObj.DoEffect(() =>
                {
                    if (isShow == false)
                    {
                        return false;
                    }

                    if (opacityValue < 0.8f)
                    {
                        opacityValue += 0.1f;
                        uiObj.ImageAttribute = DSkin.ImageEffects.ChangeOpacity(opacityValue);
                        return true;
                    }
                    else
                    {
                        opacityValue = 0.8f;
                        uiObj.ImageAttribute = DSkin.ImageEffects.ChangeOpacity(opacityValue);
                        return false;
                    }
                });
            }

            void mouseDown(object sender, DuiMouseEventArgs e)
            {
                isShow = false;
                isShow = true;
                // Pressing jumps straight to full opacity without a fade.
                uiObj.ImageAttribute = DSkin.ImageEffects.ChangeOpacity(1);
            }

            void mouseUp(object sender, DuiMouseEventArgs e)
            {
                isShow = false;
                // Fades down 0.1 per step while the value is at least 0.1, then writes opacity 0
                // and stops; from 0.8 this takes about eight steps.
                uiObj.DoEffect(() =>
                {
                    if (isShow == true)
                    {
                        return false;
                    }

                    if (opacityValue >= 0.1f)
                    {
                        opacityValue -= 0.1f;
                        uiObj.ImageAttribute = DSkin.ImageEffects.ChangeOpacity(opacityValue);
                        return true;
                    }

                    uiObj.ImageAttribute = DSkin.ImageEffects.ChangeOpacity(0f);
                    return false;
                });
            }

            void mouseLeave(object sender, EventArgs e)
            {
                isShow = false;
                // Same fade-out as in mouseUp; it stops early if the pointer re-enters and sets
                // isShow back to true.
                uiObj.DoEffect(() =>
                {
                    if (isShow == true)
                    {
                        return false;
                    }

                    if (opacityValue >= 0.1f)
                    {
                        opacityValue -= 0.1f;
                        uiObj.ImageAttribute = DSkin.ImageEffects.ChangeOpacity(opacityValue);
                        return true;
                    }

                    uiObj.ImageAttribute = DSkin.ImageEffects.ChangeOpacity(0f);
                    return false;
                });
            }
        }

        /// <summary>
        /// Leaving clears the tint; entering and releasing set light gray 235, and pressing sets
        /// 239 while the button is held down.
        /// </summary>
        private void 设置悬浮色(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
        }

        private void 保存悬浮色(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(235, 235, 235);
        }

        private void 按下鼠标(object sender, DuiMouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(239, 239, 239);
        }

        private void 松开鼠标(object sender, DuiMouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(235, 235, 235);
        }

        private void 选择框Click(object sender, DuiMouseEventArgs e)
        {
            选择框Click();
        }

        /// <summary>
        /// In mode 1 a row click toggles selection and myClick is not raised; otherwise myClick
        /// receives the row's sender and arguments, and nothing happens when it has no subscribers.
        /// </summary>
        private void 伪装点击(object s, DuiMouseEventArgs e)
        {
            if (mode == 1)
            {
                选择框Click();
            }
            else
            {
                myClickEvent?.Invoke(s, e);
            }
        }

        /// <summary>
        /// Keeps the label width following the row width after each resize.
        /// </summary>
        private void resizeListItem(object sender, EventArgs e)
        {
            resizeAll();
        }
    }
}
