using Microsoft.VisualBasic;
using System.ComponentModel;
using DSkin.Controls;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace velronia
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class 网址控件 : DSkin.Controls.DSkinUserControl
    {

        //UserControl 重写 Dispose，以清理组件列表。
        [DebuggerNonUserCode()]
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

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label = new DSkinLabel();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.SuspendLayout();
            //'Label
            this.Label.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label.ForeColor = System.Drawing.Color.Green;
            this.Label.Location = new System.Drawing.Point(50, 9);
            this.Label.Name = "Label";
            this.Label.Size = new System.Drawing.Size(77, 18);
            this.Label.TabIndex = 0;
            this.Label.Text = "DSkinLabel1";
            //'DSkinPictureBox1
            this.DSkinPictureBox1.Image = null;
            this.DSkinPictureBox1.Images = null;
            this.DSkinPictureBox1.Interval = 40;
            this.DSkinPictureBox1.Location = new System.Drawing.Point(4, 4);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(24, 23);
            this.DSkinPictureBox1.TabIndex = 1;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            //'网址控件
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Tile;
            this.Controls.Add(this.DSkinPictureBox1);
            this.Controls.Add(this.Label);
            this.Name = "网址控件";
            this.Size = new System.Drawing.Size(176, 36);
            this.SudokuDrawBackImage = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual DSkinLabel Label
        {
            get
            {
                return _Label;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label = value;
            }
        }
        [AccessedThroughProperty("Label")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinLabel _Label;

        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1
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
        [AccessedThroughProperty("DSkinPictureBox1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
    }
}
