using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace velronia
{
	public partial class FavorBar : DSkin.Controls.DSkinUserControl {
		private System.ComponentModel.IContainer components;
		private DSkin.Controls.DSkinContextMenuStrip _ListMenu;
		private DSkin.Controls.DSkinToolTip _DSkinToolTip1;
		private DSkin.Controls.DSkinContextMenuStrip _操作;
		private ToolStripMenuItem _删除ToolStripMenuItem;
		private ToolStripMenuItem _打开ToolStripMenuItem;
		private DSkin.Controls.DSkinButton _menuButton;
		private DSkin.Controls.DSkinContextMenuStrip _菜单;
		private ToolStripMenuItem _粘贴并跳转ToolStripMenuItem;
		private ToolStripSeparator _ToolStripSeparator1;
		private ToolStripMenuItem _剪切ToolStripMenuItem;
		private Timer _Timer1;
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			try
			{
				if ((disposing && components != null))
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//'注意: 以下过程是 Windows 窗体设计器所必需的
		//'可以使用 Windows 窗体设计器修改它。  
		//'不要使用代码编辑器修改它。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FavorBar));
			this.ListMenu = new DSkin.Controls.DSkinContextMenuStrip();
			this.DSkinToolTip1 = new DSkin.Controls.DSkinToolTip(this.components);
			this.操作 = new DSkin.Controls.DSkinContextMenuStrip();
			this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuButton = new DSkin.Controls.DSkinButton();
			this.菜单 = new DSkin.Controls.DSkinContextMenuStrip();
			this.粘贴并跳转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.操作.SuspendLayout();
			this.菜单.SuspendLayout();
			this.SuspendLayout();
			// 
			// ListMenu
			// 
			this.ListMenu.Arrow = System.Drawing.Color.Black;
			this.ListMenu.Back = System.Drawing.Color.White;
			this.ListMenu.BackRadius = 4;
			this.ListMenu.Base = System.Drawing.Color.FromArgb(105, 200, 254);
			this.ListMenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
			this.ListMenu.Fore = System.Drawing.Color.Black;
			this.ListMenu.HoverFore = System.Drawing.Color.White;
			this.ListMenu.ItemAnamorphosis = true;
			this.ListMenu.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
			this.ListMenu.ItemBorderShow = true;
			this.ListMenu.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
			this.ListMenu.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
			this.ListMenu.ItemRadius = 4;
			this.ListMenu.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
			this.ListMenu.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
			this.ListMenu.Name = "ListMenu";
			this.ListMenu.RadiusStyle = DSkin.Common.RoundStyle.All;
			this.ListMenu.Size = new System.Drawing.Size(61, 4);
			this.ListMenu.SkinAllColor = true;
			this.ListMenu.TitleAnamorphosis = true;
			this.ListMenu.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
			this.ListMenu.TitleRadius = 4;
			this.ListMenu.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
			// 
			// DSkinToolTip1
			// 
			this.DSkinToolTip1.AutoPopDelay = 5000;
			this.DSkinToolTip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.DSkinToolTip1.BackColor2 = System.Drawing.Color.FromArgb(95, 143, 220);
			this.DSkinToolTip1.InitialDelay = 500;
			this.DSkinToolTip1.OwnerDraw = true;
			this.DSkinToolTip1.ReshowDelay = 800;
			this.DSkinToolTip1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			this.DSkinToolTip1.TipFore = System.Drawing.Color.White;
			this.DSkinToolTip1.TitleFore = System.Drawing.Color.White;
			// 
			// 操作
			// 
			this.操作.Arrow = System.Drawing.Color.Black;
			this.操作.Back = System.Drawing.Color.White;
			this.操作.BackRadius = 4;
			this.操作.Base = System.Drawing.Color.FromArgb(105, 200, 254);
			this.操作.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
			this.操作.Fore = System.Drawing.Color.Black;
			this.操作.HoverFore = System.Drawing.Color.White;
			this.操作.ImageScalingSize = new System.Drawing.Size(22, 22);
			this.操作.ItemAnamorphosis = true;
			this.操作.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
			this.操作.ItemBorderShow = true;
			this.操作.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
			this.操作.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
			this.操作.ItemRadius = 4;
			this.操作.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
			this.操作.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.删除ToolStripMenuItem,
			this.打开ToolStripMenuItem});
			this.操作.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
			this.操作.Name = "操作";
			this.操作.RadiusStyle = DSkin.Common.RoundStyle.All;
			this.操作.Size = new System.Drawing.Size(101, 48);
			this.操作.SkinAllColor = true;
			this.操作.TitleAnamorphosis = true;
			this.操作.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
			this.操作.TitleRadius = 4;
			this.操作.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
			// 
			// 删除ToolStripMenuItem
			// 
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.删除ToolStripMenuItem.Text = "删除";
			// 
			// 打开ToolStripMenuItem
			// 
			this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
			this.打开ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
			this.打开ToolStripMenuItem.Text = "打开";
			// 
			// menuButton
			// 
			this.menuButton.AdaptImage = false;
			this.menuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.menuButton.BaseColor = System.Drawing.Color.Transparent;
			this.menuButton.ButtonBorderColor = System.Drawing.Color.Gray;
			this.menuButton.ButtonBorderWidth = 1;
			this.menuButton.DialogResult = System.Windows.Forms.DialogResult.None;
			this.menuButton.HoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.menuButton.HoverImage = null;
			this.menuButton.Image = ((System.Drawing.Image)(resources.GetObject("menuButton.Image")));
			this.menuButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.menuButton.IsPureColor = true;
			this.menuButton.Location = new System.Drawing.Point(583, 0);
			this.menuButton.Margin = new System.Windows.Forms.Padding(4);
			this.menuButton.Name = "menuButton";
			this.menuButton.NormalImage = null;
			this.menuButton.PressColor = System.Drawing.Color.Silver;
			this.menuButton.PressedImage = null;
			this.menuButton.Radius = 0;
			this.menuButton.ShowButtonBorder = false;
			this.menuButton.Size = new System.Drawing.Size(20, 32);
			this.menuButton.TabIndex = 2;
			this.menuButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.menuButton.TextPadding = 0;
			this.menuButton.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.menuButton.Visible = false;
			// 
			// 菜单
			// 
			this.菜单.Arrow = System.Drawing.Color.Black;
			this.菜单.Back = System.Drawing.Color.White;
			this.菜单.BackRadius = 4;
			this.菜单.Base = System.Drawing.Color.FromArgb(105, 200, 254);
			this.菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
			this.菜单.Fore = System.Drawing.Color.Black;
			this.菜单.HoverFore = System.Drawing.Color.White;
			this.菜单.ItemAnamorphosis = true;
			this.菜单.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
			this.菜单.ItemBorderShow = true;
			this.菜单.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
			this.菜单.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
			this.菜单.ItemRadius = 4;
			this.菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
			this.菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.粘贴并跳转ToolStripMenuItem,
			this.ToolStripSeparator1,
			this.剪切ToolStripMenuItem});
			this.菜单.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
			this.菜单.Name = "网址框菜单";
			this.菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
			this.菜单.Size = new System.Drawing.Size(166, 54);
			this.菜单.SkinAllColor = true;
			this.菜单.TitleAnamorphosis = true;
			this.菜单.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
			this.菜单.TitleRadius = 4;
			this.菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
			// 
			// 粘贴并跳转ToolStripMenuItem
			// 
			this.粘贴并跳转ToolStripMenuItem.Name = "粘贴并跳转ToolStripMenuItem";
			this.粘贴并跳转ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.粘贴并跳转ToolStripMenuItem.Text = "当页加入书签(D)";
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(162, 6);
			// 
			// 剪切ToolStripMenuItem
			// 
			this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
			this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.剪切ToolStripMenuItem.Text = "管理收藏夹(M)";
			// 
			// Timer1
			// 
			this.Timer1.Interval = 200;
			// 
			// FavorBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.menuButton);
			this.Name = "FavorBar";
			this.Size = new System.Drawing.Size(603, 145);
			this.操作.ResumeLayout(false);
			this.菜单.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		internal virtual DSkin.Controls.DSkinContextMenuStrip ListMenu {
			get {
				return _ListMenu;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ListMenu = value;
			}
		}
		internal virtual DSkin.Controls.DSkinToolTip DSkinToolTip1 {
			get {
				return _DSkinToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_DSkinToolTip1 = value;
			}
		}
		internal virtual DSkin.Controls.DSkinContextMenuStrip 操作 {
			get {
				return _操作;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_操作 = value;
			}
		}
		internal virtual ToolStripMenuItem 删除ToolStripMenuItem {
			get {
				return _删除ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_删除ToolStripMenuItem = value;
			}
		}
		internal virtual ToolStripMenuItem 打开ToolStripMenuItem {
			get {
				return _打开ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_打开ToolStripMenuItem = value;
			}
		}
		internal virtual DSkin.Controls.DSkinButton menuButton {
			get {
				return _menuButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_menuButton != null)
				{
					_menuButton.Click -= DSkinButton1_Click;
				}

				_menuButton = value;
				if (_menuButton != null)
				{
					_menuButton.Click += DSkinButton1_Click;
				}
			}
		}
		internal virtual DSkin.Controls.DSkinContextMenuStrip 菜单 {
			get {
				return _菜单;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_菜单 = value;
			}
		}
		internal virtual ToolStripMenuItem 粘贴并跳转ToolStripMenuItem {
			get {
				return _粘贴并跳转ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_粘贴并跳转ToolStripMenuItem != null)
				{
					_粘贴并跳转ToolStripMenuItem.Click -= 粘贴并跳转ToolStripMenuItem_Click;
				}

				_粘贴并跳转ToolStripMenuItem = value;
				if (_粘贴并跳转ToolStripMenuItem != null)
				{
					_粘贴并跳转ToolStripMenuItem.Click += 粘贴并跳转ToolStripMenuItem_Click;
				}
			}
		}
		internal virtual ToolStripSeparator ToolStripSeparator1 {
			get {
				return _ToolStripSeparator1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator1 = value;
			}
		}
		internal virtual ToolStripMenuItem 剪切ToolStripMenuItem {
			get {
				return _剪切ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_剪切ToolStripMenuItem != null)
				{
					_剪切ToolStripMenuItem.Click -= 剪切ToolStripMenuItem_Click;
				}

				_剪切ToolStripMenuItem = value;
				if (_剪切ToolStripMenuItem != null)
				{
					_剪切ToolStripMenuItem.Click += 剪切ToolStripMenuItem_Click;
				}
			}
		}
		internal virtual Timer Timer1 {
			get {
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Timer1 != null)
				{
					_Timer1.Tick -= Timer1_Tick;
				}

				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += Timer1_Tick;
				}
			}
		}
	}
}
