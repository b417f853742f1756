using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace velronia
{
    public class class_form : DSkin.Forms.DSkinForm
    {
        private DSkin.Controls.DSkinButton 关闭按钮2;
        internal 按钮 关闭按钮;
        public int style;
        private float opacityValue;
        private bool isShow;

        /// <summary>
        /// Only false has an effect: it hides both close buttons, and setting true never shows them
        /// again.
        /// </summary>
        public bool _showCloseBtn
        {
            set
            {
                if (!value)
                {
                    this.关闭按钮.Visible = value;
                    this.关闭按钮2.Visible = value;
                }
            }
        }

        /// <summary>
        /// Whatever style is passed, this always shows 关闭按钮, hides 关闭按钮2 and returns null.
        /// </summary>
        public object _changeCloseStyle(int style)
        {
            style = 1;
            this.关闭按钮.Visible = true;
            this.关闭按钮2.Visible = false;
            return null;
        }

        public class_form()
        {
            this.VisibleChanged += class_form_VisibleChanged;
            this.Closing += class_form_Closing;
            this.style = 1;
            this.opacityValue = 0;
            this.isShow = false;
            this.EnableAnimation = false;
            this.AnimationType = DSkin.Forms.AnimationTypes.Custom;
            this.InitializeComponent();
            this.DoubleClickMaximized = false;
            base.ShowSystemButtons = false;
            this.ShowIcon = false;

            //全屏机制
            this.CaptionOffset = new Point(0, -1000);
            this.IconRectangle = new Rectangle(0, -1000, 1, 1);

            //阴影效果
            this.ShowShadow = true;
            this.ShadowWidth = 12;
            this.ShadowColor = Color.FromArgb(120, 50, 50, 50);
            this.BorderColor = Color.FromArgb(90, 50, 50, 50);
            this.Radius = 0;
            this.CanResize = false;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.BackColor = Color.White;
            this.ShowInTaskbar = false;
            this._changeCloseStyle(1);

            this.Load += delegate
            {
                this.关闭按钮.Top = 0;
                // Pins the button to the right edge using the width the form has once loaded.
                this.关闭按钮.Left = this.Width - this.关闭按钮.Width;
                // Hover picture and colours copy the normal ones, so the button looks the same on
                // hover and press.
                this.关闭按钮._Hoverpic = this.关闭按钮._pic;
                this.关闭按钮._hoverColor = Color.White;
                this.关闭按钮._PressColor = Color.White;
                this.关闭按钮2.Top = 0;
                this.关闭按钮2.Left = this.Width - this.关闭按钮2.Width;
            };
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(class_form));
            this.关闭按钮 = new 按钮();
            this.关闭按钮2 = new FlashButton();
            this.SuspendLayout();
            //
            // 关闭按钮
            //
            this.关闭按钮._cursor = Cursors.Default;
            this.关闭按钮._hoverColor = Color.FromArgb(254, 86, 86);
            this.关闭按钮._Hoverpic = (Image)resources.GetObject("关闭按钮._Hoverpic");
            this.关闭按钮._offset = new Point(0, 0);
            this.关闭按钮._pic = (Image)resources.GetObject("关闭按钮._pic");
            this.关闭按钮._PressColor = Color.FromArgb(221, 36, 36);
            this.关闭按钮._ratio = 0;
            this.关闭按钮.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.关闭按钮.BackColor = Color.Transparent;
            this.关闭按钮.BitmapCache = false;
            this.关闭按钮.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.关闭按钮.Location = new Point(333, 3);
            this.关闭按钮.Margin = new Padding(2, 3, 2, 3);
            this.关闭按钮.Name = "关闭按钮";
            this.关闭按钮.RightBottom = (Image)resources.GetObject("关闭按钮.RightBottom");
            this.关闭按钮.Size = new Size(35, 23);
            this.关闭按钮.TabIndex = 85;
            this.关闭按钮.myClick += 关闭按钮_myClick;
            //
            // 关闭按钮2
            //
            this.关闭按钮2.AdaptImage = true;
            this.关闭按钮2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.关闭按钮2.BaseColor = Color.FromArgb(133, 186, 233);
            this.关闭按钮2.ButtonBorderColor = Color.Gray;
            this.关闭按钮2.ButtonBorderWidth = 1;
            this.关闭按钮2.DialogResult = DialogResult.None;
            this.关闭按钮2.HoverColor = Color.Empty;
            this.关闭按钮2.HoverImage = null;
            this.关闭按钮2.IsPureColor = false;
            this.关闭按钮2.Location = new Point(217, 121);
            this.关闭按钮2.Margin = new Padding(2, 3, 2, 3);
            this.关闭按钮2.Name = "关闭按钮2";
            this.关闭按钮2.NormalImage = (Image)resources.GetObject("关闭按钮2.NormalImage");
            this.关闭按钮2.PressColor = Color.Empty;
            this.关闭按钮2.PressedImage = null;
            this.关闭按钮2.Radius = 10;
            this.关闭按钮2.RoundStyle = DSkin.Common.RoundStyle.Bottom;
            this.关闭按钮2.ShowButtonBorder = true;
            this.关闭按钮2.Size = new Size(20, 20);
            this.关闭按钮2.TabIndex = 86;
            this.关闭按钮2.TextAlign = ContentAlignment.MiddleCenter;
            this.关闭按钮2.TextPadding = 0;
            this.关闭按钮2.Visible = false;
            this.关闭按钮2.MouseClick += (sender, e) => 关闭按钮2_myClick();
            //
            // class_form
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(369, 312);
            this.Controls.Add(this.关闭按钮2);
            this.Controls.Add(this.关闭按钮);
            this.EnableAnimation = false;
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.Margin = new Padding(2, 3, 2, 3);
            this.Name = "class_form";
            this.ResumeLayout(false);
        }

        private void 关闭按钮_myClick()
        {
            this.Hide();
        }

        private void 关闭按钮2_myClick()
        {
            this.Hide();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc键
            switch (keyData)
            {
                case Keys.Escape:
                    {
                        // Esc only hides the form, and the key still goes on to the base handler.
                        this.Hide();
                        break;
                    }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void class_form_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (this.Visible)
                {
                    this.isShow = true;
                    this.DoEffect(effectdisplay);
                }
                else
                {
                    this.isShow = false;
                    this.DoEffect(effecthide);
                }
            }
        }

        /// <summary>
        /// Returns false as soon as isShow is cleared, so a fade-in stops once the form is hidden
        /// again.
        /// </summary>
        private bool effectdisplay()
        {
            if (this.isShow == false)
            {
                return false;
            }
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
                return true;
            }
            this.Opacity = 1;
            return false;
        }

        /// <summary>
        /// Opacity bottoms out at 0.1, not 0, so the next show fades from 0.1 to 1 in nine steps of
        /// 0.1.
        /// </summary>
        private bool effecthide()
        {
            if (this.isShow)
            {
                return false;
            }
            if (this.Opacity > 0.1)
            {
                this.Opacity = this.Opacity - 0.1;
                return true;
            }
            this.Opacity = 0.1;
            return false;
        }

        private void class_form_Closing(object sender, CancelEventArgs e)
        {
            if (!this.DesignMode)
            {
                e.Cancel = false;
            }
        }
    }
}
