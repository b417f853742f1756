/*
 * Shows browsing history from the data_history table as a list of icon-and-title entries, newest
 * first, and filters it by substring as the user types. Loading runs on a worker started by
 * 功能函数_新_.MyThread, which reads the SQLite rows there and hands every list change back to the UI
 * thread with Invoke, always in the order clear, add each item, then lay out. Typing restarts a
 * 500 ms timer whose tick reloads with the search text, so a burst of keystrokes costs one query.
 * The select button pushes a shared mode to every entry, and the delete button removes the
 * selected entries' URLs and then reloads the whole list. Closing only hides the form, so the same
 * instance and its list are reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using ImageTool;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace velronia
{
	[DesignerGenerated()]
	public class form_历史管理 :class_form
    {
		
		public delegate void refreshFavorBarEventHandler();

		private System.ComponentModel.IContainer components;
		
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

        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_历史管理));
            this.List = new DSkin.Controls.DSkinListBox();
            this.DSkinButton1 = new FlashButton();
            this.DSkinButton3 = new FlashButton();
            this.item菜单 = new DSkin.Controls.DSkinContextMenuStrip();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.search = new DSkin.Controls.DSkinPictureBox();
            this.DuiTextBox1 = new DSkin.DirectUI.DuiTextBox();
            this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.DSkinButton2 = new FlashButton();
            this.DSkinButton4 = new FlashButton();
            ((System.ComponentModel.ISupportInitialize)(this.List)).BeginInit();
            this.item菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // List
            // 
            this.List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.List.BackColor = System.Drawing.Color.Transparent;
            this.List.Location = new System.Drawing.Point(1, 63);
            this.List.Name = "List";
            this.List.ScrollBarWidth = 12;
            this.List.Size = new System.Drawing.Size(244, 691);
            this.List.TabIndex = 88;
            this.List.Text = "DSkinListBox1";
            this.List.Value = 0D;
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.BaseColor = System.Drawing.Color.Transparent;
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton1.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton1.Image")));
            this.DSkinButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new System.Drawing.Point(7, 8);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = System.Drawing.Color.Silver;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new System.Drawing.Size(72, 21);
            this.DSkinButton1.TabIndex = 89;
            this.DSkinButton1.Text = "全部清空";
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton3.AdaptImage = true;
            this.DSkinButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton3.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.IsPureColor = false;
            this.DSkinButton3.Location = new System.Drawing.Point(200, 8);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("DSkinButton3.NormalImage")));
            this.DSkinButton3.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 10;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new System.Drawing.Size(16, 16);
            this.DSkinButton3.TabIndex = 90;
            this.DSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            this.DSkinButton3.Visible = false;
            this.item菜单.Arrow = System.Drawing.Color.Black;
            this.item菜单.Back = System.Drawing.Color.White;
            this.item菜单.BackRadius = 4;
            this.item菜单.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.item菜单.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.item菜单.Fore = System.Drawing.Color.Black;
            this.item菜单.HoverFore = System.Drawing.Color.White;
            this.item菜单.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.item菜单.ItemAnamorphosis = true;
            this.item菜单.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.item菜单.ItemBorderShow = true;
            this.item菜单.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.item菜单.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.item菜单.ItemRadius = 4;
            this.item菜单.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.item菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.item菜单.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.item菜单.Name = "item菜单";
            this.item菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.item菜单.Size = new System.Drawing.Size(115, 30);
            this.item菜单.SkinAllColor = true;
            this.item菜单.TitleAnamorphosis = true;
            this.item菜单.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.item菜单.TitleRadius = 4;
            this.item菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(114, 26);
            this.删除ToolStripMenuItem.Text = "删除";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 500;
            this.search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.search.DUIControls.Add(this.DuiTextBox1);
            this.search.DUIControls.Add(this.DuiPictureBox1);
            this.search.Image = null;
            this.search.Images = null;
            this.search.Location = new System.Drawing.Point(8, 36);
            this.search.Name = "search";
            this.search.Size = new System.Drawing.Size(230, 21);
            this.search.TabIndex = 91;
            this.search.Text = "DSkinPictureBox1";
            this.DuiTextBox1.AutoSize = false;
            this.DuiTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.DuiTextBox1.Controls.Add(this.DuiTextBox1.InnerScrollBar);
            this.DuiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DuiTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DuiTextBox1.Location = new System.Drawing.Point(1, 2);
            this.DuiTextBox1.Name = "DuiTextBox1";
            this.DuiTextBox1.Size = new System.Drawing.Size(210, 18);
            this.DuiPictureBox1.AutoSize = false;
            this.DuiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DuiPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DuiPictureBox1.Image")));
            this.DuiPictureBox1.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("DuiPictureBox1.Images")))};
            this.DuiPictureBox1.Location = new System.Drawing.Point(214, 3);
            this.DuiPictureBox1.Name = "DuiPictureBox1";
            this.DuiPictureBox1.Size = new System.Drawing.Size(100, 100);
            this.DuiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.BaseColor = System.Drawing.Color.Transparent;
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.Image")));
            this.DSkinButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton2.ImageSize = new System.Drawing.Size(12, 12);
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new System.Drawing.Point(141, 8);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = System.Drawing.Color.Silver;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = false;
            this.DSkinButton2.Size = new System.Drawing.Size(53, 21);
            this.DSkinButton2.TabIndex = 92;
            this.DSkinButton2.Text = "删除";
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton4.AdaptImage = true;
            this.DSkinButton4.BaseColor = System.Drawing.Color.Transparent;
            this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton4.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DSkinButton4.HoverImage = null;
            this.DSkinButton4.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton4.Image")));
            this.DSkinButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton4.ImageSize = new System.Drawing.Size(12, 12);
            this.DSkinButton4.IsPureColor = true;
            this.DSkinButton4.Location = new System.Drawing.Point(82, 8);
            this.DSkinButton4.Name = "DSkinButton4";
            this.DSkinButton4.NormalImage = null;
            this.DSkinButton4.PressColor = System.Drawing.Color.Silver;
            this.DSkinButton4.PressedImage = null;
            this.DSkinButton4.Radius = 0;
            this.DSkinButton4.ShowButtonBorder = false;
            this.DSkinButton4.Size = new System.Drawing.Size(53, 21);
            this.DSkinButton4.TabIndex = 93;
            this.DSkinButton4.Text = "选择";
            this.DSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton4.TextPadding = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 761);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinButton4);
            this.Controls.Add(this.search);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.List);
            this.Name = "form_历史管理";
            this.Text = "form_收藏管理";
            this.Controls.SetChildIndex(this.List, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.Controls.SetChildIndex(this.DSkinButton3, 0);
            this.Controls.SetChildIndex(this.search, 0);
            this.Controls.SetChildIndex(this.DSkinButton4, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.List)).EndInit();
            this.item菜单.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		
		private DSkinListBox _List;
		
		internal virtual DSkinListBox List
		{
			get
			{
				return _List;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_List = value;
			}
		}
		
		private DSkinButton _DSkinButton1;
		
		internal virtual DSkinButton DSkinButton1
		{
			get
			{
				return _DSkinButton1;
			}
			// Moves the Click handler from the old button to the new one, so reassigning the
			// control never leaves a handler on a replaced button or attaches it twice; the other
			// wired properties below follow the same pattern.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = DSkinButton1_Click;
				if (_DSkinButton1 != null)
				{
					_DSkinButton1.Click -= eventHandler;
				}
				_DSkinButton1 = value;
				if (_DSkinButton1 != null)
				{
					_DSkinButton1.Click += eventHandler;
				}
			}
		}
		
		private DSkinButton _DSkinButton3;
		
		internal virtual DSkinButton DSkinButton3
		{
			get
			{
				return _DSkinButton3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinButton3 = value;
			}
		}
		
		private DSkinContextMenuStrip _item菜单;
		
		private DSkinContextMenuStrip item菜单
		{
			get
			{
				return _item菜单;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_item菜单 = value;
			}
		}
		
		private ToolStripMenuItem _删除ToolStripMenuItem;
		
		private ToolStripMenuItem 删除ToolStripMenuItem
		{
			get
			{
				return _删除ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = 删除ToolStripMenuItem_Click;
				if (_删除ToolStripMenuItem != null)
				{
					_删除ToolStripMenuItem.Click -= eventHandler;
				}
				_删除ToolStripMenuItem = value;
				if (_删除ToolStripMenuItem != null)
				{
					_删除ToolStripMenuItem.Click += eventHandler;
				}
			}
		}
		
		private System.Windows.Forms.Timer _Timer1;
		
		private System.Windows.Forms.Timer Timer1
		{
			get
			{
				return _Timer1;
			}
			// InitializeComponent assigns Timer1 through this setter, which is what attaches
			// Timer1_Tick.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = Timer1_Tick;
				if (_Timer1 != null)
				{
					_Timer1.Tick -= eventHandler;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += eventHandler;
				}
			}
		}
		
		private DuiPictureBox _DuiPictureBox1;
		
		internal virtual DuiPictureBox DuiPictureBox1
		{
			get
			{
				return _DuiPictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DuiPictureBox1 = value;
			}
		}
		
		private DuiTextBox _DuiTextBox1;
		
		private DuiTextBox DuiTextBox1
		{
			get
			{
				return _DuiTextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = DuiTextBox1_TextChanged;
				if (_DuiTextBox1 != null)
				{
					_DuiTextBox1.TextChanged -= eventHandler;
				}
				_DuiTextBox1 = value;
				if (_DuiTextBox1 != null)
				{
					_DuiTextBox1.TextChanged += eventHandler;
				}
			}
		}
		
		private DSkinButton _DSkinButton2;
		
		internal virtual DSkinButton DSkinButton2
		{
			get
			{
				return _DSkinButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = DSkinButton2_Click;
				if (_DSkinButton2 != null)
				{
					_DSkinButton2.Click -= eventHandler;
				}
				_DSkinButton2 = value;
				if (_DSkinButton2 != null)
				{
					_DSkinButton2.Click += eventHandler;
				}
			}
		}
		
		private DSkinButton _DSkinButton4;
		
		internal virtual DSkinButton DSkinButton4
		{
			get
			{
				return _DSkinButton4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = DSkinButton4_Click;
				if (_DSkinButton4 != null)
				{
					_DSkinButton4.Click -= eventHandler;
				}
				_DSkinButton4 = value;
				if (_DSkinButton4 != null)
				{
					_DSkinButton4.Click += eventHandler;
				}
			}
		}
		
		private DSkinPictureBox _search;
		
		internal virtual DSkinPictureBox search
		{
			get
			{
				return _search;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_search = value;
			}
		}
		
		/// <summary>
		/// Entry last right-clicked in the unfiltered list; it is set just before the context menu
		/// opens.
		/// </summary>
		private listItem1 selectItem;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private refreshFavorBarEventHandler refreshFavorBarEvent;
		
		public event refreshFavorBarEventHandler refreshFavorBar
		{
			// Compare-exchange loop: build the combined delegate from a snapshot and store it only
			// if the field still holds that snapshot, otherwise retry with the newer value, so
			// concurrent subscribers are not lost.
			add
			{
				refreshFavorBarEventHandler refreshFavorBarEventHandler = refreshFavorBarEvent;
				while (true)
				{
					refreshFavorBarEventHandler refreshFavorBarEventHandler2 = refreshFavorBarEventHandler;
					refreshFavorBarEventHandler = Interlocked.CompareExchange(ref refreshFavorBarEvent, (refreshFavorBarEventHandler)Delegate.Combine(refreshFavorBarEventHandler2, value), refreshFavorBarEventHandler2);
					if (refreshFavorBarEventHandler == refreshFavorBarEventHandler2)
					{
						break;
					}
				}
			}
			remove
			{
				refreshFavorBarEventHandler refreshFavorBarEventHandler = refreshFavorBarEvent;
				while (true)
				{
					refreshFavorBarEventHandler refreshFavorBarEventHandler2 = refreshFavorBarEventHandler;
					refreshFavorBarEventHandler = Interlocked.CompareExchange(ref refreshFavorBarEvent, (refreshFavorBarEventHandler)Delegate.Remove(refreshFavorBarEventHandler2, value), refreshFavorBarEventHandler2);
					if (refreshFavorBarEventHandler == refreshFavorBarEventHandler2)
					{
						break;
					}
				}
			}
		}
		
		public 主程序 form;
		/// <summary>
		/// Selection mode, 0 or 1, flipped by DSkinButton4 and pushed to every list item.
		/// </summary>
		private int mode;
		private int loadVersion;
		public form_历史管理(主程序 主程序) : base()
		{
			// Closing and Load handlers are attached before InitializeComponent; the main form
			// reference is stored only after it.
			this.Closing += new System.ComponentModel.CancelEventHandler(this.form_Closing);
			this.Load += new System.EventHandler(this.form_历史管理_Load);
			this.selectItem = null;
			this.form = null;
			this.mode = 0;
			this.InitializeComponent();
			this.form = 主程序;
			this.ShowShadow = false;
			this.AnimationType = DSkin.Forms.AnimationTypes.RotateZoomEffect;
			功能函数_新_.initMyListbox(this.List);
			this.MoveMode = DSkin.Forms.MoveModes.None;
			this.DSkinButton3.Top = 0;
			// Places DSkinButton3 just left of the close button: with a 246-wide form, a 30-wide
			// close button and a 16-wide button, Left = 246 - 30 - 16 = 200. The checked block
			// makes an overflow throw instead of wrapping.
			this.DSkinButton3.Left = checked(this.Width - this.关闭按钮.Width - this.DSkinButton3.Width);
			this.DSkinButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DSkinButton3_MouseClick);
			功能函数_新_.init菜单(this.item菜单, true, false, 210);
			this._changeCloseStyle(2);
		}
		
		/// <summary>
		/// Reloads the unfiltered list on a worker thread and returns at once; the return value is
		/// always null.
		/// </summary>
		public object refreshALL()
		{
            功能函数_新_.MyThread(this, loadAllHistory, null);
            return null;
		}
		/// <summary>
		/// Runs the same query as loadAllHistory and filters in memory: a row is kept when
		/// Strings.InStr finds key in its name, a case-sensitive match because of
		/// CompareMethod.Binary. Kept entries are 35 high, and their click handler has no
		/// right-click branch, so the context menu is not offered in filtered results.
		/// </summary>
		public object refreshALL(string key)
		{
            功能函数_新_.MyThread(this, delegate {
                int version = Interlocked.Increment(ref this.loadVersion);
                this.Invoke(new 功能函数_新_.AsyncTaskDelegate(this.clearList));
                mode_sqlite.getSQLite("select * from data_history order by time desc", delegate (SQLiteDataReader rd) {
                    while (rd.Read())
                    {
                        var url = rd["url"].ToString();
                        var text = rd["name"].ToString();
                        Image getCacheImage1 = 功能函数_新_.getCacheImage(rd["url"].ToString(), 0, "");
                        if (Strings.InStr(text, key, CompareMethod.Binary) > 0)
                        {
                            var item = new listItem1();
                            item.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap((Bitmap)getCacheImage1, item.Icon.Width, item.Icon.Height);
                            item.Text.Text = text;
                            // Width is taken from List at load time, so later resizing of List
                            // does not change existing entries.
                            item.Width = (this.List.Width);
                            item.Height = 35;
                            item.Tag = url;
                            item.changeMode(this.mode);
                            // A left click opens the URL stored in Tag in a new tab of the main
                            // form and hides this panel.
                            item.myClick += delegate (object s1, MouseEventArgs e1) {
                                if (e1.Button == MouseButtons.Left)
                                {
                                    this.form.Newtab(item.Tag.ToString(), null, null);
                                    this.Visible = false;
                                }
                            };
                            // Each add is sent to the UI thread on its own; Invoke waits for it,
                            // so entries appear in query order, newest first.
                            this.Invoke(new 功能函数_新_.AsyncTaskDelegate(delegate {
                                if (version == this.loadVersion)
                                {
                                    this.List.Items.Add(item);
                                }
                            }));
                        }
                    }
                    // LayoutContent runs once after all rows are added, so positions are computed
                    // for the full list.
                    this.Invoke(new 功能函数_新_.AsyncTaskDelegate(this.layoutList));
                });
            }, null);
            return null;

        }

        /// <summary>
        /// Runs on the worker thread. The clear waits on the UI thread before the query starts, so
        /// old entries never mix with new ones.
        /// </summary>
        private void loadAllHistory(object sender, EventArgs e)
        {
            int version = Interlocked.Increment(ref this.loadVersion);
            this.Invoke(new 功能函数_新_.AsyncTaskDelegate(this.clearList));

            mode_sqlite.getSQLite("select * from data_history order by time desc", delegate (SQLiteDataReader rd) {
                while (rd.Read())
                {
                    var url = rd["url"].ToString();
                    var text = rd["name"].ToString();
                    Image getCacheImage1 = 功能函数_新_.getCacheImage(rd["url"].ToString(), 0, "");
                    var item = new listItem1();
                    item.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap((Bitmap)getCacheImage1, item.Icon.Width, item.Icon.Height);
                    item.Text.Text = text;
                    item.Width = (this.List.Width);
                    item.Height = 32;
                    item.Tag = url;
                    item.changeMode(this.mode);
                    item.myClick += delegate (object s1, MouseEventArgs e1) {
                        if (e1.Button == MouseButtons.Left)
                        {
                            this.form.Newtab(item.Tag.ToString(), null, null);
                            this.Visible = false;
                        }
                        else
                        {
                            // A right click (any non-left button) remembers the entry and opens
                            // the context menu at the cursor.
                            this.selectItem = item;
                            this.item菜单.Show(Cursor.Position);
                        }
                    };
                    this.Invoke(new 功能函数_新_.AsyncTaskDelegate(delegate {
                        if (version == this.loadVersion)
                        {
                            this.List.Items.Add(item);
                        }
                    }));
                }
                this.Invoke(new 功能函数_新_.AsyncTaskDelegate(this.layoutList));
            });
        }
		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Fires 500 ms after the last keystroke; it disables itself after starting the reload, so
		/// each pause in typing gives one query.
		/// </summary>
		private void Timer1_Tick(object sender, EventArgs e)
		{
			refreshALL(DuiTextBox1.Text);
			Timer1.Enabled = false;
		}
		
		private void form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the close and hiding keeps this instance and its loaded list alive for
			// the next time it is shown.
			e.Cancel = true;
			Hide();
		}
		
		private void form_历史管理_Load(object sender, EventArgs e)
		{
			// Recolours the clear-all and select button icons with ImageTool.颜色叠加, DodgerBlue and
			// 255.
			DSkinButton1.Image = ImageTool.ImageTool.颜色叠加(DSkinButton1.Image, Color.DodgerBlue, 255);
			DSkinButton4.Image = ImageTool.ImageTool.颜色叠加(DSkinButton4.Image, Color.DodgerBlue, 255);
		}
		
		private void DSkinButton1_Click(object sender, EventArgs e)
		{
			// The shared Form_询问框 instance reads content when it is shown, so the text must be set
			// before ShowDialog.
			velronia.My.MyProject.Forms.Form_询问框.content = "确认清空所有历史记录吗？";
			bool flag = velronia.My.MyProject.Forms.Form_询问框.ShowDialog(form) == DialogResult.OK;
			// Only OK empties data_history and reloads; any other result leaves the history
			// untouched.
			if (flag)
			{
				mode_sqlite.setSQLite("delete from data_history");
				refreshALL();
			}
		}
		
		private void DuiTextBox1_TextChanged(object sender, EventArgs e)
		{
			// Turning the timer off and on restarts its countdown: typing "abc" quickly gives a
			// single reload 500 ms after the "c".
			Timer1.Enabled = false;
			Timer1.Enabled = true;
		}
		
		private void DSkinButton4_Click(object sender, EventArgs e)
{
    // Flips mode between 0 and 1: ToBoolean(0) is false, giving 1, and ToBoolean(1) is true,
    // giving 0.
    this.mode = Convert.ToInt32(Conversions.ToBoolean(this.mode) ? 0 : 1);
		checked
		{
			System.Collections.IEnumerator enumerator = this.List.Items.GetEnumerator();
			while (enumerator.MoveNext())
			{
				listItem1 listItem = (listItem1)enumerator.Current;
				// Every current entry receives the new mode; entries added by a later reload take
				// the mode when they are built.
				listItem.changeMode(this.mode);
			}
		}
}
		
		private void DSkinButton2_Click(object sender, EventArgs e)
		{
			// Copies the list's entries on the UI thread, then walks the copy on a worker thread and
			// deletes the history row for each entry whose isSelected is 1, keyed by the URL in its Tag.
			System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
			System.Collections.IEnumerator uiEnumerator = this.List.Items.GetEnumerator();
			while (uiEnumerator.MoveNext())
			{
				items.Add(uiEnumerator.Current);
			}
			功能函数_新_.MyThread(this, delegate {
				checked
				{
					System.Collections.IEnumerator enumerator = items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						listItem1 listItem = (listItem1)enumerator.Current;
						if (listItem.isSelected == 1)
						{
							mod_历史记录.历史del(Conversions.ToString(listItem.Tag));
						}
					}
					// Reloads the full, unfiltered list afterwards, even if search text is
					// present.
					this.Invoke(new 功能函数_新_.AsyncTaskDelegate(this.reloadAfterDelete));
				}
			}, null);
		}
		private void DSkinButton3_MouseClick(object sender, MouseEventArgs e)
		{
			this.toggleMoveMode();
		}
		private void toggleMoveMode()
		{
			checked
			{
				// Switches dragging of the whole form on and off, starting from None as set in the
				// constructor.
				if (this.MoveMode == DSkin.Forms.MoveModes.None)
				{
					this.MoveMode = DSkin.Forms.MoveModes.Whole;
				}
				else
				{
					this.MoveMode = DSkin.Forms.MoveModes.None;
				}
			}
		}
		/// <summary>
		/// Small helpers for Invoke from worker threads; reloadAfterDelete starts another worker
		/// through refreshALL.
		/// </summary>
		private void clearList()
		{
			this.List.Items.Clear();
		}
		private void layoutList()
		{
			this.List.LayoutContent();
		}
		private void reloadAfterDelete()
		{
			this.refreshALL();
		}
	
		
	}
}
