/*
 * The same search-suggestion dropdown. It stays hidden until Load fills it for an empty key, and
 * each later refreshKey call replaces the list with the suggestions parsed from the service's
 * reply for that key. Fetching and parsing happen in the delegate handed to 功能函数_新_.MyThread.
 * Clearing, adding items and resizing go through Invoke onto the control's thread.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class 网址下拉控件 : DSkinUserControl
	{
		//UserControl 重写释放以清理组件列表。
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
			this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
			((System.ComponentModel.ISupportInitialize) this.DSkinListBox1).BeginInit();
			this.SuspendLayout();
			//
			//DSkinListBox1
			//
			this.DSkinListBox1.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
			this.DSkinListBox1.BackColor = System.Drawing.Color.Transparent;
			this.DSkinListBox1.Location = new System.Drawing.Point(11, 3);
			this.DSkinListBox1.Name = "DSkinListBox1";
			this.DSkinListBox1.ScrollBarWidth = 12;
			this.DSkinListBox1.Size = new System.Drawing.Size(525, 262);
			this.DSkinListBox1.TabIndex = 0;
			this.DSkinListBox1.Text = "DSkinListBox1";
			this.DSkinListBox1.Value = 0;
			//
			//网址下拉控件
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = velronia.My.Resources.Resources.填充;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.DSkinListBox1);
			this.Name = "网址下拉控件";
			this.Size = new System.Drawing.Size(547, 284);
			this.SudokuDrawBackImage = true;
			this.SudokuPartitionWidth = new System.Windows.Forms.Padding(15);
			((System.ComponentModel.ISupportInitialize) this.DSkinListBox1).EndInit();
			this.ResumeLayout(false);

		}

		internal virtual DSkin.Controls.DSkinListBox DSkinListBox1
		{
			get
			{
				return _DSkinListBox1;
			}
            // The setter locks on the control instance, so concurrent assignments of the list box
            // are serialised.
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinListBox1 = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinListBox _DSkinListBox1;

		public 网址下拉控件()
		{
			this.Load += this.网址下拉控件_Load;

            InitializeComponent();
			this.Visible = false;
		}

		private void 网址下拉控件_Load(object sender, EventArgs e)
		{
			refreshKey("");
			this.Visible = true;
		}

		public object refreshKey(string key)
		{
			功能函数_新_.MyThread(this, (object a0, EventArgs a1) =>
			{
				string url = "http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(key ?? "");
				string yy = mod_WebPic.getCode2(url);
				if (yy == null || !yy.Contains("["))
				{
					return;
				}
				// Takes what lies between the first '[' and the next ']', drops double quotes and
				// splits on commas, so ["a","b"] yields a and b.
				string t1 = Strings.Split(Strings.Split(yy, "[")[1], "]")[0];
				t1 = Strings.Replace(t1, "\"", "");
				Array aaa = Strings.Split(t1, ",");

				int Height = 0;
				this.Invoke(new MethodInvoker(this.not100));
				for (int i = 0, loopTo = aaa.Length - 1; i <= loopTo; i += 1)
				{
					// Invoke waits for the delegate to finish, so the captured loop variable i
					// still holds this pass's index when it is read.
					this.Invoke((MethodInvoker)(() =>
					{
						listItem1 li = new listItem1();
						li.setImage(null);
						li.setText(Conversions.ToString(aaa.GetValue(i)));
						li.Width = this.Width;
						this.DSkinListBox1.Items.Add(li);
						Height = li.Height;
					}));
				}
				this.Invoke((MethodInvoker)(() =>
				{
					this.DSkinListBox1.LayoutContent();
					// Height is that of the last item added, and the list box grows to the item
					// count times that height.
					this.DSkinListBox1.Height = this.DSkinListBox1.Items.Count * Height;
				}));
			});
			return default;



		}
		private void not100()
		{
			this.DSkinListBox1.Items.Clear();
		}

	}
}
