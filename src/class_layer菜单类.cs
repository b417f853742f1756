/*
 * Builds a borderless popup menu. _add菜单项目 appends clickable rows to DSkinListBox3 and resizes the
 * form to fit them. When the menu is shown, it re-lays out the rows and moves to the mouse cursor.
 * WndProc stops mouse clicks from activating the menu window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DSkin;


using DSkin.Common;


using DSkin.Controls;
using DSkin.DirectUI;

using Microsoft.CSharp;
using Microsoft.VisualBasic;

using DSkin.Drawing;


using DSkin.Accessibility;
using System.Runtime.InteropServices;

namespace velronia
{
	public class class_layer菜单类 : class_layer_form
	{
		[DllImport("user32.dll")]
		private static extern IntPtr SetActiveWindow(IntPtr handle);

		private System.ComponentModel.IContainer components;
		internal DSkinListBox DSkinListBox1;
		internal DSkinListBox DSkinListBox2;
		internal System.Windows.Forms.Timer Timer1;
		public DSkinListBox DSkinListBox3;
		public 主程序 form;
		public string key1;
		private 主程序 主程序;
		public listItem2 selectItem;
		public string str;

		public class_layer菜单类(主程序 网址框)
		{
			this.form = null;			this.key1 = "";

			// 此调用是设计器所必需的。
			InitializeComponent();

			this.主程序 = 网址框;

			//设置第三菜单
			DSkinListBox3.ShowScrollBar = false;
			this.VisibleChanged += this.class_layer菜单类_VisibleChanged;

			// 在 InitializeComponent() 调用之后添加任何初始化。
		}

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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DSkinListBox1 = new DSkinListBox();
			this.DSkinListBox2 = new DSkinListBox();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.DSkinListBox3 = new DSkinListBox();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).BeginInit();
			this.SuspendLayout();
			//
			// DSkinListBox1
			//
			this.DSkinListBox1.BackColor = Color.Transparent;
			this.DSkinListBox1.Location = new Point(0, 0);
			this.DSkinListBox1.Name = "DSkinListBox1";
			this.DSkinListBox1.ScrollBarWidth = 12;
			this.DSkinListBox1.Size = new Size(0, 0);
			this.DSkinListBox1.TabIndex = 0;
			this.DSkinListBox1.Value = 0d;
			//
			// DSkinListBox2
			//
			this.DSkinListBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.DSkinListBox2.BackColor = Color.Transparent;
			this.DSkinListBox2.Location = new Point(12, 3);
			this.DSkinListBox2.Name = "DSkinListBox2";
			this.DSkinListBox2.ScrollBarWidth = 12;
			this.DSkinListBox2.Size = new Size(226, 319);
			this.DSkinListBox2.TabIndex = 0;
			this.DSkinListBox2.Text = "DSkinListBox2";
			this.DSkinListBox2.Value = 0d;
			//
			// Timer1
			//
			this.Timer1.Interval = 200;
			//
			// DSkinListBox3
			//
			this.DSkinListBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.DSkinListBox3.BackColor = Color.Transparent;
			this.DSkinListBox3.Location = new Point(9, 1);
			this.DSkinListBox3.Name = "DSkinListBox3";
			this.DSkinListBox3.ScrollBarWidth = 12;
			this.DSkinListBox3.Size = new Size(232, 321);
			this.DSkinListBox3.TabIndex = 1;
			this.DSkinListBox3.Text = "DSkinListBox3";
			this.DSkinListBox3.Value = 0d;
			//
			// class_layer菜单类
			//
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(250, 341);
			this.Controls.Add(this.DSkinListBox3);
			this.Controls.Add(this.DSkinListBox2);
			this.Name = "layer_chrome菜单2";
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each row takes the form's width at the moment of the call. The optional image is cast to
		/// Bitmap, which throws for other Image types, and scaled to 16x16.
		/// </summary>
		public listItem2 _add菜单项目(string title, System.EventHandler<DuiMouseEventArgs> event1, string str = "", System.Drawing.Image image = null, string desc = "")
		{
			listItem2 listItem2Result = default(listItem2);
			listItem2 listItem = new listItem2
			{
				Width = this.Width,
				Left = 0
			};
			listItem.str = str;
			listItem.setText2(desc);
			if (image != null)
			{
				listItem.setImage(SkinTools.ResizeBitmap((Bitmap)image, 16, 16));
			}
			listItem.setText(title);
			listItem.MouseClick += event1;
			this.DSkinListBox3.Items.Add(listItem);
			this.DSkinListBox3.LayoutContent();
			// Assumes every row is as tall as the first, plus 22 pixels of padding; for example, 5
			// rows of 30 give 172. Items[0] always exists because a row was just added, and
			// checked throws on overflow.
			this.Height = checked(this.DSkinListBox3.Items.Count * this.DSkinListBox3.Items[0].Height + 22);
			return listItem2Result;
		}

		private void class_layer菜单类_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				this.DSkinListBox3.LayoutContent();
				// The form's top-left corner lands on the cursor, and mh stays enabled only while
				// the menu is visible.
				this.Location = System.Windows.Forms.Cursor.Position;
				mh.Enabled = true;
			}
			else
			{
				mh.Enabled = false;
			}
		}


		private const int WM_ACTIVATE = 6;
		private const int WM_ACTIVATEAPP = 28;
		private const int WM_NCACTIVATE = 134;
		private const int WA_INACTIVE = 0;
		private const int WM_MOUSEACTIVATE = 33;
		private const int MA_NOACTIVATE = 3;

		protected override void WndProc(ref Message m)
		{

			// Answering MA_NOACTIVATE without calling base keeps focus on the window that had it
			// when the menu is clicked.
			if (m.Msg == WM_MOUSEACTIVATE)
			{
				//窗口不会被激活不会获得焦点
				m.Result = new IntPtr(MA_NOACTIVATE);
				return;
			}
			else if (m.Msg == WM_NCACTIVATE)
			{
				// A non-zero low word of WParam means activation; activation then goes to the
				// handle in LParam, or to a null handle when LParam is zero, before default
				// handling runs.
				bool active = ((int)m.WParam & 0xFFFF) != WA_INACTIVE;
				if (active)
				{
					if (m.LParam != IntPtr.Zero)
					{
						SetActiveWindow(m.LParam);
					}
					else
					{
						SetActiveWindow(IntPtr.Zero);
					}
				}
			}
			base.WndProc(ref m);
		}
	}
}
