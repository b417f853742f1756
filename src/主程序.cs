/*
 * Lays out the browser's main window and wires the handlers that its other parts attach.
 * InitializeComponent places every header, favourites, progress and page control at fixed
 * coordinates for a 1065 by 720 client area. Most other methods pass their event straight on to
 * another method of the window. Engine callbacks that open dialogs are moved onto the window's
 * thread with Invoke. TabContext carries one tab's browser into each page event, and TabControls
 * moves a tab's address box and control bar into the shared header panels.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using velronia.GDIUI;
using velronia.Xilium.CefGlue.Demo;
using Xilium.CefGlue.Demo.Browser;

namespace velronia
{
    // The part of the main window that no decompiled file holds: its designer, and the handlers
    // that the other parts attach, each handing on to the code that does that job.
    public partial class 主程序
    {
        public delegate void setRichTexBox(Image image);

        /// <summary>
        /// SuspendLayout holds layout until every bound and anchor is set. Controls near the right
        /// edge are anchored Top|Right, so they keep their distance from that edge on resize. The
        /// loop puts tool button i at x = 895 + i*28, so the sixth button (i = 5) spans 1035 to
        /// 1063, inside the 1065 width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.logoPanel = new DSkinPanel();
            this.Logo = new DuiPictureBox();
            this.logoButton = new DSkinButton();
            this.ChromeTab = new velronia.DSkinChrome.ChromeTab.ChromeTab();
            this.按钮9 = new 按钮();
            this.按钮3 = new 按钮();
            this.按钮2 = new 按钮();
            this.按钮1 = new 按钮();
            this.HeaderPanel = new DSkinPanel();
            this.Panel控制栏 = new DSkinPanel();
            this.网址框Panel = new DSkinPanel();
            this.搜索框1 = new 搜索框();
            this.按钮4 = new 按钮();
            this.按钮10 = new 按钮();
            this.按钮11 = new 按钮();
            this.大图按钮 = new 按钮();
            this.按钮7 = new 按钮();
            this.按钮8 = new 按钮();
            this.按钮5 = new 按钮();
            this.FavorBar1 = new FavorBar();
            this.FavorbarManager = new 按钮();
            this.清理按钮 = new 按钮();
            this.进度器1 = new 进度器();
            this.BrowserPanel = new DSkinPanel();
            this.主菜单 = new DSkinContextMenuStrip();
            this.复制ToolStripMenuItem = new ToolStripMenuItem("前进");
            this.后退ToolStripMenuItem = new ToolStripMenuItem("后退");
            this.刷新ToolStripMenuItem = new ToolStripMenuItem("刷新");
            this.全选ToolStripMenuItem = new ToolStripMenuItem("全选");
            this.查看源码ToolStripMenuItem = new ToolStripMenuItem("查看源码");
            this.标签栏菜单 = new DSkinContextMenuStrip();
            this.关闭右侧菜单ToolStripMenuItem = new ToolStripMenuItem("关闭右侧标签");
            this.ToolStripMenuItem2 = new ToolStripMenuItem("网页截屏复制");
            this.ToolStripMenuItem3 = new ToolStripMenuItem("网页截屏保存");
            this.文本框菜单 = new DSkinContextMenuStrip();
            this.复制ToolStripMenuItem1 = new ToolStripMenuItem("复制");
            this.全选ToolStripMenuItem1 = new ToolStripMenuItem("全选");
            this.剪切ToolStripMenuItem = new ToolStripMenuItem("剪切");
            this.粘贴ToolStripMenuItem = new ToolStripMenuItem("粘贴");
            this.主菜单2 = new DSkinContextMenuStrip();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.ToolStripMenuItem4 = new ToolStripMenuItem("保存到书签");
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.ToolStripMenuItem5 = new ToolStripMenuItem("审查元素");
            this.ToolStripMenuItem6 = new ToolStripMenuItem();
            this.ToolStripSeparator3 = new ToolStripSeparator();
            this.ToolStripMenuItem7 = new ToolStripMenuItem("置顶标签栏");
            this.ToolStripMenuItem8 = new ToolStripMenuItem("居中标签");
            this.ToolStripSeparator4 = new ToolStripSeparator();
            this.ToolStripMenuItem1 = new ToolStripMenuItem("打印");
            this.恢复记录菜单 = new DSkinContextMenuStrip();
            this.SuspendLayout();
            //
            // the header row: logo, tab strip, skin and caption buttons
            //
            this.logoPanel.BackColor = Color.Transparent;
            this.logoPanel.Location = new Point(0, 0);
            this.logoPanel.Size = new Size(60, 36);
            this.logoButton.Location = new Point(4, 6);
            this.logoButton.Size = new Size(26, 24);
            this.logoButton.BaseColor = Color.Transparent;
            this.Logo.Location = new Point(1, 0);
            this.Logo.Size = new Size(24, 24);
            this.Logo.SizeMode = PictureBoxSizeMode.Zoom;
            this.Logo.Image = My.Resources.Resources.logo2;
            this.logoButton.DUIControls.Add(this.Logo);
            this.logoPanel.Controls.Add(this.logoButton);
            this.ChromeTab.Location = new Point(34, 0);
            this.ChromeTab.Size = new Size(850, 36);
            this.ChromeTab.BackColor = Color.Transparent;
            this.ChromeTab.ChromeTheme = velronia.DSkinChrome.ChromeTab.ChromeTheme.QQWebbrowser;
            this.按钮9.Location = new Point(930, 0);
            this.按钮9.Size = new Size(30, 28);
            this.按钮9._pic = My.Resources.Resources.pic;
            this.按钮9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.按钮3.Location = new Point(960, 0);
            this.按钮3.Size = new Size(35, 28);
            this.按钮3._pic = My.Resources.Resources.m_5;
            this.按钮3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.按钮2.Location = new Point(995, 0);
            this.按钮2.Size = new Size(35, 28);
            this.按钮2._pic = My.Resources.Resources.max;
            this.按钮2._Hoverpic = My.Resources.Resources.max;
            this.按钮2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.按钮1.Location = new Point(1030, 0);
            this.按钮1.Size = new Size(35, 28);
            this.按钮1._pic = My.Resources.Resources.ChromeClose;
            this.按钮1._Hoverpic = My.Resources.Resources.ChromeCloseHover;
            this.按钮1._hoverColor = Color.FromArgb(254, 86, 86);
            this.按钮1._PressColor = Color.FromArgb(221, 36, 36);
            this.按钮1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            //
            // HeaderPanel: control bar, address box, search box and the tool buttons
            //
            this.HeaderPanel.BackColor = Color.Transparent;
            this.HeaderPanel.Location = new Point(0, 36);
            this.HeaderPanel.Size = new Size(1065, 40);
            this.HeaderPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Panel控制栏.Location = new Point(0, 4);
            this.Panel控制栏.Size = new Size(150, 32);
            this.网址框Panel.Location = new Point(150, 4);
            this.网址框Panel.Size = new Size(513, 32);
            this.网址框Panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.搜索框1.Location = new Point(669, 4);
            this.搜索框1.Size = new Size(220, 32);
            this.搜索框1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            按钮[] tools = new 按钮[] { this.按钮4, this.按钮10, this.按钮11, this.大图按钮, this.按钮7, this.按钮8 };
            for (int i = 0; i < tools.Length; i++)
            {
                tools[i].Location = new Point(895 + i * 28, 6);
                tools[i].Size = new Size(28, 28);
                tools[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            this.按钮11._pic = My.Resources.Resources.search;
            this.大图按钮._pic = My.Resources.Resources.tab;
            this.按钮7._pic = My.Resources.Resources.tab2;
            this.按钮5.Visible = false;
            this.HeaderPanel.Controls.AddRange(new Control[] { this.Panel控制栏, this.网址框Panel, this.搜索框1, this.按钮4, this.按钮10, this.按钮11, this.大图按钮, this.按钮7, this.按钮8, this.按钮5 });
            //
            // the favourites row, the progress line and the page area
            //
            this.FavorBar1.Location = new Point(0, 76);
            this.FavorBar1.Size = new Size(1005, 30);
            this.FavorBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.FavorbarManager.Location = new Point(1005, 76);
            this.FavorbarManager.Size = new Size(30, 30);
            this.FavorbarManager._pic = My.Resources.Resources.favorFrom;
            this.FavorbarManager.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.清理按钮.Location = new Point(1035, 76);
            this.清理按钮.Size = new Size(30, 30);
            this.清理按钮._pic = My.Resources.Resources.history;
            this.清理按钮.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.进度器1.Location = new Point(0, 104);
            this.进度器1.Size = new Size(1065, 2);
            this.进度器1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.BrowserPanel.BackColor = Color.White;
            this.BrowserPanel.Location = new Point(0, 106);
            this.BrowserPanel.Size = new Size(1065, 614);
            this.BrowserPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            //
            // the menus that the header buttons replaced; their items' handlers are still used
            //
            this.主菜单.Items.AddRange(new ToolStripItem[] { this.复制ToolStripMenuItem, this.后退ToolStripMenuItem, this.刷新ToolStripMenuItem, this.全选ToolStripMenuItem, this.查看源码ToolStripMenuItem });
            this.标签栏菜单.Items.AddRange(new ToolStripItem[] { this.关闭右侧菜单ToolStripMenuItem, this.ToolStripMenuItem2, this.ToolStripMenuItem3 });
            this.文本框菜单.Items.AddRange(new ToolStripItem[] { this.复制ToolStripMenuItem1, this.全选ToolStripMenuItem1, this.剪切ToolStripMenuItem, this.粘贴ToolStripMenuItem });
            this.主菜单2.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem4, this.ToolStripSeparator1, this.ToolStripMenuItem5, this.ToolStripMenuItem6, this.ToolStripSeparator2, this.ToolStripMenuItem7, this.ToolStripMenuItem8, this.ToolStripSeparator3, this.ToolStripMenuItem1, this.ToolStripSeparator4 });
            //
            // 主程序
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1065, 720);
            this.Controls.AddRange(new Control[] { this.logoPanel, this.ChromeTab, this.按钮9, this.按钮3, this.按钮2, this.按钮1, this.HeaderPanel, this.FavorBar1, this.FavorbarManager, this.清理按钮, this.进度器1, this.BrowserPanel });
            this.MinimumSize = new Size(600, 400);
            this.Name = "主程序";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "velronia";
            this.ResumeLayout(false);
        }

        private void 主程序_BackgroundImageChanged(object sender, EventArgs e)
        {
            // A skin makes the tab strip see-through, and the maximise icon takes white or black by
            // the skin's brightness, as changeWindowStateClick tints it.
            ChromeTab.isBKG = BackgroundImage != null;
            // Uses the restore icon while maximised and the maximise icon otherwise, so the icon
            // matches the current window state.
            Image icon = WindowState == FormWindowState.Maximized ? My.Resources.Resources.normal : My.Resources.Resources.max;
            if (BackgroundImage == null)
            {
                按钮2._pic = icon;
            }
            else
            {
                // When ColorSlantsDarkOrBright is true for the skin's average colour, the icon is
                // recoloured white; otherwise it is recoloured black.
                按钮2._pic = ImageTool.ImageTool.颜色叠加(icon, SkinTools.ColorSlantsDarkOrBright(BitmapHelper.GetImageAverageColor(BackgroundImage)) ? Color.White : Color.Black);
            }
        }

        private void 主程序_Closing(object sender, CancelEventArgs e)
        {
            // Keeps the window's place and size, which Form1_Load reads back at the next start.
            Interaction.SaveSetting("ysbrowser", "rectangle", "max", WindowState == FormWindowState.Maximized ? "1" : "0");
            // Bounds are stored only in the normal state, because while maximised or minimised
            // Left, Top, Width and Height describe those states. The last normal rectangle
            // therefore stays stored, and the max flag alone records maximisation.
            if (WindowState == FormWindowState.Normal)
            {
                Interaction.SaveSetting("ysbrowser", "rectangle", "l", Left.ToString());
                Interaction.SaveSetting("ysbrowser", "rectangle", "t", Top.ToString());
                Interaction.SaveSetting("ysbrowser", "rectangle", "h", Height.ToString());
                Interaction.SaveSetting("ysbrowser", "rectangle", "w", Width.ToString());
            }
        }

        /// <summary>
        /// The error code is compared by its enum name. The error page loads into the main frame of
        /// whichever browser raised the event, and the cast requires that browser to be a
        /// WebBrowser.
        /// </summary>
        private void Browser_LoadError(object sender, LoadErrorEventArgs e)
        {
            // An aborted load, such as the user pressing stop, keeps the current page; every other
            // error replaces the page with the error page.
            if (e.errorCode.ToString() != "Aborted")
            {
                ((global::Xilium.CefGlue.Demo.Browser.WebBrowser)sender).CefBrowser.GetMainFrame().LoadUrl("http://www.vendor-site.example/browser_pc/error.php");
            }
        }

        private void Form1_TargetUrlChanged(object sender, TargetUrlChangedEventArgs e)
        {
            TargetUrlChange(sender, e);
        }

        private void Form1_BrowserNewWindow(object sender, NewWindowEventArgs e)
        {
            Browser_NewWindow(sender, e);
        }

        private void browser_BeforeDownload(object sender, BeforeDownloadEventArgs e)
        {
            Browser_BeforeDownload(sender, e);
        }

        /// <summary>
        /// Invoke blocks the engine's thread until the handler returns on the window's thread, so a
        /// dialog shown there holds the callback open.
        /// </summary>
        private void browser_Downloadupdate(object sender, DownloadupdateEventArgs e)
        {
            // The engine calls on its own thread; the new-download dialog opens on the window's.
            Invoke(new j(() => Browser_DownloadUpdate(sender, e)));
        }

        private void browser_JsDialog(object sender, JsDialogEventArgs e)
        {
            // The engine calls on its own thread; the page's messages change the window and ask on it.
            Invoke(new j(() => Browser_JsDialog(sender, e)));
        }

        private void Browser_ResourceRedirect(object sender, ResourceRedirectEventArgs e)
        {
            // The new address arrives through AddressChanged as well; nothing more is done here.
        }

        private void FavorBar1_barClick(string url)
        {
            OpenUrl(url);
        }

        /// <summary>
        /// The loop polls every 50 ms with no time limit, so run on the window's own thread it
        /// would never return. 主程序_Load then runs on this worker, and the tip is marshalled to the
        /// window only after the load finishes.
        /// </summary>
        private void HomePageThread(object sender, EventArgs e)
        {
            // Form1_Load starts this thread. While the window loads, Mono runs another thread's Invoke on that
            // thread: the work waits until Invoke reaches the window's own thread.
            while (!InvokeRequired)
                System.Threading.Thread.Sleep(50);
            主程序_Load();
            Invoke(new j(启动提示));
        }

        // The welcome tip shows at each start on the home page until one of its buttons records
        // onload/promote.
        private void 启动提示()
        {
            // GetSetting returns "" when nothing is stored, so the tip shows on a first start and
            // for any stored value other than "1".
            if (Interaction.GetSetting("ysbrowser", "onload", "promote", "") != "1")
            {
                // Set before the layer is constructed, so the new layer can reach this window.
                layer_启动提示.主程序 = this;
                功能函数_新_.CenterShow(this, new layer_启动提示());
            }
        }

        private void 主程序_MouseMove(object sender, MouseEventArgs e)
        {
            Form_MouseHandler(sender, e);
        }

        private void CheckUpdateThread(object sender, EventArgs e)
        {
            主程序_Shown(sender, e);
        }

        private void 识别器_Gesture(object sender, MouseGestures.MouseGestureEventArgs e)
        {
            主程序_MouseGesture(sender, e);
        }

        private void ChromeTab_TabAddClick()
        {
            新标签页();
        }

        private void ChromeTab_ItemRemove(string url, string name)
        {
            开始事件(url, name);
        }

        /// <summary>
        /// This handler and the overload below both end in the one-argument ChromeTab_MouseDown. A
        /// press on a tab item and a press on the strip therefore take the same path, and the
        /// sender is dropped.
        /// </summary>
        private void ChromeTab_ItemMouseDown(MouseEventArgs e)
        {
            ChromeTab_MouseDown(e);
        }

        private void ChromeTab_MouseDown(object sender, MouseEventArgs e)
        {
            ChromeTab_MouseDown(e);
        }

        private void ChromeTab_TabmouseDown(object sender, MouseEventArgs e)
        {
            ChromeTab_TabMouseDown(sender, e);
        }

        private void ChromeTab_MouseMove(object sender, MouseEventArgs e)
        {
            ChromeTab_TabMouseMove(sender, e);
        }

        private void ChromeTab_TabDoubleClick()
        {
            WindowMaxClick();
        }

        private void 页面切换(object sender, EventArgs e)
        {
            ChromeTab_SelectIndexChange(sender, e);
        }

        private void Dl_OnDownloadFinish(string fileName)
        {
            // The new version is installed silently, as when it was already downloaded: on a worker
            // of MyThread, which drops a start that fails (the engine calls on its own thread).
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WorkingDirectory = Application.StartupPath;
            // The installer's path is the program folder joined with fileName, so fileName must be
            // relative to that folder.
            startInfo.FileName = Application.StartupPath + "\\" + fileName;
            startInfo.Arguments = " -s";
            功能函数_新_.MyThread(this, (s, e) => Process.Start(startInfo), null);
        }

        /// <summary>
        /// Every read, from the selected tab down to its main frame's address, runs inside Invoke
        /// on the window's thread before showFavor receives the address.
        /// </summary>
        private void abm(object sender, EventArgs e)
        {
            // The current tab's star follows the favourites that just changed.
            Invoke(new j(() => ChromeTab.SelectedItem.网址框.showFavor(ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url)));
        }

        private sealed partial class TabContext
        {
            /// <summary>
            /// Each handler passes this context's browser along with the sender. One window method
            /// thus serves all tabs and learns which tab raised the event from the context.
            /// </summary>
            public void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
            {
                form1.LoadingStateChange(browser, sender, e);
            }

            public void Browser_BeforeBrowse(object sender, BeforeBrowseEventArgs e)
            {
                form1.BeforeBrowse(browser, sender, e);
            }

            public void Browser_loadStart(object sender, loadStartEventArgs e)
            {
                form1.LoadStartChange(browser, sender, e);
            }

            public void Browser_AddressChanged(object sender, AddressChangedEventArgs e)
            {
                form1.AddressChage(browser, sender, e);
            }

            public void Browser_TitleChanged(object sender, TitleChangedEventArgs e)
            {
                form1.TitleChange(browser, sender, e);
            }

            public void Browser_LoadEnd(object sender, LoadEndEventArgs e)
            {
                form1.StatusChange(browser, sender, e);
            }

            public void Browser_FaviconUrlChange(object sender, FaviconUrlChangeEventArgs e)
            {
                form1.FaviconUrlChange(browser, sender, e);
            }

            public void Browser_BeforeContextMenu(object sender, BeforeContextMenuEventArgs e)
            {
                form1.PopupMenu(browser, browser.ChromeTabItem.Title, sender, e);
            }
        }

        private sealed partial class TabControls
        {
            // The new tab's address box and control bar take the header's places.
            public void ShowAddressControl()
            {
                // Clear takes the previous tab's address box out of the panel, so only one is
                // shown at a time. Dock Fill then sizes the new box to the whole panel.
                tabContext.form1.网址框Panel.Controls.Clear();
                addressControl.Dock = DockStyle.Fill;
                addressControl.Parent = tabContext.form1.网址框Panel;
            }

            public void ShowControlControl()
            {
                tabContext.form1.Panel控制栏.Controls.Clear();
                controlControl.Parent = tabContext.form1.Panel控制栏;
                // The bar's buttons scale with its font: its panel ends at the restore button, as the restore menu's place assumes.
                int grow = controlControl.restore.Right - tabContext.form1.Panel控制栏.Width;
                tabContext.form1.Panel控制栏.Width += grow;
                tabContext.form1.网址框Panel.Bounds = new Rectangle(tabContext.form1.网址框Panel.Left + grow, tabContext.form1.网址框Panel.Top, tabContext.form1.网址框Panel.Width - grow, tabContext.form1.网址框Panel.Height);
            }
        }

        private sealed partial class LaunchInfo
        {
            public void SendLaunchInfo(object sender, EventArgs e)
            {
                // The launch report's address is in none of the program's files; nothing is sent.
            }
        }
    }
}
