/*
 * Defines a notice dialog on top of class_form: a label that shows the text set through content,
 * an icon to its left, a full-width OK button along the bottom and a hidden close button, with
 * fonts sized in points. The constructor hooks an empty Load handler and then runs
 * InitializeComponent, which creates each control through its property. Assigning the OK button
 * through its property subscribes DSkinButton2_Click, which closes the form. All property setters
 * lock on the form instance.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace velronia
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class Form_提示框 : class_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components stays null unless something assigns it, and InitializeComponent does
                // not. A finalizer call passes disposing as false, so this step is skipped in both
                // cases.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_提示框));
            关闭按钮2 = new DSkin.Controls.DSkinButton();
            DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            DSkinButton2 = new DSkin.Controls.DSkinButton();
            SuspendLayout();
            // 
            // 关闭按钮2
            // 
            关闭按钮2.AdaptImage = true;
            关闭按钮2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            关闭按钮2.BaseColor = Color.FromArgb(133, 186, 233);
            关闭按钮2.ButtonBorderColor = Color.Gray;
            关闭按钮2.ButtonBorderWidth = 1;
            关闭按钮2.DialogResult = DialogResult.None;
            关闭按钮2.HoverColor = Color.Empty;
            关闭按钮2.HoverImage = null;
            关闭按钮2.IsPureColor = false;
            关闭按钮2.Location = new Point(256, 0);
            关闭按钮2.Margin = new Padding(2, 3, 2, 3);
            关闭按钮2.Name = "关闭按钮2";
            关闭按钮2.NormalImage = (Image)resources.GetObject("关闭按钮2.NormalImage");
            关闭按钮2.PressColor = Color.Empty;
            关闭按钮2.PressedImage = null;
            关闭按钮2.Radius = 10;
            关闭按钮2.RoundStyle = DSkin.Common.RoundStyle.Bottom;
            关闭按钮2.ShowButtonBorder = true;
            关闭按钮2.Size = new Size(20, 20);
            关闭按钮2.TabIndex = 86;
            关闭按钮2.TextAlign = ContentAlignment.MiddleCenter;
            关闭按钮2.TextPadding = 0;
            关闭按钮2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            关闭按钮2.Visible = false;
            // 
            // DSkinLabel1
            // 
            DSkinLabel1.AutoSize = false;
            DSkinLabel1.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            DSkinLabel1.Location = new Point(64, 37);
            DSkinLabel1.MaximumSize = new Size(360, 39);
            DSkinLabel1.MinimumSize = new Size(92, 39);
            DSkinLabel1.Name = "DSkinLabel1";
            DSkinLabel1.Size = new Size(360, 39);
            DSkinLabel1.TabIndex = 0;
            DSkinLabel1.Text = "提示框标题！";
            // 
            // DSkinPictureBox1
            // 
            DSkinPictureBox1.Image = (Image)resources.GetObject("DSkinPictureBox1.Image");
            DSkinPictureBox1.Images = new Image[] {(Image)resources.GetObject("DSkinPictureBox1.Images")};
            DSkinPictureBox1.Interval = 40;
            DSkinPictureBox1.Location = new Point(15, 30);
            DSkinPictureBox1.Name = "DSkinPictureBox1";
            DSkinPictureBox1.Size = new Size(48, 48);
            DSkinPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            DSkinPictureBox1.TabIndex = 1;
            DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // DSkinButton2
            // 
            DSkinButton2.AdaptImage = false;
            DSkinButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DSkinButton2.BaseColor = Color.FromArgb(133, 186, 233);
            DSkinButton2.ButtonBorderColor = Color.Gray;
            DSkinButton2.ButtonBorderWidth = 1;
            DSkinButton2.DialogResult = DialogResult.None;
            DSkinButton2.DrawButtonSudoku = true;
            DSkinButton2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            DSkinButton2.HoverColor = Color.Empty;
            DSkinButton2.HoverImage = (Image)resources.GetObject("DSkinButton2.HoverImage");
            DSkinButton2.IsPureColor = false;
            DSkinButton2.Location = new Point(20, 253);
            DSkinButton2.Name = "DSkinButton2";
            DSkinButton2.NormalImage = (Image)resources.GetObject("DSkinButton2.NormalImage");
            DSkinButton2.PressColor = Color.Empty;
            DSkinButton2.PressedImage = (Image)resources.GetObject("DSkinButton2.PressedImage");
            DSkinButton2.Radius = 0;
            DSkinButton2.ShowButtonBorder = true;
            DSkinButton2.Size = new Size(410, 26);
            DSkinButton2.SudokuDrawBackImage = true;
            DSkinButton2.SudokuPartitionWidth = new Padding(15);
            DSkinButton2.TabIndex = 146;
            DSkinButton2.Text = "确定";
            DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
            DSkinButton2.TextPadding = 0;
            DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // Form_提示框
            // 
            _showCloseBtn = true;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(436, 292);
            Controls.Add(DSkinButton2);
            Controls.Add(DSkinPictureBox1);
            Controls.Add(DSkinLabel1);
            Controls.Add(关闭按钮2);
            Name = "Form_提示框";
            StartPosition = FormStartPosition.CenterParent;
            Tag = "187, 130";
            Text = "提示框";
            Controls.SetChildIndex(关闭按钮2, 0);
            Controls.SetChildIndex(DSkinLabel1, 0);
            Controls.SetChildIndex(DSkinPictureBox1, 0);
            Controls.SetChildIndex(DSkinButton2, 0);
            ResumeLayout(false);
        }

        private DSkin.Controls.DSkinLabel DSkinLabel1
        {
            get
            {
                return _DSkinLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel1 = value;
            }
        }
        /// <summary>
        /// The label is 360 by 39 at (64, 37) with AutoSize off, so text of any length keeps that
        /// box. The font is 14 points.
        /// </summary>
        private DSkin.Controls.DSkinLabel _DSkinLabel1;

        private DSkin.Controls.DSkinPictureBox DSkinPictureBox1
        {
            get
            {
                return _DSkinPictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox1 = value;
            }
        }
        /// <summary>
        /// The picture box is 48 by 48 at (15, 30), and its image is stretched to fill it.
        /// </summary>
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;

        private DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return _DSkinButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate on each call still unhooks the old subscription, because delegate
                // removal matches by target and method, not by instance.
                EventHandler handler = new EventHandler(DSkinButton2_Click);
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click -= handler;
                }

                // The field is swapped between unhooking and hooking, so the old and new buttons
                // are never both subscribed.
                _DSkinButton2 = value;
                // Assigning null leaves no button subscribed to DSkinButton2_Click.
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click += handler;
                }
            }
        }
        /// <summary>
        /// The OK button spans x 20 to 430 and y 253 to 279 in the 436 by 292 client area. Its
        /// bottom, left and right anchor keeps it on the bottom edge and stretches it with the
        /// width.
        /// </summary>
        private DSkin.Controls.DSkinButton _DSkinButton2;

        private DSkin.Controls.DSkinButton 关闭按钮2
        {
            get
            {
                return _关闭按钮2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _关闭按钮2 = value;
            }
        }
        /// <summary>
        /// Holds the close button. It is 20 by 20 at (256, 0) and hidden.
        /// </summary>
        private DSkin.Controls.DSkinButton _关闭按钮2;
        #endregion

        public Form_提示框()
        {
            Load += 提示框_Load;
            // The label behind content exists only after this call, so content must not be used
            // earlier.
            InitializeComponent();
        }

        /// <summary>
        /// 提示框的内容
        /// </summary>
        public string content
        {
            get { return DSkinLabel1.Text; }
            set { this.DSkinLabel1.Text = value; }
        }

        private void 提示框_Load(System.Object sender, System.EventArgs e)
        {
        }

        private void DSkinButton37_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void DSkinButton2_Click(System.Object sender, System.EventArgs e)
        {
            // Reached through the subscription made in the DSkinButton2 setter. The button's
            // DialogResult is None, so this Close call is what ends the form.
            this.Close();
        }

    }
}
