/*
 * Shows saved URL entries in a hidden-on-close tool window, each read as a url and name row from
 * mod_收藏夹.收藏get and drawn as a listItem1 with a cached icon. A left click opens the entry in a new
 * tab on the owning 主程序 form. Typing in the search box restarts a 500 ms timer, and when it fires
 * the list is rebuilt with only the matching names. Reloads run on a worker thread through
 * 功能函数_新_.MyThread and reach List through Invoke. The shared counter reloadGen lets a newer reload
 * make the queued clears and adds of an older one do nothing. Entries are deleted one at a time
 * from the context menu, or several at once from the items marked in mode 1.
 */
using DSkin.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ImageTool;
namespace velronia
{
	/// <summary>
	/// Every control sits behind a property whose setter can attach event handlers, so the
	/// assignments in InitializeComponent also wire the Click, Tick and TextChanged handlers.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class form_收藏管理 : class_form
	{
		//窗体重写释放方法，用于释放组件
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Timer1 is created with this.components as its container, so disposing components
				// also disposes the timer.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// This is in finally, so the base form is disposed even if disposing components
				// throws.
				base.Dispose(disposing);
			}
		}
		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器进行修改。 
		//不要使用代码编辑器修改它。
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_收藏管理));
			this.List = new DSkin.Controls.DSkinListBox();
			this.DSkinButton2 = new DSkin.Controls.DSkinButton();
			this.DSkinButton3 = new DSkin.Controls.DSkinButton();
			this.item菜单 = new DSkin.Controls.DSkinContextMenuStrip();
			this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.search = new DSkin.DirectUI.DuiTextBox();
			this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
			this.DSkinButton1 = new DSkin.Controls.DSkinButton();
			this.DSkinButton4 = new DSkin.Controls.DSkinButton();
			((System.ComponentModel.ISupportInitialize)(this.List)).BeginInit();
			this.item菜单.SuspendLayout();
			this.SuspendLayout();
			//
			//List
			//
			this.List.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.List.BackColor = System.Drawing.Color.Transparent;
			this.List.Location = new System.Drawing.Point(1, 63);
			this.List.Name = "List";
			this.List.ScrollBarWidth = 12;
			this.List.Size = new System.Drawing.Size(243, 612);
			this.List.TabIndex = 88;
			this.List.Text = "DSkinListBox1";
			this.List.Value = 0;
			//
			//DSkinButton2
			//
			this.DSkinButton2.AdaptImage = true;
			this.DSkinButton2.BaseColor = System.Drawing.Color.Transparent;
			this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton2.ButtonBorderWidth = 1;
			this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)134);
			this.DSkinButton2.HoverColor = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(224, 224, 224).R), (int)(System.Drawing.Color.FromArgb(224, 224, 224).G), (int)(System.Drawing.Color.FromArgb(224, 224, 224).B));
			this.DSkinButton2.HoverImage = null;
			this.DSkinButton2.Image = (System.Drawing.Image)(resources.GetObject("DSkinButton2.Image"));
			this.DSkinButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DSkinButton2.ImageSize = new System.Drawing.Size(12, 12);
			this.DSkinButton2.IsPureColor = true;
			this.DSkinButton2.Location = new System.Drawing.Point(8, 8);
			this.DSkinButton2.Name = "DSkinButton2";
			this.DSkinButton2.NormalImage = null;
			this.DSkinButton2.PressColor = System.Drawing.Color.Silver;
			this.DSkinButton2.PressedImage = null;
			this.DSkinButton2.Radius = 0;
			this.DSkinButton2.ShowButtonBorder = false;
			this.DSkinButton2.Size = new System.Drawing.Size(53, 21);
			this.DSkinButton2.TabIndex = 89;
			this.DSkinButton2.Text = "选择";
			this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton2.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.DSkinButton2.TextPadding = 0;
			//
			//DSkinButton3
			//
			this.DSkinButton3.AdaptImage = true;
			this.DSkinButton3.BaseColor = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(133, 186, 233).R), (int)(System.Drawing.Color.FromArgb(133, 186, 233).G), (int)(System.Drawing.Color.FromArgb(133, 186, 233).B));
			this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton3.ButtonBorderWidth = 1;
			this.DSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton3.HoverColor = System.Drawing.Color.Empty;
			this.DSkinButton3.HoverImage = null;
			this.DSkinButton3.IsPureColor = false;
			this.DSkinButton3.Location = new System.Drawing.Point(190, 8);
			this.DSkinButton3.Name = "DSkinButton3";
			this.DSkinButton3.NormalImage = (System.Drawing.Image)(resources.GetObject("DSkinButton3.NormalImage"));
			this.DSkinButton3.PressColor = System.Drawing.Color.Empty;
			this.DSkinButton3.PressedImage = null;
			this.DSkinButton3.Radius = 10;
			this.DSkinButton3.ShowButtonBorder = true;
			this.DSkinButton3.Size = new System.Drawing.Size(16, 16);
			this.DSkinButton3.TabIndex = 90;
			this.DSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton3.TextPadding = 0;
			this.DSkinButton3.Visible = false;
			//
			//item菜单
			//
			this.item菜单.Arrow = System.Drawing.Color.Black;
			this.item菜单.Back = System.Drawing.Color.White;
			this.item菜单.BackRadius = 4;
			this.item菜单.Base = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(105, 200, 254).R), (int)(System.Drawing.Color.FromArgb(105, 200, 254).G), (int)(System.Drawing.Color.FromArgb(105, 200, 254).B));
			this.item菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(197, 197, 197).R), (int)(System.Drawing.Color.FromArgb(197, 197, 197).G), (int)(System.Drawing.Color.FromArgb(197, 197, 197).B));
			this.item菜单.Fore = System.Drawing.Color.Black;
			this.item菜单.HoverFore = System.Drawing.Color.White;
			this.item菜单.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.item菜单.ItemAnamorphosis = true;
			this.item菜单.ItemBorder = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(60, 148, 212).R), (int)(System.Drawing.Color.FromArgb(60, 148, 212).G), (int)(System.Drawing.Color.FromArgb(60, 148, 212).B));
			this.item菜单.ItemBorderShow = true;
			this.item菜单.ItemHover = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(60, 148, 212).R), (int)(System.Drawing.Color.FromArgb(60, 148, 212).G), (int)(System.Drawing.Color.FromArgb(60, 148, 212).B));
			this.item菜单.ItemPressed = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(60, 148, 212).R), (int)(System.Drawing.Color.FromArgb(60, 148, 212).G), (int)(System.Drawing.Color.FromArgb(60, 148, 212).B));
			this.item菜单.ItemRadius = 4;
			this.item菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
			this.item菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.删除ToolStripMenuItem
			});
			this.item菜单.ItemSplitter = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(60, 148, 212).R), (int)(System.Drawing.Color.FromArgb(60, 148, 212).G), (int)(System.Drawing.Color.FromArgb(60, 148, 212).B));
			this.item菜单.Name = "item菜单";
			this.item菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
			this.item菜单.Size = new System.Drawing.Size(115, 30);
			this.item菜单.SkinAllColor = true;
			this.item菜单.TitleAnamorphosis = true;
			this.item菜单.TitleColor = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(209, 228, 236).R), (int)(System.Drawing.Color.FromArgb(209, 228, 236).G), (int)(System.Drawing.Color.FromArgb(209, 228, 236).B));
			this.item菜单.TitleRadius = 4;
			this.item菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
			//
			//删除ToolStripMenuItem
			//
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new System.Drawing.Size(114, 26);
			this.删除ToolStripMenuItem.Text = "删除";
			//
			//Timer1
			//
			this.Timer1.Interval = 500;
			//
			//DSkinPictureBox1
			//
			this.DSkinPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(238, 238, 238).R), (int)(System.Drawing.Color.FromArgb(238, 238, 238).G), (int)(System.Drawing.Color.FromArgb(238, 238, 238).B));
			this.DSkinPictureBox1.DUIControls.Add(this.search);
			this.DSkinPictureBox1.DUIControls.Add(this.DuiPictureBox1);
			this.DSkinPictureBox1.Image = null;
			this.DSkinPictureBox1.Images = null;
			this.DSkinPictureBox1.Location = new System.Drawing.Point(6, 32);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(233, 21);
			this.DSkinPictureBox1.TabIndex = 91;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			//
			//search
			//
			this.search.AutoSize = false;
			this.search.BackColor = System.Drawing.Color.Transparent;
			this.search.Controls.Add(this.search.InnerScrollBar);
			this.search.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.search.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)134);
			this.search.Location = new System.Drawing.Point(6, 2);
			this.search.Name = "search";
			this.search.Size = new System.Drawing.Size(208, 17);
			//
			//DuiPictureBox1
			//
			this.DuiPictureBox1.AutoSize = false;
			this.DuiPictureBox1.Font = new System.Drawing.Font("宋体", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			this.DuiPictureBox1.Image = (System.Drawing.Image)(resources.GetObject("DuiPictureBox1.Image"));
			this.DuiPictureBox1.Images = new System.Drawing.Image[] { (System.Drawing.Image)(resources.GetObject("DuiPictureBox1.Images")) };
			this.DuiPictureBox1.Location = new System.Drawing.Point(217, 3);
			this.DuiPictureBox1.Name = "DuiPictureBox1";
			this.DuiPictureBox1.Size = new System.Drawing.Size(100, 100);
			this.DuiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			//
			//DSkinButton1
			//
			this.DSkinButton1.AdaptImage = true;
			this.DSkinButton1.BaseColor = System.Drawing.Color.Transparent;
			this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton1.ButtonBorderWidth = 1;
			this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)134);
			this.DSkinButton1.HoverColor = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(224, 224, 224).R), (int)(System.Drawing.Color.FromArgb(224, 224, 224).G), (int)(System.Drawing.Color.FromArgb(224, 224, 224).B));
			this.DSkinButton1.HoverImage = null;
			this.DSkinButton1.Image = (System.Drawing.Image)(resources.GetObject("DSkinButton1.Image"));
			this.DSkinButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DSkinButton1.ImageSize = new System.Drawing.Size(12, 12);
			this.DSkinButton1.IsPureColor = true;
			this.DSkinButton1.Location = new System.Drawing.Point(67, 8);
			this.DSkinButton1.Name = "DSkinButton1";
			this.DSkinButton1.NormalImage = null;
			this.DSkinButton1.PressColor = System.Drawing.Color.Silver;
			this.DSkinButton1.PressedImage = null;
			this.DSkinButton1.Radius = 0;
			this.DSkinButton1.ShowButtonBorder = false;
			this.DSkinButton1.Size = new System.Drawing.Size(53, 21);
			this.DSkinButton1.TabIndex = 89;
			this.DSkinButton1.Text = "删除";
			this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton1.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.DSkinButton1.TextPadding = 0;
			//
			//DSkinButton4
			//
			this.DSkinButton4.AdaptImage = true;
			this.DSkinButton4.BaseColor = System.Drawing.Color.Transparent;
			this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton4.ButtonBorderWidth = 1;
			this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton4.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, (byte)134);
			this.DSkinButton4.HoverColor = System.Drawing.Color.FromArgb((int)(System.Drawing.Color.FromArgb(224, 224, 224).R), (int)(System.Drawing.Color.FromArgb(224, 224, 224).G), (int)(System.Drawing.Color.FromArgb(224, 224, 224).B));
			this.DSkinButton4.HoverImage = null;
			this.DSkinButton4.Image = (System.Drawing.Image)(resources.GetObject("DSkinButton4.Image"));
			this.DSkinButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DSkinButton4.ImageSize = new System.Drawing.Size(12, 12);
			this.DSkinButton4.IsPureColor = true;
			this.DSkinButton4.Location = new System.Drawing.Point(126, 8);
			this.DSkinButton4.Name = "DSkinButton4";
			this.DSkinButton4.NormalImage = null;
			this.DSkinButton4.PressColor = System.Drawing.Color.Silver;
			this.DSkinButton4.PressedImage = null;
			this.DSkinButton4.Radius = 0;
			this.DSkinButton4.ShowButtonBorder = false;
			this.DSkinButton4.Size = new System.Drawing.Size(53, 21);
			this.DSkinButton4.TabIndex = 89;
			this.DSkinButton4.Text = "编辑";
			this.DSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton4.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.DSkinButton4.TextPadding = 0;
			this.DSkinButton4.Visible = false;
			//
			//form_收藏管理
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(245, 682);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Controls.Add(this.DSkinButton3);
			this.Controls.Add(this.DSkinButton4);
			this.Controls.Add(this.DSkinButton1);
			this.Controls.Add(this.DSkinButton2);
			this.Controls.Add(this.List);
			this.Name = "form_收藏管理";
			this.Text = "form_收藏管理";
			this.Controls.SetChildIndex(this.List, 0);
			this.Controls.SetChildIndex(this.DSkinButton2, 0);
			this.Controls.SetChildIndex(this.DSkinButton1, 0);
			this.Controls.SetChildIndex(this.DSkinButton4, 0);
			this.Controls.SetChildIndex(this.DSkinButton3, 0);
			this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this.List)).EndInit();
			this.item菜单.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// This setter attaches no handler, so List gets no events from this wiring. Item clicks
		/// are hooked per item inside refreshALL.
		/// </summary>
		internal virtual DSkin.Controls.DSkinListBox List {
			get { return _List; }
			// The Synchronized attribute makes the setter lock on the form instance while it runs.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _List = value; }
		}
		private DSkin.Controls.DSkinListBox _List;
		internal virtual DSkin.Controls.DSkinButton DSkinButton2 {
			get { return _DSkinButton2; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// The handler is moved from the old control to the new one, so a control never
				// holds two subscriptions.
				EventHandler eventHandler = DSkinButton2_Click;
				if (_DSkinButton2 != null) {
					_DSkinButton2.Click -= eventHandler;
				}
				_DSkinButton2 = value;
				if (_DSkinButton2 != null) {
					_DSkinButton2.Click += eventHandler;
				}
			}
		}
		private DSkin.Controls.DSkinButton _DSkinButton2;
		internal virtual DSkin.Controls.DSkinButton DSkinButton3 {
			get { return _DSkinButton3; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _DSkinButton3 = value; }
		}
		private DSkin.Controls.DSkinButton _DSkinButton3;
		private DSkin.Controls.DSkinContextMenuStrip item菜单 {
			get { return _item菜单; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _item菜单 = value; }
		}
		private DSkin.Controls.DSkinContextMenuStrip _item菜单;
		private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem {
			get { return _删除ToolStripMenuItem; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = this.删除ToolStripMenuItem_Click;
				if (_删除ToolStripMenuItem != null) {
					_删除ToolStripMenuItem.Click -= eventHandler;
				}
				_删除ToolStripMenuItem = value;
				if (_删除ToolStripMenuItem != null) {
					_删除ToolStripMenuItem.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.ToolStripMenuItem _删除ToolStripMenuItem;
		private System.Windows.Forms.Timer Timer1 {
			get { return _Timer1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// The designer sets the interval but never enables the timer. Only
				// search_TextChanged_1 starts it, so Tick fires only after typing.
				EventHandler eventHandler = Timer1_Tick;
				if (_Timer1 != null) {
					_Timer1.Tick -= eventHandler;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Timer _Timer1;
		internal virtual DSkin.Controls.DSkinButton DSkinButton1 {
			get { return _DSkinButton1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = DSkinButton1_Click;
				if (_DSkinButton1 != null) {
					_DSkinButton1.Click -= eventHandler;
				}
				_DSkinButton1 = value;
				if (_DSkinButton1 != null) {
					_DSkinButton1.Click += eventHandler;
				}
			}
		}
		private DSkin.Controls.DSkinButton _DSkinButton1;
		internal virtual DSkin.Controls.DSkinButton DSkinButton4 {
			get { return _DSkinButton4; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = DSkinButton4_Click;
				if (_DSkinButton4 != null) {
					_DSkinButton4.Click -= eventHandler;
				}
				_DSkinButton4 = value;
				if (_DSkinButton4 != null) {
					_DSkinButton4.Click += eventHandler;
				}
			}
		}
		private DSkin.Controls.DSkinButton _DSkinButton4;
		internal virtual DSkin.DirectUI.DuiPictureBox DuiPictureBox1 {
			get { return _DuiPictureBox1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _DuiPictureBox1 = value; }
		}
		private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;
		private DSkin.Controls.DSkinPictureBox DSkinPictureBox1 {
			get { return _DSkinPictureBox1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _DSkinPictureBox1 = value; }
		}
		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
		private DSkin.DirectUI.DuiTextBox search {
			get { return _search; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = search_TextChanged_1;
				if (_search != null) {
					_search.TextChanged -= eventHandler;
				}
				_search = value;
				if (_search != null) {
					_search.TextChanged += eventHandler;
				}
			}
		}
		private DSkin.DirectUI.DuiTextBox _search;

		/// <summary>
		/// Only a non-left click on an item in the unfiltered list sets this. It is not cleared
		/// after a delete, so it still points to the last item clicked.
		/// </summary>
		private listItem1 selectItem;
		public event refreshFavorBarEventHandler refreshFavorBar;

		public delegate void refreshFavorBarEventHandler();


		public 主程序 form;

		//判断模式  编辑0正常，删除1
		private int mode;
		/// <summary>
		/// Each reload bumps this and keeps its own copy. Example: the full reload gets 3, then a
		/// search gets 4. Any clear or add that the first reload still has queued sees 3 ≠ 4 and
		/// does nothing.
		/// </summary>
		private int reloadGen;

		public form_收藏管理(主程序 主程序)
		{
			// These are subscribed before InitializeComponent, so the handlers exist before any
			// control is built.
			this.Closing += form_收藏管理_Closing;
			this.Load += form_收藏管理_Load;

			//此调用是设计器所必需的。
			InitializeComponent();

			//在 InitializeComponent() 调用之后添加任何初始化。

			//窗口初始化

			this.form = 主程序;
			this.ShowShadow = false;
			this.AnimationType = DSkin.Forms.AnimationTypes.RotateZoomEffect;
			功能函数_新_.initMyListbox(List);
			MoveMode = DSkin.Forms.MoveModes.None;
			DSkinButton3.Top = 0;
			// Puts the toggle button at the top edge, just left of the close button.
			DSkinButton3.Left = this.Width - 关闭按钮.Width - DSkinButton3.Width;
			// Each click switches window dragging between off and whole-window.
			DSkinButton3.MouseClick += (x, y) => { MoveMode = MoveMode == DSkin.Forms.MoveModes.None ? DSkin.Forms.MoveModes.Whole : DSkin.Forms.MoveModes.None; };
			功能函数_新_.init菜单(item菜单, true, false, 210);
			this._changeCloseStyle(2);

		}

		/// <summary>
		/// 获取书签列表
		/// </summary>
		public object refreshALL()
		{
			// Each closure captures the gen returned here. Reading reloadGen later tells whether
			// this reload is still the newest one.
			int gen = System.Threading.Interlocked.Increment(ref reloadGen);
			// Runs on a worker thread, so every touch of List goes through Invoke to reach the UI
			// thread that owns the control.
			功能函数_新_.MyThread(this, (x, y) =>
			{
				//创建新的列表条然后添加
				try
				{
					// Clearing first makes each call replace the list rather than append to it.
					this.Invoke(new Action(() => { if (gen == reloadGen) List.Items.Clear(); }));
					// The reader is disposed when the loop ends or throws. Any exception ends the
					// load quietly in the empty catch, and the rows already added stay in the
					// list.
					using (SQLiteDataReader read = mod_收藏夹.收藏get())

					while (read.Read())
					{
						string url = read["url"].ToString();
						string name = read["name"].ToString();

						// The icon is looked up by URL for every row before the item is built.
						Image img = mod_WebPic.getCacheImage(url, 0, "");
						var li = new listItem1();
						// The cached site icon is scaled to the item's icon box. The cast assumes
						// getCacheImage returns a Bitmap.
						li.Icon.Image = (Image)DSkin.Common.SkinTools.ResizeBitmap((Bitmap)img, li.Icon.Width, li.Icon.Height);
						li.Text.Text = name;
						li.Width = List.Width;
						li.Height = 32;
						li.Tag = url;
						// New items take the mode in force now, so a reload in delete mode shows
						// them already in that mode.
						li.changeMode(mode);
						// A left click opens the URL held in Tag in a new tab and hides the panel.
						// Any other button stores the item in selectItem so the context menu's
						// delete knows its target.
						li.myClick += new listItem1.myClickEventHandler((s1, e1) =>
						{
							if (e1.Button == MouseButtons.Left)
							{
								// The URL comes from Tag, so an item opens the address it was
								// built with even if the row changes later.
								form.Newtab(li.Tag.ToString(), null);
								this.Visible = false;
							}
							else
							{
								selectItem = li;
								item菜单.Show(Cursor.Position);

							}

						});
						// Items are added one at a time as rows are read, so the list fills while
						// the reader is still running.
						this.Invoke(new Action(() =>
					   { if (gen == reloadGen) List.Items.Add(li); }));

					}

					//最后显示
					this.Invoke(new Action(() => { List.LayoutContent(); }));

				}
				catch (Exception ex)
				{
				}

			});
			// The list is built asynchronously, so the return value is always null.
			return null;
		}
		//搜索关键词
		public object refreshALL(string key)
		{
			// This uses the same generation scheme as the full reload. There is no try here, so an
			// exception from the reader or icon lookup leaves this worker.
			int gen = System.Threading.Interlocked.Increment(ref reloadGen);
			功能函数_新_.MyThread(this, (x, y) =>
			{
				//创建新的列表条然后添加
				this.Invoke(new Action(() => { if (gen == reloadGen) List.Items.Clear(); }));
				using (SQLiteDataReader read = mod_收藏夹.收藏get())

				while (read.Read())
				{
					string url = read["url"].ToString();
					string name = read["name"].ToString();

					Image img = mod_WebPic.getCacheImage(url, 0, "");
					//搜索关键词
					if (Microsoft.VisualBasic.Strings.InStr(name, key) > 0)
					{
						// Reached only when InStr finds key inside name. InStr is 1-based and
						// gives 0 when the key is absent, so a match at the start returns 1.
						var li = new listItem1();
						li.Icon.Image = (Image)DSkin.Common.SkinTools.ResizeBitmap((Bitmap)img, li.Icon.Width, li.Icon.Height);
						li.Text.Text = name;
						li.Width = List.Width;
						// Filtered rows are 35 high, against 32 in the full list.
						li.Height = 35;
						li.Tag = url;
						li.changeMode(mode);
						// Filtered items react only to a left click, so no context menu opens from
						// search results.
						li.myClick += new listItem1.myClickEventHandler((s1, e1) =>
						{
							if (e1.Button == MouseButtons.Left)
							{
								form.Newtab(li.Tag.ToString(), null);
								this.Visible = false;
							}
						});

						//最后显示
						this.Invoke(new Action(() =>
					  {
						  if (gen == reloadGen) List.Items.Add(li);

					  }));
					}
				}
				// Layout runs once after the last row is read, whether or not any row matched.
				this.Invoke(new Action(() =>
					  {
						  List.LayoutContent();

					  }));
			});
			return null;
		}

		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Nothing happens until a non-left click has chosen an item.
			if ((object)selectItem != null)
				功能函数_新_.MyThread(this, (s1, e1) =>
			   {
				   // Entries are deleted by URL, taken from the Tag set when the list was built.
				   mod_收藏夹.收藏del(selectItem.Tag.ToString());
				   // The main form is refreshed on its own UI thread once the delete has finished.
				   form.Invoke(new Action(() =>

				 { form.refresh收藏(); }));
			   });
		}

		/// <summary>
		/// Fires once per typing pause. Disabling the timer here stops it from searching again
		/// every 500 ms.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{

			// The text is read when the timer fires, so only the last typed value is searched.
			// InStr compares binary by default, so "Git" does not match "github". An empty box
			// matches every name and brings all entries back at height 35.
			refreshALL(this.search.Text);
			// Tick runs on the UI thread, so the timer is stopped right after the reload is
			// queued. Any later keystroke starts it again.
			Timer1.Enabled = false;
		}

		private void form_收藏管理_Closing(object sender, CancelEventArgs e)
		{
			//拦截关闭
			e.Cancel = true;
			// Closing is cancelled and the form only hidden, so the same instance and its list are
			// reused next time.
			this.Hide();
		}

		private void form_收藏管理_Load(object sender, EventArgs e)
		{
			// The button image is tinted once at load, so its blue icon is built from the designer
			// image each time the form loads.
			DSkinButton2.Image = ImageTool.ImageTool.颜色叠加(DSkinButton2.Image, Color.DodgerBlue, 255);
		}

		private void DSkinButton2_Click(object sender, EventArgs e)
		{
			//改变模式
			//模式0切换为模式1
			mode = mode == 0 ? 1 : 0;
			// Every existing item is switched to the new mode. Items created later by refreshALL
			// take the current mode when they are built.
			foreach (listItem1 item in List.Items)
				item.changeMode(mode);

		}

		private void search_TextChanged_1(object sender, EventArgs e)
		{
			//搜索
			Timer1.Enabled = false;
			// Turning the timer off and on again restarts the 500 ms countdown. Each keystroke
			// postpones the search, so it runs only after typing pauses.
			Timer1.Enabled = true;

		}

		private void DSkinButton1_Click(object sender, EventArgs e)
		{
			// The selected URLs are gathered on the UI thread before the worker starts, so the
			// worker never reads List. Example: if B and C of A, B and C are marked, the list
			// holds B's and C's URLs, which are deleted in that order. With nothing marked, no
			// delete runs but the refresh still happens.
			var tags = new System.Collections.Generic.List<string>();
			foreach (listItem1 item in List.Items)
			{
				// Only items marked with isSelected equal to 1 are deleted.
				if (item.isSelected == 1)
				{
					tags.Add(item.Tag.ToString());
				}
			}
			功能函数_新_.MyThread(this, (x, y) =>
		   {
			   foreach (string tag in tags)
			   {
				   // Entries are deleted one at a time by URL, in list order.
				   mod_收藏夹.收藏del(tag);
			   }
			   // The bar and the full list are reloaded after the deletes, which also clears any search filter.
			   this.Invoke(new Action(() => { form.refresh收藏(); }));
		   });
		}

		/// <summary>
		/// This button is hidden in the designer, so only code that shows it lets this run.
		/// </summary>
		private void DSkinButton4_Click(object sender, EventArgs e)
		{
			//检测选中的数量
			int r = 0;
			// r counts the selected items in List.
			foreach (listItem1 item in List.Items)
			{
				if (item.isSelected == 1)
					r += 1;
			}
			// With two or more marked, a modal notice appears. With zero or one marked, nothing
			// happens here.
			if (r > 1)
			{
				// The text is set before ShowDialog so that the dialog has its message when it
				// opens, and it is shown over the main form.
				velronia.My.MyProject.Forms.Form_提示框.content = "请选择一项进行编辑";
				velronia.My.MyProject.Forms.Form_提示框.ShowDialog(form);
			}

		}
	}
}
