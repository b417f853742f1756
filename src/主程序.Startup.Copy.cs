/*
 * Partial main-form code that starts the browser window and creates its tabs. Form1_Load reads the
 * saved settings under "ysbrowser", calls initBrowser to create the separate form `f` (which holds
 * the tab pages over BrowserPanel), restores the window rectangle and then opens the first tab
 * through Newtab. Newtab builds one browser with its 网址框 and 控制栏, connects the browser events
 * either to a per-tab NewtabContext or to this form, and uses the newTabOK flag to refuse
 * overlapping calls. The move and resize overrides keep `f` and each tab's BrowserForm in the same
 * place as BrowserPanel on screen, and WndProc uses resizeOn to control when OnResize reaches the
 * base class.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using velronia.DSkinChrome.ChromeTab;
using velronia.GetFormDemo.Comm;

namespace velronia
{
	public partial class 主程序 : DSkin.Forms.DSkinForm
	{
		/// <summary>
		/// Opens one tab, using either the given browser or a new one. If another Newtab call is
		/// running (newTabOK is 1), nothing is done. The result variable is never assigned, so the
		/// method returns null on every path.
		/// </summary>
		public object Newtab(string url = "", velronia.Xilium.CefGlue.Demo.CefWebBrowser browser1 = null)
		{
			// Holds the data for this one tab, so its handlers act on this tab and not on
			// whichever tab was created last.
			NewtabContext tab = new NewtabContext();
			tab.owner = this;
			tab.url = url;
			object result = null;
			bool isBusy = this.newTabOK == 1;
			checked
			{
				bool flag;
				if (!isBusy)
				{
					// Marks a call as running so that a second call made during setup does
					// nothing. The flag is cleared after the try block whether setup succeeds or
					// fails.
					this.newTabOK = 1;
					功能函数_新_.MyThread(this, new EventHandler(this.Newtab_Thread));
					// A background setting is added only when the url matches the home page
					// exactly. Example: homePage "x?from=-" with bkgUrl "b1" gives
					// "x?from=-&bkg=b1". A blank or all-space setting leaves the home page
					// unchanged.
					flag = (Operators.CompareString(tab.url, 公共变量.homePage, false) == 0);
					if (flag)
					{
						string @string = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
						if (Operators.CompareString(Strings.Trim(@string), "", false) == 0)
						{
							tab.url = 公共变量.homePage;
						}
						else
						{
							tab.url = 公共变量.homePage + "&bkg=" + @string;
						}
					}
					flag = (browser1 != null);
					if (flag)
					{
						tab.browser = browser1;
					}
					else
					{
						tab.browser = new velronia.Xilium.CefGlue.Demo.CefWebBrowser();
					}
					tab.browser.Dock = DockStyle.Fill;
					// The first group of handlers belongs to the tab context, so load, title,
					// address and favicon changes update this tab only.
					tab.browser.Browser_WebBrowser.LoadError += new EventHandler<global::Xilium.CefGlue.Demo.Browser.LoadErrorEventArgs>(tab.Browser_LoadError);
					tab.browser.Browser_WebBrowser.LoadingStateChanged += new EventHandler<global::Xilium.CefGlue.Demo.Browser.LoadingStateChangedEventArgs>(tab.Browser_LoadingStateChanged);
					tab.browser.Browser_WebBrowser.BeforeBrowse += new EventHandler<global::Xilium.CefGlue.Demo.Browser.BeforeBrowseEventArgs>(tab.Browser_BeforeBrowse);
					tab.browser.Browser_WebBrowser.loadStart += new EventHandler<global::Xilium.CefGlue.Demo.Browser.loadStartEventArgs>(tab.Browser_loadStart);
					// Target url changes, new windows, downloads, JS dialogs and redirects go to
					// form-level handlers instead, and all tabs share those handlers.
					tab.browser.Browser_WebBrowser.TargetUrlChanged += new EventHandler<global::Xilium.CefGlue.Demo.Browser.TargetUrlChangedEventArgs>(this.Browser_TargetUrlChanged);
					tab.browser.Browser_WebBrowser.BrowserNewWindow += new EventHandler<global::Xilium.CefGlue.Demo.Browser.NewWindowEventArgs>(this.Browser_NewWindow);
					tab.browser.Browser_WebBrowser.AddressChanged += new EventHandler<global::Xilium.CefGlue.Demo.Browser.AddressChangedEventArgs>(tab.Browser_AddressChanged);
					tab.browser.Browser_WebBrowser.TitleChanged += new EventHandler<global::Xilium.CefGlue.Demo.Browser.TitleChangedEventArgs>(tab.Browser_TitleChanged);
					tab.browser.Browser_WebBrowser.LoadEnd += new EventHandler<global::Xilium.CefGlue.Demo.Browser.LoadEndEventArgs>(tab.Browser_LoadEnd);
					tab.browser.Browser_WebBrowser.FaviconUrlChange += new EventHandler<global::Xilium.CefGlue.Demo.Browser.FaviconUrlChangeEventArgs>(tab.Browser_FaviconUrlChange);
					tab.browser.Browser_WebBrowser.BeforeContextMenu += new EventHandler<global::Xilium.CefGlue.Demo.Browser.BeforeContextMenuEventArgs>(tab.Browser_BeforeContextMenu);
					tab.browser.Browser_WebBrowser.BeforeDownload += new EventHandler<global::Xilium.CefGlue.Demo.Browser.BeforeDownloadEventArgs>(this.Browser_BeforeDownload);
					tab.browser.Browser_WebBrowser.Downloadupdate += new EventHandler<global::Xilium.CefGlue.Demo.Browser.DownloadupdateEventArgs>(this.Browser_Downloadupdate);
					tab.browser.Browser_WebBrowser.JsDialog += new EventHandler<global::Xilium.CefGlue.Demo.Browser.JsDialogEventArgs>(this.Browser_JsDialog);
					tab.browser.Browser_WebBrowser.ResourceRedirect += new EventHandler<global::Xilium.CefGlue.Demo.Browser.ResourceRedirectEventArgs>(this.Browser_ResourceRedirect);
					try
					{
						velronia.DSkinChrome.ChromeTab.ChromeTabItem chromeTabItem = new velronia.DSkinChrome.ChromeTab.ChromeTabItem();
						chromeTabItem.cefBrowser = tab.browser;
						网址框 urlBox = new 网址框(this);
						urlBox.browser = tab.browser;
						// Adding controls goes through Invoke, so the work runs on the form's UI
						// thread even when Newtab is called from another thread.
						this.Invoke(new MethodInvoker(delegate()
						{
							this.ChromeTab.AddChromePage(tab.browser, base.Handle);
						}));
						chromeTabItem.网址框 = urlBox;
						控制栏 ctlBox = new 控制栏(this);
						ctlBox.网址框 = urlBox;
						ctlBox.Dock = DockStyle.Fill;
						this.Invoke(new MethodInvoker(delegate()
						{
							this.BrowserPanel.Controls.Add(ctlBox);
							this.BrowserPanel.Controls.Add(urlBox);
						}));
						chromeTabItem.控制栏 = ctlBox;
						tab.browser.ChromeTabItem = chromeTabItem;
						tab.browser.主程序 = this;
						// StartUrl is set after the tab item, its controls and the owner form are
						// attached, so the browser has them all when it starts loading.
						tab.browser.StartUrl = tab.url;
						// The pair is added again and brought to the front, which puts the newest
						// tab's url box and control bar above those of earlier tabs in
						// BrowserPanel.
						this.Invoke(new MethodInvoker(delegate()
						{
							this.BrowserPanel.Controls.Add(ctlBox);
							this.BrowserPanel.Controls.Add(urlBox);
							ctlBox.BringToFront();
							urlBox.BringToFront();
						}));
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						// A failed setup also clears the busy flag, so a later Newtab call can
						// still run.
						this.newTabOK = 0;
						ProjectData.ClearProjectError();
					}
					this.newTabOK = 0;
				}
				return result;
			}
		}

		/// <summary>
		/// Applies the saved background image and tab strip position.
		/// </summary>
		public void loadSetting()
		{
			string @string = Interaction.GetSetting("ysbrowser", "setting", "bkgPath", "");
			Image image = null;
			try
			{
				// If the path is empty or the file cannot be read, image stays null and later
				// steps fail inside their own catch blocks, so the current background is kept.
				image = Image.FromFile(@string);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			Image backgroundImage = null;
			try
			{
				// The image is copied into a new Bitmap so the file image can be disposed below
				// and only the copy is used as the background.
				backgroundImage = new Bitmap(image);
			}
			catch (Exception ex2)
			{
				ProjectData.SetProjectError(ex2);
				ProjectData.ClearProjectError();
			}
			try
			{
				image.Dispose();
				if (backgroundImage != null)
				{
					this.BackgroundImage = backgroundImage;
				}
			}
			catch (Exception ex3)
			{
				ProjectData.SetProjectError(ex3);
				ProjectData.ClearProjectError();
			}
			// The tab strip is placed in the "middle" when no tabPosition is saved.
			string string2 = Interaction.GetSetting("ysbrowser", "setting", "tabPosition", "");
			bool flag2 = Operators.CompareString(string2, "", false) != 0;
			checked
			{
				if (flag2)
				{
					this.setChromeTabPosition(string2, 0);
				}
				else
				{
					this.setChromeTabPosition("middle", 0);
				}
			}
		}

		/// <summary>
		/// Loads the form. The order matters: initBrowser creates `f` before the rectangle code
		/// moves it, and the start tabs are opened only after homePage has its "?from=" suffix.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			LoadContext context = new LoadContext();
			context.owner = this;
			this.按钮4._pic = velronia.My.Resources.Resources.download_1;
			this.按钮4._Hoverpic = velronia.My.Resources.Resources.download_1;
			this.按钮10._pic = velronia.My.Resources.Resources.bag_1;
			this.按钮10._Hoverpic = velronia.My.Resources.Resources.bag_1;
			this.按钮8._pic = velronia.My.Resources.Resources.list_1;
			this.按钮8._Hoverpic = velronia.My.Resources.Resources.list_1;
			// Settings are applied before initBrowser so the tab position and background are in
			// place before `f` is shown.
			this.loadSetting();
			this.initBrowser();
			mod_缓存数据.加载下拉缓存(this);
			checked
			{
				try
				{
					string @string = Interaction.GetSetting("ysbrowser", "rectangle", "max", "");
					// Conversions.ToInteger throws on a missing (empty) value, and the catch then
					// skips the whole rectangle restore, so the window keeps its designer size.
					int integer = Conversions.ToInteger(Interaction.GetSetting("ysbrowser", "rectangle", "l", ""));
					int integer2 = Conversions.ToInteger(Interaction.GetSetting("ysbrowser", "rectangle", "t", ""));
					int integer3 = Conversions.ToInteger(Interaction.GetSetting("ysbrowser", "rectangle", "h", ""));
					int integer4 = Conversions.ToInteger(Interaction.GetSetting("ysbrowser", "rectangle", "w", ""));
					// Maximizes to the primary screen's working area when "max" is "1" and the
					// window is not already maximized. The browser panel is then stretched to the
					// full working width and `f` is moved to match.
					if (Operators.CompareString(@string, "1", false) == 0 & !(this.WindowState == FormWindowState.Maximized))
					{
						this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
						this.WindowState = FormWindowState.Maximized;
						this.BrowserPanel.Left = 0;
						this.BrowserPanel.Width = Screen.PrimaryScreen.WorkingArea.Width;
						try
						{
							this.f.Left = this.BrowserPanel.Left + base.Left;
							this.f.Top = this.BrowserPanel.Top + base.Top;
							this.f.Size = this.BrowserPanel.Size;
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							ProjectData.ClearProjectError();
						}
					}
					else
					{
						// Any positive saved value applies the saved height and width, but the
						// window is centred instead of placed at l and t. Example: a
						// 1920-pixel-wide working area and a width of 1200 give Left =
						// (1920-1200)/2 = 360.
						if (integer > 0 | integer2 > 0 | integer3 > 0 | integer4 > 0)
						{
							base.Height = integer3;
							base.Width = integer4;
							base.Left = (int)Math.Round((Screen.PrimaryScreen.WorkingArea.Width - base.Width) / 2.0);
							base.Top = (int)Math.Round((Screen.PrimaryScreen.WorkingArea.Height - base.Height) / 2.0);
						}
					}
					// Centres the window again when it would start left of the screen or below the
					// bottom of the working area.
					if (base.Left < 0 | base.Top > Screen.PrimaryScreen.WorkingArea.Height)
					{
						base.Left = (int)Math.Round((Screen.PrimaryScreen.WorkingArea.Width - base.Width) / 2.0);
						base.Top = (int)Math.Round((Screen.PrimaryScreen.WorkingArea.Height - base.Height) / 2.0);
					}
				}
				catch (Exception ex2)
				{
					ProjectData.SetProjectError(ex2);
					ProjectData.ClearProjectError();
				}
				try
				{
					主程序.MessageFilter mf = new 主程序.MessageFilter();
					Application.AddMessageFilter(mf);
				}
				catch (Exception ex3)
				{
					ProjectData.SetProjectError(ex3);
					ProjectData.ClearProjectError();
				}
				this.FavorBar1.barClick += new FavorBar.barClickEventHandler(this.FavorBar1_barClick);
				this.按钮1._Hoverpic = ImageTool.ImageTool.颜色叠加(this.按钮1._Hoverpic, Color.White, 255);
				this.搜索框1.form = this;
				this.init手势识别();
				// Counts the tabs opened from the start url or start browser. With none, the home
				// page tab and StartPage_Thread are used instead.
				int num = 0;
				if (Operators.CompareString(this.starturl, "", false) != 0)
				{
					this.Newtab(this.starturl, null);
					num++;
				}
				if (this.startbrowser != null)
				{
					this.Newtab("", this.startbrowser);
					num++;
				}
				context.from = Strings.Trim(Interaction.GetSetting("ysbrowser", "from", "from", ""));
				context.aff = Strings.Trim(Interaction.GetSetting("ysbrowser", "aff", "aff", ""));
				// Empty from/aff values become "-", so the query string always has a value after
				// "from=".
				if (Operators.CompareString(context.from, "", false) == 0)
				{
					context.from = "-";
				}
				if (Operators.CompareString(context.aff, "", false) == 0)
				{
					context.aff = "-";
				}
				// The suffix is added once here. Newtab compares urls with this value and appends
				// "&bkg=" to it, which depends on the "?" added here.
				公共变量.homePage = 公共变量.homePage + "?from=" + context.from;
				if (num == 0)
				{
					string text = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
					if (Operators.CompareString(Strings.Trim(text), "", false) == 0)
					{
						this.Newtab(公共变量.homePage, null);
					}
					else
					{
						this.Newtab(公共变量.homePage + "&bkg=" + text, null);
					}
				}
				功能函数_新_.MyThread(this, new EventHandler(context.ReportFrom_Thread));
				this.init侧边栏();
				if (num == 0)
				{
					功能函数_新_.MyThread(this, new EventHandler(this.StartPage_Thread));
				}
				// Set only after the start tabs and the sidebar exist.
				this.loadingOK = 1;
				try
				{
					this.checkUpdate();
				}
				catch (Exception ex4)
				{
					ProjectData.SetProjectError(ex4);
					ProjectData.ClearProjectError();
				}
				// Restores a saved login: the stored password goes through 功能函数_新_.Unprotect, and
				// the avatar layer shows the user name instead of the register and login buttons.
				if (Operators.CompareString(Interaction.GetSetting("ysbrowser", "islogin", "islogin", ""), "1", false) == 0)
				{
					登录信息保存.loginOK = 1;
					登录信息保存.username = Interaction.GetSetting("ysbrowser", "islogin", "username", "");
					登录信息保存.password = 功能函数_新_.Unprotect(Interaction.GetSetting("ysbrowser", "islogin", "password", ""));
					入口函数.主程序.layer_头像窗体.logoButton.Left = 0;
					入口函数.主程序.layer_头像窗体.BtnReg.Visible = false;
					入口函数.主程序.layer_头像窗体.btnLogin.Visible = false;
					// Because logoButton.Left was set to 0, this places BtnInfo just right of
					// logoButton. Example: a width of 40 gives Left = 0*2 + 40 = 40.
					入口函数.主程序.layer_头像窗体.BtnInfo.Left = 入口函数.主程序.layer_头像窗体.logoButton.Left * 2 + 入口函数.主程序.layer_头像窗体.logoButton.Width;
					入口函数.主程序.layer_头像窗体.BtnInfo.Visible = true;
					入口函数.主程序.layer_头像窗体.BtnInfo.Text = 登录信息保存.username;
				}
				功能函数_新_.MyThread(this, new EventHandler(this.AfterLoad_Thread));
			}
		}

		/// <summary>
		/// Creates the favourites and history forms and subscribes to the main form's mouse move,
		/// location and size events.
		/// </summary>
		private void init侧边栏()
		{
			this.form_收藏管理 = new form_收藏管理(this);
			this.form_历史管理 = new form_历史管理(this);
			this.MouseMove += new MouseEventHandler(this.主程序_MouseMove);
			this.LocationChanged += new EventHandler(this.主程序_LocationChanged);
			this.SizeChanged += new EventHandler(this.主程序_SizeChanged);
		}

		/// <summary>
		/// The update check runs through 功能函数_新_.MyThread so the load path does not wait for it.
		/// </summary>
		private void checkUpdate()
		{
			功能函数_新_.MyThread(this, new EventHandler(this.checkUpdate_Thread));
		}

		/// <summary>
		/// The recognizer's Gesture event is sent to 识别器_Gesture.
		/// </summary>
		private void init手势识别()
		{
			this.识别器 = new MouseGestures.MouseGestures(true);
			this.识别器.Gesture += new MouseGestures.MouseGestures.GestureHandler(this.识别器_Gesture);
		}

		/// <summary>
		/// Sets the header, tab strip, logo and favourites bar to one colour. The return value is
		/// always null.
		/// </summary>
		public object setBrowserColor(Color color)
		{
			this.ChromeTab.BackColor = color;
			this.HeaderPanel.BackColor = color;
			this.logoPanel.BackColor = color;
			this.FavorBar1.BackColor = color;
			this.logoButton.BaseColor = color;
			object result = null;
			return result;
		}

		/// <summary>
		/// Subscribes to the tab strip's events, then creates `f` as an owned form laid over
		/// BrowserPanel. Its position is in screen coordinates, so the form's own Left/Top are
		/// added to the panel offsets.
		/// </summary>
		private void initBrowser()
		{
			this.ChromeTab.addClick += new velronia.DSkinChrome.ChromeTab.ChromeTab.addClickEventHandler(this.ChromeTab_addClick);
			this.ChromeTab.ItemRemove += new velronia.DSkinChrome.ChromeTab.ChromeTab.ItemRemoveEventHandler(this.ChromeTab_ItemRemove);
			this.ChromeTab.itemmousedown += new velronia.DSkinChrome.ChromeTab.ChromeTab.itemmousedownEventHandler(this.ChromeTab_itemmousedown);
			this.ChromeTab._mouseDown += new velronia.DSkinChrome.ChromeTab.ChromeTab._mouseDownEventHandler(this.ChromeTab__mouseDown);
			this.ChromeTab.MouseDown += new MouseEventHandler(this.ChromeTab_MouseDown);
			this.ChromeTab.MouseMove += new MouseEventHandler(this.ChromeTab_MouseMove);
			this.ChromeTab.MouseUp += new MouseEventHandler(this.ChromeTab_MouseUp);
			this.ChromeTab._mouseDoubleClick += new velronia.DSkinChrome.ChromeTab.ChromeTab._mouseDoubleClickEventHandler(this.ChromeTab__mouseDoubleClick);
			this.f = new f();
			this.f.Show(this);
			this.f.Left = checked(this.BrowserPanel.Left + base.Left);
			this.f.Top = checked(this.BrowserPanel.Top + base.Top);
			this.f.Size = this.BrowserPanel.Size;
			// The tab strip drives the tab control hosted in `f`.
			this.ChromeTab.ChromeTabControl = this.f.ChromeTab();
			// Tab selection changes are handled only when TabPageMode is 1.
			if (公共变量.TabPageMode == 1)
			{
				this.ChromeTab.ChromeTabControl.SelectedIndexChanged += new EventHandler(this.ChromeTabControl_SelectedIndexChanged);
			}
			string text = "";
			try
			{
				text = Interaction.GetSetting("ysbrowser", "browser", "default", "");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			// The set-as-default-browser banner is shown unless the "default" setting is exactly
			// "1". It sits at the top of `f` and is anchored to stretch with its width.
			bool flag3 = Operators.CompareString(text, "1", false) == 0;
			checked
			{
				if (!flag3)
				{
					usercontrol_设为默认浏览器 value = new usercontrol_设为默认浏览器();
					this.f.Controls.Add(value);
					value.Top = 0;
					value.Left = 0;
					value.Width = this.f.Width;
					value.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
					value.BringToFront();
				}
			}
		}

		/// <summary>
		/// After the base handling, resizes and moves `f` to cover BrowserPanel. When TabPageMode
		/// is 1, each tab's BrowserForm is moved too, and tabs without a BrowserForm are skipped.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			IEnumerator enumerator = null;
			base.OnSizeChanged(e);
			checked
			{
				try
				{
					this.f.Size = this.BrowserPanel.Size;
					this.f.Left = this.BrowserPanel.Left + base.Left;
					this.f.Top = this.BrowserPanel.Top + base.Top;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				if (公共变量.TabPageMode == 1)
				{
					try
					{
						try
						{
							enumerator = this.ChromeTab.ChromeTabItems.GetEnumerator();
							while (enumerator.MoveNext())
							{
								ChromeTabItem item = (ChromeTabItem)enumerator.Current;
								if (item.BrowserForm != null)
								{
									item.BrowserForm.Size = this.f.Size;
									item.BrowserForm.Left = this.f.Left;
									item.BrowserForm.Top = this.f.Top;
								}
							}
						}
						finally
						{
							if (enumerator is IDisposable)
							{
								(enumerator as IDisposable).Dispose();
							}
						}
					}
					catch (Exception ex2)
					{
						ProjectData.SetProjectError(ex2);
						ProjectData.ClearProjectError();
					}
				}
			}
		}

		/// <summary>
		/// Keeps `f` and every existing BrowserForm aligned with BrowserPanel before the base
		/// handler runs. The first loop runs in any tab mode, and the TabPageMode 1 loop repeats
		/// the same placement.
		/// </summary>
		protected override void OnMove(EventArgs e)
		{
			IEnumerator enumerator = null;
			checked
			{
				try
				{
					this.f.Left = this.BrowserPanel.Left + base.Left;
					this.f.Top = this.BrowserPanel.Top + base.Top;
					this.f.Size = this.BrowserPanel.Size;
					try
					{
						enumerator = this.ChromeTab.ChromeTabItems.GetEnumerator();
						while (enumerator.MoveNext())
						{
							ChromeTabItem item = (ChromeTabItem)enumerator.Current;
							if (item.BrowserForm != null)
							{
								item.BrowserForm.Size = this.f.Size;
								item.BrowserForm.Left = this.f.Left;
								item.BrowserForm.Top = this.f.Top;
							}
						}
					}
					finally
					{
						if (enumerator is IDisposable)
						{
							(enumerator as IDisposable).Dispose();
						}
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				if (公共变量.TabPageMode == 1)
				{
					try
					{
						try
						{
							enumerator = this.ChromeTab.ChromeTabItems.GetEnumerator();
							while (enumerator.MoveNext())
							{
								ChromeTabItem item2 = (ChromeTabItem)enumerator.Current;
								if (item2.BrowserForm != null)
								{
									item2.BrowserForm.Size = this.f.Size;
									item2.BrowserForm.Left = this.f.Left;
									item2.BrowserForm.Top = this.f.Top;
								}
							}
						}
						finally
						{
							if (enumerator is IDisposable)
							{
								(enumerator as IDisposable).Dispose();
							}
						}
					}
					catch (Exception ex2)
					{
						ProjectData.SetProjectError(ex2);
						ProjectData.ClearProjectError();
					}
				}
				base.OnMove(e);
			}
		}

		/// <summary>
		/// Aligns `f` and the tab forms as OnSizeChanged does, but the base OnResize is called only
		/// while resizeOn is 1.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			IEnumerator enumerator = null;
			checked
			{
				try
				{
					this.f.Left = this.BrowserPanel.Left + base.Left;
					this.f.Top = this.BrowserPanel.Top + base.Top;
					this.f.Size = this.BrowserPanel.Size;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				if (公共变量.TabPageMode == 1)
				{
					try
					{
						try
						{
							enumerator = this.ChromeTab.ChromeTabItems.GetEnumerator();
							while (enumerator.MoveNext())
							{
								ChromeTabItem item = (ChromeTabItem)enumerator.Current;
								if (item.BrowserForm != null)
								{
									item.BrowserForm.Size = this.f.Size;
									item.BrowserForm.Left = this.f.Left;
									item.BrowserForm.Top = this.f.Top;
								}
							}
						}
						finally
						{
							if (enumerator is IDisposable)
							{
								(enumerator as IDisposable).Dispose();
							}
						}
					}
					catch (Exception ex2)
					{
						ProjectData.SetProjectError(ex2);
						ProjectData.ClearProjectError();
					}
				}
				// WndProc sets resizeOn to 0 before minimizing and back to 1 on the other system
				// command, so resize events in between do not reach the base class.
				if (this.resizeOn == 1)
				{
					base.OnResize(e);
				}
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

		/// <summary>
		/// Handles message 274 by its WParam value. For 61472, the page area of `f` is captured
		/// into BrowserPanel's background before the form is minimized, so the panel shows a still
		/// image of the page. For `num`, resizeOn is set back to 1.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			int num = 61728;
			checked
			{
				if (m.Msg == 274)
				{
					if (m.WParam.ToInt32() == 61472)
					{
						this.resizeOn = 0;
						try
						{
							RECT rECT = default(RECT);
							窗体截图类 窗体截图类 = new 窗体截图类();
							// The arguments are passed in the order left, bottom, right, top from
							// BrowserPanel's client rectangle, and the capture is taken of `f`'s
							// window handle.
							窗体截图类.SetRECT(ref rECT, this.BrowserPanel.ClientRectangle.Left, this.BrowserPanel.ClientRectangle.Bottom, this.BrowserPanel.ClientRectangle.Right, this.BrowserPanel.ClientRectangle.Top);
							Image image = 窗体截图类.CaptureWindow(this.f.Handle, rECT);
							this.BrowserPanel.BackgroundImageLayout = ImageLayout.None;
							this.BrowserPanel.BackgroundImage = image;
							GC.Collect();
							base.WindowState = FormWindowState.Minimized;
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							ProjectData.ClearProjectError();
						}
					}
					if (m.WParam.ToInt32() == num)
					{
						this.resizeOn = 1;
					}
				}
				base.WndProc(ref m);
			}
		}

		/// <summary>
		/// Returns an image of `f`'s client area using the same capture path as WndProc, or null if
		/// the capture throws.
		/// </summary>
		public Image getWebImage()
		{
			Image result;
			try
			{
				RECT rECT = default(RECT);
				窗体截图类 窗体截图类 = new 窗体截图类();
				窗体截图类.SetRECT(ref rECT, this.f.ClientRectangle.Left, this.f.ClientRectangle.Bottom, this.f.ClientRectangle.Right, this.f.ClientRectangle.Top);
				Image image = 窗体截图类.CaptureWindow(this.f.Handle, rECT);
				result = image;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = null;
				ProjectData.ClearProjectError();
			}
			return result;
		}
	}
}
