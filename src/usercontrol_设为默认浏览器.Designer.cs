using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace velronia
{
    [DesignerGenerated]
    public partial class usercontrol_设为默认浏览器 : DSkin.Controls.DSkinUserControl
    {
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("DSkinLabel1")]
        private DSkin.Controls.DSkinLabel _DSkinLabel1;

        [AccessedThroughProperty("DSkinButton1")]
        private DSkin.Controls.DSkinButton _DSkinButton1;

        [AccessedThroughProperty("DSkinButton2")]
        private DSkin.Controls.DSkinButton _DSkinButton2;

        [AccessedThroughProperty("DSkinButton3")]
        private DSkin.Controls.DSkinButton _DSkinButton3;

        // Component overrides dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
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
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            DSkinButton1 = new DSkin.Controls.DSkinButton();
            DSkinButton2 = new DSkin.Controls.DSkinButton();
            DSkinButton3 = new DSkin.Controls.DSkinButton();
            SuspendLayout();
            // 
            // DSkinLabel1
            // 
            this.DSkinLabel1.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel1.Location = new Point(12, 7);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new Size(268, 22);
            this.DSkinLabel1.TabIndex = 0;
            this.DSkinLabel1.Text = "是否将游隼浏览器设置为默认浏览器？";
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.DSkinButton1.BaseColor = Color.White;
            this.DSkinButton1.ButtonBorderColor = Color.Gainsboro;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = DialogResult.None;
            this.DSkinButton1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton1.HoverColor = Color.FromArgb(250, 250, 250);
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new Point(375, 1);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = Color.Empty;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new Size(97, 32);
            this.DSkinButton1.TabIndex = 1;
            this.DSkinButton1.Text = "确定";
            this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.DSkinButton2.BaseColor = Color.White;
            this.DSkinButton2.ButtonBorderColor = Color.Gainsboro;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = DialogResult.None;
            this.DSkinButton2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = Color.FromArgb(250, 250, 250);
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new Point(573, 1);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = Color.Empty;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new Size(97, 32);
            this.DSkinButton2.TabIndex = 1;
            this.DSkinButton2.Text = "不再提示";
            this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinButton3
            // 
            this.DSkinButton3.AdaptImage = true;
            this.DSkinButton3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.DSkinButton3.BaseColor = Color.White;
            this.DSkinButton3.ButtonBorderColor = Color.Gainsboro;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = DialogResult.None;
            this.DSkinButton3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton3.HoverColor = Color.FromArgb(250, 250, 250);
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.IsPureColor = true;
            this.DSkinButton3.Location = new Point(474, 1);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = null;
            this.DSkinButton3.PressColor = Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 0;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new Size(97, 32);
            this.DSkinButton3.TabIndex = 1;
            this.DSkinButton3.Text = "取消";
            this.DSkinButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            this.DSkinButton3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // usercontrol_设为默认浏览器
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Borders.BottomColor = Color.Silver;
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinLabel1);
            this.Name = "usercontrol_设为默认浏览器";
            this.Size = new Size(671, 35);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual DSkin.Controls.DSkinLabel DSkinLabel1
        {
            get
            {

                return this._DSkinLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinLabel1 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {

                return this._DSkinButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(DSkinButton1_Click);
                DSkin.Controls.DSkinButton btn = this._DSkinButton1;
                if (btn != null)
                {
                    btn.Click -= handler;
                }
                this._DSkinButton1 = value;
                btn = this._DSkinButton1;
                if (btn != null)
                {
                    btn.Click += handler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return this._DSkinButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(DSkinButton2_Click);
                DSkin.Controls.DSkinButton btn = this._DSkinButton2;
                if (btn != null)
                {
                    btn.Click -= handler;
                }
                this._DSkinButton2 = value;
                btn = this._DSkinButton2;
                if (btn != null)
                {
                    btn.Click += handler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton3
        {
            get
            {
                return this._DSkinButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = new System.EventHandler(DSkinButton3_Click);
                DSkin.Controls.DSkinButton btn = this._DSkinButton3;
                if (btn != null)
                {
                    btn.Click -= handler;
                }
                this._DSkinButton3 = value;
                btn = this._DSkinButton3;
                if (btn != null)
                {
                    btn.Click += handler;
                }
            }
        }
    }
}
