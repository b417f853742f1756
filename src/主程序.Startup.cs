using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using velronia.GetFormDemo.Comm;
using velronia.swf_控件组;
namespace velronia
{
	public partial class 主程序 : DSkin.Forms.DSkinForm
	{
		public object Newtab(string startUrl = "", Array arrurl = null, velronia.Xilium.CefGlue.Demo.CefWebBrowser browser1 = null)
		{
			object Newtab = default(object);
			// newTabOK is a busy flag. While it is 1, the call creates no tab. The return value is
			// always null whichever path runs.
			if (newTabOK == 1)
			{
			}
			else
			{
				newTabOK = 1;
				if (arrurl == null)
				{
					// A null array becomes a single entry. The default startUrl "" then opens one
					// tab with an empty URL.
					arrurl = new string[]
					{
                        startUrl
					};
				}
				ArrayList arrayList = new ArrayList();
				int num = arrurl.Length - 1;
				for (int num2 = 0; num2 <= num; num2++)
				{
                    TabContext tabContext = new TabContext();
					tabContext.form1 = this;
					tabContext.url = NewLateBinding.LateIndexGet(arrurl, new object[]
					{
						num2
					}, null).ToString();
					// With three or more URLs (Length - 1 > 1), any entry containing
					// "startsite.example" is skipped. With one or two URLs every entry is opened.
					if (checked(arrurl.Length - 1) > 1 & Strings.InStr(tabContext.url, "startsite.example", CompareMethod.Binary) != 0)
					{
						continue;
					}
					// Only an exact match with 公共变量.homePage gets the saved background. After
					// Form1_Load appends "?from=", the match uses that longer value, so "&bkg="
					// follows the existing query string.
					if (Operators.CompareString(tabContext.url, 公共变量.homePage, false) == 0)
					{
						string setting = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
						if (Operators.CompareString(Strings.Trim(setting), "", false) == 0)
						{
							tabContext.url = 公共变量.homePage;
						}
						else
						{
							tabContext.url = 公共变量.homePage + "&bkg=" + Uri.EscapeDataString(setting);
						}
					}
					if (browser1 != null)
					{
						// When a browser is passed in, every URL in the array is bound to that
						// same browser instance.
						tabContext.browser = browser1;
					}
					else
					{
						tabContext.browser = new velronia.Xilium.CefGlue.Demo.CefWebBrowser();
					}
					tabContext.browser.Dock = DockStyle.Fill;
					tabContext.browser.Browser_WebBrowser.LoadError += Browser_LoadError;
					tabContext.browser.Browser_WebBrowser.LoadingStateChanged += tabContext.Browser_LoadingStateChanged;
					tabContext.browser.Browser_WebBrowser.BeforeBrowse += tabContext.Browser_BeforeBrowse;
					tabContext.browser.Browser_WebBrowser.loadStart += tabContext.Browser_loadStart;
					tabContext.browser.Browser_WebBrowser.TargetUrlChanged += Form1_TargetUrlChanged;
					tabContext.browser.Browser_WebBrowser.BrowserNewWindow += Form1_BrowserNewWindow;
					tabContext.browser.Browser_WebBrowser.AddressChanged += tabContext.Browser_AddressChanged;
					tabContext.browser.Browser_WebBrowser.TitleChanged += tabContext.Browser_TitleChanged;
					tabContext.browser.Browser_WebBrowser.LoadEnd += tabContext.Browser_LoadEnd;
					tabContext.browser.Browser_WebBrowser.FaviconUrlChange += tabContext.Browser_FaviconUrlChange;
					tabContext.browser.Browser_WebBrowser.BeforeContextMenu += tabContext.Browser_BeforeContextMenu;
					tabContext.browser.Browser_WebBrowser.BeforeDownload += browser_BeforeDownload;
					tabContext.browser.Browser_WebBrowser.Downloadupdate += browser_Downloadupdate;
					tabContext.browser.Browser_WebBrowser.JsDialog += browser_JsDialog;
					tabContext.browser.Browser_WebBrowser.ResourceRedirect += Browser_ResourceRedirect;
					try
					{
                        TabControls tabControls = new TabControls();
                        tabControls.tabContext = tabContext;
						velronia.DSkinChrome.ChromeTab.ChromeTabItem chromeTabItem = new velronia.DSkinChrome.ChromeTab.ChromeTabItem();
						chromeTabItem.cefBrowser = tabContext.browser;
						tabControls.addressControl = new 网址框(this);
						tabControls.addressControl.browser = tabContext.browser;
						// Invoke runs the show step on the thread that owns the form handle, so
						// Newtab also works when called from a worker thread. It needs the handle
						// to exist.
						Invoke(new j(tabControls.ShowAddressControl));
						chromeTabItem.网址框 = tabControls.addressControl;
						tabControls.controlControl = new 控制栏(this);
						tabControls.controlControl.网址框 = tabControls.addressControl;
						tabControls.controlControl.Dock = DockStyle.Fill;
						Invoke(new j(tabControls.ShowControlControl));
						chromeTabItem.控制栏 = tabControls.controlControl;
						tabContext.browser.ChromeTabItem = chromeTabItem;
						tabContext.browser.主程序 = this;
						tabContext.browser.StartUrl = tabContext.url;
						// A tab is added only if every step above succeeded. A failure drops that
						// URL without any message.
						arrayList.Add(chromeTabItem);
					}
                    catch (Exception exception)
                    {
                    ProjectData.SetProjectError(exception);
                    Exception ex = exception;
                    newTabOK = 0;
                    ProjectData.ClearProjectError();
                    }
					// newTabOK is cleared at the end of every loop pass, whether or not the tab
					// was built.
					newTabOK = 0;
				}
				newTabOK = 0;
				// All tabs are added in one AddItem call. If every URL was skipped or failed, an
				// empty array is passed.
				Array array = (velronia.DSkinChrome.ChromeTab.ChromeTabItem[])arrayList.ToArray(typeof(velronia.DSkinChrome.ChromeTab.ChromeTabItem));
				ChromeTab.AddItem((velronia.DSkinChrome.ChromeTab.ChromeTabItem[])array);
				arrayList.Clear();
				arrayList = null;
			}
			return Newtab;
		}

		public void loadSetting()
		{
			string setting = Interaction.GetSetting("ysbrowser", "setting", "bkgPath", "");
			// try to Image.FromFile()
			Image image = null;
			try 
			{
				// Image.FromFile keeps the file locked until the image is disposed. It is copied
				// into a new Bitmap so the original can be disposed and the file released.
				image = Image.FromFile(setting);
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			Image image2 = null;
			// try to new Bitmap(image)
			try 
			{
				image2 = new Bitmap(image);
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			// try to ...Dispose(); if image2 != null then BackgroundImage = image2
			try 
			{
				// If the path was empty or unreadable, image is null and this throws. The catch
				// leaves BackgroundImage unchanged.
				image.Dispose();
				if (image2 != null)
				{
					BackgroundImage = image2;
				}
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			string setting2 = Interaction.GetSetting("ysbrowser", "setting", "tabPosition", "");
			if (Operators.CompareString(setting2, "", false) != 0)
			{
				setChromeTabPosition(setting2, 0);
			}
			else
			{
				// With no saved tab position, "middle" is used.
				setChromeTabPosition("middle", 0);
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			LaunchInfo launchInfo = new LaunchInfo();
			launchInfo.form1 = this;
			按钮4._pic = My.Resources.Resources.download_1;
			按钮4._Hoverpic = My.Resources.Resources.download_1;
			按钮10._pic = My.Resources.Resources.bag_1;
			按钮10._Hoverpic = My.Resources.Resources.bag_1;
			按钮8._pic = My.Resources.Resources.list_1;
			按钮8._Hoverpic = My.Resources.Resources.list_1;
			loadSetting();
			initBrowser();
			mod_缓存数据.加载下拉缓存(this);
			// try 位置尺寸恢复不丢失
			try 
			{
				string setting = Interaction.GetSetting("ysbrowser", "rectangle", "max", "");
				// An empty saved value makes Conversions.ToInteger throw. The whole restore is
				// then skipped and the designer size and position stay.
				int num = Conversions.ToInteger(Interaction.GetSetting("ysbrowser", "rectangle", "l", ""));
				int num2 = Conversions.ToInteger(Interaction.GetSetting("ysbrowser", "rectangle", "t", ""));
				int num3 = Conversions.ToInteger(Interaction.GetSetting("ysbrowser", "rectangle", "h", ""));
				int num4 = Conversions.ToInteger(Interaction.GetSetting("ysbrowser", "rectangle", "w", ""));
				if (Operators.CompareString(setting, "1", false) == 0 & base.WindowState != FormWindowState.Maximized)
				{
					MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
					WindowState = FormWindowState.Maximized;
					// Maximizing changes the BrowserPanel bounds, so f is realigned right away.
					BrowserPanel.Left = 0;
					BrowserPanel.Width = Screen.PrimaryScreen.WorkingArea.Width;
					try
					{
						f.Left = BrowserPanel.Left + base.Left;
						f.Top = BrowserPanel.Top + base.Top;
						f.Size = BrowserPanel.Size;
					}
					catch (Exception exception)
					{
						ProjectData.SetProjectError(exception);
						Exception ex = exception;
						ProjectData.ClearProjectError();
					}
                }
				else
				{
					// The saved l and t only count toward the "something was saved" test. The
					// window gets the saved h and w and is centred on the primary screen. Example:
					// working width 1920, width 1200 gives Left 360.
					if (num > 0 | num2 > 0 | num3 > 0 | num4 > 0)
					{
						base.Height = num3;
						base.Width = num4;
						base.Left = Conversions.ToInteger(Math.Round((double)checked(Screen.PrimaryScreen.WorkingArea.Width - base.Width) / 2.0));
						base.Top = Conversions.ToInteger(Math.Round((double)checked(Screen.PrimaryScreen.WorkingArea.Height - base.Height) / 2.0));
					}
				}
				// A window left of the screen, or starting below the working area, is moved back
				// to the centre.
				if (base.Left < 0 | base.Top > Screen.PrimaryScreen.WorkingArea.Height)
				{
					base.Left = Conversions.ToInteger(Math.Round((double)checked(Screen.PrimaryScreen.WorkingArea.Width - base.Width) / 2.0));
					base.Top = Conversions.ToInteger(Math.Round((double)checked(Screen.PrimaryScreen.WorkingArea.Height - base.Height) / 2.0));
				}
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			try
			{
				MessageFilter value = new MessageFilter();
                System.Windows.Forms.Application.AddMessageFilter(value);
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			FavorBar1.barClick += FavorBar1_barClick;
			按钮1._Hoverpic = ImageTool.ImageTool.颜色叠加(按钮1._Hoverpic, Color.White, 255);
			搜索框1.form = this;
			init手势识别();
			// num5 counts tabs opened from the launch URL or a passed browser. The home page tab
			// and HomePageThread run only when it stays 0.
			int num5 = 0;
			if (Operators.CompareString(starturl, "", false) != 0)
			{
				Newtab(starturl, null, null);
				num5 = checked(num5 + 1);
			}
			if (startbrowser != null)
			{
				Newtab("", null, startbrowser);
				num5 = checked(num5 + 1);
			}
			launchInfo.from = Strings.Trim(Interaction.GetSetting("ysbrowser", "from", "from", ""));
			launchInfo.aff = Strings.Trim(Interaction.GetSetting("ysbrowser", "aff", "aff", ""));
			if (Operators.CompareString(launchInfo.from, "", false) == 0)
			{
				// An empty from or aff becomes "-", so the query parameter is never empty.
				launchInfo.from = "-";
			}
			if (Operators.CompareString(launchInfo.aff, "", false) == 0)
			{
				launchInfo.aff = "-";
			}
			// This must run before the default home page tab below, so that tab carries the from
			// parameter.
			公共变量.homePage = 公共变量.homePage + "?from=" + launchInfo.from;
			if (num5 == 0)
			{
				string setting2 = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
				if (Operators.CompareString(Strings.Trim(setting2), "", false) == 0)
				{
					Newtab(公共变量.homePage, null, null);
				}
				else
				{
					Newtab(公共变量.homePage + "&bkg=" + Uri.EscapeDataString(setting2), null, null);
				}
			}
			功能函数_新_.MyThread(this, new EventHandler(launchInfo.SendLaunchInfo), null);
			init侧边栏();
			if (num5 == 0)
			{
				功能函数_新_.MyThread(this, new EventHandler(HomePageThread), null);
			}
			// loadingOK is set only after the initial tabs and the sidebar exist.
			loadingOK = 1;
			// try to checkUpdate();
			try 
			{
				checkUpdate();
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			if (Operators.CompareString(Interaction.GetSetting("ysbrowser", "islogin", "islogin", ""), "1", false) == 0)
			{
				登录信息保存.loginOK = 1;
				登录信息保存.username = Interaction.GetSetting("ysbrowser", "islogin", "username", "");
				登录信息保存.password = 功能函数_新_.Unprotect(Interaction.GetSetting("ysbrowser", "islogin", "password", ""));
				// try layer_头像窗体 初始化到正确的显示登录状态
				try 
				{
					layer_头像窗体 = new layer_头像窗体(this);
					入口函数.主程序.layer_头像窗体.logoButton.Left = 0;
					入口函数.主程序.layer_头像窗体.BtnReg.Visible = false;
					入口函数.主程序.layer_头像窗体.btnLogin.Visible = false;
					// With logoButton.Left set to 0, BtnInfo starts right after the logo. Example:
					// logo width 32 gives BtnInfo.Left 32.
					入口函数.主程序.layer_头像窗体.BtnInfo.Left = checked(入口函数.主程序.layer_头像窗体.logoButton.Left * 2 + 入口函数.主程序.layer_头像窗体.logoButton.Width);
					入口函数.主程序.layer_头像窗体.BtnInfo.Visible = true;
					入口函数.主程序.layer_头像窗体.BtnInfo.Text = 登录信息保存.username;
				}
				catch (Exception exception)
				{
					ProjectData.SetProjectError(exception);
					Exception ex = exception;
					ProjectData.ClearProjectError();
				}
			}
		}

		private void init侧边栏()
		{
			form_收藏管理 = new form_收藏管理(this);
			form_历史管理 = new form_历史管理(this);
			this.MouseMove += 主程序_MouseMove;
			this.LocationChanged += 主程序_LocationChanged;
			this.SizeChanged += 侧边栏_SizeChanged;
		}

		private void checkUpdate()
		{
			// The update check runs through MyThread, so startup does not wait for it.
			功能函数_新_.MyThread(this, new EventHandler(CheckUpdateThread), null);
		}

		private void init手势识别()
		{
			识别器 = new MouseGestures.MouseGestures(true);
			识别器.Gesture += 识别器_Gesture;
		}

		public object setBrowserColor(Color color)
		{
			ChromeTab.BackColor = color;
			HeaderPanel.BackColor = color;
			logoPanel.BackColor = color;
			FavorBar1.BackColor = color;
			logoButton.BaseColor = color;
			object setBrowserColor = default(object);
			return setBrowserColor;
		}

		private void initBrowser()
		{
			ChromeTab.TabAddClick += ChromeTab_TabAddClick;
			ChromeTab.ItemRemove += ChromeTab_ItemRemove;
			ChromeTab.ItemMouseDown += ChromeTab_ItemMouseDown;
			ChromeTab.TabmouseDown += ChromeTab_TabmouseDown;
			ChromeTab.MouseDown += ChromeTab_MouseDown;
			ChromeTab.MouseMove += ChromeTab_MouseMove;
			ChromeTab.MouseUp += ChromeTab_MouseUp;
			ChromeTab.MouseUp += ChromeTab_TabMouseUp;
			ChromeTab.TabDoubleClick += ChromeTab_TabDoubleClick;
			// f is a separate form owned by this window and laid over BrowserPanel in screen
			// coordinates (panel offset plus window position). Because it is owned, it stays above
			// the main window and minimizes with it.
			f = new f();
			f.Show(this);
			f.Left = BrowserPanel.Left + base.Left;
			f.Top = BrowserPanel.Top + base.Top;
			f.Size = BrowserPanel.Size;
			ChromeTab.ChromeTabControl = f.ChromeTab();
			if (公共变量.TabPageMode == 1)
			{
				// Tab-switch handling is attached only in TabPageMode 1.
				ChromeTab.ChromeTabControl.SelectedIndexChanged += 页面切换;
			}
			string defaultSetting = "";
			try
			{
				defaultSetting = Interaction.GetSetting("ysbrowser", "browser", "default", "");
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			// The banner offering to become the default browser appears unless the saved value is
			// exactly "1". Its anchors keep it stretched to f's width.
			if (Operators.CompareString(defaultSetting, "1", false) == 0)
			{
			}
			else
			{
				usercontrol_设为默认浏览器 usercontrol_设为默认浏览器 = new usercontrol_设为默认浏览器();
				f.Controls.Add(usercontrol_设为默认浏览器);
				usercontrol_设为默认浏览器.Top = 0;
				usercontrol_设为默认浏览器.Left = 0;
				usercontrol_设为默认浏览器.Width = f.Width;
				usercontrol_设为默认浏览器.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
				usercontrol_设为默认浏览器.BringToFront();
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			try 
			{
				// f is a top-level form and does not follow the window by itself, so it is
				// realigned here. The catch covers calls made before initBrowser has created f.
				f.Size = BrowserPanel.Size;
				f.Left = BrowserPanel.Left + base.Left;
				f.Top = BrowserPanel.Top + base.Top;
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			if (公共变量.TabPageMode == 1)
			{
				try
				{
					foreach (velronia.DSkinChrome.ChromeTab.ChromeTabItem chromeTabItem in ChromeTab.ChromeTabItems)
					{
						// In TabPageMode 1 each tab has its own BrowserForm, which has to track
						// f's bounds.
						if (chromeTabItem.BrowserForm != null)
						{
							chromeTabItem.BrowserForm.Size = f.Size;
							chromeTabItem.BrowserForm.Left = f.Left;
							chromeTabItem.BrowserForm.Top = f.Top;
						}
					}
				}
				catch (Exception exception)
				{
					ProjectData.SetProjectError(exception);
					Exception ex = exception;
					ProjectData.ClearProjectError();
				}
			}
		}

		protected override void OnMove(EventArgs e)
		{
			// keep the browser forms of the tabs following the bounds of the main browser panel
			try 
			{
				// Same realignment as in OnSizeChanged. Here every tab's BrowserForm is updated
				// whatever the page mode.
				f.Left = BrowserPanel.Left + base.Left;
				f.Top = BrowserPanel.Top + base.Top;
				f.Size = BrowserPanel.Size;
				foreach (velronia.DSkinChrome.ChromeTab.ChromeTabItem chromeTabItem in ChromeTab.ChromeTabItems)
				{
					if (chromeTabItem.BrowserForm != null)
					{
						chromeTabItem.BrowserForm.Size = f.Size;
						chromeTabItem.BrowserForm.Left = f.Left;
						chromeTabItem.BrowserForm.Top = f.Top;
					}
				}
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			if (公共变量.TabPageMode == 1)
			{
				try
				{
					foreach (velronia.DSkinChrome.ChromeTab.ChromeTabItem chromeTabItem2 in ChromeTab.ChromeTabItems)
					{
						if (chromeTabItem2.BrowserForm != null)
						{
							chromeTabItem2.BrowserForm.Size = f.Size;
							chromeTabItem2.BrowserForm.Left = f.Left;
							chromeTabItem2.BrowserForm.Top = f.Top;
						}
					}
				}
				catch (Exception exception)
				{
					ProjectData.SetProjectError(exception);
					Exception ex2 = exception;
					ProjectData.ClearProjectError();
				}
			}
			base.OnMove(e);
		}

		protected override void OnResize(EventArgs e)
		{
			// keep the browser forms of the tabs following the bounds of the main browser panel
			try 
			{
				f.Left = BrowserPanel.Left + base.Left;
				f.Top = BrowserPanel.Top + base.Top;
				f.Size = BrowserPanel.Size;
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				ProjectData.ClearProjectError();
			}
			if (公共变量.TabPageMode == 1)
			{
				try
				{
					foreach (velronia.DSkinChrome.ChromeTab.ChromeTabItem chromeTabItem in ChromeTab.ChromeTabItems)
					{
						bool flag2 = chromeTabItem.BrowserForm != null;
						if (flag2)
						{
							chromeTabItem.BrowserForm.Size = f.Size;
							chromeTabItem.BrowserForm.Left = f.Left;
							chromeTabItem.BrowserForm.Top = f.Top;
						}
					}
				}
				catch (Exception exception)
				{
					ProjectData.SetProjectError(exception);
					Exception ex = exception;
					ProjectData.ClearProjectError();
				}
			}
			// base.OnResize runs only when resizeOn is 1. Minimizing clears it, and the system
			// command held in num sets it again.
			if (resizeOn == 1)
			{
				base.OnResize(e);
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
		}

		private void Panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		private void DSkinButton1_Click(object sender, EventArgs e)
		{
		}

		private void Button2_Click(object sender, EventArgs e)
		{
		}

		protected override void WndProc(ref Message m)
		{
			// try to intercept windows message
			int num = 61728;
			// if m.Msg = WM_SYSCOMMAND then
			if (m.Msg == 274)
			{
				bool flag2;
				// if m.WParam == SC_MINIMIZE
				flag2 = m.WParam.ToInt32() == 61472;
				// Before minimizing, the visible page in f is captured into BrowserPanel's
				// background.
				if (flag2)
				{
					resizeOn = 0;
					try
					{
						RECT rc = default(RECT);
						窗体截图类 窗体截图类 = new 窗体截图类();
						窗体截图类.SetRECT(ref rc, BrowserPanel.ClientRectangle.Left, BrowserPanel.ClientRectangle.Bottom, BrowserPanel.ClientRectangle.Right, BrowserPanel.ClientRectangle.Top);
						Image backgroundImage = 窗体截图类.CaptureWindow(f.Handle, rc);
						BrowserPanel.BackgroundImageLayout = ImageLayout.None;
						BrowserPanel.BackgroundImage = backgroundImage;
						GC.Collect();
						// The window is minimized here, and the same message still reaches
						// base.WndProc below.
						WindowState = FormWindowState.Minimized;
					}
					catch (Exception exception)
					{
						ProjectData.SetProjectError(exception);
						Exception ex = exception;
						ProjectData.ClearProjectError();
					}
				}
				// Any system command equal to num turns resize handling back on.
				flag2 = (m.WParam.ToInt32() == num);
				if (flag2)
				{
					resizeOn = 1;
				}
			}
			// Every message, including the handled system commands, still goes to the base
			// handler.
			base.WndProc(ref m);
		}

        private sealed partial class TabContext
        {
            public 主程序 form1;

            public string url;

            public velronia.Xilium.CefGlue.Demo.CefWebBrowser browser;
        }

        private sealed partial class TabControls
        {
            public 主程序.TabContext tabContext;

            public 网址框 addressControl;

            public 控制栏 controlControl;
        }

        private sealed partial class LaunchInfo
        {
            public string from;

            public string aff;

            public 主程序 form1;
        }
	}
}
