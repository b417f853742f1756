/*
 * A search-suggestion dropdown: a list box laid over a nine-slice background, filled with the
 * suggestions the suggestion service returns for a key. The control starts hidden. Its Load
 * handler asks for the suggestions of an empty key and then shows the control, and refreshKey can
 * be called again for each new key. Fetching and parsing run inside the delegate handed to
 * 功能函数_新_.MyThread, and every change to the list box goes through Invoke so that it runs on the
 * control's own thread.
 */
namespace velronia
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class 网址下拉控件 : global::DSkin.Controls.DSkinUserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose sits in finally so the control is still torn down if disposing the
            // designer components throws.
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
            (this.DSkinListBox1 as global::System.ComponentModel.ISupportInitialize).BeginInit();
            this.SuspendLayout();
            // 
            // DSkinListBox1
            // 
            this.DSkinListBox1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right) | System.Windows.Forms.AnchorStyles.Top);
            this.DSkinListBox1.BackColor = global::System.Drawing.Color.Transparent;
            this.DSkinListBox1.Location = new global::System.Drawing.Point(11, 3);
            this.DSkinListBox1.Name = "DSkinListBox1";
            this.DSkinListBox1.ScrollBarWidth = 12;
            this.DSkinListBox1.Size = new global::System.Drawing.Size(525, 262);
            this.DSkinListBox1.TabIndex = 0;
            this.DSkinListBox1.Text = "DSkinListBox1";
            this.DSkinListBox1.Value = 0d;
            // 
            // 网址下拉控件
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = My.Resources.Resources.填充;
            this.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.DSkinListBox1);
            this.Name = "网址下拉控件";
            this.Size = new global::System.Drawing.Size(547, 284);
            this.SudokuDrawBackImage = true;
            this.SudokuPartitionWidth = new global::System.Windows.Forms.Padding(15);
            (this.DSkinListBox1 as global::System.ComponentModel.ISupportInitialize).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                return this._DSkinListBox1;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._DSkinListBox1 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinListBox1")]
        private DSkin.Controls.DSkinListBox _DSkinListBox1;
        public 网址下拉控件()
        {
            // Load is hooked before InitializeComponent, and Visible is cleared only after it, so
            // nothing shows until Load has started the first fill.
            this.Load += new global::System.EventHandler(网址下拉控件_Load);
            InitializeComponent();
            this.Visible = false;
        }

        private void 网址下拉控件_Load(object sender, global::System.EventArgs e)
        {
            refreshKey("");
            this.Visible = true;
        }

        /// <summary>
        /// Always returns null; the suggestions arrive later as list items. When the reply is null
        /// or holds no '[', nothing changes and the old items stay.
        /// </summary>
        public object refreshKey(string key)
        {
            global::System.Action renew = () => DSkinListBox1.Items.Clear();
            功能函数_新_.MyThread(this, delegate
            {
                var code = 功能函数_新_.getCode2("http://suggestion.baidu.com/su?wd=" + global::System.Uri.EscapeDataString(key ?? ""));
                if (code == null || !code.Contains("["))
                {
                    return;
                }
                // The suggestions are the text between the first '[' and the next ']', with double
                // quotes removed, split on commas. For example, a reply ending in
                // s:["ab","abc"]}); gives the items ab and abc, and an empty array [] gives one
                // empty item.
                var names = global::Microsoft.VisualBasic.Strings.Split(global::Microsoft.VisualBasic.Strings.Split(code, "[", -1, global::Microsoft.VisualBasic.CompareMethod.Binary)[1], "]", -1, global::Microsoft.VisualBasic.CompareMethod.Binary)[0];
                var name = global::Microsoft.VisualBasic.Strings.Replace(names, "\"", "", 1, -1, global::Microsoft.VisualBasic.CompareMethod.Binary);
                var list_items = global::Microsoft.VisualBasic.Strings.Split(name, ",", -1, global::Microsoft.VisualBasic.CompareMethod.Binary);
                var h = 0;
                // The old items are cleared only once a usable reply has arrived.
                this.Invoke(renew);
                foreach (var s in list_items)
                {
                    this.Invoke(new global::System.Action(delegate
                    {
                        var li = new listItem1();
                        li.setImage(null);
                        li.setText(s);
                        li.Width = this.Width;
                        this.DSkinListBox1.Items.Add(li);
                        h = li.Height;
                    }));
                }

                this.Invoke(new global::System.Action(delegate
                {
                    this.DSkinListBox1.LayoutContent();
                    // h holds the height of the last item added, so the list box is sized to count
                    // times that height.
                    this.DSkinListBox1.Height = this.DSkinListBox1.Items.Count * h;
                }));
            }, null);
            return default;
        }
    }
}
