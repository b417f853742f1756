using System.Drawing;
using System.Windows.Forms;

namespace velronia
{
    public partial class layer_draglink : class_layer_form
    {
        private System.ComponentModel.IContainer components;
        internal DSkin.Controls.DSkinLabel DSkinLabel1;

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
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // DSkinLabel1
            // 
            this.DSkinLabel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DSkinLabel1.Location = new Point(26, 6);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new Size(63, 18);
            this.DSkinLabel1.TabIndex = 1;
            this.DSkinLabel1.Text = "+新标签页";
            // 
            // layer_draglink
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = My.Resources.Resources.填充2;
            this.ClientSize = new Size(118, 37);
            this.Controls.Add(this.DSkinLabel1);
            this.Name = "layer_draglink";
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
