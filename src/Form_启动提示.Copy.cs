/*
 * Builds a fixed 436 by 292 notice window holding three text lines, a picture and a button
 * labelled OK. Everything is laid out in InitializeComponent, which the constructor calls once.
 * Each control lives in a private field behind a property whose synchronized setter only stores
 * the value. No click handlers are wired here.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    [DesignerGenerated()]
    public class Form_启动提示 : class_form
    {

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose only reaches
        /// base.Dispose.
        /// </summary>
        private IContainer components;

        public Form_启动提示()
        {
            // This must run before the form is shown, because every control property stays null
            // until InitializeComponent assigns it.
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block disposes the base form even if disposing the component container
            // throws.
            try
            {
                // When disposing is false the call comes from finalization, and managed components
                // are left alone.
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
        /// SuspendLayout holds off layout until every property is set. Each SetChildIndex call then
        /// moves one control to index 0, so the last control moved, the OK button, ends up
        /// frontmost.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_启动提示));
            this.关闭按钮2 = new velronia.FlashButton();
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.DSkinButton2 = new velronia.FlashButton();
            this.SuspendLayout();
            // 
            // 关闭按钮2
            // 
            this.关闭按钮2.AdaptImage = true;
            this.关闭按钮2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.关闭按钮2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.关闭按钮2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.关闭按钮2.ButtonBorderWidth = 1;
            this.关闭按钮2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.关闭按钮2.HoverColor = System.Drawing.Color.Empty;
            this.关闭按钮2.HoverImage = null;
            this.关闭按钮2.IsPureColor = false;
            this.关闭按钮2.Location = new System.Drawing.Point(-36, 0);
            this.关闭按钮2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.关闭按钮2.Name = "关闭按钮2";
            this.关闭按钮2.NormalImage = ((System.Drawing.Image)(resources.GetObject("关闭按钮2.NormalImage")));
            this.关闭按钮2.PressColor = System.Drawing.Color.Empty;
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
            this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinLabel1.Location = new System.Drawing.Point(263, 76);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new System.Drawing.Size(140, 18);
            this.DSkinLabel1.TabIndex = 87;
            this.DSkinLabel1.Text = "我们做的是最快的浏览器";
            // 
            // DSkinLabel2
            // 
            this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinLabel2.Location = new System.Drawing.Point(181, 35);
            this.DSkinLabel2.Name = "DSkinLabel2";
            this.DSkinLabel2.Size = new System.Drawing.Size(198, 18);
            this.DSkinLabel2.TabIndex = 87;
            this.DSkinLabel2.Text = "领先的chrome内核，智能云端加速";
            // 
            // DSkinLabel3
            // 
            this.DSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinLabel3.Location = new System.Drawing.Point(323, 116);
            this.DSkinLabel3.Name = "DSkinLabel3";
            this.DSkinLabel3.Size = new System.Drawing.Size(125, 18);
            this.DSkinLabel3.TabIndex = 87;
            this.DSkinLabel3.Text = " —— 游隼浏览器团队";
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
            this.DSkinPictureBox1.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images")))};
            this.DSkinPictureBox1.Interval = 40;
            this.DSkinPictureBox1.Location = new System.Drawing.Point(36, 31);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(103, 105);
            this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DSkinPictureBox1.TabIndex = 88;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.DrawButtonSudoku = true;
            this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton2.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton2.HoverImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.HoverImage")));
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new System.Drawing.Point(343, 239);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.NormalImage")));
            this.DSkinButton2.PressColor = System.Drawing.Color.Empty;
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
            // 
            // Form_启动提示
            // 
            this._showCloseBtn = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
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
            this.Controls.SetChildIndex(this.关闭按钮2, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel3, 0);
            this.Controls.SetChildIndex(this.DSkinLabel2, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DSkinButton _DSkinButton2;

        /// <summary>
        /// InitializeComponent stores a velronia.FlashButton here, so the field's type only fixes
        /// which members this class can reach.
        /// </summary>
        private DSkinButton DSkinButton2
        {
            get { return _DSkinButton2; }
            // Synchronized locks this form instance for each set; the getter takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DSkinButton2 = value; }
        }
        private DSkinButton _关闭按钮2;

        /// <summary>
        /// A 20 by 20 button anchored to the top right that starts hidden, so only the OK button is
        /// visible.
        /// </summary>
        private DSkinButton 关闭按钮2
        {
            get { return _关闭按钮2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _关闭按钮2 = value; }
        }
        private DSkinLabel _DSkinLabel1;

        /// <summary>
        /// Top to bottom, the labels run DSkinLabel2 at y 35, DSkinLabel1 at y 76 and DSkinLabel3
        /// at y 116, each 18 high.
        /// </summary>
        private DSkinLabel DSkinLabel1
        {
            get { return _DSkinLabel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DSkinLabel1 = value; }
        }
        private DSkinLabel _DSkinLabel2;

        private DSkinLabel DSkinLabel2
        {
            get { return _DSkinLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DSkinLabel2 = value; }
        }
        private DSkinLabel _DSkinLabel3;

        private DSkinLabel DSkinLabel3
        {
            get { return _DSkinLabel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DSkinLabel3 = value; }
        }
        private DSkinPictureBox _DSkinPictureBox1;

        /// <summary>
        /// Holds a single-frame Images array with Interval 40, zoomed into a 103 by 105 box at (36,
        /// 31).
        /// </summary>
        private DSkinPictureBox DSkinPictureBox1
        {
            get { return _DSkinPictureBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DSkinPictureBox1 = value; }
        }
    }
}
