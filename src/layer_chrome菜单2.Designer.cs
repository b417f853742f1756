using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    [DesignerGenerated()]
    public partial class layer_chrome菜单2 : class_layer_form
    {
        // Form 重写释放方法用于清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.DSkinListBox2 = new DSkin.Controls.DSkinListBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.DSkinListBox3 = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // DSkinListBox1
            // 
            this.DSkinListBox1.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox1.Location = new System.Drawing.Point(0, 0);
            this.DSkinListBox1.Name = "DSkinListBox1";
            this.DSkinListBox1.ScrollBarWidth = 12;
            this.DSkinListBox1.Size = new System.Drawing.Size(0, 0);
            this.DSkinListBox1.TabIndex = 0;
            this.DSkinListBox1.Value = 0.0D;
            // 
            // DSkinListBox2
            // 
            this.DSkinListBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.DSkinListBox2.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox2.Location = new System.Drawing.Point(12, 3);
            this.DSkinListBox2.Name = "DSkinListBox2";
            this.DSkinListBox2.ScrollBarWidth = 12;
            this.DSkinListBox2.Size = new System.Drawing.Size(226, 319);
            this.DSkinListBox2.TabIndex = 0;
            this.DSkinListBox2.Text = "DSkinListBox2";
            this.DSkinListBox2.Value = 0.0D;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 200;
            // 
            // DSkinListBox3
            // 
            this.DSkinListBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.DSkinListBox3.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox3.Location = new System.Drawing.Point(9, 1);
            this.DSkinListBox3.Name = "DSkinListBox3";
            this.DSkinListBox3.ScrollBarWidth = 12;
            this.DSkinListBox3.Size = new System.Drawing.Size(232, 321);
            this.DSkinListBox3.TabIndex = 1;
            this.DSkinListBox3.Text = "DSkinListBox3";
            this.DSkinListBox3.Value = 0.0D;
            // 
            // layer_chrome菜单2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 341);
            this.Controls.Add(this.DSkinListBox3);
            this.Controls.Add(this.DSkinListBox2);
            this.Name = "layer_chrome菜单2";
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSkinListBox3)).EndInit();
            this.ResumeLayout(false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinListBox1")]
        private DSkinListBox _DSkinListBox1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinListBox2")]
        private DSkinListBox _DSkinListBox2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinListBox3")]
        private DSkinListBox _DSkinListBox3;

        internal virtual DSkinListBox DSkinListBox1
        {
            get
            {
                return _DSkinListBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox1 = value;
            }
        }
        internal virtual DSkinListBox DSkinListBox2
        {
            get
            {
                return _DSkinListBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox2 = value;
            }
        }
        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }
        public virtual DSkinListBox DSkinListBox3
        {
            get
            {
                return _DSkinListBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox3 = value;
            }
        }
    }
}
