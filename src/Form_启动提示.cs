/*
 * Builds a fixed start-up notice form on top of class_form: a picture on the left, three lines of
 * text, an OK button at the bottom right and a hidden close button. The constructor runs
 * InitializeComponent, which creates each control through its private property, styles it, adds it
 * to the form and then sets the stacking order. The properties only hold the controls, and each
 * setter locks the form instance while it replaces its field.
 */
namespace velronia
{
    using DSkin;
    using DSkin.Common;
    using DSkin.Controls;
    using DSkin.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Windows.Forms;
    using velronia.My;
    using velronia.My.Resources;

    /// <summary>
    /// This is the designer-generated welcome notice. Its controls are exposed through properties
    /// whose setters are synchronized on the form instance.
    /// </summary>
    [DesignerGenerated()]
    public class Form_启动提示 : class_form
    {
        /// <summary>
        /// Holds the OK button. It is 69 by 36 at (343, 239) in a 436 by 292 client area, so it
        /// keeps 24 pixels to the right edge and 17 to the bottom. Its bottom, left and right
        /// anchor makes it widen when the form is widened.
        /// </summary>
        private DSkinButton _DSkinButton2;
        /// <summary>
        /// Holds the close button. It sits at x = -36 with a width of 20, so it lies wholly left of
        /// the client area, and it is also hidden.
        /// </summary>
        private DSkinButton _关闭按钮2;
        /// <summary>
        /// The three labels read top to bottom as DSkinLabel2, DSkinLabel1 and DSkinLabel3, at y =
        /// 35, 76 and 116. Each is 18 pixels tall in 12-point type.
        /// </summary>
        private DSkinLabel _DSkinLabel1;
        private DSkinLabel _DSkinLabel2;
        private DSkinLabel _DSkinLabel3;
        /// <summary>
        /// Holds a picture that is stretched into a 103 by 105 box at (36, 31), to the left of the
        /// text.
        /// </summary>
        private DSkinPictureBox _DSkinPictureBox1;

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method by default.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components stays null when no designer component needed a container, and a
                // finalizer call passes disposing as false; both skip this step.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // base.Dispose sits in finally so the base form is still cleaned up even when
                // disposing components throws.
                base.Dispose(disposing);
            }
        }

        //组件设计器需要它
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是组件设计器所必需的
        //可以使用组件设计器修改它。
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_启动提示));
            this.关闭按钮2 = new DSkin.Controls.DSkinButton();
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // 关闭按钮2
            // 
            this.关闭按钮2.AdaptImage = true;
            this.关闭按钮2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.关闭按钮2.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.关闭按钮2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.关闭按钮2.ButtonBorderWidth = 1;
            this.关闭按钮2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.关闭按钮2.HoverColor = Color.Empty;
            this.关闭按钮2.HoverImage = null;
            this.关闭按钮2.IsPureColor = false;
            this.关闭按钮2.Location = new System.Drawing.Point(-36, 0);
            this.关闭按钮2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.关闭按钮2.Name = "关闭按钮2";
            this.关闭按钮2.NormalImage = ((System.Drawing.Image)(resources.GetObject("关闭按钮2.NormalImage")));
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
            // DSkinLabel1
            // 
            this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.DSkinLabel1.Location = new System.Drawing.Point(263, 76);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new System.Drawing.Size(140, 18);
            this.DSkinLabel1.TabIndex = 87;
            this.DSkinLabel1.Text = "我们做的是最快的浏览器";
            // 
            // DSkinLabel2
            // 
            this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.DSkinLabel2.Location = new System.Drawing.Point(181, 35);
            this.DSkinLabel2.Name = "DSkinLabel2";
            this.DSkinLabel2.Size = new System.Drawing.Size(198, 18);
            this.DSkinLabel2.TabIndex = 87;
            this.DSkinLabel2.Text = "领先的chrome内核，智能云端加速";
            // 
            // DSkinLabel3
            // 
            this.DSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.DSkinLabel3.Location = new System.Drawing.Point(323, 116);
            this.DSkinLabel3.Name = "DSkinLabel3";
            this.DSkinLabel3.Size = new System.Drawing.Size(125, 18);
            this.DSkinLabel3.TabIndex = 87;
            this.DSkinLabel3.Text = " —— 游隼浏览器团队";
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
            this.DSkinPictureBox1.Images = new System.Drawing.Image[] { ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images"))) };
            this.DSkinPictureBox1.Interval = 40;
            this.DSkinPictureBox1.Location = new System.Drawing.Point(36, 31);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(103, 105);
            this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DSkinPictureBox1.TabIndex = 88;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinButton2.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.DrawButtonSudoku = true;
            this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.DSkinButton2.HoverColor = Color.Empty;
            this.DSkinButton2.HoverImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.HoverImage")));
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new System.Drawing.Point(343, 239);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.NormalImage")));
            this.DSkinButton2.PressColor = Color.Empty;
            this.DSkinButton2.PressedImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.PressedImage")));
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new System.Drawing.Size(69, 36);
            this.DSkinButton2.SudokuDrawBackImage = true;
            this.DSkinButton2.SudokuPartitionWidth = new System.Windows.Forms.Padding(15);
            this.DSkinButton2.TabIndex = 147;
            this.DSkinButton2.Text = "√ 确定";
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this._showCloseBtn = true;
            // 
            // Form_启动提示
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 292);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Controls.Add(this.DSkinLabel2);
            this.Controls.Add(this.DSkinLabel3);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.关闭按钮2);
            this.Name = "Form_启动提示";
            this.Text = "Form_启动提示";
            this.Controls.SetChildIndex(((System.Windows.Forms.Control)(this.关闭按钮2)), 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel3, 0);
            this.Controls.SetChildIndex(this.DSkinLabel2, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The SetChildIndex calls in InitializeComponent move each control to index 0 in turn.
        /// This button is moved last, so it ends up frontmost.
        /// </summary>
        private DSkinButton DSkinButton2
        {
            get
            {
                // Only the setter is synchronized, so reads never wait on the form's lock.
                return _DSkinButton2;
            }

            // Unlike the plugin panel, this setter wires no event handlers, so replacing the
            // control only swaps the field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinButton2 = value;
            }
        }

        private DSkinButton 关闭按钮2
        {
            get
            {
                return _关闭按钮2;
            }

            // Synchronized on an instance setter locks the form object itself, so other code
            // holding a lock on the form blocks this assignment until it is released.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _关闭按钮2 = value;
            }
        }

        private DSkinLabel DSkinLabel1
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

        private DSkinLabel DSkinLabel2
        {
            get
            {
                return _DSkinLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel2 = value;
            }
        }

        private DSkinLabel DSkinLabel3
        {
            get
            {
                return _DSkinLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel3 = value;
            }
        }

        private DSkinPictureBox DSkinPictureBox1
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
        /// InitializeComponent must run first, because every control property is null until it has
        /// assigned them.
        /// </summary>
        public Form_启动提示()
        {
            //此调用是设计器所必需的。
            InitializeComponent();
        }

    }
}
