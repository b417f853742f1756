/*
 * Builds a popup menu whose rows live in DSkinListBox3. _add菜单项目 adds each row and grows the form
 * to fit, and showing or hiding the form re-lays out the rows. DSkinListBox2 sits underneath with
 * nearly the same bounds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DSkin;


using DSkin.Common;


using DSkin.Controls;
using DSkin.DirectUI;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	public class layer_chrome收藏夹菜单 : class_layer_form
	{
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

		public layer_chrome收藏夹菜单(主程序 网址框)
		{
			this.form = null;
			this.key1 = "";

			// 此调用是设计器所必需的。
			InitializeComponent();

			this.主程序 = 网址框;

			//设置第三菜单
			DSkinListBox3.ShowScrollBar = false;
			this.VisibleChanged += this.layer菜单类_VisibleChanged;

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
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.DSkinListBox3 = new DSkinListBox();
			this.DSkinListBox2 = new DSkinListBox();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).BeginInit();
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
			// Timer1
			//
			this.Timer1.Interval = 200;
			//
			// DSkinListBox3
			//
			this.DSkinListBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.DSkinListBox3.BackColor = Color.Transparent;
			this.DSkinListBox3.Location = new Point(9, 3);
			this.DSkinListBox3.Name = "DSkinListBox3";
			this.DSkinListBox3.ScrollBarWidth = 12;
			this.DSkinListBox3.Size = new Size(214, 115);
			this.DSkinListBox3.TabIndex = 1;
			this.DSkinListBox3.Text = "DSkinListBox3";
			this.DSkinListBox3.Value = 0d;
			//
			// DSkinListBox2
			//
			this.DSkinListBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.DSkinListBox2.BackColor = Color.Transparent;
			this.DSkinListBox2.Location = new Point(12, 3);
			this.DSkinListBox2.Name = "DSkinListBox2";
			this.DSkinListBox2.ScrollBarWidth = 12;
			this.DSkinListBox2.Size = new Size(208, 113);
			this.DSkinListBox2.TabIndex = 0;
			this.DSkinListBox2.Text = "DSkinListBox2";
			this.DSkinListBox2.Value = 0d;
			//
			// layer_chrome收藏夹菜单
			//
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(232, 135);
			this.Controls.Add(this.DSkinListBox3);
			this.Controls.Add(this.DSkinListBox2);
			this.Name = "layer_chrome收藏夹菜单";
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Only setTopColor == 1 draws a light gray top border, which can separate groups of rows;
		/// any other value leaves the border alone. Row width is taken from the form's current
		/// Width.
		/// </summary>
		public listItem2 _add菜单项目(string title, System.EventHandler<DuiMouseEventArgs> event1, int setTopColor = 0, System.Drawing.Image image = null, string desc = "")
		{
			listItem2 listItem2Result = default(listItem2);
			listItem2 listItem = new listItem2
			{
				Width = this.Width,
				Left = 0
			};
			if (setTopColor == 1)
			{
				listItem.Borders.TopColor = Color.LightGray;
			}
			if (image != null)
			{
				listItem.setImage(SkinTools.ResizeBitmap((Bitmap)image, 16, 16));
			}
			listItem.setText(title);
			// The VB string compare treats null like an empty string, so a null or empty desc
			// leaves the second text unset.
			if (Operators.CompareString(desc, "", false) != 0)
			{
				listItem.setText2(desc);
			}
			listItem.MouseClick+=event1;
			this.DSkinListBox3.Items.Add(listItem);
			this.DSkinListBox3.LayoutContent();
			// Height is row count times the first row's height plus 22; for example, 4 rows of 28
			// give 134.
			this.Height = checked(this.DSkinListBox3.Items.Count * this.DSkinListBox3.Items[0].Height + 22);
			return listItem2Result;
		}

		private void layer菜单类_VisibleChanged(object sender, EventArgs e)
		{
			// Runs on both show and hide.
			this.DSkinListBox3.LayoutContent();
		}
	}
}
