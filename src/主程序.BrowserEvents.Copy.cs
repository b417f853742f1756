/*
 * Handles the CEF browser events of one tab and turns them into updates of that tab's address box,
 * title, icon and back/forward buttons, of the main window's status label, and of the shared
 * right-click menu. The CEF callbacks arrive off the UI thread, so UI changes go through
 * Main.Invoke and slower work is handed to 功能函数_新_.MyThread. Several handlers wrap this instance
 * and their event args in small state objects, and the methods of those objects are what later run
 * on the UI or worker thread. Browser and Main must be assigned before any handler fires. Most
 * steps catch exceptions and record and then clear them through ProjectData, so a failed step is
 * dropped without notice.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using CefEvents = Xilium.CefGlue.Demo.Browser;

namespace velronia
{
    public partial class 主程序 : DSkin.Forms.DSkinForm
    {
        /// <summary>
        /// 单个标签页浏览器的事件处理
        /// </summary>
        internal sealed class BrowserEventHandlers
        {
            /// <summary>
            /// The tab's browser control; every handler reaches the tab UI through
            /// Browser.ChromeTabItem and the page through Browser_WebBrowser.CefBrowser.
            /// </summary>
            public Xilium.CefGlue.Demo.CefWebBrowser Browser;
            public string Url;
            /// <summary>
            /// The owning main form, used for Invoke, the status label and the shared context menu;
            /// the copy constructor does not copy it.
            /// </summary>
            public 主程序 Main;

            /// <summary>
            /// A null argument gives an empty instance; otherwise only Browser and Url are copied,
            /// so Main still has to be set by the caller.
            /// </summary>
            public BrowserEventHandlers(BrowserEventHandlers other)
            {
                if (other != null)
                {
                    Browser = other.Browser;
                    Url = other.Url;
                }
            }

            internal void OnLoadError(object sender, CefEvents.LoadErrorEventArgs e)
            {
                // The error code is compared by its enum name, so only an Aborted load keeps the
                // current page; any other failure loads the fixed error page in the main frame.
                if (e.errorCode.ToString() != "Aborted")
                {
                    Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl("http://www.vendor-site.example/browser_pc/error.php");
                }
            }

            internal void OnLoadingStateChanged(object sender, CefEvents.LoadingStateChangedEventArgs e)
            {
                // Bails out once the tab's control is disposed so no UI update touches a closed
                // tab.
                if (Browser == null | Browser.IsDisposed)
                {
                    return;
                }
                Browser.ChromeTabItem.控制栏.Back.setEnable(e.CanGoBack);
                Browser.ChromeTabItem.控制栏.Forward.setEnable(e.CanGoForward);
                // The shared menu exists only after the first right-click; item 0 takes
                // CanGoForward and item 1 CanGoBack, matching the order 前进 then 后退 in which
                // OnBeforeContextMenu adds them.
                if (Main.谷歌菜单 != null)
                {
                    ((listItem2)(object)Main.谷歌菜单.DSkinListBox3.Items[0]).setEnable = e.CanGoForward;
                    ((listItem2)(object)Main.谷歌菜单.DSkinListBox3.Items[1]).setEnable = e.CanGoBack;
                }
            }

            internal void OnBeforeBrowse(object sender, CefEvents.BeforeBrowseEventArgs e)
            {
                // When instrArraySub finds the request URL against YSStringArr, the address box is
                // emptied and focused instead of showing the URL, and the real URL is kept in its
                // Tag.
                if (功能函数_新_.instrArraySub(公共变量.YSStringArr, e.request.Url) > 0)
                {
                    // Invoke runs the box update synchronously on the UI thread; any exception
                    // there is recorded and cleared so navigation goes on.
                    Main.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            Browser.ChromeTabItem.网址框.Text1.Text = "";
                            Browser.ChromeTabItem.网址框.Text1.Focus();
                            Browser.ChromeTabItem.网址框.Text1.Tag = e.request.Url;
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            ProjectData.ClearProjectError();
                        }
                    }));
                }
                else if (e.frame.IsMain)
                {
                    // Only main-frame navigations touch the loading indicators; subframe requests
                    // fall through with no effect.
                    string url = e.frame.Url;
                    bool isDownload = Strings.InStr(url, ".exe", CompareMethod.Binary) > 0 |
                                      Strings.InStr(url, ".zip", CompareMethod.Binary) > 0 |
                                      Strings.InStr(url, ".rar", CompareMethod.Binary) > 0 |
                                      Strings.InStr(url, ".png", CompareMethod.Binary) > 0 |
                                      Strings.InStr(url, ".jpg", CompareMethod.Binary) > 0 |
                                      Strings.InStr(url, ".gif", CompareMethod.Binary) > 0;
                    if (!isDownload)
                    {
                        Main.f.DSkinLabel1.Text = "正在连接...";
                        Browser.ChromeTabItem.LblTitle.Text = "正在加载...";
                        Browser.ChromeTabItem.startLoading();
                    }
                }
            }

            internal void OnLoadStart(object sender, CefEvents.loadStartEventArgs e)
            {
                // The icon lookup runs through MyThread so the cache read stays off the event
                // thread.
                功能函数_新_.MyThread(Main, new EventHandler((s, ea) =>
                {
                    try
                    {
                        if (Browser == null | Browser.IsDisposed)
                        {
                            return;
                        }
                        if (!e.frame.IsMain)
                        {
                            return;
                        }
                        string url = e.frame.Url;
                        if (Strings.Trim(url) != "")
                        {
                            // A cached image for the URL is applied on the UI thread; a null
                            // result leaves the tab's current icon as it is.
                            Image icon = mod_WebPic.getCacheImage(url, 1, "");
                            if (icon != null)
                            {
                                Main.Invoke(new MethodInvoker(() => Browser.ChromeTabItem.Icon = icon));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }));
            }

            internal void OnAddressChanged(object sender, CefEvents.AddressChangedEventArgs e)
            {
                // The state object carries this instance and the args into the methods that Invoke
                // and MyThread run later.
                var state = new AddressChangedState(null);
                state.Handlers = this;
                state.Args = e;
                // While the user has focus in the address box, address changes are ignored so what
                // they are typing is not overwritten.
                if (Browser.ChromeTabItem.网址框.Text1.Focused)
                {
                    return;
                }
                if (Browser == null | Browser.IsDisposed)
                {
                    return;
                }
                // A three-way choice: a YSStringArr match shows the address through
                // ShowInternalAddress, a YSStringArr2 match shows the search placeholder, and
                // anything else shows the address and starts two background tasks.
                if (功能函数_新_.instrArraySub(公共变量.YSStringArr, state.Args.Address) > 0)
                {
                    Main.Invoke(new MethodInvoker(state.ShowInternalAddress));
                }
                else if (功能函数_新_.instrArraySub(公共变量.YSStringArr2, state.Args.Address) > 0)
                {
                    Main.Invoke(new MethodInvoker(ShowSearchPlaceholder));
                }
                else
                {
                    if (功能函数_新_.instrArraySub(公共变量.YSStringArr, state.Args.Address) <= 0)
                    {
                        Main.Invoke(new MethodInvoker(state.ShowAddress));
                    }
                    // The two tasks are queued one after the other through MyThread; both read the
                    // same state object.
                    功能函数_新_.MyThread(Main, new EventHandler(state.FirstBackgroundTask));
                    功能函数_新_.MyThread(Main, new EventHandler(state.SecondBackgroundTask));
                }
            }

            /// <summary>
            /// Puts the placeholder text in the address box and sets the site info to "云服务" with an
            /// empty second value.
            /// </summary>
            internal void ShowSearchPlaceholder()
            {
                try
                {
                    Browser.ChromeTabItem.网址框.Text1.Text = "搜索或者输入网址";
                    Browser.ChromeTabItem.网址框.setWebInfo("云服务", "");
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            internal void ShowNewTabInfo()
            {
                Browser.ChromeTabItem.网址框.setWebInfo("新标签页", "");
            }

            internal void ClearWebInfo()
            {
                Browser.ChromeTabItem.网址框.setWebInfo("", "");
            }

            internal void OnTitleChanged(object sender, CefEvents.TitleChangedEventArgs e)
            {
                // The title state object is built before the disposed check so Invoke can run its
                // UpdateTitle method on the UI thread.
                var state = new TitleChangedState(null);
                state.Handlers = this;
                state.Args = e;
                if (Browser == null | Browser.IsDisposed)
                {
                    return;
                }
                try
                {
                    // UpdateTitle always runs first; the two checks below may then overwrite the
                    // title with 新标签页, so the tab's final title depends on this order.
                    Main.Invoke(new MethodInvoker(state.UpdateTitle));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    // Each check has its own try so a failure reading the main frame URL still
                    // lets the title check below run.
                    if (功能函数_新_.instrArraySub(公共变量.newTabStringArr, Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url) > 0)
                    {
                        Main.Invoke(new MethodInvoker(SetNewTabTitle));
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    // Falls back to matching the new title itself against newTabStringArr.
                    if (功能函数_新_.instrArraySub(公共变量.newTabStringArr, state.Args.Title) > 0)
                    {
                        Main.Invoke(new MethodInvoker(SetNewTabTitle));
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            internal void SetNewTabTitle()
            {
                Browser.ChromeTabItem.Title = "新标签页";
            }

            internal void OnLoadEnd(object sender, CefEvents.LoadEndEventArgs e)
            {
                var state = new LoadEndState(null);
                state.Handlers = this;
                state.Args = e;
                // Pages whose main frame URL contains "file:" get the built-in logo as their icon;
                // other pages keep whatever OnLoadStart or the favicon handler set.
                if (state.Args.cefframe.IsMain)
                {
                    if (Strings.InStr(state.Args.cefframe.Url, "file:", CompareMethod.Binary) > 0)
                    {
                        Browser.ChromeTabItem.Icon = My.Resources.Resources.logo2;
                    }
                }
                // Five tasks are queued separately through MyThread: the load-completed status,
                // the history entry, the restore list, the page image, and the state object's own
                // follow-up.
                功能函数_新_.MyThread(Main, new EventHandler(LoadCompletedTask));
                功能函数_新_.MyThread(Main, new EventHandler(AddHistoryTask));
                功能函数_新_.MyThread(Main, new EventHandler(SaveRestoreListTask));
                功能函数_新_.MyThread(Main, new EventHandler(WebImageTask));
                功能函数_新_.MyThread(Main, new EventHandler(state.AfterLoadEnd));
            }

            internal void LoadCompletedTask(object sender, EventArgs e)
            {
                Main.Invoke(new MethodInvoker(ShowLoadCompleted));
            }

            /// <summary>
            /// Stops the progress indicator and lays out the status label between the two buttons;
            /// with 按钮1.Left = 600 and 按钮3.Width = 30 the label is 555 wide and starts at 33, and
            /// checked makes an overflow throw instead of wrapping.
            /// </summary>
            internal void ShowLoadCompleted()
            {
                Main.进度器1._stop();
                Main.f.DSkinLabel1.Text = "加载完成";
                Main.f.DSkinLabel1.Width = checked(Main.f.按钮1.Left - 15 - Main.f.按钮3.Width);
                Main.f.DSkinLabel1.Left = checked(Main.f.按钮3.Width + 3);
                Main.f.DSkinLabel1.BringToFront();
                Main.f.DSkinLabel1.Visible = true;
                Browser.ChromeTabItem.IsLoading = false;
            }

            /// <summary>
            /// Records the main frame URL with the tab's current title, which is whatever
            /// OnTitleChanged has set by the time this task runs.
            /// </summary>
            internal void AddHistoryTask(object sender, EventArgs e)
            {
                try
                {
                    if (Browser == null | Browser.IsDisposed)
                    {
                        return;
                    }
                    string url = "";
                    url = Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                    string title = "";
                    title = Browser.ChromeTabItem.Title;
                    mod_历史记录.历史add(url, title);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            /// <summary>
            /// Saves the URLs of all open tabs so they can be restored later.
            /// </summary>
            internal void SaveRestoreListTask(object sender, EventArgs e)
            {
                if (Browser == null | Browser.IsDisposed)
                {
                    return;
                }
                try
                {
                    string list = "";
                    // Joins the main frame URL of every tab with commas in tab order: tabs at A
                    // and B give "A,B", and no tabs give an empty string.
                    foreach (DSkinChrome.ChromeTab.ChromeTabItem item in Main.ChromeTab.ChromeTabItems)
                    {
                        if (list != "")
                        {
                            list = list + "," + item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                        }
                        else
                        {
                            list = item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                        }
                    }
                    // Interaction.SaveSetting writes the list into the current user's registry
                    // settings under app "ysbrowser", section and key "restore_list".
                    Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", list);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                // Runs even when building or saving the list failed, but not when the tab's
                // control is gone.
                Main.Invoke(new MethodInvoker(ShowAccelerationTip));
            }

            internal void ShowAccelerationTip()
            {
                // The label text is only replaced while e exists and is not visible.
                if (Browser.ChromeTabItem.网址框.e != null)
                {
                    if (!Browser.ChromeTabItem.网址框.e.Visible)
                    {
                        // The figure comes from VBMath.Rnd scaled by 100 and truncated to 0–99,
                        // then appended after "0."; Rnd = 0.4237 gives 42 and the text "0.42秒".
                        float saved = Conversion.Int(VBMath.Rnd() * 100f);
                        Browser.ChromeTabItem.网址框.e.DSkinLabel1.Text = "已启用智能云端加速， 此次加载为您节省0." + saved.ToString() + "秒";
                    }
                }
            }

            internal void WebImageTask(object sender, EventArgs e)
            {
                // getWebImage is called on the worker thread, and ShowImage then shows the result
                // on the UI thread.
                var state = new WebImageState(null);
                state.Handlers = this;
                state.Image = Main.getWebImage();
                Main.Invoke(new MethodInvoker(state.ShowImage));
            }

            internal void OnFaviconUrlChange(object sender, CefEvents.FaviconUrlChangeEventArgs e)
            {
                // Leaves the icon alone if the reported frame is not the main one or the tab's
                // control is gone.
                if (!e.browser.GetMainFrame().IsMain | Browser == null | Browser.IsDisposed)
                {
                    return;
                }
                // A main frame URL that matches YSStringArr gets the built-in logo instead of any
                // page favicon.
                if (功能函数_新_.instrArraySub(公共变量.YSStringArr, e.browser.GetMainFrame().Url) > 0)
                {
                    var iconState = new FaviconState(null);
                    iconState.Handlers = this;
                    iconState.Icon = My.Resources.Resources.logo2;
                    Main.Invoke(new MethodInvoker(iconState.SetIcon));
                }
                else
                {
                    string[] iconUrls = e.iconUrls;
                    // Only the first URL containing "ico" (case-sensitive, anywhere, so ".ico" or
                    // "favicon.png") is loaded, on a worker thread; later candidates are ignored,
                    // and if none match the icon stays unchanged.
                    for (int i = 0; i < iconUrls.Length; i = checked(i + 1))
                    {
                        var urlState = new FaviconUrlState(null);
                        urlState.Handlers = this;
                        urlState.IconUrl = iconUrls[i];
                        if (Strings.InStr(urlState.IconUrl, "ico", CompareMethod.Binary) > 0)
                        {
                            功能函数_新_.MyThread(Main, new EventHandler(urlState.LoadIcon));
                            return;
                        }
                    }
                }
            }

            internal void SetDefaultIcon()
            {
                Browser.ChromeTabItem.Icon = My.Resources.Resources.logo2;
            }

            /// <summary>
            /// Decides whether CEF's own menu shows, is emptied, or is replaced by the shared
            /// custom menu, using the two isRightMouseDown flags.
            /// </summary>
            internal void OnBeforeContextMenu(object sender, CefEvents.BeforeContextMenuEventArgs e)
            {
                var menuState = new ContextMenuState(null);
                menuState.Handlers = this;
                menuState.Args = e;
                try
                {
                    var showState = new ContextMenuShowState(null);
                    showState.Menu = menuState;
                    // With the tab's own flag set, the handler returns without touching the model,
                    // so CEF's menu is left as it came.
                    if (Browser.isRightMouseDown == 1)
                    {
                        return;
                    }
                    // With the main form's flag set, the model is cleared so CEF shows no native
                    // menu and only the custom one remains.
                    if (Main.isRightMouseDown == 1)
                    {
                        showState.Menu.Args.model.Clear();
                        return;
                    }
                    // The custom menu is built once on first use and then shared by every tab; its
                    // entry order matters because OnLoadingStateChanged reads items 0 and 1 by
                    // index.
                    if (Main.谷歌菜单 == null)
                    {
                        Main.谷歌菜单 = new layer_chrome菜单(Main);
                        Main.谷歌菜单.Width = 310;
                        Main.谷歌菜单._add菜单项目("前进(F)", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_前进), 0, null, "Alt + F");
                        Main.谷歌菜单._add菜单项目("后退(B)", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_后退), 0, null, "Alt + B");
                        Main.谷歌菜单._add菜单项目("刷新(R)", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_刷新), 0, null, "Alt + R");
                        Main.谷歌菜单._add菜单项目("保存到书签", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_保存到书签), 1, My.Resources.Resources.m_3, "Ctrl + D");
                        Main.谷歌菜单._add菜单项目("在桌面生成网页快捷方式(S)", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(CreateDesktopShortcut), 0, null, "");
                        Main.谷歌菜单._add菜单项目("全选", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_全选), 0, null, "Alt + S");
                        Main.谷歌菜单._add菜单项目("打印", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_打印), 0, My.Resources.Resources.m_5, "Alt + P");
                        Main.谷歌菜单._add菜单项目("查看源码", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_查看源码), 0, null, "Alt + S");
                        Main.谷歌菜单._add菜单项目("网页截屏复制", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_网页截屏复制), 1, null, "Ctrl + Alt + P");
                        Main.谷歌菜单._add菜单项目("网页截屏保存", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_网页截屏保存), 0, null, "Ctrl + Alt + S");
                        Main.谷歌菜单._add菜单项目("审查元素", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(Main.菜单_审查元素), 0, null, "F12");
                        Main.谷歌菜单._add菜单项目("生成网址二维码", new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(ShowQrCode), 0, My.Resources.Resources.二维码, "F12");
                    }
                    showState.Offset = new Size(0, 5);
                    // The flag is raised around the synchronous Invoke, so a context-menu event
                    // that arrives while the menu is opening has its model cleared; it is lowered
                    // again afterwards and in the catch.
                    Main.isRightMouseDown = 1;
                    Main.Invoke(new MethodInvoker(showState.ShowMenu));
                    Main.isRightMouseDown = 0;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Main.isRightMouseDown = 0;
                    ProjectData.ClearProjectError();
                }
            }

            internal void CreateDesktopShortcut(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
            {
                // A tab whose title contains 新标签页 gets no shortcut; the menu is only hidden.
                if (Strings.InStr(Browser.ChromeTabItem.Title, "新标签页", CompareMethod.Binary) > 0)
                {
                    Main.谷歌菜单.Hide();
                    Main.谷歌菜单.隐藏计时器.Enabled = false;
                }
                else
                {
                    try
                    {
                        // Writes a desktop .url file named after the filtered title, with an
                        // [InternetShortcut] section and a URL= line holding the main frame URL.
                        StreamWriter writer = File.CreateText(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + 功能函数_新_.FilterSpecial(Browser.ChromeTabItem.Title) + ".url");
                        writer.WriteLine("[InternetShortcut]");
                        writer.WriteLine("URL=" + Browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url);
                        writer.Close();
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    // Whether writing succeeded or not, the menu is hidden and its hide timer
                    // stopped so it does not fire afterwards.
                    Main.谷歌菜单.Hide();
                    Main.谷歌菜单.隐藏计时器.Enabled = false;
                }
            }

            /// <summary>
            /// Hides the menu, then builds a QR code for the selected tab's URL, not necessarily
            /// this handler's tab.
            /// </summary>
            internal void ShowQrCode(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
            {
                Main.谷歌菜单.Hide();
                Main.谷歌菜单.隐藏计时器.Enabled = false;
                string url = Main.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                // Pages matching newTabStringArr get no QR code; this uses instrArray where the
                // other handlers use instrArraySub.
                if (功能函数_新_.instrArray(公共变量.newTabStringArr, url) > 0)
                {
                    return;
                }
                var form = new Form_qrcode();
                // The form is shown centred over Main.f before loadQRcode fills in the URL.
                功能函数_新_.CenterShow(Main.f, form);
                form.loadQRcode(url);
            }
        }

        /// <summary>
        /// 状态栏显示鼠标指向的链接
        /// </summary>
        internal sealed class TargetUrlState
        {
            /// <summary>
            /// The hovered link's args and the main form whose status label shows it.
            /// </summary>
            public CefEvents.TargetUrlChangedEventArgs Args;
            public 主程序 Main;

            /// <summary>
            /// A null argument gives an empty instance; only Args is copied, so Main has to be set
            /// by the caller.
            /// </summary>
            public TargetUrlState(TargetUrlState other)
            {
                if (other != null)
                {
                    Args = other.Args;
                }
            }

            internal void ShowTargetUrl()
            {
                // Blank or whitespace-only target text clears the label but leaves its visibility
                // and position unchanged; otherwise the link is shown with the same layout as the
                // load-completed message.
                if (Strings.Trim(Args.TargetUrl) != "")
                {
                    Main.f.DSkinLabel1.Text = Args.TargetUrl;
                    Main.f.DSkinLabel1.Width = checked(Main.f.按钮1.Left - 15 - Main.f.按钮3.Width);
                    Main.f.DSkinLabel1.Left = checked(Main.f.按钮3.Width + 3);
                    Main.f.DSkinLabel1.BringToFront();
                    Main.f.DSkinLabel1.Visible = true;
                }
                else
                {
                    Main.f.DSkinLabel1.Text = "";
                }
            }
        }

        internal sealed partial class AddressChangedState
        {
            /// <summary>
            /// The address args and the handler instance whose tab the state methods update.
            /// </summary>
            public CefEvents.AddressChangedEventArgs Args;
            public BrowserEventHandlers Handlers;

            /// <summary>
            /// A null argument gives an empty instance; only Args is copied, so Handlers has to be
            /// set by the caller, as OnAddressChanged does.
            /// </summary>
            public AddressChangedState(AddressChangedState other)
            {
                if (other != null)
                {
                    Args = other.Args;
                }
            }
        }
    }
}
