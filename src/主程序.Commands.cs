using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using Xilium.CefGlue;
using Xilium.CefGlue.WindowsForms;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using velronia.DSkinChrome.ChromeTab;
using DSkin;
using DSkin.Forms;
using DSkin.Controls;

using DSkin.DirectUI;
using DSkin.DirectUI.Office;

using velronia.GetFormDemo.Comm;
namespace velronia
{
    public partial class 主程序 : DSkinForm
    {
        /// <summary>
        /// Returns null if creating or capturing the image throws, so callers must handle a null
        /// image.
        /// </summary>
        public Image getWebImage()
        {
            try
            {
                RECT rect = new RECT();

                GetFormDemo.Comm.窗体截图类 capture = new GetFormDemo.Comm.窗体截图类();
                GetFormDemo.Comm.窗体截图类 窗体截图类1 = capture;
                // The rectangle is built from f's client area, with the edges passed in the order
                // left, bottom, right, top.
                窗体截图类1.SetRECT(ref rect, f.ClientRectangle.Left, f.ClientRectangle.Bottom, f.ClientRectangle.Right, f.ClientRectangle.Top);

                return 窗体截图类1.CaptureWindow(this.f.Handle, rect);
            }
            catch
            {
                return null;
            }
        }

        // 快捷键
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each case matches the whole key combination, so Ctrl+Shift+T never reaches the
            // Ctrl+T case.
            switch (keyData)
            {
                case Keys.F5:

                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.Reload();
                    break;
                case Keys.Control | Keys.F5:

                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
                    break;
                case Keys.Control | Keys.F:
                    // The search box is created once and then reused; it sits at f's left edge,
                    // one pixel above f's top.
                    if ((Form_搜索框 == null))
                    {
                        Form_搜索框 = new Form_搜索框(this);
                    }
                    Form_搜索框.Left = this.f.Left;
                    Form_搜索框.Top = this.f.Top - 1;
                    Form_搜索框.Show(this);
                    if (!(Form_搜索框.mh == null))
                    {
                        Form_搜索框.mh.Enabled = true;
                    }

                    // Searches the page for whatever text the box already holds, so reopening the
                    // box repeats the last search.
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, Form_搜索框.DSkinTextBox1.Text, true, false, true);
                    break;
                case Keys.Control | Keys.T:
                    // The background setting is read from the current user's Visual Basic settings
                    // store. A blank or whitespace-only value opens the plain home page.
                    string uuu = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
                    if (Strings.Trim(uuu) == "")
                    {
                        Newtab(公共变量.homePage);
                    }
                    else
                    {
                        // The value is joined with "&", so the home page is expected to carry a
                        // query string already. For example, "…?a=1" with setting "x" gives
                        // "…?a=1&bkg=x".
                        Newtab(公共变量.homePage + "&bkg=" + Uri.EscapeDataString(uuu));
                    }
                    break;
                case Keys.Control | Keys.W:
                    // delIng blocks re-entry while a close is in progress. The last remaining tab
                    // is never closed, and nothing closes while Newtab is busy (newTabOK 1).
                    if (delIng == 1)
                    {
                        return false;
                    }
                    delIng = 1;
                    if (ChromeTab.ChromeTabItems.Count > 1)
                    {
                        if (newTabOK == 0)
                        {
                            ChromeTab.DelItem(ChromeTab.SelectedItem);
                        }
                    }
                    delIng = 0;
                    break;
                case Keys.Control | Keys.Add:
                    // Chromium zoom levels are logarithmic. Level 0 is 100% and each step of 1
                    // scales by about 1.2, so level 1 is about 120%.
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().GetZoomLevel() + 1);
                    break;
                case Keys.Control | Keys.Subtract:
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().GetZoomLevel() - 1);

                    break;
                case Keys.Control | Keys.D0:
                    // Level 0 restores the default 100% zoom.
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(0);
                    break;

                case Keys.Control | Keys.Shift | Keys.T:

                    打开恢复页面();
                    break;
                case Keys.Escape:
                    // Escape always stops the current load, and also leaves full screen if it is
                    // active.
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.StopLoad();
                    if (isFullScreen == 1)
                    {
                        取消全屏();
                    }
                    break;
                case Keys.F11:

                    // isFullScreen holds only 0 or 1 here, and F11 toggles between the two states.
                    if (isFullScreen == 0)
                    {
                        全屏();
                    }
                    else
                    {
                        取消全屏();

                    }
                    break;
                case Keys.Alt | Keys.T:
                    try
                    {
                        if (Form_标签大图 == null)
                        {
                            Form_标签大图 = new Form_标签大图(this);
                        }
                        Form_标签大图.Size = this.f.Size;
                        Form_标签大图.Location = this.f.Location;
                        Form_标签大图.Show(this);
                        Form_标签大图.mh.Enabled = true;
                    }
                    catch
                    {
                    }
                    break;
                case Keys.Control | Keys.Alt | Keys.A:
                    CSharpWin_JD.CaptureImage.CaptureImageTool captureTool = new CSharpWin_JD.CaptureImage.CaptureImageTool();
                    // The capture goes to the clipboard only when the capture dialog ends with OK.
                    if (captureTool.ShowDialog() == DialogResult.OK)
                    {
                        Clipboard.SetImage(captureTool.Image);
                    }
                    captureTool.Dispose();
                    break;
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        public void 取消全屏()
        {
            try
            {
                // Moves the first control on the full-screen form back onto the selected tab page.
                // Any exception is swallowed, and isFullScreen then stays 1.
                Control r_Control = My.MyProject.Forms.fullscreen.Controls[0];
                r_Control.Parent = this.f.ChromeTab().SelectedTab;
                My.MyProject.Forms.fullscreen.Hide();
                isFullScreen = 0;
            }
            catch
            {
            }
        }

        public void 全屏()
        {
            Control r_Control = ChromeTab.SelectedItem.cefBrowser;
            // The form is made borderless before the browser control is reparented and sized to it.
            My.MyProject.Forms.fullscreen.FormBorderStyle = FormBorderStyle.None;
            r_Control.Parent = My.MyProject.Forms.fullscreen;
            r_Control.Size = My.MyProject.Forms.fullscreen.Size;
            r_Control.Left = 0;
            r_Control.Top = 0;

            // TopMost keeps the full-screen form above the main window and other windows.
            My.MyProject.Forms.fullscreen.TopMost = true;

            My.MyProject.Forms.fullscreen.Show();
            // Maximized once shown: a hidden form keeps its restored size when shown again.
            My.MyProject.Forms.fullscreen.WindowState = FormWindowState.Maximized;
            isFullScreen = 1;

            My.MyProject.Forms.tip_Full_Screen.Show(this);
            // Centres the tip horizontally in the primary screen's working area. For example, a
            // width of 1920 and a tip 400 wide give Left 760.
            My.MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round((Screen.PrimaryScreen.WorkingArea.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0d);
            My.MyProject.Forms.tip_Full_Screen.Top = 220;
        }

        // 标签双击
        private void 主程序_DoubleClick(object sender, System.EventArgs e)
        {
            changeWindowStateClick();
        }

        private void 按钮1_myClick()
        {
            // With more than one tab open, the window closes only if the question box returns OK.
            if (ChromeTab.ChromeTabItems.Count > 1)
            {
                My.MyProject.Forms.Form_询问框.content = "当前多个标签未关闭，确定要退出吗？";
                if (My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        private void 按钮3_myClick()
        {
            WindowState = FormWindowState.Minimized;
        }

        private void 按钮7_myClick()
        {
            try
            {
                string uuu = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
                if (Strings.Trim(uuu) == "")
                {
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
                }
                else
                {
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage + "&bkg=" + Uri.EscapeDataString(uuu));
                }
            }
            catch
            {
            }

        }

        private void 按钮4_myClick()
        {
            try
            {
                ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
            }
            catch
            {
            }
        }

        private void 按钮2_myClick()
        {

            changeWindowStateClick();
        }

        private void changeWindowStateClick()
        {
            ResizeRedraw = false;

            // Maximizing is limited to the primary screen's working area, so the maximized form
            // leaves the taskbar uncovered.
            MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                if (BackgroundImage != null)
                {
                    // The icon is tinted white or black according to the background's average
                    // colour, so it contrasts with the skin. The hover image stays untinted.
                    if (DSkin.Common.SkinTools.ColorSlantsDarkOrBright(DSkin.Common.BitmapHelper.GetImageAverageColor(this.BackgroundImage)))
                    {
                        this.按钮2._pic = ImageTool.ImageTool.颜色叠加(global::velronia.My.Resources.Resources.max, Color.White);
                    }
                    else
                    {
                        this.按钮2._pic = ImageTool.ImageTool.颜色叠加(global::velronia.My.Resources.Resources.max, Color.Black);
                    }
                }
                else
                {
                    this.按钮2._pic = velronia.My.Resources.Resources.max;
                }

                按钮2._Hoverpic = velronia.My.Resources.Resources.max;
                try
                {
                    // After restoring, f is placed over BrowserPanel in screen coordinates. For
                    // example, a form at Left 100 and a panel at Left 5 put f at 105.
                    f.Left = BrowserPanel.Left + Left;
                    f.Top = BrowserPanel.Top + Top;
                    f.Size = BrowserPanel.Size;
                }
                catch 
                {
                }
            }
            else
            {

                WindowState = FormWindowState.Maximized;
                if (BackgroundImage != null)
                {
                    if (DSkin.Common.SkinTools.ColorSlantsDarkOrBright(DSkin.Common.BitmapHelper.GetImageAverageColor(this.BackgroundImage)))
                    {
                        this.按钮2._pic = ImageTool.ImageTool.颜色叠加(global::velronia.My.Resources.Resources.normal, Color.White);
                    }
                    else
                    {
                        this.按钮2._pic = ImageTool.ImageTool.颜色叠加(global::velronia.My.Resources.Resources.normal, Color.Black);
                    }
                }
                else
                {
                    this.按钮2._pic = velronia.My.Resources.Resources.normal;
                }
                按钮2._Hoverpic = velronia.My.Resources.Resources.normal;
            }
            try
            {
                // Gives keyboard focus back to the page after the window state changes.
                ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetFocus(true);
            }
            catch
            {
            }
        }

        private void 按钮6_myClick_1()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
        }

        private void 按钮7_myClick_1()
        {
            string uuu = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");

            if (Strings.Trim(uuu) == "")
            {
                ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
            }
            else
            {
                ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage + "&bkg=" + Uri.EscapeDataString(uuu));
            }
        }

        private void 按钮4_myClick_1()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
        }

        private void 按钮5_myClick_1()
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
        }

        #region 主菜单
        /// <summary>
        /// 主菜单
        /// </summary>
        private void 按钮8_myClick()
        {
            if ((菜单 == null))
            {
                菜单 = new class_layer菜单类(this);
            }
            // Places the menu just below the header, with its right edge 8 px beyond the form's
            // width. A form 1000 wide and a menu 200 wide give an x offset of 808.
            菜单.Location = Location + new Size(new Point(Width - 菜单.Width + 8, this.HeaderPanel.Top + this.HeaderPanel.Height));
            菜单.Show(this);
            if (!(菜单.mh == null))
            {
                菜单.mh.Enabled = true;
            }
        }
        #endregion

        public void 主程序_SizeChanged(object sender, EventArgs e)
        {
            // The tab strip width follows 按钮9's position. For example, with Left 900, a logo width
            // of 60 and a button width of 30, the width is 900 − 60 − 30 + 22 = 832.
            ChromeTab.Width = 按钮9.Left - logoPanel.Width - 按钮9.Width + 22;
        }

        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {

            Newtab(this.f.Status.Text);
        }

        private void ToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.f.Status.Text);
        }

        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
        }

        private void 查看源码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ViewSource();
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
        }

        private void 后退ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
        }

        public void setText(Image image)
        {
            // The background may be set from another thread, so the call is marshalled onto the UI
            // thread through Set.
            if (this.InvokeRequired)
            {
                主程序.setRichTexBox r = new 主程序.setRichTexBox(Set);
                this.Invoke(r, image);
            }
            else
            {
                BackgroundImage = image;
            }
        }
        private void Set(Image Image)
        {
            BackgroundImage = Image;
        }
        private void 按钮9_myClick()
        {
            Newtab("http://www.skins.example/browser_pc/skin/index.php");
        }
        /// <summary>
        /// Refreshes the favourites bar and the manager, then runs abm through MyThread. The return
        /// value is always null.
        /// </summary>
        public object refresh收藏()
        {
            FavorBar1.refreshALL();
            this.form_收藏管理.refreshALL();
            功能函数_新_.MyThread(this, new EventHandler(abm));
            object refresh收藏Ret = default;
            return refresh收藏Ret;
        }

        private void 按钮9_MouseDown(object sender, MouseEventArgs e)
        {

        }

        public void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            RECT rect = new RECT();
            GetFormDemo.Comm.窗体截图类 capture = new GetFormDemo.Comm.窗体截图类();
            GetFormDemo.Comm.窗体截图类 窗体截图类1 = capture;
            窗体截图类1.SetRECT(ref rect, this.BrowserPanel.ClientRectangle.Left, this.BrowserPanel.ClientRectangle.Bottom, this.BrowserPanel.ClientRectangle.Right, this.BrowserPanel.ClientRectangle.Top);
            // Captures f's window using a rectangle built from BrowserPanel's client area.
            Image screenshot = 窗体截图类1.CaptureWindow(this.f.Handle, rect);
            Clipboard.SetImage(screenshot);
            // Forces a collection after the screenshot image has been handed off.
            GC.Collect();
        }
        public void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "图片文件(*.png)|*.png";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!(fileDialog.FileName == ""))
                {
                    // The screen is copied: the first DoEvents sends the closed dialog away, the wait lets the window manager take it off the screen, the second draws the page again.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                    RECT rect = new RECT();
                    GetFormDemo.Comm.窗体截图类 capture = new GetFormDemo.Comm.窗体截图类();
                    GetFormDemo.Comm.窗体截图类 窗体截图类1 = capture;
                    窗体截图类1.SetRECT(ref rect, this.BrowserPanel.ClientRectangle.Left, this.BrowserPanel.ClientRectangle.Bottom, this.BrowserPanel.ClientRectangle.Right, this.BrowserPanel.ClientRectangle.Top);
                    var sda = 窗体截图类1.CaptureWindow(this.f.Handle, rect);
                    // ".png" is appended when missing, so "page" is saved as "page.png".
                    sda.Save(fileDialog.FileName.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? fileDialog.FileName : fileDialog.FileName + ".png");
                    sda.Dispose();
                    GC.Collect();
                }
            }
            fileDialog.Dispose();
        }
        public void ToolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            var wainfo = CefWindowInfo.Create();
            // The developer tools window is created as a child of f's handle, at 200,200 with a
            // size of 800×600.
            wainfo.ParentHandle = this.f.Handle;
            wainfo.Name = "审查元素";
            wainfo.Style = global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_BORDER
                   | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_CLIPCHILDREN
                   | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_CLIPSIBLINGS
                   | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_DLGFRAME
                   | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_GROUP
                   | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_MAXIMIZEBOX
                    | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_SIZEFRAME
                     | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_SYSMENU
                         | global::Xilium.CefGlue.Platform.Windows.WindowStyle.WS_VISIBLE;
            wainfo.X = 200;
            wainfo.Y = 200;
            wainfo.Width = 800;
            wainfo.Height = 600;
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().ShowDevTools(wainfo, new myCefClient(), new CefBrowserSettings(), new CefPoint(0, 0));
        }

        private void 关闭右侧菜单ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Print();
        }

        private void ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.网址框.BtnFavor_MouseClick(this, null);
        }




        private void ToolStripMenuItem6_Click_1(object sender, EventArgs e)
        {
        }

        private void 关闭右侧标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.CloseAllRight(ChromeTab.SelectedItem);
        }

        private void 关闭左侧标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.CloseAllLeft(ChromeTab.SelectedItem);
        }
       
        private void 复制ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Copy();
        }

        private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
    
        }

        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Cut();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Paste();
        }

    }
}
