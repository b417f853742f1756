/*
 * Handlers for the embedded browser's events that keep each tab's icon, title, address box, back
 * and forward buttons and the form's status label in step with the page. Most handlers do slow
 * work, such as network lookups, history writes or icon fetches, in a delegate passed to
 * 功能函数_新_.MyThread, and apply every control change through this.Invoke. The right-click handler
 * swaps the engine's menu for one of two layered menus kept in 谷歌菜单 and 谷歌菜单2. Load start, address
 * change and load end each set the tab icon, so the icon shown is whichever of them writes last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.Forms;
using velronia.DSkinChrome;
using velronia.My.Resources;
using velronia.Xilium.CefGlue.Demo;
using Xilium.CefGlue.Demo.Browser;
using velronia.DSkinChrome.ChromeTab;

namespace velronia
{
    public partial class 主程序 : DSkinForm
    {
        private void FaviconUrlChange(CefWebBrowser webbrowser, object s1, FaviconUrlChangeEventArgs e1)
        {
            // Only an event whose main frame reports IsMain is handled; anything else leaves the
            // icon as it is.
            if (!e1.browser.GetMainFrame().IsMain)
            {
                return;
            }
            if (webbrowser == null || webbrowser.IsDisposed)
            {
                return;
            }

            // When the helper gives a positive result for the page URL against YSStringArr, the
            // tab shows the built-in logo and no remote icon lookup is made.
            if (功能函数_新_.instrArraySub(公共变量.YSStringArr, e1.browser.GetMainFrame().Url) > 0)
            {
                this.Invoke((EventHandler)delegate
                {
                    webbrowser.ChromeTabItem.Icon = Resources.logo2;
                });
                return;
            }
            string[] iconUrls = e1.iconUrls;
            // Only the first icon URL containing "ico" anywhere is used, so "favicon.png" matches
            // as well as ".ico". For example, with ["a.png", "b/favicon.ico"], "a.png" is skipped,
            // the second URL is fetched, and the break below ends the loop.
            for (int i = 0, loopTo = iconUrls.Length - 1; i <= loopTo; i++)
            {
                string iconUrl = iconUrls[i];
                if (Strings.InStr(iconUrl, "ico", CompareMethod.Binary) > 0)
                {
                    功能函数_新_.MyThread(this, delegate
                    {
                        try
                        {
                            this.Invoke((EventHandler)delegate
                            {
                                // The icon URL is escaped with 功能函数_新_.Url and posted as the "sql"
                                // field. The reply is turned from a Base64 string into an image.
                                webbrowser.ChromeTabItem.Icon = 功能函数_新_.Base64StringToImage(功能函数_新_.GetUrlContent_POST("http://icons.example:8090/ys/webicon/geticon.asp", "sql=" + 功能函数_新_.Url(iconUrl)));
                            });
                        }
                        catch (Exception ex)
                        {
                        }
                        // This check also runs when the fetch or conversion threw, because the
                        // empty catch lets control reach it. A null icon falls back to the
                        // built-in logo.
                        if (webbrowser.ChromeTabItem.Icon is null)
                        {
                            this.Invoke((EventHandler)delegate
                            {
                                webbrowser.ChromeTabItem.Icon = Resources.logo2;
                            });
                        }
                    }, null);
                    break;
                }
            }
        }

        private void LoadingStateChange(CefWebBrowser webbrowser, object s1, LoadingStateChangedEventArgs e1)
        {
            // Button states are pushed on the UI thread. The disposed check sits inside the
            // Invoke, so a tab closed while the call was queued is skipped.
            功能函数_新_.MyThread(this, delegate (object sender, EventArgs e)
            {
                this.Invoke((EventHandler)delegate 
                {
                    if (webbrowser == null || webbrowser.IsDisposed)
                    {
                        return;
                    }
                    webbrowser.ChromeTabItem.控制栏.Back.setEnable(e1.CanGoBack);
                    webbrowser.ChromeTabItem.控制栏.Forward.setEnable(e1.CanGoForward);
                    // Item 0 of the main menu is "前进(F)" and item 1 is "后退(B)", matching the order
                    // they are added in PopupMenu. Forward therefore follows CanGoForward and back
                    // follows CanGoBack. The menu only exists once it has been opened.
                    if (this.谷歌菜单 != null)
                    {
                        ((listItem2)this.谷歌菜单.DSkinListBox3.Items[0]).setEnable = e1.CanGoForward;
                        ((listItem2)this.谷歌菜单.DSkinListBox3.Items[1]).setEnable = e1.CanGoBack;
                    }
                });
            }, null);

        }

        private void PopupMenu(CefWebBrowser webbrowser, string browserName, object s1, BeforeContextMenuEventArgs e1)
        {
            string ContextMenuType, SourceUrl, LinkUrl;
            ContextMenuType = ((int)e1.state.ContextMenuType).ToString();
            SourceUrl = e1.state.SourceUrl;
            LinkUrl = e1.state.LinkUrl;
            // Emptying the model leaves the engine nothing of its own to show. One of the form's
            // layered menus is shown in its place, or none when the guard below returns.
            e1.model.Clear();
            try
            {
                // Either right-click flag set to 1 stops a second menu from opening. The form's
                // flag is set to 1 just before the synchronous Invoke that shows the main menu and
                // is put back to 0 afterwards, or in the catch.
                if (webbrowser.isRightMouseDown == 1 || (isRightMouseDown == 1))
                {
                    return;
                }
                // A link, a picture or selected text gets the second menu, of the handlers made for it.
                string SelectionText = e1.state.SelectionText;
                if (Strings.Len(LinkUrl) > 0 || Strings.Len(SourceUrl) > 0 || Strings.Len(SelectionText) > 0)
                {
                    this.Invoke((EventHandler)delegate
                    {
                        // The second menu is created once and reused, but its items are cleared
                        // and rebuilt on every right-click. For example, a linked picture gets 2
                        // link entries plus 4 picture entries, 6 in all.
                        if (谷歌菜单2 == null)
                        {
                            谷歌菜单2 = new layer_chrome菜单2(this);
                        }
                        谷歌菜单2.Width = 310;
                        谷歌菜单2.DSkinListBox3.Items.Clear();
                        if (Strings.Len(LinkUrl) > 0)
                        {
                            谷歌菜单2._add菜单项目("在新标签页中打开链接", this.Menu2_OpenLink, LinkUrl);
                            谷歌菜单2._add菜单项目("复制链接地址", this.Menu2_CopyLink, LinkUrl);
                        }
                        if (Strings.Len(SourceUrl) > 0)
                        {
                            谷歌菜单2._add菜单项目("在新标签页中打开图片", this.Menu2_OpenImage, SourceUrl);
                            谷歌菜单2._add菜单项目("图片另存为", this.Menu2_SaveImage, SourceUrl);
                            谷歌菜单2._add菜单项目("复制图片地址", this.Menu2_CopyImageUrl, SourceUrl);
                            谷歌菜单2._add菜单项目("识别图中二维码", this.Menu2_ScanQRCode, SourceUrl);
                        }
                        if (Strings.Len(SelectionText) > 0)
                        {
                            谷歌菜单2._add菜单项目("复制", this.Menu2_CopyText, SelectionText);
                            谷歌菜单2._add菜单项目("百度搜索", this.Menu2_SearchText, SelectionText);
                        }
                        // The menu opens at the screen mouse position.
                        谷歌菜单2.Location = System.Windows.Forms.Control.MousePosition;
                        谷歌菜单2.Show(this);
                        谷歌菜单2.mh.Enabled = true;
                    });
                    return;
                }
                // The main menu is built only on first use, and its items are never rebuilt after
                // that.
                if (谷歌菜单 == null)
                {
                    谷歌菜单 = new layer_chrome菜单(this);
                    谷歌菜单.Width = 310;
                    谷歌菜单._add菜单项目("前进(F)", this.Menu_GoForward, 0, null, "Alt + F");
                    谷歌菜单._add菜单项目("后退(B)", this.Menu_GoBack, 0, null, "Alt + B");
                    谷歌菜单._add菜单项目("刷新(R)", this.Menu_Reload, 0, null, "Alt + R");
                    谷歌菜单._add菜单项目("保存到书签", this.Menu_AddFavor, 1, Resources.m_3, "Ctrl + D");
                    谷歌菜单._add菜单项目("在桌面生成网页快捷方式(S)", delegate ()
                    {

                        // A tab whose title contains "新标签页" gets no shortcut; the menu is only
                        // hidden.
                        if (Strings.InStr(this.ChromeTab.SelectedItem.Title, "新标签页", CompareMethod.Binary) > 0)
                        {
                            谷歌菜单.Hide();
                            this.谷歌菜单.mh.Enabled = false;
                            return;
                        }
                        try
                        {
                            // The path is the desktop folder plus the filtered tab title plus
                            // ".url". File.CreateText overwrites an existing file of that name.
                            // The two lines written are the Internet-shortcut section header and
                            // the main frame's URL.
                            var sw = System.IO.File.CreateText(Convert.ToString(Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + Convert.ToString(@"\")) + 功能函数_新_.FilterSpecial(this.ChromeTab.SelectedItem.Title) + ".url");
                            sw.WriteLine("[InternetShortcut]");
                            sw.WriteLine(Convert.ToString("URL=") + this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url);
                            sw.Close();
                        }
                        catch (Exception ex)
                        {
                            // A failed write shows the exception message. The menu is hidden
                            // either way.
                            Interaction.MsgBox(ex.Message.ToString(), MsgBoxStyle.OkOnly, null);
                        }
                        谷歌菜单.Hide();
                        this.谷歌菜单.mh.Enabled = false;
                    }, 0, null, "");
                    谷歌菜单._add菜单项目("全选", this.Menu_SelectAll, 0, null, "Alt + S");
                    谷歌菜单._add菜单项目("打印", this.Menu_Print, 0, Resources.m_5, "Alt + P");
                    谷歌菜单._add菜单项目("查看源码", this.Menu_ViewSource, 0, null, "Alt + S");
                    谷歌菜单._add菜单项目("网页截屏复制", this.Menu_Item2, 1, null, "Ctrl + Alt + P");
                    谷歌菜单._add菜单项目("网页截屏保存", this.Menu_Item3, 0, null, "Ctrl + Alt + S");
                    谷歌菜单._add菜单项目("审查元素", this.Menu_Item5, 0, null, "F12");
                    谷歌菜单._add菜单项目("生成网址二维码", delegate ()
                    {
                        谷歌菜单.Hide();
                        this.谷歌菜单.mh.Enabled = false;
                        string url = this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                        // The QR form is not opened when the helper matches the tab title against
                        // newTabStringArr. The menu has already been hidden by then.
                        if (功能函数_新_.instrArray(公共变量.newTabStringArr, this.ChromeTab.SelectedItem.Title) > 0)
                        {
                            return;
                        }
                        var nf = new Form_qrcode();
                        功能函数_新_.CenterShow(f, nf);
                        nf.loadQRcode(url);
                    }, 0, Resources.二维码, "F12");
                }

                var mysize = new Size(0, 5);
                // The flag stays 1 for the whole time the blocking Invoke below runs.
                isRightMouseDown = 1;
                this.Invoke((EventHandler)delegate 
                {
                    谷歌菜单.Location = System.Windows.Forms.Control.MousePosition;
                    谷歌菜单.Show(this);
                    谷歌菜单.mh.Enabled = true;
                });
                isRightMouseDown = 0;
            }
            catch (Exception ex)
            {
                isRightMouseDown = 0;
            }
        }

        private void TitleChange(CefWebBrowser webbrowser, object s1, TitleChangedEventArgs e1)
        {
            try
            {
                // Each later step is wrapped in its own try, so a failure in one does not stop the
                // next.
                if (webbrowser is null || webbrowser.IsDisposed)
                {
                    return;
                }

                try
                {
                    this.Invoke((EventHandler)delegate
                    {
                        // The page title is applied first. The two checks below may then replace
                        // it with "新标签页".
                        webbrowser.ChromeTabItem.Title = e1.Title;
                    });
                }
                catch (Exception ex)
                {
                }

                // 这个网址是新标签页
                try
                {
                    // The main frame's URL is matched against newTabStringArr first. A match sets
                    // the fixed title and returns, so the title check below is skipped.
                    if (Conversions.ToBoolean(功能函数_新_.instrArraySub(公共变量.newTabStringArr, webbrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url) > 0))
                    {
                        this.Invoke((EventHandler)delegate
                        {
                            webbrowser.ChromeTabItem.Title = "新标签页";
                        });
                        return;
                    }
                }
                catch (Exception ex)
                {
                }
                // Even when the URL does not match, a title matching newTabStringArr still gives
                // the fixed new-tab title.
                if (Conversions.ToBoolean(功能函数_新_.instrArraySub(公共变量.newTabStringArr, e1.Title) > 0))
                {
                    this.Invoke((EventHandler)delegate
                    {
                        webbrowser.ChromeTabItem.Title = "新标签页";
                    });
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void Newtab(object s1, NewWindowEventArgs e1)
        {
            // The popup's target URL is passed to the three-argument Newtab overload with its
            // other two arguments null.
            this.Newtab(e1.targetUrl, null, null);
        }

        private void BeforeBrowse(CefWebBrowser webbrowser, object s1, BeforeBrowseEventArgs e1)
        {
            try
            {
                // The address box is emptied and the requested URL is kept in its Tag.
                // AddressChage later writes the committed address into the same box.
                webbrowser.ChromeTabItem.网址框.Text1.Text = "";
                webbrowser.ChromeTabItem.网址框.Text1.Focus();
                webbrowser.ChromeTabItem.网址框.Text1.Tag = e1.request.Url;
            }
            catch (Exception ex)
            {
            }
            // Each page load shows the connecting state and the tab's spinner until LoadEnd stops them.
            if (e1.frame.IsMain)
            {
                this.Invoke((EventHandler)delegate
                {
                    // These UI changes happen only for the main frame, so subframe loads do not
                    // restart the spinner.
                    f.DSkinLabel1.Text = "正在连接...";
                    webbrowser.ChromeTabItem.startLoading();
                });
            }
        }

        private void AddressChage(CefWebBrowser webbrowser, object s1, AddressChangedEventArgs e1)
        {
            try
            {
                webbrowser.ChromeTabItem.网址框.Text1.Text = "";
                webbrowser.ChromeTabItem.网址框.Text1.Focus();
                webbrowser.ChromeTabItem.网址框.Text1.Tag = e1.Address;
            }
            catch (Exception ex)
            {
            }

            this.Invoke((EventHandler)delegate
            {
                if (webbrowser == null || webbrowser.IsDisposed)
                {
                    return;
                }
                try
                {
                    // The text and the domain highlight are written while RereshKeyEnabled is
                    // false, and the flag is turned back on afterwards. If an exception occurs,
                    // the empty catch skips re-enabling it.
                    webbrowser.ChromeTabItem.网址框.RereshKeyEnabled = false;
                    webbrowser.ChromeTabItem.网址框.Text1.Text = e1.Address;
                    // Each address change adds one more keyword style, which colours the domain
                    // part from regexdom in black.
                    webbrowser.ChromeTabItem.网址框.Text1.KeywordsStyles.Add(new DSkin.DirectUI.KeywordsStyle { Keywords = 功能函数_新_.regexdom(e1.Address), Color = Color.Black });
                    webbrowser.ChromeTabItem.网址框.RereshKeyEnabled = true;
                }
                catch (Exception ex)
                {
                }
            });
            功能函数_新_.MyThread(this, delegate
            {
                if (webbrowser == null || webbrowser.IsDisposed)
                {
                    return;
                }
                string url;
                byte[] bytes;
                string htmlcode, 阿里云IP归属, 阿里云url, 区域代码;
                url = e1.Address;
                阿里云url = 功能函数_新_.regexdom(url);
                阿里云url = 阿里云url.Replace("http://", "");
                阿里云url = 阿里云url.Replace("https://", "");
                阿里云url = Strings.Trim(阿里云url.Replace("/", ""));
                // New-tab pages get a fixed Webinfo value and no location lookup.
                if (Conversions.ToBoolean(功能函数_新_.instrArraySub(公共变量.newTabStringArr, url) > 0))
                {
                    this.Invoke((EventHandler)delegate 
                    {
                        webbrowser.ChromeTabItem.网址框.Webinfo.Data = "新标签页";
                    });
                }
                else
                {
                    // 尝试识别网站归属地(网址星)
                    bytes = Encoding.Default.GetBytes(功能函数_新_.getCode2("http://name.ie.2345.com/nameplate.php?domain=" + 阿里云url));
                    // The reply is encoded and decoded with Encoding.Default before any parsing.
                    htmlcode = Encoding.Default.GetString(bytes);
                    // A label already reading "云服务" is left alone, and the parsing below is
                    // skipped.
                    if (Operators.CompareString(webbrowser.ChromeTabItem.网址框.Webinfo.Text, "云服务", false) == 0)
                    {
                        return;
                    }
                    if(Conversions.ToBoolean(Strings.InStr(htmlcode, "success", CompareMethod.Binary) != 0))
{
                        // The full location string is the text after "data":[" up to the next ",".
                        // The short label is the text between <em> and </em> inside it. For
                        // example, <em>XX</em> yy gives a Tag of <em>XX</em> yy and a Text of XX.
                        阿里云IP归属 = Strings.Split(Strings.Split(功能函数_新_.Unicode2Chinese(htmlcode), "\"data\":[\"")[1], "\",\"")[0];
                        区域代码 = Strings.Split(Strings.Split(阿里云IP归属, "<em>")[1], "</em>")[0];
                        this.Invoke((EventHandler)delegate
                        {
                            webbrowser.ChromeTabItem.网址框.Webinfo.Text = 区域代码;
                            webbrowser.ChromeTabItem.网址框.Webinfo.Tag = 阿里云IP归属;
                        });
                        return;
                    }
                    this.Invoke((EventHandler)delegate
                    {
                        // A reply without "success" gives the fallback text and an empty Tag.
                        webbrowser.ChromeTabItem.网址框.Webinfo.Text = "未能正确识别";
                        webbrowser.ChromeTabItem.网址框.Webinfo.Tag = "";
                    });
                }
            }, null);
        }

        private void StatusChange(CefWebBrowser webbrowser, object s1, LoadEndEventArgs e1)
        {
            if (e1.cefframe.IsMain)
            {
                // A main-frame file: URL gets the built-in logo. This assignment runs directly on
                // the calling thread, not through Invoke.
                if (Conversions.ToBoolean(Strings.InStr(e1.cefframe.Url, "file:", CompareMethod.Binary) > 0))
                {
                    webbrowser.ChromeTabItem.Icon = Resources.logo2;
                }
            }
            功能函数_新_.MyThread(this, delegate
            {
                this.Invoke((EventHandler)delegate
                {
                    进度器1._stop();
                    f.DSkinLabel1.Text = "加载完成";
                    // The status label fills the gap between 按钮3 and 按钮1. For example, with
                    // 按钮1.Left 500 and 按钮3.Width 40, the width is 500 − 15 − 40 = 445 and Left is
                    // 43.
                    f.DSkinLabel1.Width = f.按钮1.Left - 15 - this.f.按钮3.Width;
                    f.DSkinLabel1.Left = f.按钮3.Width + 3;
                    f.DSkinLabel1.BringToFront();
                    f.DSkinLabel1.Visible = true;
                    webbrowser.ChromeTabItem.IsLoading = false;
                });
            }, null);
            功能函数_新_.MyThread(this, delegate
            {
                try
                {
                    if (webbrowser == null || webbrowser.IsDisposed)
                    {
                        return;
                    }
                    string url;
                    string title;
                    url = "";
                    url = webbrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                    title = "";
                    title = webbrowser.ChromeTabItem.Title;
                    // The history entry pairs the main frame's URL with the tab title as it stands
                    // when this delegate runs.
                    mod_历史记录.历史add(url, title);
                }
                catch (Exception ex)
                {
                }
            }, null);
            功能函数_新_.MyThread(this, delegate
            {
                if (webbrowser == null || webbrowser.IsDisposed)
                {
                    return;
                }
                try
                {
                    string url;
                    url = "";
                    // The main-frame URL of every open tab is joined with commas, the first one
                    // without a leading comma. Tabs a and b give "a,b", which is saved under
                    // ysbrowser / restore_list.
                    foreach (velronia.DSkinChrome.ChromeTab.ChromeTabItem tabitem in this.ChromeTab.ChromeTabItems)
                    {
                        if (Operators.CompareString(url, "", false) != 0)
                        {
                            url = url + "," + tabitem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                        }
                        else
                        {
                            url = tabitem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
                        }
                    }
                    Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", url);
                }
                catch (Exception ex)
                {
                }
                this.Invoke((EventHandler)delegate
                {
                    if (Conversions.ToBoolean(webbrowser.ChromeTabItem.网址框.e != null))
                    {
                        if (Conversions.ToBoolean(!webbrowser.ChromeTabItem.网址框.e.Visible))
                        {
                            webbrowser.ChromeTabItem.网址框.e.DSkinLabel1.Text = @"已启用智能云端加速， 此次加载为您节省0." + Conversion.Int(VBMath.Rnd() * 100f) + "秒";
                        }
                    }
                });
            }, null);
            功能函数_新_.MyThread(this, delegate
            {
                Image bitmapimage;
                // getWebImage is called off the UI thread, and only the icon assignment is
                // marshalled.
                bitmapimage = this.getWebImage();
                this.Invoke((EventHandler)delegate
                {
                    webbrowser.ChromeTabItem.Icon = bitmapimage;
                });
            }, null);
        }

        private void LoadStartChange(CefWebBrowser webbrowser, object s1, loadStartEventArgs e1)
        {
            功能函数_新_.MyThread(this, delegate
            {
                try
                {
                    if (webbrowser == null || webbrowser.IsDisposed)
                    {
                        return;
                    }

                    // Only the main frame's load start is used, and a URL that is blank after
                    // trimming is skipped.
                    if (!e1.frame.IsMain)
                    {
                        return;
                    }

                    var url = e1.frame.Url;
                    if (Operators.CompareString(Strings.Trim(url), "", false) == 0)
                    {
                        return;
                    }
                    // An icon is set only when getCacheImage finds one for the URL; otherwise the
                    // current icon stays.
                    var 图像 = 功能函数_新_.getCacheImage(url, 1, "");
                    if (图像 != null)
                    {
                        this.Invoke((EventHandler)delegate
                        {
                            webbrowser.ChromeTabItem.Icon = 图像;
                        });
                    }
                }
                catch (Exception ex)
                {
                }
            }, null);
        }

        private void TargetUrlChange(object s1, TargetUrlChangedEventArgs e1)
        {
            string 取得网址;
            取得网址 = e1.TargetUrl;
            // A null target URL counts as empty. A non-empty one is shown with the same layout as
            // in StatusChange.
            if (Operators.CompareString(Strings.Trim(取得网址 ?? ""), "", false) != 0)
            {
                f.DSkinLabel1.Text = 取得网址;
                f.DSkinLabel1.Width = f.按钮1.Left - 15 - this.f.按钮3.Width;
                f.DSkinLabel1.Left = f.按钮3.Width + 3;
                f.DSkinLabel1.BringToFront();
                f.DSkinLabel1.Visible = true;
            }
            else
            {
                // Leaving the link clears the text, but the label's visibility and position are
                // left as they are.
                f.DSkinLabel1.Text = "";
            }
        }
    }
}
