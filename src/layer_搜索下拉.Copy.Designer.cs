using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Html.Core.Entities;
using DSkin.Html.Core.Handlers;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	[DesignerGenerated()]
	public partial class layer_搜索下拉 : class_layer_form
	{
		// Form 重写 Dispose，以清理组件列表。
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
		[DebuggerStepThrough()]private void InitializeComponent()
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
			this.DSkinListBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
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
			this.DSkinListBox3.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.DSkinListBox3.BackColor = Color.Transparent;
			this.DSkinListBox3.Location = new Point(8, 1);
			this.DSkinListBox3.Name = "DSkinListBox3";
			this.DSkinListBox3.ScrollBarWidth = 12;
			this.DSkinListBox3.Size = new Size(647, 301);
			this.DSkinListBox3.TabIndex = 1;
			this.DSkinListBox3.Text = "DSkinListBox3";
			this.DSkinListBox3.Value = 0;
			//
			//layer_网址下拉
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(663, 321);
			this.Controls.Add(this.DSkinListBox3);
			this.Controls.Add(this.DSkinListBox2);
			this.Name = "layer_网址下拉";
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
			this.ResumeLayout(false);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinListBox _DSkinListBox1;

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

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinListBox _DSkinListBox2;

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

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Timer _Timer1;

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

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinListBox _DSkinListBox3;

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
