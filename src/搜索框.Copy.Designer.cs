using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;

using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	[DesignerGenerated()]
	public partial class 搜索框 : DSkin.Controls.DSkinUserControl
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

		//自建段的“COMPONENT 设计器”需要
		private IContainer components;

		//注意: 以下过程是“自建段的 Windows 窗体设计器”所必需的
		//可使用“自建段的 Windows 窗体设计器”修改此过程。
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(搜索框));
			this.TextBG = new DSkinPictureBox();
			this.Text = new DuiTextBox();
			this.BtnSearch = new DuiButton();
			this.SearchEngin = new DuiButton();
			this.搜索框菜单 = new DSkinContextMenuStrip();
			this.ToolStripSeparator1 = new ToolStripSeparator();
			this.剪切ToolStripMenuItem = new ToolStripMenuItem();
			this.复制ToolStripMenuItem = new ToolStripMenuItem();
			this.粘贴ToolStripMenuItem = new ToolStripMenuItem();
			this.删除ToolStripMenuItem = new ToolStripMenuItem();
			this.下拉菜单 = new DSkinContextMenuStrip();
			this.ToolStripMenuItem1 = new ToolStripMenuItem();
			this.ToolStripSeparator2 = new ToolStripSeparator();
			this.ToolStripMenuItem2 = new ToolStripMenuItem();
			this.ToolStripMenuItem3 = new ToolStripMenuItem();
			this.ToolStripMenuItem4 = new ToolStripMenuItem();
			this.ToolStripMenuItem5 = new ToolStripMenuItem();
			this.Timer1 = new Timer(this.components);
			this.搜索框菜单.SuspendLayout();
			this.下拉菜单.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextBG
			// 
			this.TextBG.Dock = DockStyle.Fill;
			this.TextBG.DUIControls.Add(this.Text);
			this.TextBG.DUIControls.Add(this.BtnSearch);
			this.TextBG.DUIControls.Add(this.SearchEngin);
			this.TextBG.Image = null;
			this.TextBG.Images = null;
			this.TextBG.Location = new System.Drawing.Point(0, 0);
			this.TextBG.Margin = new Padding(4);
			this.TextBG.Name = "TextBG";
			this.TextBG.Size = new System.Drawing.Size(375, 25);
			this.TextBG.TabIndex = 0;
			this.TextBG.Text = "DSkinPictureBox1";
			// 
			// Text
			// 
			this.Text.AutoSize = false;
			this.Text.BackColor = Color.Transparent;
			this.Text.Controls.Add(this.Text.InnerScrollBar);
			this.Text.Cursor = Cursors.IBeam;
			this.Text.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Conversions.ToByte(134));
			this.Text.ForeColor = Color.Gray;
			this.Text.Location = new System.Drawing.Point(31, 1);
			this.Text.Name = "Text";
			this.Text.SelectionBackColor = Color.DodgerBlue;
			this.Text.Size = new System.Drawing.Size(209, 21);
			this.Text.Text = "搜索";
			// 
			// BtnSearch
			// 
			this.BtnSearch.Cursor = Cursors.Hand;
			this.BtnSearch.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(134));
			this.BtnSearch.HoverColor = Color.Empty;
			this.BtnSearch.Location = new System.Drawing.Point(258, 7);
			this.BtnSearch.Name = "BtnSearch";
			this.BtnSearch.NormalImage = ((Image)(resources.GetObject("BtnSearch.NormalImage")));
			this.BtnSearch.PressColor = Color.Empty;
			this.BtnSearch.Size = new System.Drawing.Size(12, 12);
			this.BtnSearch.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// SearchEngin
			// 
			this.SearchEngin.AdaptImage = false;
			this.SearchEngin.Cursor = Cursors.Hand;
			this.SearchEngin.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(134));
			this.SearchEngin.HoverColor = Color.Empty;
			this.SearchEngin.Location = new System.Drawing.Point(7, 4);
			this.SearchEngin.Name = "SearchEngin";
			this.SearchEngin.NormalImage = My.Resources.Resources.baidu;
			this.SearchEngin.PressColor = Color.Empty;
			this.SearchEngin.Size = new System.Drawing.Size(16, 16);
			this.SearchEngin.Tag = "baidu";
			this.SearchEngin.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// 搜索框菜单
			// 
			this.搜索框菜单.Arrow = Color.Black;
			this.搜索框菜单.Back = Color.White;
			this.搜索框菜单.BackRadius = 4;
			this.搜索框菜单.Base = Color.FromArgb(Conversions.ToInteger(105), Conversions.ToInteger(200), Conversions.ToInteger(254));
			this.搜索框菜单.DropDownImageSeparator = Color.FromArgb(Conversions.ToInteger(197), Conversions.ToInteger(197), Conversions.ToInteger(197));
			this.搜索框菜单.Fore = Color.Black;
			this.搜索框菜单.HoverFore = Color.White;
			this.搜索框菜单.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.搜索框菜单.ItemAnamorphosis = true;
			this.搜索框菜单.ItemBorder = Color.FromArgb(Conversions.ToInteger(60), Conversions.ToInteger(148), Conversions.ToInteger(212));
			this.搜索框菜单.ItemBorderShow = true;
			this.搜索框菜单.ItemHover = Color.FromArgb(Conversions.ToInteger(60), Conversions.ToInteger(148), Conversions.ToInteger(212));
			this.搜索框菜单.ItemPressed = Color.FromArgb(Conversions.ToInteger(60), Conversions.ToInteger(148), Conversions.ToInteger(212));
			this.搜索框菜单.ItemRadius = 4;
			this.搜索框菜单.ItemRadiusStyle = RoundStyle.All;
			this.搜索框菜单.Items.AddRange(new ToolStripItem[]
			{
				this.ToolStripSeparator1,
				this.剪切ToolStripMenuItem,
				this.复制ToolStripMenuItem,
				this.粘贴ToolStripMenuItem,
				this.删除ToolStripMenuItem
			});
			this.搜索框菜单.ItemSplitter = Color.FromArgb(Conversions.ToInteger(60), Conversions.ToInteger(148), Conversions.ToInteger(212));
			this.搜索框菜单.Name = "网址框菜单";
			this.搜索框菜单.RadiusStyle = RoundStyle.All;
			this.搜索框菜单.Size = new System.Drawing.Size(136, 114);
			this.搜索框菜单.SkinAllColor = true;
			this.搜索框菜单.TitleAnamorphosis = true;
			this.搜索框菜单.TitleColor = Color.FromArgb(Conversions.ToInteger(209), Conversions.ToInteger(228), Conversions.ToInteger(236));
			this.搜索框菜单.TitleRadius = 4;
			this.搜索框菜单.TitleRadiusStyle = RoundStyle.All;
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(132, 6);
			// 
			// 剪切ToolStripMenuItem
			// 
			this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
			this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(135, 26);
			this.剪切ToolStripMenuItem.Text = "剪切(U)";
			// 
			// 复制ToolStripMenuItem
			// 
			this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
			this.复制ToolStripMenuItem.Size = new System.Drawing.Size(135, 26);
			this.复制ToolStripMenuItem.Text = "复制(C)";
			// 
			// 粘贴ToolStripMenuItem
			// 
			this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
			this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(135, 26);
			this.粘贴ToolStripMenuItem.Text = "粘贴(P)";
			// 
			// 删除ToolStripMenuItem
			// 
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new System.Drawing.Size(135, 26);
			this.删除ToolStripMenuItem.Text = "删除(D)";
			// 
			// 下拉菜单
			// 
			this.下拉菜单.Arrow = Color.Black;
			this.下拉菜单.Back = Color.White;
			this.下拉菜单.BackRadius = 4;
			this.下拉菜单.Base = Color.FromArgb(Conversions.ToInteger(105), Conversions.ToInteger(200), Conversions.ToInteger(254));
			this.下拉菜单.DropDownImageSeparator = Color.FromArgb(Conversions.ToInteger(197), Conversions.ToInteger(197), Conversions.ToInteger(197));
			this.下拉菜单.Fore = Color.Black;
			this.下拉菜单.HoverFore = Color.White;
			this.下拉菜单.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.下拉菜单.ItemAnamorphosis = true;
			this.下拉菜单.ItemBorder = Color.FromArgb(Conversions.ToInteger(60), Conversions.ToInteger(148), Conversions.ToInteger(212));
			this.下拉菜单.ItemBorderShow = true;
			this.下拉菜单.ItemHover = Color.FromArgb(Conversions.ToInteger(60), Conversions.ToInteger(148), Conversions.ToInteger(212));
			this.下拉菜单.ItemPressed = Color.FromArgb(Conversions.ToInteger(60), Conversions.ToInteger(148), Conversions.ToInteger(212));
			this.下拉菜单.ItemRadius = 4;
			this.下拉菜单.ItemRadiusStyle = RoundStyle.All;
			this.下拉菜单.Items.AddRange(new ToolStripItem[]
			{
				this.ToolStripMenuItem1,
				this.ToolStripSeparator2,
				this.ToolStripMenuItem2,
				this.ToolStripMenuItem3,
				this.ToolStripMenuItem4,
				this.ToolStripMenuItem5
			});
			this.下拉菜单.ItemSplitter = Color.FromArgb(Conversions.ToInteger(60), Conversions.ToInteger(148), Conversions.ToInteger(212));
			this.下拉菜单.Name = "网址框菜单";
			this.下拉菜单.RadiusStyle = RoundStyle.All;
			this.下拉菜单.Size = new System.Drawing.Size(160, 140);
			this.下拉菜单.SkinAllColor = true;
			this.下拉菜单.TitleAnamorphosis = true;
			this.下拉菜单.TitleColor = Color.FromArgb(Conversions.ToInteger(209), Conversions.ToInteger(228), Conversions.ToInteger(236));
			this.下拉菜单.TitleRadius = 4;
			this.下拉菜单.TitleRadiusStyle = RoundStyle.All;
			// 
			// ToolStripMenuItem1
			// 
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			this.ToolStripMenuItem1.Size = new System.Drawing.Size(159, 26);
			this.ToolStripMenuItem1.Text = "粘贴并跳转";
			// 
			// ToolStripSeparator2
			// 
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(156, 6);
			// 
			// ToolStripMenuItem2
			// 
			this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
			this.ToolStripMenuItem2.Size = new System.Drawing.Size(159, 26);
			this.ToolStripMenuItem2.Text = "剪切";
			// 
			// ToolStripMenuItem3
			// 
			this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
			this.ToolStripMenuItem3.Size = new System.Drawing.Size(159, 26);
			this.ToolStripMenuItem3.Text = "复制";
			// 
			// ToolStripMenuItem4
			// 
			this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
			this.ToolStripMenuItem4.Size = new System.Drawing.Size(159, 26);
			this.ToolStripMenuItem4.Text = "粘贴";
			// 
			// ToolStripMenuItem5
			// 
			this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
			this.ToolStripMenuItem5.Size = new System.Drawing.Size(159, 26);
			this.ToolStripMenuItem5.Text = "删除";
			// 
			// Timer1
			// 
			this.Timer1.Interval = 500;
			// 
			// 搜索框
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.TextBG);
			this.Margin = new Padding(4);
			this.Name = "搜索框";
			this.Size = new System.Drawing.Size(375, 25);
			this.搜索框菜单.ResumeLayout(false);
			this.下拉菜单.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
