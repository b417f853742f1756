using System;
using System.Drawing;
using System.Windows.Forms;

namespace velronia
{
    public partial class Form_清理历史 : class_form
    {
        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinButton DSkinButton2;
        internal DSkin.Controls.DSkinListBox ListBox;
        private DSkin.Controls.DSkinButton DSkinButton1;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_清理历史));
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.ListBox = new DSkin.Controls.DSkinListBox();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            ((System.ComponentModel.ISupportInitialize)(this.ListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DSkinButton2.BaseColor = Color.FromArgb(240, 240, 240);
            this.DSkinButton2.ButtonBorderColor = Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = DialogResult.None;
            this.DSkinButton2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton2.HoverColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.Image = ((Image)(resources.GetObject("DSkinButton2.Image")));
            this.DSkinButton2.ImageAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton2.ImageOffset = new Point(-32, 0);
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new Point(124, 188);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = Color.Silver;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = false;
            this.DSkinButton2.Size = new Size(124, 31);
            this.DSkinButton2.TabIndex = 96;
            this.DSkinButton2.Text = "确定";
            this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextInnerPadding = new Padding(12, 0, 0, 0);
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.Click += new EventHandler(this.DSkinButton2_Click);
            // 
            // ListBox
            // 
            this.ListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ListBox.BackColor = Color.Transparent;
            this.ListBox.Location = new Point(3, 26);
            this.ListBox.Name = "ListBox";
            this.ListBox.ScrollBarWidth = 12;
            this.ListBox.Size = new Size(245, 154);
            this.ListBox.TabIndex = 97;
            this.ListBox.Text = "0";
            this.ListBox.Value = 0D;
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DSkinButton1.BaseColor = Color.FromArgb(240, 240, 240);
            this.DSkinButton1.ButtonBorderColor = Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = DialogResult.None;
            this.DSkinButton1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton1.HoverColor = Color.FromArgb(224, 224, 224);
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.Image = My.Resources.Resources.Cancel_16;
            this.DSkinButton1.ImageAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton1.ImageOffset = new Point(-32, 0);
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new Point(0, 188);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = Color.Silver;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new Size(124, 31);
            this.DSkinButton1.TabIndex = 96;
            this.DSkinButton1.Text = "取消";
            this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextInnerPadding = new Padding(12, 0, 0, 0);
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.Click += new EventHandler(this.DSkinButton1_Click);
            // 
            // Form_清理历史
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(249, 221);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.ListBox);
            this.Name = "Form_清理历史";
            this.Text = "Form_清理历史";
            this.Controls.SetChildIndex(this.ListBox, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ListBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
