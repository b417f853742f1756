/*
 * Defines a dialog form derived from class_form. The constructor subscribes the Load handler and
 * then builds and places the controls. The OK button's click handler is attached by the
 * DSkinButton2 property setter while the controls are built, and it closes the form. Callers set
 * or read the message through content, which goes straight to the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace velronia {
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form_提示框 : class_form {

        // 窗体重写了 dispose 以清理组件列表。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // Base disposal sits in finally, so it runs even when disposing the component
            // container throws.
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// InitializeComponent here never assigns this field, so the container step in Dispose is
        /// skipped.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器对它进行修改。
        // 不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_提示框));
            this.关闭按钮2 = new FlashButton();
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.DSkinButton2 = new FlashButton();
            this.SuspendLayout();
            //
            //关闭按钮2
            //
            this.关闭按钮2.AdaptImage = true;
            this.关闭按钮2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.关闭按钮2.BaseColor = Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.关闭按钮2.ButtonBorderColor = Color.Gray;
            this.关闭按钮2.ButtonBorderWidth = 1;
            this.关闭按钮2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.关闭按钮2.HoverColor = Color.Empty;
            this.关闭按钮2.HoverImage = null;
            this.关闭按钮2.IsPureColor = false;
            this.关闭按钮2.Location = new System.Drawing.Point(256, 0);
            this.关闭按钮2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.关闭按钮2.Name = "关闭按钮2";
            this.关闭按钮2.NormalImage = (Image)resources.GetObject("关闭按钮2.NormalImage");
            this.关闭按钮2.PressColor = Color.Empty;
            this.关闭按钮2.PressedImage = null;
            this.关闭按钮2.Radius = 10;
            this.关闭按钮2.RoundStyle = DSkin.Common.RoundStyle.Bottom;
            this.关闭按钮2.ShowButtonBorder = true;
            this.关闭按钮2.Size = new System.Drawing.Size(20, 20);
            this.关闭按钮2.TabIndex = 86;
            this.关闭按钮2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.关闭按钮2.TextPadding = 0;
            this.关闭按钮2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.关闭按钮2.Visible = false;
            //
            //DSkinLabel1
            //
            this.DSkinLabel1.AutoSize = false;
            this.DSkinLabel1.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel1.Location = new System.Drawing.Point(64, 37);
            this.DSkinLabel1.MaximumSize = new System.Drawing.Size(360, 39);
            this.DSkinLabel1.MinimumSize = new System.Drawing.Size(92, 39);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new System.Drawing.Size(360, 39);
            this.DSkinLabel1.TabIndex = 0;
            this.DSkinLabel1.Text = "提示框标题！";
            //
            //DSkinPictureBox1
            //
            this.DSkinPictureBox1.Image = (Image)resources.GetObject("DSkinPictureBox1.Image");
            this.DSkinPictureBox1.Images = new Image[] { (Image)resources.GetObject("DSkinPictureBox1.Images") };
            this.DSkinPictureBox1.Interval = 40;
            this.DSkinPictureBox1.Location = new System.Drawing.Point(15, 30);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(48, 48);
            this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DSkinPictureBox1.TabIndex = 1;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            //
            //DSkinButton2
            //
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinButton2.BaseColor = Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton2.ButtonBorderColor = Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.DrawButtonSudoku = true;
            this.DSkinButton2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = Color.Empty;
            this.DSkinButton2.HoverImage = (Image)resources.GetObject("DSkinButton2.HoverImage");
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new System.Drawing.Point(20, 253);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = (Image)resources.GetObject("DSkinButton2.NormalImage");
            this.DSkinButton2.PressColor = Color.Empty;
            this.DSkinButton2.PressedImage = (Image)resources.GetObject("DSkinButton2.PressedImage");
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new System.Drawing.Size(410, 26);
            this.DSkinButton2.SudokuDrawBackImage = true;
            this.DSkinButton2.SudokuPartitionWidth = new System.Windows.Forms.Padding(15);
            this.DSkinButton2.TabIndex = 146;
            this.DSkinButton2.Text = "确定";
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // Form_提示框
            // 
            this._showCloseBtn = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 292);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.关闭按钮2);
            this.Name = "Form_提示框";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "187, 130";
            this.Text = "提示框";
            this.Controls.SetChildIndex(this.关闭按钮2, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The label is fixed at 360 by 39 at (64, 37) with AutoSize off, so its right edge sits at
        /// 424 inside the 436-wide client area. Its font size of 14 is in pixels, not points.
        /// </summary>
        private DSkin.Controls.DSkinLabel _DSkinLabel1;

        private DSkin.Controls.DSkinLabel DSkinLabel1 {
            get { return _DSkinLabel1; }
            // Synchronized makes the setter lock on the form instance while the field is replaced.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _DSkinLabel1 = value; }
        }
        /// <summary>
        /// The picture box is 48 by 48 at (15, 30), directly left of the label, which starts at x =
        /// 64.
        /// </summary>
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;

        private DSkin.Controls.DSkinPictureBox DSkinPictureBox1 {
            get { return _DSkinPictureBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _DSkinPictureBox1 = value; }
        }
        /// <summary>
        /// The OK button spans x 20 to 430 and y 253 to 279 in the 436 by 292 client area. Its
        /// bottom, left and right anchor keeps the 6 and 13 pixel margins while the button
        /// stretches with the form's width.
        /// </summary>
        private DSkin.Controls.DSkinButton _DSkinButton2;

        private DSkin.Controls.DSkinButton DSkinButton2 {
            get { return _DSkinButton2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // The old button's Click is unhooked before the swap, so replacing the button
                // never leaves two buttons closing the form or one button subscribed twice.
                if (_DSkinButton2 != null) {
                    // Removing the method group works because it compares equal to the delegate
                    // added earlier, which has the same target and method.
                    _DSkinButton2.Click -= DSkinButton2_Click;
                }

                _DSkinButton2 = value;
                // On the first assignment, from InitializeComponent, the old field is null, so
                // only this subscribe step runs. Assigning null unhooks the old button and
                // subscribes nothing.
                if (_DSkinButton2 != null) {
                    _DSkinButton2.Click += DSkinButton2_Click;
                }
            }
        }

        /// <summary>
        /// Holds the close button. It is 20 by 20 at (256, 0), anchored to the top right, and
        /// hidden.
        /// </summary>
        private DSkin.Controls.DSkinButton _关闭按钮2;

        /// <summary>
        /// Unlike DSkinButton2, this setter attaches no click handler.
        /// </summary>
        private DSkin.Controls.DSkinButton 关闭按钮2 {
            get { return _关闭按钮2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _关闭按钮2 = value; }
        }

        public Form_提示框() {
            // Load only fires when the form is shown, so subscribing before InitializeComponent
            // does not change when 提示框_Load runs.
            this.Load += new System.EventHandler(this.提示框_Load);

            //此调用是设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// The label has AutoSize off and equal minimum and maximum sizes of 92 by 39, so setting
        /// longer text never resizes it.
        /// </summary>
        public string content {
            // The constructor has already created the label, so callers can set content before
            // showing the form.
            set { DSkinLabel1.Text = value; }
            get {
                return DSkinLabel1.Text;
            }
        }
        /// <summary>
        /// Runs on Load and changes no state.
        /// </summary>
        private void 提示框_Load(object sender, EventArgs e) {

        }

        private void DSkinButton37_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Reached only through the subscription made in the DSkinButton2 setter. Close ends the
        /// form whether it was shown modally or not.
        /// </summary>
        private void DSkinButton2_Click(object sender, EventArgs e) {
            this.Close();
        }

    }
}
