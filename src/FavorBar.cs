/*
 * Shows the saved favorites as a row of favarItem2 controls, with a drop-down button for the ones
 * that do not fit. refreshALL hands refreshALLThread to 功能函数_新_.MyThread. refresh then reads every
 * row from mod_收藏夹.收藏get and makes each UI change through Invoke, placing items left to right
 * until the next one would reach menuButton. The row where that happens is kept in splitMark, and
 * DSkinButton1_Click lists that row and the later ones in the shared 谷歌菜单2 menu. A right-click
 * either picks one item through clickUrl, which the 打开 and 删除 entries read, or opens a menu for
 * the whole bar.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FavorBar : DSkin.Controls.DSkinUserControl
	{
		//'整体框体的宽度
		private int totalWidth;
		private ArrayList listControlarr;
		/// <summary>
		/// Url of the item last right-clicked. FavorBar_MouseClick sets it and the 打开 and 删除
		/// handlers read it, so it keeps its old value until another item is right-clicked.
		/// </summary>
		public string clickUrl;
		private int barCount;
		[DebuggerNonUserCode()]
		public FavorBar() : base()
		{
			// FavorBar_Load does the first refresh and adds the size handler, so neither happens
			// before the control loads.
			this.Load += this.FavorBar_Load;
			this.MouseClick += this.FavorBar_MouseClick;

			//'整体框体的宽度
			totalWidth = 0;
			listControlarr = new ArrayList();
			//'保存用户控件、图片框和标签位置的数组         
			buttonSize = new Size(120, 24);
			pictureSize = new Size(16, 16);
			labelSize = new Size(pictureSize.Width - 28, 28);
			fontType = new Font("微软雅黑", 9, FontStyle.Regular, GraphicsUnit.Pixel);
			menuButton1 = null;

			refreshing = 0;
			splitMark = 0;
			layer_chrome收藏夹菜单 = null;

			InitializeComponent();
		}

		/// <summary>
		/// Raised by favarItem2Defa_barItemClick with the url of an item clicked on the bar or
		/// opened through 打开.
		/// </summary>
		public event barClickEventHandler barClick;

		[DebuggerNonUserCode()]
		public object refreshALL()
		{
			// Always returns null, so callers get neither a result nor a sign that the refresh has
			// finished.
			功能函数_新_.MyThread(this, new EventHandler(refreshALLThread));
			return null;
		}

		//-导航栏-加载
		//---自动刷新--刷新-确保导航栏能够完整加载
		/// <summary>
		///导航栏-加载-自动刷新--刷新调用
		/// </summary>
		/// <remarks>确保导航栏能够完整加载</remarks>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FavorBar_Load(object sender, EventArgs e)
		{
			//加载菜单
			功能函数_新_.init菜单(ListMenu, true, false, 210);
			//加载菜单
			功能函数_新_.init菜单(操作, true, false, 210);
			//加载菜单
			功能函数_新_.init菜单(菜单, true, false, 210);
			//逐个创建项
			this.refreshALL();

			//自动定位右侧按钮
			this.SizeChanged += this.FavorBar1_SizeChanged;
			menuButton1 = this.menuButton;
			// Both entries act on clickUrl, so they only have meaning after a right-click on an
			// item set it. 删除 removes the favorite and then asks the main program to refresh its
			// favorites.
			this.打开ToolStripMenuItem.Click += (s1, e1) => favarItem2Defa_barItemClick(this.clickUrl);
			this.删除ToolStripMenuItem.Click += (s1, e1) => { mod_收藏夹.收藏del(this.clickUrl); 入口函数.主程序.refresh收藏(); };
		}
		/// <summary>
		///导航栏-导航-菜单
		/// </summary>
		/// <remarks></remarks>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DSkinButton1_Click(object sender, EventArgs e)
		{
			//---------显示菜单的菜单

			//如果导航菜单为null，那么初始化导航菜单
			if ((入口函数.主程序.谷歌菜单2 == null))
			{
				// Built on first use, then reused and emptied on each later click.
				入口函数.主程序.谷歌菜单2 = new layer_chrome菜单2(入口函数.主程序);
			}
			//修改菜单的宽度
			入口函数.主程序.谷歌菜单2.Width = 450;
			//导航菜单-右键菜单-清空列表元素
			入口函数.主程序.谷歌菜单2.DSkinListBox3.Items.Clear();
			// i counts every row, including rows refresh skips for an empty url, just as refresh
			// counts them. So i >= splitMark picks the row that first overflowed and every row
			// after it. Example: rows 1 to 4 fit and row 5 would not, so splitMark is 5 and the
			// menu lists rows 5 onward.
			int i = 0;
			System.Data.SQLite.SQLiteDataReader dr = mod_收藏夹.收藏get();
			while (dr.Read())
			{
				i += 1;
				if ((i >= this.splitMark))
				{
					var name = dr["name"].ToString();
					var url = dr["url"].ToString();

					System.Drawing.Image picimg = mod_WebPic.getCacheImage(url, 0, "");

					入口函数.主程序.谷歌菜单2._add菜单项目(name, (s1, e1) =>
					{
						// s1 is the listItem2 that _add菜单项目 built, and its str holds the url
						// passed as the third argument.
						var a1 =(listItem2)(s1);
						var urlstr = a1.str;
						入口函数.主程序.Newtab(urlstr, null);

						// mh is disabled on each path that closes a menu and enabled when one is
						// shown.
						入口函数.主程序.谷歌菜单2.mh.Enabled = false;
						入口函数.主程序.谷歌菜单2.Hide();
					}, url, picimg, "");
				}
			}
			dr.Close();

			//----定位下拉菜单
			var newp = new Size(0, 5);
			// Right-aligns the drop-down under the bar's right edge, 12 pixels further right, and
			// 5 pixels below the bar; newp.Height gives the vertical gap.
			入口函数.主程序.谷歌菜单2.Location = new Point(入口函数.主程序.Left + 入口函数.主程序.FavorBar1.Left + 入口函数.主程序.FavorBar1.Width - 入口函数.主程序.谷歌菜单2.Width + newp.Width + 12, 入口函数.主程序.Top + 入口函数.主程序.FavorBar1.Top + 入口函数.主程序.FavorBar1.Height + newp.Height);
			入口函数.主程序.谷歌菜单2.Show(入口函数.主程序);
			if ((入口函数.主程序.谷歌菜单2.mh != null))
			{
				入口函数.主程序.谷歌菜单2.mh.Enabled = true;
			}
		}
		//-导航栏-鼠标-事件
		//-导航栏-点击-右键
		private void FavorBar_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// On a saved page the item menu 操作 (打开/删除) is for that page; elsewhere the bar's own menu.
				foreach (DuiBaseControl c in this.DUIControls)
				{
					// Only the first item under the click is used, and return keeps the bar menu
					// from opening as well.
					if (c is favarItem2 it && new Rectangle(it.Location, it.Size).Contains(e.Location))
					{
						this.clickUrl = it._url;
						this.操作.Show(System.Windows.Forms.Cursor.Position);
						return;
					}
				}
				// Built once with its two entries, so later right-clicks only move it to the
				// cursor.
				if ((this.layer_chrome收藏夹菜单 == null))
				{
					this.layer_chrome收藏夹菜单 = new layer_chrome收藏夹菜单(入口函数.主程序);
					this.layer_chrome收藏夹菜单.Width = 210;
					this.layer_chrome收藏夹菜单._add菜单项目("当前页加入书签", (sender1, e1) =>
					{
						入口函数.主程序.ChromeTab.SelectedItem.网址框.BtnFavor_MouseClick(this, null);
						this.layer_chrome收藏夹菜单.Hide();
						this.layer_chrome收藏夹菜单.mh.Enabled = false;
					}, 0, null, "Ctrl + D");
					this.layer_chrome收藏夹菜单._add菜单项目("管理收藏夹", (sender1, e1) =>
					{
						入口函数.主程序.form_收藏管理.Show(入口函数.主程序.f);
						入口函数.主程序.form_收藏管理.Left = 入口函数.主程序.Left;
						// Places the manager window under the bar, at the main window's left, tall
						// enough to reach the top of the footer panel.
						入口函数.主程序.form_收藏管理.Top = 入口函数.主程序.Top + 入口函数.主程序.FavorBar1.Top + 入口函数.主程序.FavorBar1.Height;
						入口函数.主程序.form_收藏管理.Height = 入口函数.主程序.Height - 入口函数.主程序.FavorBar1.Top - 入口函数.主程序.FavorBar1.Height - 入口函数.主程序.f.FooterPanel.Height;
						入口函数.主程序.form_收藏管理.refreshALL();
						this.layer_chrome收藏夹菜单.Hide();
						this.layer_chrome收藏夹菜单.mh.Enabled = false;
					}, 0, null, "Ctrl + Alt + F");
				}
				this.layer_chrome收藏夹菜单.Location = System.Windows.Forms.Cursor.Position;
				this.layer_chrome收藏夹菜单.Show(入口函数.主程序);
				this.layer_chrome收藏夹菜单.mh.Enabled = true;
			}
		}

		private layer_chrome收藏夹菜单 layer_chrome收藏夹菜单;
		//定时器-刷新
		private void Timer1_Tick(object sender, EventArgs e)
		{
			// Runs once for each start of the timer: it refreshes, pins menuButton to the right
			// edge at full height, then stops itself.
			this.refreshALL();

			menuButton.Left = this.Width - menuButton.Width;
			menuButton.Top = 0;
			menuButton.Height = this.Height;
			menuButton.Width = 22;

			Timer1.Enabled = false;
		}
		private void 粘贴并跳转ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入口函数.主程序.ChromeTab.SelectedItem.网址框.BtnFavor_MouseClick(this, null);
		}
		private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Works as a toggle: it shows and places the manager window if it is hidden, and hides
			// it otherwise.
			if (!入口函数.主程序.form_收藏管理.Visible)
			{
				入口函数.主程序.form_收藏管理.Show(入口函数.主程序.f);
				入口函数.主程序.form_收藏管理.Left = 入口函数.主程序.Left;
				入口函数.主程序.form_收藏管理.Top = 入口函数.主程序.Top + 入口函数.主程序.FavorBar1.Top + 入口函数.主程序.FavorBar1.Height;
				入口函数.主程序.form_收藏管理.Height = 入口函数.主程序.Height - 入口函数.主程序.FavorBar1.Top - 入口函数.主程序.FavorBar1.Height - 入口函数.主程序.f.FooterPanel.Height;
				入口函数.主程序.form_收藏管理.refreshALL();
			}
			else
			{
				入口函数.主程序.form_收藏管理.Visible = false;
			}
		}
		private void FavorBar1_SizeChanged(object sender, EventArgs e)
		{
			this.refreshALL();
		}
		//'导航栏组件-重新刷新
		//---异步委托
		private void refreshALLThread(object s1, EventArgs e1)
		{
			refresh();
		}
		private void refresh()
		{
			//导航栏-刷新标志
			if (System.Threading.Interlocked.CompareExchange(ref this.refreshing, 1, 0) == 1)
			{
			}
			else
			{
				this.refreshing = 1;
				this.Invoke(new System.Action(() => { }));
				// Controls and the list menu are cleared first, so each refresh rebuilds the bar
				// from the database.
				this.Invoke(new System.Action(clear0));
				this.Invoke(new System.Action(clear1));
				//刷新
				this.totalWidth = 0;
				durrefreshis item = null;
				int i = 0;
				System.Data.SQLite.SQLiteDataReader dr = mod_收藏夹.收藏get();
				while (dr.Read())
				{
					// Each durrefreshis starts with the previous one's control. For a row with an
					// empty url nothing replaces that control and nothing is added.
					item = new durrefreshis(item);
					item.parent = this;
					i += 1;
					var name = dr["name"].ToString();
					var url = dr["url"].ToString();
					System.Drawing.Image picbit = mod_WebPic.getCacheImage(url, 0, "");
					if (((string.Compare(url, "") == 0) | (url == null)))
					{
					}
					else
					{
						item.favarItem2Defa = new favarItem2();
						item.favarItem2Defa.setText(name);
						// Scales the cached page icon to the size of the item's Icon1 box.
						System.Drawing.Bitmap img = (Bitmap)(DSkin.Common.SkinTools.ResizeBitmap((Bitmap)picbit, item.favarItem2Defa.Icon1.Width, item.favarItem2Defa.Icon1.Height));
						item.favarItem2Defa.icon = (Image)img;
						item.favarItem2Defa._url = url;
						item.favarItem2Defa._name = name;
						item.favarItem2Defa.Top = 0;
						item.favarItem2Defa.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
						item.favarItem2Defa.Height = this.Height;
						item.favarItem2Defa.barItemClick += this.favarItem2Defa_barItemClick;

						// Stops at the first item that would cross into the space of menuButton.
						// Example: Width 603, menuButton.Width 22 and totalWidth 500 with an item
						// 100 wide give 600 > 581. So the button is shown, splitMark takes this
						// row's i, and the remaining rows go to the drop-down.
						if ((this.totalWidth + item.favarItem2Defa.Width > this.Width - this.menuButton.Width))
						{//可显示的组件数

							this.Invoke(new Action(清空按钮和扩充按钮));
							this.splitMark = i;
							break;
						}
						//防止由window.colse错误而导致
						try
						{
							this.Invoke(new System.Action(item.加入控件));
						}
						catch (System.Exception)
						{
						}
					}
				}
				// Also reached after the break, so the reader is closed whether or not the bar
				// overflowed.
				dr.Close();
				try
				{
					this.Invoke(new System.Action(显示按钮));
				}
				catch (System.Exception)
				{
				}
				//解除导航栏-刷新标志
				this.refreshing = 0;
			}
		}
		private void clear0()
		{
			this.DUIControls.Clear();
		}
		private void clear1()
		{
			//清除右键菜单
			this.ListMenu.Items.Clear();
		}
		private void favarItem2Defa_barItemClick(string url1)
		{
			// The handler is copied first, so an unsubscribe between the null check and the call
			// cannot leave it null.
			var handler = barClick;
			if (handler != null)
			{
				handler.Invoke(url1);
			}
		}
		/// <summary>
		/// 加入控件 hides the button for each item it adds, so the button stays visible only when a row
		/// overflowed.
		/// </summary>
		private void 清空按钮和扩充按钮()
		{
			//显示头
			this.menuButton.Visible = true;
			this.menuButton.Left = this.Width - this.menuButton.Width;
			this.menuButton.Top = 0;
			this.menuButton.Height = this.Height;
			this.menuButton.BringToFront();
		}
		private void 显示按钮()
		{
			//显示头
			this.menuButton.BringToFront();
			this.menuButton.Left = this.Width - this.menuButton.Width;
			this.menuButton.Top = 0;
			this.menuButton.Height = this.Height;
			this.menuButton.Width = 22;
		}
		public delegate void barClickEventHandler(string url);
		private System.Drawing.Size buttonSize;
		private System.Drawing.Size pictureSize;
		private System.Drawing.Size labelSize;
		private System.Drawing.Font fontType;
		private DSkin.Controls.DSkinButton menuButton1;
		//---自动刷新--标志
		private int refreshing;
		//---自动刷新--标志2
		private int splitMark;
		/// <summary>
		/// Holds one row's control and the bar that owns it. refresh runs 加入控件 through Invoke
		/// because it changes the bar's controls and totalWidth.
		/// </summary>
		internal sealed class durrefreshis
		{
			public favarItem2 favarItem2Defa;
			public FavorBar parent;
			public durrefreshis(durrefreshis arg0)
			{
				if (arg0 != null)
				{
					favarItem2Defa = arg0.favarItem2Defa;
				}
			}
			internal void 加入控件()
			{
				//'加入按钮控件  
				parent.menuButton.Visible = false;
				parent.DUIControls.Add(favarItem2Defa);
				// totalWidth leaves out the 2-pixel offset, so items 80 and 90 wide start at 2 and
				// 82.
				favarItem2Defa.Left = parent.totalWidth + 2;
				parent.totalWidth = parent.totalWidth + favarItem2Defa.Width;
			}
		}
	}
}
