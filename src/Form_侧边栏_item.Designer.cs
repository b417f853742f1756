namespace velronia {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form_侧边栏_item : class_form {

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

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form_侧边栏_item
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.White;
            this.BackgroundImage = global::velronia.My.Resources.Resources._1;
            this.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.BorderColor = global::System.Drawing.Color.Gainsboro;
            this.ClientSize = new global::System.Drawing.Size(252, 68);
            this.MaximumSize = new global::System.Drawing.Size(252, 5000);
            this.Name = "Form_侧边栏_item";
            this.ResumeLayout(false);

        }

        public event myClickEventHandler myClick;
        public delegate void myClickEventHandler();

    }

}
