namespace velronia
{

    
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class layer_chrome收藏夹菜单 : class_layer_form
    {
        //Form overrides dispose to clean up the component list.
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
        public 主程序 form;
        public string key1;
        private 主程序 主程序;
        public virtual DSkin.Controls.DSkinListBox DSkinListBox3
        {
            get
            {
                return _DSkinListBox3;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox3 = value;
            }
        }
        public listItem2 selectItem;
        public string str;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            this.Timer1 = new System.Windows.Forms.Timer(components);
            this.DSkinListBox3 = new DSkin.Controls.DSkinListBox();
            this.DSkinListBox2 = new DSkin.Controls.DSkinListBox();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).BeginInit();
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
            // Timer1
            // 
            this.Timer1.Interval = 200;
            this.DSkinListBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinListBox3.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox3.Location = new System.Drawing.Point(9, 3);
            this.DSkinListBox3.Name = "DSkinListBox3";
            this.DSkinListBox3.ScrollBarWidth = 12;
            this.DSkinListBox3.Size = new System.Drawing.Size(214, 115);
            this.DSkinListBox3.TabIndex = 1;
            this.DSkinListBox3.Text = "DSkinListBox3";
            this.DSkinListBox3.Value = 0.0D;
            // 
            // DSkinListBox2
            // 
            this.DSkinListBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinListBox2.BackColor = System.Drawing.Color.Transparent;
            this.DSkinListBox2.Location = new System.Drawing.Point(12, 3);
            this.DSkinListBox2.Name = "DSkinListBox2";
            this.DSkinListBox2.ScrollBarWidth = 12;
            this.DSkinListBox2.Size = new System.Drawing.Size(208, 113);
            this.DSkinListBox2.TabIndex = 0;
            this.DSkinListBox2.Text = "DSkinListBox2";
            this.DSkinListBox2.Value = 0.0D;
            // 
            // layer_chrome收藏夹菜单
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 135);
            this.Controls.Add(this.DSkinListBox3);
            this.Controls.Add(this.DSkinListBox2);
            this.Name = "layer_chrome收藏夹菜单";
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
            this.ResumeLayout(false);

        }

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
        {
            get
            {
                return _DSkinListBox1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox1 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox2
        {
            get
            {
                return _DSkinListBox2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DSkinListBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }



        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox1")]
        private DSkin.Controls.DSkinListBox _DSkinListBox1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox2")]
        private DSkin.Controls.DSkinListBox _DSkinListBox2;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Timer1")]
        private System.Windows.Forms.Timer _Timer1;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox3")]
        private DSkin.Controls.DSkinListBox _DSkinListBox3;
    }

}
