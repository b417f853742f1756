/*
 * Declares a user control, 250 by 35 pixels, whose InitializeComponent sets only its name, its
 * size and its font-based scaling. Its designer container is disposed along with the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace velronia
{
    public class 书签管理模块 : DSkinUserControl
    {
        private System.ComponentModel.IContainer components;

        public 书签管理模块()
        {
            InitializeComponent();
        }

        //UserControl 重写 Dispose，以清理组件列表。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base control is disposed even if disposing the
            // component container throws.
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }


        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。  
        //不要使用代码编辑器修改它。

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6.0f, 12.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "书签管理模块";
            this.Size = new System.Drawing.Size(250, 35);
            this.ResumeLayout(false);
        }

    }
}
