using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Html;
using DSkin.Html.Core.Entities;
using DSkin.Html.Core.Handlers;

using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	[DesignerGenerated()]
	public partial class tip_Full_Screen : class_layer_form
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
			this.DSkinHtmlLabel1 = new DSkin.Controls.DSkinHtmlLabel();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			//
			//DSkinHtmlLabel1
			//
			this.DSkinHtmlLabel1.AutoSize = false;
			this.DSkinHtmlLabel1.BaseStylesheet = null;
			this.DSkinHtmlLabel1.Location = new System.Drawing.Point(59, 22);
			this.DSkinHtmlLabel1.Name = "DSkinHtmlLabel1";
			this.DSkinHtmlLabel1.Size = new System.Drawing.Size(222, 29);
			this.DSkinHtmlLabel1.TabIndex = 0;
			this.DSkinHtmlLabel1.Text = "已经进入全屏模式 <a color=\"blue\" href=\"#\">按F11退出全屏</a>";
			//
			//Timer1
			//
			this.Timer1.Enabled = true;
			this.Timer1.Interval = 2000;
			//
			//tip_Full_Screen
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(355, 85);
			this.Controls.Add(this.DSkinHtmlLabel1);
			this.Name = "tip_Full_Screen";
			this.ResumeLayout(false);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinHtmlLabel _DSkinHtmlLabel1;

		internal virtual DSkinHtmlLabel DSkinHtmlLabel1
		{
			get
			{
				return _DSkinHtmlLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler<HtmlLinkClickedEventArgs> obj = this.DSkinHtmlLabel1_LinkClicked;
				if (_DSkinHtmlLabel1 != null)
				{
                    _DSkinHtmlLabel1.LinkClicked -= obj;
				}

				_DSkinHtmlLabel1 = value;
				if (_DSkinHtmlLabel1 != null)
				{
                    _DSkinHtmlLabel1.LinkClicked += obj;
				}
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
				EventHandler obj = this.Timer1_Tick;
				if (_Timer1 != null)
				{
                    _Timer1.Tick -= obj;
				}

				_Timer1 = value;
				if (_Timer1 != null)
				{
                    _Timer1.Tick += obj;
				}
			}
		}
	}
}
