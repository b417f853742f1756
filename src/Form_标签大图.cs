/*
 * A translucent, topmost overlay that shows each open tab of the main program as a thumbnail. Each
 * visibility change rebuilds the list from ChromeTabItems and appends one more item that opens a
 * new tab at the home page. Clicking a thumbnail makes its tab the selected one. Clicking the
 * form, the list or any item hides the overlay and sets mh.Enabled to false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace velronia
{
	public partial class Form_标签大图
	{
		#region 窗口构造函数
		private 主程序 主程序;


		public Form_标签大图(主程序 主程序)
		{
			InitializeComponent();
			this.主程序 = 主程序;
			this.Opacity = 0.800000011920929d;
			this.BackgroundImage = null;
			this.BackColor = Color.Silver;
			this.TopMost = true;
			this.DSkinListBox1.BackColor = Color.Transparent;
			this.DSkinListBox1.ShowScrollBar = false;
			MouseClick += Form_PreviewTabs_MouseClick;
			DSkinListBox1.MouseClick += DSkinListBox2_MouseClick;
			VisibleChanged += SkinForm1_VisibleChanged;
		}
		private void initNewTabItem()
		{
			var newItem = new 标签大图item
			{
				Margin = new Padding(35, 35, 35, 35),
				Width = (int)Math.Round(this.主程序.Width / 5.0),
				Height = (int)Math.Round(this.主程序.Width / 5.0 / 1.7)
			};
			newItem._image2 = velronia.My.Resources.Resources.新标签;
			newItem.goClick += newItem_goClick;
			this.DSkinListBox1.Items.Add(newItem);
		}
		#endregion
		private void Form_PreviewTabs_MouseClick(System.Object sender, MouseEventArgs e)
		{
			hide_me();
		}

		private void hide_me()
		{
			this.Hide();
			mh.Enabled = false;
		}

		private void DSkinListBox2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bypass_me();
		}

		private void bypass_me()
		{
			this.Hide();
			mh.Enabled = false;
		}

		private void newItem_goClick()
		{
			this.主程序.Newtab(公共变量.homePage, null);
			this.Hide();
			mh.Enabled = false;
		}

		private void SkinForm1_VisibleChanged(object sender, EventArgs e)
		{
			// Recentres the label on every visibility change, since the form's width may have
			// changed.
			this.DSkinLabel1.Left = (int)Math.Round((Width - DSkinLabel1.Width) / 2.0);
			// VisibleChanged also fires on hide, so the list is cleared and rebuilt on every show
			// and hide; clearing first keeps items from piling up.
			this.DSkinListBox1.Items.Clear();
			int loopTo = this.主程序.ChromeTab.ChromeTabItems.Count - 1;
			for (int i = 0; i <= loopTo; i++)
			{
				var newitem = new 标签大图item
				{
					Margin = new Padding(35, 35, 35, 35),
					Width = (int)Math.Round(this.主程序.Width / 5.0),
					Height = (int)Math.Round(this.主程序.Width / 5.0 / 1.7)
				};
			newitem._chromeitem = this.主程序.ChromeTab.ChromeTabItems[i];
			// Takes the URL and thumbnail as they are at rebuild time.
			newitem._url = this.主程序.ChromeTab.ChromeTabItems[i].cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
			newitem.BackgroundImage = this.主程序.ChromeTab.ChromeTabItems[i].cefBrowser.image;
			newitem._image = newitem.BackgroundImage;
			newitem.goClick += delegate ()
			{
				// Clears the old selection before setting the new one, so only the clicked tab
				// stays flagged as selected.
				this.主程序.ChromeTab.SelectedItem.IsSelected = false;
				this.主程序.ChromeTab.SelectedItem = newitem._chromeitem;
				this.主程序.ChromeTab.SelectedItem.IsSelected = true;
				this.主程序.ChromeTab.SetPositions(0, 0);
				this.Hide();
				mh.Enabled = false;
			};
			this.DSkinListBox1.Items.Add(newitem);
			}
			// Added after the loop so the new-tab item always comes last.
			initNewTabItem();
			// Runs once, after every item has been added.
			DSkinListBox1.LayoutContent();
		}
	}

}
