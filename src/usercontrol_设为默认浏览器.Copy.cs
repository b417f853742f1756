/*
 * Shows a one-line prompt bar asking whether the browser should become the default, with three
 * buttons anchored top-right: 确定 at x 501, 取消 at 633 and 不再提示 at 765, each 129 wide, so the last
 * ends at 894 inside the 895-wide bar. 确定 records a setting and calls 公共变量.addDefaultBrowser, 不再提示
 * only records the setting, and 取消 records nothing. After any answer the bar starts a height
 * animation, hides, leaves its parent and disposes itself, so each instance serves one answer.
 */
namespace velronia
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Diagnostics;
    using System;
    using System.ComponentModel ;
    using System.Drawing ;
    using System.Runtime.CompilerServices ;
    using System.Windows.Forms ;

    [DesignerGenerated]
    public partial class usercontrol_设为默认浏览器 : DSkin.Controls.DSkinUserControl
    {
        public usercontrol_设为默认浏览器()
        {
            this.Load += new EventHandler(usercontrol_设为默认浏览器_Load);
            InitializeComponent();
        }

        //UserControl 重写释放，以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinButton1 = new FlashButton();
            this.DSkinButton2 = new FlashButton();
            this.DSkinButton3 = new FlashButton();
            this.SuspendLayout();
            //
            //DSkinLabel1
            //
            this.DSkinLabel1.Font = new Font("微软雅黑", 15.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            this.DSkinLabel1.Location = new Point(12, 5);
            this.DSkinLabel1.Margin = new Padding(4);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new Size(268, 22);
            this.DSkinLabel1.TabIndex = 0;
            this.DSkinLabel1.Text = "是否将游隼浏览器设置为默认浏览器？";
            //
            //DSkinButton1
            //
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.DSkinButton1.BaseColor = Color.White ;
            this.DSkinButton1.ButtonBorderColor = Color.Gainsboro;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = DialogResult.None;
            this.DSkinButton1.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            this.DSkinButton1.HoverColor = Color.FromArgb(250, 250, 250);
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new Point(501, 0);
            this.DSkinButton1.Margin = new Padding(4);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = Color.Empty;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new Size(129, 32);
            this.DSkinButton1.TabIndex = 1;
            this.DSkinButton1.Text = "确定";
            this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            //
            //DSkinButton2
            //
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.DSkinButton2.BaseColor = Color.White ;
            this.DSkinButton2.ButtonBorderColor = Color.Gainsboro;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = DialogResult.None;
            this.DSkinButton2.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            this.DSkinButton2.HoverColor = Color.FromArgb(250, 250, 250);
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new Point(765, 0);
            this.DSkinButton2.Margin = new Padding(4);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = Color.Empty;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new Size(129, 32);
            this.DSkinButton2.TabIndex = 1;
            this.DSkinButton2.Text = "不再提示";
            this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            //
            //DSkinButton3
            //
            this.DSkinButton3.AdaptImage = true;
            this.DSkinButton3.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.DSkinButton3.BaseColor = Color.White ;
            this.DSkinButton3.ButtonBorderColor = Color.Gainsboro;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = DialogResult.None;
            this.DSkinButton3.Font = new Font("微软雅黑", 12.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(134));
            this.DSkinButton3.HoverColor = Color.FromArgb(250, 250, 250);
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.IsPureColor = true;
            this.DSkinButton3.Location = new Point(633, 0);
            this.DSkinButton3.Margin = new Padding(4);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = null;
            this.DSkinButton3.PressColor = Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 0;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new Size(129, 32);
            this.DSkinButton3.TabIndex = 1;
            this.DSkinButton3.Text = "取消";
            this.DSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            //
            //usercontrol_设为默认浏览器
            //
            this.AutoScaleDimensions = new SizeF(8.0f, 15.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGoldenrodYellow;

            this.Borders.BottomColor = Color.Silver;
            this.Controls.Add(DSkinButton2);
            this.Controls.Add(DSkinButton3);
            this.Controls.Add(DSkinButton1);
            this.Controls.Add(DSkinLabel1);
            this.Margin = new Padding(4);
            this.Name = "usercontrol_设为默认浏览器";
            this.Size = new Size(895, 35);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual DSkin.Controls.DSkinLabel DSkinLabel1
        {
            get
            {
                return _DSkinLabel1;
            }

            // Synchronized locks on this instance for the whole setter, so the unhook and rehook
            // of a swap cannot interleave with another thread's assignment.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel1 = value;
            }
        }

        private DSkin.Controls.DSkinLabel _DSkinLabel1;

        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Assigning the property moves the Click handler from the old button to the new
                // one, so the assignment in InitializeComponent is what connects 确定 to
                // DSkinButton1_Click; a fresh delegate can unhook the old one because delegates
                // with the same target and method compare equal.
                EventHandler value2 = new EventHandler(this.DSkinButton1_Click);
                DSkin.Controls.DSkinButton dSkinButton = this._DSkinButton1;
                if (dSkinButton != null)
                {
                    dSkinButton.Click -= value2;
                }

                this._DSkinButton1 = value;
                dSkinButton = this._DSkinButton1;
                if (dSkinButton != null)
                {
                    dSkinButton.Click += value2;
                }
            }
        }

        private DSkin.Controls.DSkinButton _DSkinButton1;

        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return _DSkinButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap as DSkinButton1, wiring 不再提示.
                EventHandler value2 = new EventHandler(this.DSkinButton2_Click);
                DSkin.Controls.DSkinButton dSkinButton = this._DSkinButton2;
                if (dSkinButton != null)
                {
                    dSkinButton.Click -= value2;
                }

                this._DSkinButton2 = value;
                dSkinButton = this._DSkinButton2;
                if (dSkinButton != null)
                {
                    dSkinButton.Click += value2;
                }
            }
        }

        private DSkin.Controls.DSkinButton _DSkinButton2;

        internal virtual DSkin.Controls.DSkinButton DSkinButton3
        {
            get
            {
                return _DSkinButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap, wiring 取消.
                EventHandler value2 = new EventHandler(this.DSkinButton3_Click);
                DSkin.Controls.DSkinButton dSkinButton = this._DSkinButton3;
                if (dSkinButton != null)
                {
                    dSkinButton.Click -= value2;
                }

                this._DSkinButton3 = value;
                dSkinButton = this._DSkinButton3;
                if (dSkinButton != null)
                {
                    dSkinButton.Click += value2;
                }
            }
        }

        private DSkin.Controls.DSkinButton _DSkinButton3;

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            // Writes "1" under key default; 不再提示 writes the same value, so the two buttons differ
            // only in the addDefaultBrowser call.
            Interaction.SaveSetting("ysbrowser", "browser", "default", "1");
            公共变量.addDefaultBrowser();
            ((DSkin.Controls.DSkinUserControl)this).DoEffect(base.Height, 1, 200, "Height", delegate (bool p)
            {
            });
            // The effect's callback is empty, so hiding, removal and disposal follow at once
            // instead of waiting for the animation to finish.
            this.Visible = false;
            // Parent must be non-null here, or this line throws a NullReferenceException.
            this.Parent.Controls.Remove(this);
            // base.Dispose() is the public Dispose, which reaches the Dispose(bool) override above
            // with disposing true.
            base.Dispose();
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            Interaction.SaveSetting("ysbrowser", "browser", "default", "1");
            ((DSkin.Controls.DSkinUserControl)this).DoEffect(base.Height, 1, 200, "Height", delegate (bool p)
            {
            });
            this.Visible = false;
            this.Parent.Controls.Remove(this);
            base.Dispose();
        }

        private void usercontrol_设为默认浏览器_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取消 writes no setting and adds no default-browser entry; it only closes the bar.
        /// </summary>
        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            ((DSkin.Controls.DSkinUserControl)this).DoEffect(base.Height, 1, 200, "Height", delegate (bool p)
            {
            });
            this.Visible = false;
            this.Parent.Controls.Remove(this);
            base.Dispose();
        }
    }
}
