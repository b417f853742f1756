/*
 * Wires this form's menu items, buttons and logo controls to their handlers, and implements the
 * actions behind the browser's context menus and script messages. Property setters swap a
 * control's click handler whenever the control is replaced. Page actions run on the selected tab's
 * CEF browser and then hide 谷歌菜单 or 谷歌菜单2. Link and text actions open tabs, copy to the clipboard
 * or build a Baidu search URL. Longer work runs through 功能函数_新_.MyThread or is marshalled onto the
 * UI thread with Invoke: exporting favorites to a bookmark-style HTML file, intercepting
 * downloads, restoring the newest saved record and handling "[=]" commands from page dialogs.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace velronia
{
    public partial class 主程序 : DSkin.Forms.DSkinForm
    {
        /// <summary>
        /// Setter pattern shared by the handler-bearing properties below: unhook the handler from
        /// the old control, store the new one, then hook it, so replacing or nulling the control
        /// never leaves the handler attached to a stale control or attached twice.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1
        {
            get
            {
                return _ToolStripMenuItem1;
            }

            // Synchronized on an instance member locks the form instance, so two threads assigning
            // the property cannot interleave the unhook/store/hook steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The same method group is used for both removal and addition; removing a delegate
                // that was never attached is a no-op, so the first assignment is safe when the
                // field is still null.
                EventHandler obj = ToolStripMenuItem1_Click;
                if (_ToolStripMenuItem1 != null)
                {
                    _ToolStripMenuItem1.Click -= obj;
                }
                _ToolStripMenuItem1 = value;
                if (_ToolStripMenuItem1 != null)
                {
                    _ToolStripMenuItem1.Click += obj;
                }
            }
        }

        /// <summary>
        /// Same swap pattern, but on the DirectUI MouseClick event, whose handler takes
        /// DuiMouseEventArgs rather than plain EventArgs.
        /// </summary>
        internal virtual DSkin.DirectUI.DuiPictureBox Logo
        {
            get
            {
                return _Logo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler<DSkin.DirectUI.DuiMouseEventArgs> obj = Logo_MouseClick;
                if (_Logo != null)
                {
                    _Logo.MouseClick -= obj;
                }
                _Logo = value;
                if (_Logo != null)
                {
                    _Logo.MouseClick += obj;
                }
            }
        }

        /// <summary>
        /// Plain storage with no event wiring; the setter only keeps the lock-protected assignment.
        /// </summary>
        internal virtual 进度器 进度器1
        {
            get
            {
                return _进度器1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _进度器1 = value;
            }
        }

        /// <summary>
        /// Plain storage like 进度器1; no handler is attached to this context menu here.
        /// </summary>
        private DSkin.Controls.DSkinContextMenuStrip 恢复记录菜单
        {
            get
            {
                return _恢复记录菜单;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _恢复记录菜单 = value;
            }
        }

        /// <summary>
        /// Uses the custom myClick event of 按钮, so the handler must match 按钮.myClickEventHandler
        /// rather than EventHandler.
        /// </summary>
        internal virtual 按钮 按钮11
        {
            get
            {
                return _按钮11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler obj = 按钮11_myClick;
                if (_按钮11 != null)
                {
                    _按钮11.myClick -= obj;
                }
                _按钮11 = value;
                if (_按钮11 != null)
                {
                    _按钮11.myClick += obj;
                }
            }
        }

        internal virtual 按钮 按钮7
        {
            get
            {
                return _按钮7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The wired handler is 按钮7_myClick_2; renaming it requires changing this line as
                // well.
                按钮.myClickEventHandler obj = 按钮7_myClick_2;
                if (_按钮7 != null)
                {
                    _按钮7.myClick -= obj;
                }
                _按钮7 = value;
                if (_按钮7 != null)
                {
                    _按钮7.myClick += obj;
                }
            }
        }

        internal virtual 按钮 FavorbarManager
        {
            get
            {
                return _FavorbarManager;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The property name and the handler name differ: clicks on FavorbarManager go to
                // 收藏按钮_click.
                按钮.myClickEventHandler obj = 收藏按钮_click;
                if (_FavorbarManager != null)
                {
                    _FavorbarManager.myClick -= obj;
                }
                _FavorbarManager = value;
                if (_FavorbarManager != null)
                {
                    _FavorbarManager.myClick += obj;
                }
            }
        }

        /// <summary>
        /// Standard WinForms MouseClick, so the handler signature uses MouseEventArgs.
        /// </summary>
        private DSkin.Controls.DSkinButton logoButton
        {
            get
            {
                return _logoButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler obj = logoButton_MouseClick;
                if (_logoButton != null)
                {
                    _logoButton.MouseClick -= obj;
                }
                _logoButton = value;
                if (_logoButton != null)
                {
                    _logoButton.MouseClick += obj;
                }
            }
        }

        private DSkin.Controls.DSkinPanel logoPanel
        {
            get
            {
                return _logoPanel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _logoPanel = value;
            }
        }

        /// <summary>
        /// Event adapter that drops the sender and arguments and runs uz.
        /// </summary>
        private void uy(object a0, EventArgs a1)
        {
            uz();
        }

        private void uz()
        {

            {
                var withBlock = this;

                // ShowIng works as a re-entry flag: while it is 1 any further call returns at
                // once, and it goes back to 0 only at the end of this method.
                bool predicate = ShowIng == 1;
                if (predicate)
                {
                    return;
                }
                ShowIng = 1;    // 防止多次触发

                // Ordering by time descending with limit 0,1 yields at most one row, the newest
                // record in data_restore.
                System.Data.SQLite.SQLiteDataReader uid = mode_sqlite.getSQLite("select * from data_restore order by time desc limit 0,1");
                string url = "";

                // The loop keeps the last url read; with the limit that is the newest one, and an
                // empty table leaves url as "".
                while (uid.Read())
                    url = uid["url"].ToString();
                uid.Close();
                // Binary comparison against ""; when no record exists nothing is shown or passed
                // on, and only the flag reset runs.
                if (Operators.CompareString(url, "", false) != 0)
                {
                    // Invoke runs toggleShow(true) on the UI thread and waits for it; any
                    // exception it throws is swallowed, so the url is still handed to 恢复del
                    // afterwards.
                    withBlock.Invoke(new j(() =>
                    {
                        try
                        {
                            toggleShow(true);
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Exception ex1 = ex;
                            ProjectData.ClearProjectError();
                        }
                    }));
                    // Passes the url just read to mod_恢复记录.恢复del after the show call has returned.
                    mod_恢复记录.恢复del(url);
                }
                ShowIng = 0;
            }
        }

        private void va(object a0, EventArgs a1)
        {
            vb();
        }

        /// <summary>
        /// Marshals onto the UI thread and opens 公共变量.settingUrl in a new tab through f.Newtab.
        /// </summary>
        private void vb()
        {
            Invoke(new j(() =>
            {
                f.Newtab(公共变量.settingUrl, null);
            }));
        }


        /// <summary>
        /// Target-URL changes arrive from the browser; the update is invoked on the thread that
        /// owns f before dim_区块 receives the new target URL.
        /// </summary>
        private void vc(object s1, global::Xilium.CefGlue.Demo.Browser.TargetUrlChangedEventArgs e1)
        {

            {
                var withBlock = this;
                ((Control)withBlock.f).Invoke(new j(() =>
                {
                    withBlock.dim_区块(e1.targetUrl);
                }));
            }
        }


        /// <summary>
        /// Pop-up or new-window requests do not open separate windows; their target URL becomes a
        /// new tab of this form.
        /// </summary>
        private void vd(object s1, global::Xilium.CefGlue.Demo.Browser.NewWindowEventArgs e1)
        {
            Newtab(e1.targetUrl, null);
        }

        private void ve(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vf();
        }

        /// <summary>
        /// Each page-menu action below follows one shape: act on ChromeTab.SelectedItem's CEF
        /// browser, then hide 谷歌菜单 and set its mh.Enabled to false.
        /// </summary>
        private void vf()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vg(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vh();
        }

        private void vh()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vi(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vj();
        }

        private void vj()
        {
            // ReloadIgnoreCache reloads while bypassing the HTTP cache, unlike a plain reload.
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vk(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vl();
        }

        private void vl()
        {

            {
                // Reuses the address box's favorite-button handler with a null event argument, so
                // adding a favorite from the menu behaves like clicking that button.
                var withBlock = ChromeTab.SelectedItem.网址框;
                withBlock.BtnFavor_MouseClick(this, null);
                谷歌菜单.Hide();
                谷歌菜单.mh.Enabled = false;
            }
        }

        private void vm(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vn();
        }

        private void vn()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vo(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vp();
        }

        private void vp()
        {
            // Printing goes through the browser host, not the frame.
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Print();
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vq(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vr();
        }

        private void vr()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ViewSource();
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vs(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vt();
        }

        private void vt()
        {
            // Delegates to the existing ToolStripMenuItem2_Click handler with empty EventArgs so
            // both menus share one implementation; vv and vx do the same for items 3 and 5.
            ToolStripMenuItem2_Click(this, new EventArgs());
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vu(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vv();
        }

        private void vv()
        {
            ToolStripMenuItem3_Click(this, new EventArgs());
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vw(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vx();
        }

        private void vx()
        {
            ToolStripMenuItem5_Click_1(this, new EventArgs());
            谷歌菜单.Hide();
            谷歌菜单.mh.Enabled = false;
        }

        private void vy(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            vz();
        }

        /// <summary>
        /// The edit actions from here on act on the main frame (select all, copy, cut, paste) and
        /// close the second menu, 谷歌菜单2, instead of 谷歌菜单.
        /// </summary>
        private void vz()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        private void wa(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            wb();
        }

        private void wb()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Copy();
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        private void wc(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            wd();
        }

        private void wd()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Cut();
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        private void we(object a0, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            wf();
        }

        private void wf()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Paste();
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        /// <summary>
        /// The sender is the listItem2 that was clicked, and its str field carries the link or text
        /// the menu was opened for.
        /// </summary>
        private void wg(object s, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            Newtab(((listItem2)s).str, null);
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        private void wh(object s, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            Clipboard.SetText(((listItem2)s).str);
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        /// <summary>
        /// Tool-strip variant of the same action: the URL is stored in the menu item's Tag and
        /// converted with Conversions.ToString.
        /// </summary>
        private void wi(object s2, EventArgs e2)
        {
            Newtab(Conversions.ToString(((ToolStripMenuItem)s2).Tag), null);
        }

        private void wj(object s, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            Newtab(((listItem2)s).str, null);
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        /// <summary>
        /// Exports the data_favor table as a bookmark-style HTML file; the dialog runs on the UI
        /// thread, the database work on a worker thread.
        /// </summary>
        private void wk(object s, DSkin.DirectUI.DuiMouseEventArgs e)
        {

            {
                var withBlock = new SaveFileDialog();
                if (withBlock.ShowDialog() == DialogResult.OK)
                {
                    // Only a non-empty file name starts the export; cancelling the dialog still
                    // falls through to hiding the menu.
                    if (Operators.CompareString(withBlock.FileName, "", false) != 0)
                    {
                        功能函数_新_.MyThread(this, (sender, e1) =>
                        {

                            {
                                var withBlock1 = db;
                                withBlock1.Open_database();
                                DataTable dataTable2 = withBlock1.getdb("data_favor");
                                // The output starts from the fixed header text in 公共变量.s文件, and
                                // one line per favorite is appended after it.
                                string exportText = 公共变量.s文件;
                                int i = 0;
                                while (i < dataTable2.Rows.Count)
                                {
                                    // Each row becomes one CRLF-terminated <DT><A> line: path goes
                                    // to HREF, title becomes the link text, and time is multiplied
                                    // by 1000 for ADD_DATE, e.g. a time of 1500000000 gives
                                    // 1500000000000; LAST_MODIFIED is the same literal for every
                                    // row.
                                    exportText = exportText + "<DT><A HREF=\"" + dataTable2.Rows[i]["path"].ToString() + "\" ADD_DATE=\"" + (Operators.MultiplyObject(dataTable2.Rows[i]["time"], 1000) + "\" LAST_MODIFIED=\"1470654372000\">" + dataTable2.Rows[i]["title"].ToString() + "</A>") + Constants.vbCrLf;
                                    i = i + 1;
                                }
                                // The database is closed before the file is written, so a failure
                                // while writing does not leave it open.
                                withBlock1.Close_database();
                                功能函数.WriteTxt(withBlock.FileName, exportText);
                            }
                        });

                    }
                }
            }
            // The menu is hidden as soon as the dialog returns; the export may still be running on
            // the worker thread.
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        private void wl(object s, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            Clipboard.SetText(((listItem2)s).str);
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        /// <summary>
        /// Runs Form_历史_double on a worker thread with the clicked item's text; the menu closes
        /// without waiting for it.
        /// </summary>
        private void wm(object s, DSkin.DirectUI.DuiMouseEventArgs e)
        {

            {
                var withBlock = this;
                功能函数_新_.MyThread(withBlock, (sender, e1) =>
                {

                    withBlock.Form_历史_double(((listItem2)s).str);
                });

            }
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        private void wn(object s2, EventArgs e2)
        {
            Newtab(Conversions.ToString(((ToolStripMenuItem)s2).Tag), null);
        }

        /// <summary>
        /// Same export as wk, triggered from a tool-strip item, so there is no context menu to hide
        /// afterwards.
        /// </summary>
        private void wo(object s2, EventArgs e2)
        {

            {
                var withBlock = new SaveFileDialog();
                if (withBlock.ShowDialog() == DialogResult.OK)
                {
                    if (Operators.CompareString(withBlock.FileName, "", false) != 0)
                    {
                        功能函数_新_.MyThread(this, (sender, e1) =>
                        {

                            {
                                var withBlock1 = db;
                                withBlock1.Open_database();
                                DataTable dataTable2 = withBlock1.getdb("data_favor");
                                string exportText = 公共变量.s文件;
                                int i = 0;
                                while (i < dataTable2.Rows.Count)
                                {
                                    exportText = exportText + "<DT><A HREF=\"" + dataTable2.Rows[i]["path"].ToString() + "\" ADD_DATE=\"" + (Operators.MultiplyObject(dataTable2.Rows[i]["time"], 1000) + "\" LAST_MODIFIED=\"1470654372000\">" + dataTable2.Rows[i]["title"].ToString() + "</A>") + Constants.vbCrLf;
                                    i = i + 1;
                                }
                                withBlock1.Close_database();
                                功能函数.WriteTxt(withBlock.FileName, exportText);
                            }
                        });

                    }
                }
            }
        }

        /// <summary>
        /// Calls Form_历史_double with the literal "all" on a worker thread, in place of a single
        /// item's text.
        /// </summary>
        private void wp(object s2, EventArgs e2)
        {

            {
                var withBlock = this;
                功能函数_新_.MyThread(withBlock, (sender, e1) =>
                {

                    withBlock.Form_历史_double("all");
                });

            }
        }

        private void wq(object s, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // The selected text is percent-encoded into Baidu's wd query, e.g. "a b" becomes
            // wd=a%20b; a null str is turned into "" first because EscapeDataString throws on
            // null.
            Newtab("http://www.baidu.com/s?wd=" + Uri.EscapeDataString(((listItem2)s).str ?? ""), null);
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        private void wr(object s, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            Clipboard.SetText(((listItem2)s).str);
            谷歌菜单2.Hide();
            谷歌菜单2.mh.Enabled = false;
        }

        private void ws(object s2, EventArgs e2)
        {
            // Same search built from the tool-strip item's Tag, with the same null guard.
            Newtab("http://www.baidu.com/s?wd=" + Uri.EscapeDataString(Conversions.ToString(((ToolStripMenuItem)s2).Tag) ?? ""), null);
        }

        //下载全局处理链接
        private void wt(object s1, global::Xilium.CefGlue.Demo.Browser.BeforeDownloadEventArgs e1)
        {
            // Stores the suggested file name for the later download-update event, which reads
            // downloadName; that event therefore sees whichever name was stored last.
            downloadName = e1.suggestedName;
        }

        //下载
        private void wu(object s1, global::Xilium.CefGlue.Demo.Browser.DownloadupdateEventArgs e1)
        {
            {
                var withBlock = this;
                try
                {
                    try
                    {
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Exception ex1 = ex;
                        ProjectData.ClearProjectError();
                    }
                    // CEF's own download is cancelled, and the URL, the stored name and the
                    // desktop folder are loaded into form_新建下载, which is shown centred over f.
                    e1.Callback.Cancel();
                    My.MyProject.Forms.form_新建下载.DuiTextBox1.Text = e1.DownloadItem.Url;
                    My.MyProject.Forms.form_新建下载.DuiTextBox2.Text = withBlock.downloadName;
                    My.MyProject.Forms.form_新建下载.DuiTextBox3.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    功能函数_新_.CenterShow(f, My.MyProject.Forms.form_新建下载);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception ex1 = ex;
                    // Any failure while filling or showing the download form is reported modally
                    // through Form_提示框, with the exception message as its Text.
                    My.MyProject.Forms.Form_提示框.Text = ex1.Message.ToString();
                    My.MyProject.Forms.Form_提示框.ShowDialog();
                    ProjectData.ClearProjectError();
                }
            }
        }

        //提示框
        private void wv(object s1, global::Xilium.CefGlue.Demo.Browser.JsDialogEventArgs e1)
        {
            // Only dialog messages containing "[=]" are treated as commands; others are ignored
            // here.
            if (Strings.InStr(e1.message_text, "[=]") > 0)
            {
                {
                    var withBlock = this;
                    // The text before the first "[=]" is the command and the text after it is its
                    // argument, e.g. "removeBKG[=]x" gives command removeBKG with argument x; any
                    // further "[=]" segments are ignored.
                    string @string = Strings.Split(e1.message_text, "[=]")[0];
                    string s_string2 = Strings.Split(e1.message_text, "[=]")[1];
                    // Only the skin gallery, which the program opens itself, may set or remove the background.
                    Uri origin;
                    // fromGallery is true only when origin_url parses as an absolute URI and its
                    // host exactly matches one of the three listed hosts.
                    bool fromGallery = Uri.TryCreate(e1.origin_url, UriKind.Absolute, out origin) && Array.IndexOf(new string[] { "www.vendor.example", "www.skinsite.example", "www.skin-portal.example" }, origin.Host) >= 0;
                    switch (@string ?? "")
                    {
                        case "usingBKG":
                            {
                                if (!fromGallery)
                                    break;
                                功能函数_新_.MyThread(this, (sender, e2) =>
                                {

                                    // On the worker thread the argument is passed to 异步_皮肤, then
                                    // 以启动栏的形式显示 is set to true and 签到检测 runs.
                                    withBlock.异步_皮肤(s_string2);
                                    以启动栏的形式显示 = true;
                                    签到检测();
                                });

                                break;
                            }

                        case "downloadImage":
                            {
                                var withBlock1 = new FolderBrowserDialog();
                                // The argument is a comma-separated list of image URLs, and the
                                // folder dialog is owned by 入口函数.主程序.
                                string[] s_md5 = Strings.Split(s_string2, ",");
                                if (withBlock1.ShowDialog(入口函数.主程序) == DialogResult.OK)
                                {
                                    功能函数_新_.MyThread(this, (sender, e2) =>
                                    {

                                        int i = 0;
                                        int j = 0;
                                        while (i < s_md5.Length)
                                        {
                                            // Files are numbered by position, so "u1,u2" is saved
                                            // as 0.jpg and 1.jpg in the chosen folder, overwriting
                                            // files of the same name; the message box is shown
                                            // after the last download.
                                            功能函数_新_.DownLoad(s_md5[i], withBlock1.SelectedPath + @"\" + j + ".jpg");
                                                j = j + 1;
                                            i = i + 1;
                                        }
                                        功能函数_新_.MsgBox("下载完成");
                                    });

                                }

                                break;
                            }

                        case "removeBKG":
                            {
                                if (!fromGallery)
                                    break;
                                try
                                {
                                    // bkg.png in the startup folder is deleted, and any error,
                                    // such as a missing file, is swallowed so the reset continues.
                                    My.MyProject.Computer.FileSystem.DeleteFile(Application.StartupPath + @"\bkg.png");
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    Exception ex1 = ex;
                                    ProjectData.ClearProjectError();
                                }
                                BackgroundImage = null;
                                // SaveSetting writes to the per-user registry area used by Visual
                                // Basic, so blanking bkgPath and bkgUrl stops a background from
                                // being restored later.
                                Interaction.SaveSetting("ysbrowser", "setting", "bkgPath", "");
                                Interaction.SaveSetting("ysbrowser", "setting", "bkgUrl", "");
                                IEnumerator enumerator = null;
                                try
                                {
                                    {
                                        var withBlock1 = ChromeTab.ChromeTabItems;
                                        enumerator = withBlock1.GetEnumerator();
                                        while (enumerator.MoveNext())
                                        {

                                            DSkinChrome.ChromeTab.ChromeTabItem i = (DSkinChrome.ChromeTab.ChromeTabItem)enumerator.Current;
                                            // Tabs whose current main-frame URL is found in
                                            // 公共变量.newTabStringArr are reloaded with 公共变量.homePage
                                            // so they drop the old background; other tabs are left
                                            // alone.
                                            if (功能函数_新_.instrArray(公共变量.newTabStringArr, i.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url) > 0)
                                            {
                                                i.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    // The enumerator is disposed in finally so it is released even
                                    // if a tab's browser access throws.
                                    if (enumerator is IDisposable)
                                    {
                                        (enumerator as IDisposable).Dispose();
                                    }
                                }

                                break;
                            }
                    }
                }
            }
        }

        private void ww(string url)
        {
            // The raw url is first passed through 公共变量.MType, and the resulting string is opened
            // as a new tab.
            Newtab(公共变量.MType(url), null);
        }


        /// <summary>
        /// Event adapter that ignores its arguments and calls wy.
        /// </summary>
        private void wx(object a0, EventArgs a1)
        {
            wy();
        }
    }
}
