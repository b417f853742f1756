/*
 * Keeps a hideable panel of bookmarks in step with the store behind mod_收藏夹. Each reload runs on a
 * worker started by 功能函数_新_.MyThread, and every change to the list goes through Invoke. Typing
 * restarts a 500 ms one-shot timer, and its tick reloads only the bookmarks whose names contain
 * the text. Left-clicking an entry opens its url in a new tab of the owning 主程序 and hides the
 * panel. A right-click remembers the entry in selectItem for the context menu's delete, while the
 * select and delete buttons switch items into a checkable mode and remove every checked bookmark.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ImageTool;
using DSkin.Common;
using DSkin.Forms;
using DSkin.Controls;
using DSkin.DirectUI;

namespace velronia
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class form_收藏管理 : class_form
	{
		
		//Form 覆盖 Dispose 以清理组件列表。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes sure the base form is disposed even if disposing the
			// component container throws.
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

		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;

		//HINWEIS: Das folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
		//Das Bearbeiten mit dem Code-Editor ist nicht möglich.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(form_收藏管理));
			this.List = new DSkin.Controls.DSkinListBox();
			this.DSkinButton2 = new FlashButton();
			this.DSkinButton3 = new FlashButton();
			this.item菜单 = new DSkin.Controls.DSkinContextMenuStrip();
			this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.search = new DSkin.DirectUI.DuiTextBox();
			this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
			this.DSkinButton1 = new FlashButton();
			this.DSkinButton4 = new FlashButton();
			((System.ComponentModel.ISupportInitialize)(this.List)).BeginInit();
			this.item菜单.SuspendLayout();
			this.SuspendLayout();
			this.List.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)|System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right);
			this.List.BackColor = System.Drawing.Color.Transparent;
			this.List.Location = new System.Drawing.Point(1, 63);
			this.List.Name = "List";
			this.List.ScrollBarWidth = 12;
			this.List.Size = new System.Drawing.Size(243, 612);
			this.List.TabIndex = 88;
			this.List.Text = "DSkinListBox1";
			this.List.Value = 0;
			this.DSkinButton2.AdaptImage = true;
			this.DSkinButton2.BaseColor = System.Drawing.Color.Transparent;
			this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton2.ButtonBorderWidth = 1;
			this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinButton2.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
			this.DSkinButton3.AdaptImage = true;
			this.DSkinButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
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
				this.删除ToolStripMenuItem
			});
			this.item菜单.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
			this.item菜单.Name = "item菜单";
			this.item菜单.RadiusStyle = DSkin.Common.RoundStyle.All;
			this.item菜单.Size = new System.Drawing.Size(115, 30);
			this.item菜单.SkinAllColor = true;
			this.item菜单.TitleAnamorphosis = true;
			this.item菜单.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
			this.item菜单.TitleRadius = 4;
			this.item菜单.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
			this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
			this.删除ToolStripMenuItem.Size = new System.Drawing.Size(114, 26);
			this.删除ToolStripMenuItem.Text = "删除";
			this.Timer1.Interval = 500;
			this.DSkinPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left)|System.Windows.Forms.AnchorStyles.Right)));
			this.DSkinPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.DSkinPictureBox1.DUIControls.Add(this.search);
			this.DSkinPictureBox1.DUIControls.Add(this.DuiPictureBox1);
			this.DSkinPictureBox1.Image = null;
			this.DSkinPictureBox1.Images = null;
			this.DSkinPictureBox1.Location = new System.Drawing.Point(6, 32);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(233, 21);
			this.DSkinPictureBox1.TabIndex = 91;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			this.search.AutoSize = false;
			this.search.BackColor = System.Drawing.Color.Transparent;
			this.search.Controls.Add(this.search.InnerScrollBar);
			this.search.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.search.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.search.Location = new System.Drawing.Point(6, 2);
			this.search.Name = "search";
			this.search.Size = new System.Drawing.Size(208, 17);

			this.DuiPictureBox1.AutoSize = false;
			this.DuiPictureBox1.Font = new System.Drawing.Font("宋体", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.DuiPictureBox1.Image = (System.Drawing.Image)(resources.GetObject("DuiPictureBox1.Image"));
			this.DuiPictureBox1.Images = new System.Drawing.Image[] {
			(System.Drawing.Image)(resources.GetObject("DuiPictureBox1.Images"))};
			this.DuiPictureBox1.Location = new System.Drawing.Point(217, 3);
			this.DuiPictureBox1.Name = "DuiPictureBox1";
			this.DuiPictureBox1.Size = new System.Drawing.Size(100, 100);
			this.DuiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.DSkinButton1.AdaptImage = true;
			this.DSkinButton1.BaseColor = System.Drawing.Color.Transparent;
			this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton1.ButtonBorderWidth = 1;
			this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinButton1.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
			this.DSkinButton4.AdaptImage = true;
			this.DSkinButton4.BaseColor = System.Drawing.Color.Transparent;
			this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton4.ButtonBorderWidth = 1;
			this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton4.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinButton4.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
		
		public delegate void refreshFavorBarEventHandler();
		
		[field:DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public event refreshFavorBarEventHandler refreshFavorBar;
		/// <summary>
		/// The designer assigns this through the property below, so every control reference passes
		/// through a synchronized setter.
		/// </summary>
		private DSkin.Controls.DSkinListBox _List;
		
		internal virtual DSkin.Controls.DSkinListBox List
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
		private DSkin.Controls.DSkinButton _DSkinButton2;
		
		internal virtual DSkin.Controls.DSkinButton DSkinButton2
		{
			get
			{
				return _DSkinButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A new delegate is built on every set, but delegates with the same target and
				// method compare equal, so the -= below still detaches the handler from the
				// previously assigned button before the new one is wired.
				EventHandler handler = new EventHandler(DSkinButton2_Click);
				if (_DSkinButton2 != null)
				{
					_DSkinButton2.Click -= handler;
				}

				_DSkinButton2 = value;
				if (_DSkinButton2 != null)
				{
					_DSkinButton2.Click += handler;
				}
			}
		}
		private DSkin.Controls.DSkinButton _DSkinButton3;
		
		internal virtual DSkin.Controls.DSkinButton DSkinButton3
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
		private DSkin.Controls.DSkinContextMenuStrip _item菜单;
		
		private DSkin.Controls.DSkinContextMenuStrip item菜单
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
		private System.Windows.Forms.ToolStripMenuItem _删除ToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem
		{
			get
			{
				return _删除ToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(删除ToolStripMenuItem_Click);
				if (_删除ToolStripMenuItem != null)
				{
					_删除ToolStripMenuItem.Click -= handler;
				}

				_删除ToolStripMenuItem = value;
				if (_删除ToolStripMenuItem != null)
				{
					_删除ToolStripMenuItem.Click += handler;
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
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Timer1_Tick);
				if (_Timer1 != null)
				{
					_Timer1.Tick -= handler;
				}

				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += handler;
				}
			}
		}
		private DSkin.Controls.DSkinButton _DSkinButton1;
		
		internal virtual DSkin.Controls.DSkinButton DSkinButton1
		{
			get
			{
				return _DSkinButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(DSkinButton1_Click);
				if (_DSkinButton1 != null)
				{
					_DSkinButton1.Click -= handler;
				}

				_DSkinButton1 = value;
				if (_DSkinButton1 != null)
				{
					_DSkinButton1.Click += handler;
				}
			}
		}
		private DSkin.Controls.DSkinButton _DSkinButton4;
		
		internal virtual DSkin.Controls.DSkinButton DSkinButton4
		{
			get
			{
				return _DSkinButton4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(DSkinButton4_Click);
				if (_DSkinButton4 != null)
				{
					_DSkinButton4.Click -= handler;
				}

				_DSkinButton4 = value;
				if (_DSkinButton4 != null)
				{
					_DSkinButton4.Click += handler;
				}
			}
		}
		private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;
		
		internal virtual DSkin.DirectUI.DuiPictureBox DuiPictureBox1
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
		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
		
		private DSkin.Controls.DSkinPictureBox DSkinPictureBox1
		{
			get
			{
				return _DSkinPictureBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinPictureBox1 = value;
			}
		}
		private DSkin.DirectUI.DuiTextBox _search;
		
		private DSkin.DirectUI.DuiTextBox search
		{
			get
			{
				return _search;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wiring TextChanged here means the search box triggers the debounce timer as soon
				// as InitializeComponent assigns it.
				EventHandler handler = new EventHandler(search_TextChanged_1);
				if (_search != null)
				{
					_search.TextChanged -= handler;
				}

				_search = value;
				if (_search != null)
				{
					_search.TextChanged += handler;
				}
			}
		}
		
		/// <summary>
		/// Set by a right-click on an entry from the unfiltered list and read later by the context
		/// menu's delete, so it keeps pointing at that entry even after the list is rebuilt.
		/// </summary>
		private listItem1 selectItem;
		
		public 主程序 form;
		/// <summary>
		/// Either 0 or 1, flipped by the select button and pushed to every listed item via
		/// changeMode.
		/// </summary>
		private int mode;
		private int reloadGen;

        public form_收藏管理(主程序 主程序)
        {
			// These handlers are hooked before InitializeComponent so they are in place before any
			// control exists.
			this.Closing += new System.ComponentModel.CancelEventHandler(form_收藏管理_Closing);
			this.Load += new System.EventHandler(form_收藏管理_Load);
            InitializeComponent();
			
            form = 主程序;
            this.ShowShadow = false;
            this.AnimationType = DSkin.Forms.AnimationTypes.RotateZoomEffect;
            功能函数_新_.initMyListbox(List);
			this.MoveMode = DSkin.Forms.MoveModes.None;
			DSkinButton3.Top = 0;
			// Places DSkinButton3 on the top edge, immediately left of the close button; clicking
			// it toggles whole-window dragging through 执行移动.
			DSkinButton3.Left = this.Width - this.关闭按钮.Width - DSkinButton3.Width;
			DSkinButton3.MouseClick += new System.Windows.Forms.MouseEventHandler(执行移动);
			功能函数_新_.init菜单(item菜单, true, false, 210);
			_changeCloseStyle(2);
		}

		private void 执行移动(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.MoveMode == DSkin.Forms.MoveModes.None)
			{
				this.MoveMode = DSkin.Forms.MoveModes.Whole;
			}
			else
			{
				this.MoveMode = DSkin.Forms.MoveModes.None;
			}
		}

		/// <summary>
		/// Rebuilds the whole list on a worker thread; the caller gets null right away, before
		/// loading finishes.
		/// </summary>
		public object refreshALL()
		{
			int gen = System.Threading.Interlocked.Increment(ref reloadGen);
			功能函数_新_.MyThread(this, (sender, e) =>
			{
				try
				{
					// The list is cleared on the UI thread first, so rows from the reader are
					// appended to an empty list.
					this.Invoke(new Action(() => { if (gen == reloadGen) List.Items.Clear(); }));
					mod_收藏夹.收藏get((rd) =>
					{
						while (rd.Read())
						{
							string url = rd["url"].ToString();
							string name = rd["name"].ToString();
							// The cached icon for the url is scaled to the item's icon box before
							// display.
							Image ico = 功能函数_新_.getCacheImage(url, 0, "");

							listItem1 item = new listItem1();
							// Each row becomes a 32-pixel-high entry whose Tag holds the url, so
							// clicks and deletes identify bookmarks by url.
							item.Icon.Image = SkinTools.ResizeBitmap((Bitmap)ico, item.Icon.Width, item.Icon.Height);
							item.Text.Text = name;
							item.Width = List.Width;
							item.Height = 32;
							item.Tag = url;
							item.myClick += (s1, e1) =>
							{
								// The left button opens the url in a new tab; any other button
								// stores the entry and shows the delete menu at the cursor.
								if (e1.Button == System.Windows.Forms.MouseButtons.Left)//左键点击
								{
									form.Newtab(item.Tag.ToString(), null, null);
									this.Visible = false;
								}
								else
								{
									selectItem = item;
									item菜单.Show(System.Windows.Forms.Cursor.Position);
								}
							};

							this.Invoke(new Action(() =>
							{
								if (gen == reloadGen)
								{
									List.Items.Add(item);
									item.changeMode(mode);
								}
							}));
						}
						this.Invoke(new Action(() =>
						{
							// Layout runs once, after all rows have been added, instead of once
							// per row.
							List.LayoutContent();
						}));
					});
				}
				catch (Exception)
				{
				}
			}, null);
			return null;
		}
		/// <summary>
		/// Same reload as refreshALL(), but it keeps only names containing key, uses 35-pixel rows,
		/// and reacts to the left button only.
		/// </summary>
		public object refreshALL(string key)
		{
			int gen = System.Threading.Interlocked.Increment(ref reloadGen);
			功能函数_新_.MyThread(this, (sender, e) =>
			{
				this.Invoke(new Action(() => { if (gen == reloadGen) _List.Items.Clear(); }));
				mod_收藏夹.收藏get((rd) =>
				{
					while (rd.Read())
					{
						string url = rd["url"].ToString();
						string name = rd["name"].ToString();
						Image ico = 功能函数_新_.getCacheImage(url, 0, "");

						// InStr returns a 1-based position, or 0 when key is absent, and compares
						// case-sensitively; for name "GitHub", key "Hub" gives 4 and is kept,
						// while "hub" gives 0 and is skipped.
						if (Strings.InStr(name, key, CompareMethod.Binary) > 0)
						{
							listItem1 item = new listItem1();
							item.Icon.Image = SkinTools.ResizeBitmap((Bitmap)ico, item.Icon.Width, item.Icon.Height);
							item.Text.Text = name;
							item.Width = List.Width;
							item.Height = 35;
							item.Tag = url;
							item.myClick += (s1, e1) =>
							{
							if (e1.Button == System.Windows.Forms.MouseButtons.Left)//左键点击
							{
									form.Newtab(item.Tag.ToString(), null, null);
									this.Visible = false;
							}
							};

							this.Invoke(new Action(() =>
							{
								if (gen == reloadGen)
								{
									List.Items.Add(item);
									item.changeMode(mode);
								}
							}));
						}
					}
					this.Invoke(new Action(() =>
					{
						List.LayoutContent();
					}));
				});
			}, null);
			return null;
		}
		/// <summary>
		/// The bookmark is deleted by its url on a worker thread, then the main form's refresh收藏
		/// runs on that form's own thread.
		/// </summary>
		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (selectItem != null)
			{
				功能函数_新_.MyThread(this, (s1, e1) =>
				{
					mod_收藏夹.收藏del(selectItem.Tag.ToString());
					form.Invoke(new Action(() =>
					{
						form.refresh收藏();
					}));
				}, null);
			}
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			this.refreshALL(search.Text);
			// Disabling after the first tick makes the timer fire once per burst of typing.
			Timer1.Enabled = false;
		}

		private void form_收藏管理_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the close and hiding keeps this instance and its loaded list alive so the
			// panel can be shown again.
			e.Cancel = true;
			this.Hide();
		}

		private void form_收藏管理_Load(object sender, EventArgs e)
		{
			// On load the select button's image is passed through ImageTool.颜色叠加 with DodgerBlue
			// at 255.
			DSkinButton2.Image = ImageTool.ImageTool.颜色叠加(DSkinButton2.Image, Color.DodgerBlue, 255);
		}

		private void DSkinButton2_Click(object sender, EventArgs e)
		{
			// Flips between 0 and 1 and applies the new value to every item currently listed.
			mode = mode == 0 ? 1 : 0;
			foreach (listItem1 item in List.Items)
			{
				item.changeMode(mode);
			}
		}

		private void search_TextChanged_1(object sender, EventArgs e)
		{
			// Turning the timer off and on restarts its 500 ms countdown; typing "abc" quickly
			// therefore triggers a single filtered reload, for "abc".
			Timer1.Enabled = false;
			Timer1.Enabled = true;
		}

		/// <summary>
		/// Collects the urls of the current items with isSelected equal to 1, deletes each on a
		/// worker thread, then reloads the full list through refreshALL.
		/// </summary>
		private void DSkinButton1_Click(object sender, EventArgs e)
		{
			System.Collections.Generic.List<string> urls = new System.Collections.Generic.List<string>();
			foreach (listItem1 item in List.Items)
			{
				if (item.isSelected == 1)
				{
					urls.Add(item.Tag.ToString());
				}
			}
			功能函数_新_.MyThread(this, (s1, e1) =>
			{
				foreach (string url in urls)
				{
					mod_收藏夹.收藏del(url);
				}
				this.Invoke(new Action(() =>
				{
					refreshALL();
				}));
			}, null);
		}

		private void DSkinButton4_Click(object sender, EventArgs e)
		{
			// Counts every item in the list, selected or not, and shows the prompt dialog over the
			// main form when there is more than one.
			int itemCount = 0;
			foreach (listItem1 item in List.Items)
			{
				itemCount++;
			}
			if (itemCount > 1)
			{
				My.MyProject.Forms.Form_提示框.content = "请选择一项进行编辑";
				My.MyProject.Forms.Form_提示框.ShowDialog(form);
			}
		}
    }
}
