using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class layer_网址下拉 : class_layer_form
    {
        //layer_网址下拉 overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.DSkinListBox2 = new DSkin.Controls.DSkinListBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.DSkinListBox3 = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).BeginInit();
            this.SuspendLayout();
            //
            //DSkinListBox1
            //
            this.DSkinListBox1.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox1.Location = new System.Drawing.Point(0, 0);
            this.DSkinListBox1.Name = "DSkinListBox1";
            this.DSkinListBox1.ScrollBarWidth = 12;
            this.DSkinListBox1.Size = new System.Drawing.Size(0, 0);
            this.DSkinListBox1.TabIndex = 0;
            this.DSkinListBox1.Value = 0;
            //
            //DSkinListBox2
            //
            this.DSkinListBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |
System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinListBox2.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox2.Location = new System.Drawing.Point(12, 3);
            this.DSkinListBox2.Name = "DSkinListBox2";
            this.DSkinListBox2.ScrollBarWidth = 12;
            this.DSkinListBox2.Size = new System.Drawing.Size(639, 299);
            this.DSkinListBox2.TabIndex = 0;
            this.DSkinListBox2.Text = "DSkinListBox2";
            this.DSkinListBox2.Value = 0;
            //
            //Timer1
            //
            this.Timer1.Interval = 200;
            //
            //DSkinListBox3
            //
            this.DSkinListBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) |
            System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinListBox3.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox3.Location = new System.Drawing.Point(8, 1);
            this.DSkinListBox3.Name = "DSkinListBox3";
            this.DSkinListBox3.ScrollBarWidth = 12;
            this.DSkinListBox3.Size = new System.Drawing.Size(647, 308);
            this.DSkinListBox3.TabIndex = 1;
            this.DSkinListBox3.Text = "DSkinListBox3";
            this.DSkinListBox3.Value = 0;
            //
            //layer_网址下拉
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 321);
            this.Controls.Add(this.DSkinListBox3);
            this.Controls.Add(this.DSkinListBox2);
            this.Name = "layer_网址下拉";
            this.Controls.SetChildIndex(this.DSkinListBox2, 0);
            this.Controls.SetChildIndex(this.DSkinListBox3, 0);
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
            this.ResumeLayout(false);

        }

        [global::System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinListBox _DSkinListBox1;

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return _DSkinListBox1; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _DSkinListBox1 = value; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinListBox _DSkinListBox2;

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return _DSkinListBox2; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _DSkinListBox2 = value; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Windows.Forms.Timer _Timer1;

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return _Timer1; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Timer1 = value; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinListBox _DSkinListBox3;

        public virtual DSkin.Controls.DSkinListBox DSkinListBox3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get { return _DSkinListBox3; }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _DSkinListBox3 = value; }
        }
    }
}
