namespace velronia {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form_qrcode : class_form {

        //Form 重写 Dispose，以清理组件列表。
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        //Windows 窗体设计器所必需的
        private global::System.ComponentModel.IContainer components;

        private global::DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_qrcode));
            this.DSkinPictureBox1 = new global::DSkin.Controls.DSkinPictureBox();
            this.DSkinLabel1 = new global::DSkin.Controls.DSkinLabel();
            this.DSkinLabel2 = new global::DSkin.Controls.DSkinLabel();
            this.DSkinButton2 = new global::velronia.FlashButton();
            this.DSkinTextBox1 = new global::DSkin.Controls.DSkinTextBox();
            this.SuspendLayout();
            this.DSkinPictureBox1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinPictureBox1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.DSkinPictureBox1.Image = null;
            this.DSkinPictureBox1.Images = null;
            this.DSkinPictureBox1.Location = new global::System.Drawing.Point(12, 50);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new global::System.Drawing.Size(200, 200);
            this.DSkinPictureBox1.TabIndex = 87;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            this.DSkinLabel1.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel1.ForeColor = global::System.Drawing.Color.DarkGray;
            this.DSkinLabel1.Location = new global::System.Drawing.Point(49, 18);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new global::System.Drawing.Size(116, 18);
            this.DSkinLabel1.TabIndex = 88;
            this.DSkinLabel1.Text = "已经生成永久二维码";
            this.DSkinLabel2.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel2.ForeColor = global::System.Drawing.Color.DarkGray;
            this.DSkinLabel2.Location = new global::System.Drawing.Point(12, 264);
            this.DSkinLabel2.Name = "DSkinLabel2";
            this.DSkinLabel2.Size = new global::System.Drawing.Size(32, 18);
            this.DSkinLabel2.TabIndex = 89;
            this.DSkinLabel2.Text = "尺寸:";
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinButton2.BaseColor = global::System.Drawing.Color.FromArgb(240, 240, 240);
            this.DSkinButton2.ButtonBorderColor = global::System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.Image = ((global::System.Drawing.Image)(resources.GetObject("DSkinButton2.Image")));
            this.DSkinButton2.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton2.ImageOffset = new global::System.Drawing.Point(12, 0);
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new global::System.Drawing.Point(132, 259);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = global::System.Drawing.Color.Silver;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = false;
            this.DSkinButton2.Size = new global::System.Drawing.Size(80, 26);
            this.DSkinButton2.TabIndex = 96;
            this.DSkinButton2.Text = "保存";
            this.DSkinButton2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextInnerPadding = new global::System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton2.TextPadding = 0;
            this.DSkinTextBox1.BitmapCache = false;
            this.DSkinTextBox1.BorderColor = global::System.Drawing.Color.Transparent;
            this.DSkinTextBox1.FocusBorderBold = false;
            this.DSkinTextBox1.Font = new global::System.Drawing.Font("宋体", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinTextBox1.ForeColor = global::System.Drawing.SystemColors.AppWorkspace;
            this.DSkinTextBox1.Location = new global::System.Drawing.Point(52, 263);
            this.DSkinTextBox1.Name = "DSkinTextBox1";
            this.DSkinTextBox1.Size = new global::System.Drawing.Size(62, 21);
            this.DSkinTextBox1.TabIndex = 97;
            this.DSkinTextBox1.Text = "150";
            this.DSkinTextBox1.TransparencyKey = global::System.Drawing.Color.Empty;
            this.DSkinTextBox1.WaterFont = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinTextBox1.WaterText = "";
            this.DSkinTextBox1.WaterTextOffset = new global::System.Drawing.Point(0, 0);
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(225, 293);
            this.Controls.Add(this.DSkinTextBox1);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinLabel2);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Name = "Form_qrcode";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_qrcode";
            base.TopMost = true;
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel2, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinTextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::DSkin.Controls.DSkinPictureBox DSkinPictureBox1 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return this._DSkinPictureBox1; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._DSkinPictureBox1 = value; }
        }
        private global::DSkin.Controls.DSkinLabel _DSkinLabel1;

        internal virtual global::DSkin.Controls.DSkinLabel DSkinLabel1 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return this._DSkinLabel1; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._DSkinLabel1 = value; }
        }
        private global::DSkin.Controls.DSkinLabel _DSkinLabel2;

        internal virtual global::DSkin.Controls.DSkinLabel DSkinLabel2 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return this._DSkinLabel2; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._DSkinLabel2 = value; }
        }
        private global::DSkin.Controls.DSkinButton _DSkinButton2;

        private global::DSkin.Controls.DSkinButton DSkinButton2 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return this._DSkinButton2; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_Click = new global::System.EventHandler(this.DSkinButton2_Click);
                global::DSkin.Controls.DSkinButton temp = this._DSkinButton2;
                if ((temp != null))
                {
                    temp.Click -= value_Click;
                }
                this._DSkinButton2 = value;
                temp = this._DSkinButton2;
                if ((temp != null))
                {
                    temp.Click += value_Click;
                }
            }
        }
        internal virtual global::DSkin.Controls.DSkinTextBox DSkinTextBox1 {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return this._DSkinTextBox1; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._DSkinTextBox1 = value; }
        }
        private global::DSkin.Controls.DSkinTextBox _DSkinTextBox1;
    }
}
