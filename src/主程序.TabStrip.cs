/*
 * Partial piece of the main browser window that handles the tab strip and window chrome. It
 * restores saved tabs, checks for an update when the window is shown, and turns mouse gestures
 * into navigation or scrolling on the selected tab's CEF browser. Several mouse handlers move the
 * selected tab's 网址框 and 控制栏 into the form's own panels. They also drag the form by the tab strip
 * using the shared mouseOff and leftFlag fields, and show the selected tab's BrowserForm when the
 * selection changes. Both side forms are kept docked under FavorBar1, and nested classes handle
 * wheel focus and page source display.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data.SQLite;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xilium.CefGlue;
using velronia.My;
namespace velronia
{

	public partial class 主程序 : DSkin.Forms.DSkinForm
	{

        /// <summary>
        /// Uses Invoke for every UI step, so it can run off the UI thread, and its Thread.Sleep
        /// blocks only the caller. The saved value is a comma-separated list with commas inside
        /// entries stored as %2C. For example, "a,b%2Cc" opens two tabs: "a" and "b,c". An empty
        /// setting restores nothing.
        /// </summary>
        private void 主程序_Load()
        {
            //加载恢复标签的列表
            string oldTabs = Interaction.GetSetting("ysbrowser", "restore_list", "restore_list", "");
            if (Operators.CompareString(oldTabs, "", false) != 0)
            {
                string[] arrTabs = Strings.Split(oldTabs, ",", -1, CompareMethod.Binary);
                this.Invoke(new MethodInvoker(delegate()
                {
                    foreach (string s in arrTabs)
                    {
                        Newtab(Strings.Replace(s, "%2C", ",", 1, -1, CompareMethod.Binary), null);
                    }
                }));

                // The setting is cleared right after the tabs are queued, so the same list is not
                // restored again on the next load.
                Interaction.SaveSetting("ysbrowser", "restore_list", "restore_list", "");
                Thread.Sleep(1000);
                this.Invoke(new MethodInvoker(delegate()
                {
                    // Growing and then shrinking the width by one pixel raises two size changes on
                    // ChromeTab but leaves its final width as it was.
                    this.ChromeTab.Width = this.ChromeTab.Width + 1;
                    this.ChromeTab.Width = this.ChromeTab.Width - 1;
                }));
            }
        }

        /// <summary>
        /// Puts both side forms one pixel right of the form's left edge, just under FavorBar1, and
        /// fills the rest of the form's height. For example, form Top 100, FavorBar1.Top 30 and
        /// Height 28 give Top 158, and form Height 800 gives Height 742.
        /// </summary>
        private void FavorBar1_MouseUp(object sender, MouseEventArgs e)
        {
            this.form_收藏管理.Left = this.Left + 1;
            this.form_收藏管理.Top = this.Top + FavorBar1.Top + FavorBar1.Height;
            this.form_收藏管理.Height = this.Height - FavorBar1.Top - FavorBar1.Height;

            this.form_历史管理.Left = this.Left + 1;
            this.form_历史管理.Top = this.Top + FavorBar1.Top + FavorBar1.Height;
            this.form_历史管理.Height = this.Height - FavorBar1.Top - FavorBar1.Height;
        }

        /// <summary>
        /// Same placement as FavorBar1_MouseUp, repeated here so both side forms follow size
        /// changes.
        /// </summary>
        private void 侧边栏_SizeChanged(System.Object sender, EventArgs e)
        {
            this.form_收藏管理.Left = this.Left + 1;
            this.form_收藏管理.Top = this.Top + FavorBar1.Top + FavorBar1.Height;
            this.form_收藏管理.Height = this.Height - FavorBar1.Top - FavorBar1.Height;

            this.form_历史管理.Left = this.Left + 1;
            this.form_历史管理.Top = this.Top + FavorBar1.Top + FavorBar1.Height;
            this.form_历史管理.Height = this.Height - FavorBar1.Top - FavorBar1.Height;
        }

        /// <summary>
        /// Same placement again, so the side forms follow the main form when it moves.
        /// </summary>
        private void 主程序_LocationChanged(object sender, EventArgs e)
        {
            this.form_收藏管理.Left = this.Left + 1;
            this.form_收藏管理.Top = this.Top + FavorBar1.Top + FavorBar1.Height;
            this.form_收藏管理.Height = this.Height - FavorBar1.Top - FavorBar1.Height;

            this.form_历史管理.Left = this.Left + 1;
            this.form_历史管理.Top = this.Top + FavorBar1.Top + FavorBar1.Height;
            this.form_历史管理.Height = this.Height - FavorBar1.Top - FavorBar1.Height;
        }

        private void 主程序_Shown(object sender, EventArgs e)
        {
            string nowVersion = this.ProductVersion;
            // The reply is used only if 是版本号 accepts it, so an empty or malformed reply skips the
            // update.
            string dlVersion = mod_WebPic.getCode2("http://update.example/app_update/exe_version.php");

            if (是版本号(dlVersion))
            {
                if (Conversion.Val(Strings.Replace(dlVersion, ".", "", 1, -1, CompareMethod.Binary)) > Conversion.Val(Strings.Replace(nowVersion, ".", "", 1, -1, CompareMethod.Binary)))
                {
                    // Dir returns an empty string when no file with that name exists. So a
                    // non-empty result means an installer named after the new version is already
                    // in the startup folder and is run with " -s".
                    if (Operators.CompareString(Microsoft.VisualBasic.FileSystem.Dir(Application.StartupPath + "\\" + dlVersion + ".exe", FileAttribute.Normal), "", false) != 0)
                    {
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.WorkingDirectory = Application.StartupPath;
                        startInfo.FileName = Application.StartupPath + "\\" + dlVersion + ".exe";
                        startInfo.Arguments = " -s";
                        Process.Start(startInfo);
                    }
                    else
                    {
                        string url = "http://update.example/app_update/exe_download.php";
                        string filename = dlVersion + ".exe";
                        string path = Application.StartupPath;
                        // The installer is saved in the startup folder under the version-based
                        // name that the check above looks for. Dl_OnDownloadFinish is attached
                        // before start so the finish event is not missed.
                        ThunterDownload dl = new ThunterDownload(url, filename, path);
                        dl.OnDownloadFinish += Dl_OnDownloadFinish;
                        dl.start();
                    }
                }
            }
        }

        private static bool 是版本号(string version)
        {
            if (string.IsNullOrEmpty(version))
            {
                return false;
            }
            string[] parts = version.Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                if (part.Length == 0)
                {
                    return false;
                }
                foreach (char c in part)
                {
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The gesture's Motions string picks the action: R goes forward, L goes back, D and U
        /// scroll 150 pixels, and RL or LR reload while bypassing the cache. Other strings do
        /// nothing. Each action first shows tip_Full_Screen centred across the form at two-thirds
        /// of its height. For example, Left 100, Width 1000 and a 200-wide tip give Left 500, and
        /// Top 50 with Height 900 gives Top 650.
        /// </summary>
        private void 主程序_MouseGesture(object s1, MouseGestures.MouseGestureEventArgs e1)
        {
            switch (e1.Gesture.Motions)
            {
                case "R":
                    MyProject.Forms.tip_Full_Screen.消失间隔 = 150;
                    MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：前进 → ";
                    MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round(this.Left + (this.Width - MyProject.Forms.tip_Full_Screen.Width) / 2.0);
                    MyProject.Forms.tip_Full_Screen.Top = (int)Math.Round(this.Top + this.Height / 3.0 * 2.0);
                    MyProject.Forms.tip_Full_Screen.Show(this);
                   
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
                    break;
                case "L":
                    MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                    MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：后退 ← ";
                    MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round(this.Left + (this.Width - MyProject.Forms.tip_Full_Screen.Width) / 2.0);
                    MyProject.Forms.tip_Full_Screen.Top = (int)Math.Round(this.Top + this.Height / 3.0 * 2.0);
                    MyProject.Forms.tip_Full_Screen.Show(this);
                   
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
                    break;
                case "D":
                    MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                    MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：向下 ↓ ";
                    MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round(this.Left + (this.Width - MyProject.Forms.tip_Full_Screen.Width) / 2.0);
                    MyProject.Forms.tip_Full_Screen.Top = (int)Math.Round(this.Top + this.Height / 3.0 * 2.0);
                    MyProject.Forms.tip_Full_Screen.Show(this);
                    // The script reads the scroll offset from documentElement when it is non-zero,
                    // and otherwise from body. It then scrolls to 150 pixels below that offset and
                    // resets horizontal scroll to 0.
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ExecuteJavaScript(
                       "     var t, l, w, h;       " +
        "if (document.documentElement && document.documentElement.scrollTop) {         " +
        "t = document.documentElement.scrollTop;         " +
        "l = document.documentElement.scrollLeft;         " +
        "w = document.documentElement.scrollWidth;         " +
        "h = document.documentElement.scrollHeight;     " +
        "} else if (document.body) {         " +
        "t = document.body.scrollTop;         " +
        "l = document.body.scrollLeft;         " +
        "w = document.body.scrollWidth;         " +
        "h = document.body.scrollHeight;     }" +
        "  window.scrollTo(0,t  +   150);", ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, 0);
  
                    break;
                // This case does not set 消失间隔, so the tip keeps whatever interval the previous
                // gesture left.
                case "U":
                    MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：向上 ↑ ";
                    MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round(this.Left + (this.Width - MyProject.Forms.tip_Full_Screen.Width) / 2.0);
                    MyProject.Forms.tip_Full_Screen.Top = (int)Math.Round(this.Top + this.Height / 3.0 * 2.0);
                    MyProject.Forms.tip_Full_Screen.Show(this);
                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ExecuteJavaScript(
                       "     var t, l, w, h;       " +
        "if (document.documentElement && document.documentElement.scrollTop) {         " +
        "t = document.documentElement.scrollTop;         " +
        "l = document.documentElement.scrollLeft;         " +
        "w = document.documentElement.scrollWidth;         " +
        "h = document.documentElement.scrollHeight;     " +
        "} else if (document.body) {         " +
        "t = document.body.scrollTop;         " +
        "l = document.body.scrollLeft;         " +
        "w = document.body.scrollWidth;         " +
        "h = document.body.scrollHeight;     }" +
        "  window.scrollTo(0,t-150);", ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, 0);
                    break;
                case "RL":
                    MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                    MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：刷新 ←→";
                    MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round(this.Left + (this.Width - MyProject.Forms.tip_Full_Screen.Width) / 2.0);
                    MyProject.Forms.tip_Full_Screen.Top = (int)Math.Round(this.Top + this.Height / 3.0 * 2.0);
                    MyProject.Forms.tip_Full_Screen.Show(this);

                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();

                    break;
                case "LR":
                    MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                    MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：刷新 ←→";
                    MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round(this.Left + (this.Width - MyProject.Forms.tip_Full_Screen.Width) / 2.0);
                    MyProject.Forms.tip_Full_Screen.Top = (int)Math.Round(this.Top + this.Height / 3.0 * 2.0);
                    MyProject.Forms.tip_Full_Screen.Show(this);

                    ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// A blank or whitespace-only bkgUrl setting opens homePage unchanged. Otherwise the value
        /// is appended as a bkg parameter, escaped so characters such as &amp; or = in it cannot
        /// split the query string.
        /// </summary>
        private void 新标签页()
        {
            string bkgUrl = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
            if (Operators.CompareString(Strings.Trim(bkgUrl), "", false) == 0)
            {
                Newtab(公共变量.homePage, null);
            }
            else
            {
                Newtab(公共变量.homePage + "&bkg=" + Uri.EscapeDataString(bkgUrl), null);
            }
        }

        #region 公用设置
        //全局事件初始化
        public class MessageFilter : IMessageFilter
        {
            /// <summary>
            /// Message 522 is the mouse wheel. When the selected tab's browser control lacks focus,
            /// focus is given to its CEF host so the wheel can scroll the page. The filter always
            /// returns false, so every message, wheel included, is still sent on to its target. Any
            /// exception, such as there being no selected tab, is swallowed.
            /// </summary>
            public bool PreFilterMessage(ref System.Windows.Forms.Message m)
            {
                if (m.Msg == 522) //WM_MOUSEWHEEL
                {
                    try
                    {

                        if (!入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Focused)
                        {
                            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetFocus(true);
                            return false;
                        }
                    }
                    catch
                    {

                    }
                }
                return false;
            }
        }
        #endregion

        //几个菜单操作

        private void 开始事件(string url,string name)
        {
            try
            {
                // Clearing the panel first ensures it holds only the selected tab's address box. A
                // failure here does not stop the control bar step below.
                this.网址框Panel.Controls.Clear();
                ChromeTab.SelectedItem.网址框.Parent = this.网址框Panel;
            }
            catch (Exception ex)
            {

            }
            try
            {
                this.Panel控制栏.Controls.Clear();
                ChromeTab.SelectedItem.控制栏.Parent = this.Panel控制栏;
            }
            catch (Exception ex)
            {

            }

            // The url and name are passed to mod_恢复记录.恢复add through 功能函数_新_.MyThread instead of
            // being recorded inline.
            功能函数_新_.MyThread(this, delegate(Object f0, EventArgs f1)
            {
                mod_恢复记录.恢复add(url, name);
            });
        }

        /// <summary>
        /// Re-docks the selected tab's address box and control bar the same way as 开始事件. Its
        /// middle-button and title handling matches the tab-level handler below.
        /// </summary>
        private void ChromeTab_MouseDown(MouseEventArgs e1)
        { 
            try
            {
                this.网址框Panel.Controls.Clear();
                ChromeTab.SelectedItem.网址框.Parent = this.网址框Panel;
            }
            catch (Exception ex)
            {

            }
            try
            {
                this.Panel控制栏.Controls.Clear();
                ChromeTab.SelectedItem.控制栏.Parent = this.Panel控制栏;
            }
            catch (Exception ex)
            {

            }
            // A middle click is forwarded to the form's own 主程序_MouseDown with the same event
            // arguments.
            if ((int)e1.Button == (int)MouseButtons.Middle)  // Determines if the middle button was clicked.
            {
                主程序_MouseDown(this, e1);
            }
            // The title is updated only when at least one tab exists.
            if (this.ChromeTab.ChromeTabItems.Count >= 1)
            { 
                this.Text = ChromeTab.SelectedItem.Title + " - velronia";
            }

        }

        private void ChromeTab_MouseUp(object s1, MouseEventArgs e1)
        {
            try
            {
                this.网址框Panel.Controls.Clear();
                ChromeTab.SelectedItem.网址框.Parent = this.网址框Panel;
            }
            catch (Exception ex)
            {

            }
            try
            {
                this.Panel控制栏.Controls.Clear();
                ChromeTab.SelectedItem.控制栏.Parent = this.Panel控制栏;
            }
            catch (Exception ex)
            {

            }
            if ((int)e1.Button == (int)MouseButtons.Middle)  // Determines if the middle button was clicked.
            {
                主程序_MouseDown(this, e1);
            }
        }

        private void ChromeTab_TabMouseDown(object s1, MouseEventArgs e1)
        {
            // When canMoveMode is 0 a tab press does nothing here, so neither dragging nor the
            // title update happens.
            if (ChromeTab.canMoveMode == 0)
            {
           
                 
            }
            else
            {
                if ((int)e1.Button == (int)MouseButtons.Left)//如果鼠标左键按下，移动窗体
                {
                    // Stores the negated press point plus the strip's offset.
                    // ChromeTab_TabMouseMove adds this to the screen cursor position to get the
                    // form's location. For example, e.X 30 and ChromeTab.Left 10 give X -40, and
                    // cursor X 540 then puts the form's Left at 500.
                    mouseOff = new Point(-e1.X - ChromeTab.Left, -e1.Y - ChromeTab.Top);
                    leftFlag = true;
                    
                }
                if ((int)e1.Button == (int)MouseButtons.Middle)  // Determines if the middle button was clicked.
                {
                    主程序_MouseDown(this, e1);
                }
                if (this.ChromeTab.ChromeTabItems.Count >= 1)
                { 
                    this.Text = ChromeTab.SelectedItem.Title + " - velronia";
                }


            }

        }

        private void ChromeTab_TabMouseMove(object s2, MouseEventArgs e2)
        {
            // Moves the form only while a left-button drag started in ChromeTab_TabMouseDown is in
            // progress.
            if (leftFlag)//如果为左键按下
            {

                Point p = Control.MousePosition;//获取鼠标位置
                p.Offset(mouseOff.X, mouseOff.Y); //根据偏移量调整窗体的坐标
                this.Location = p;//赋值到窗体的坐标

            }
        }

        /// <summary>
        /// Ends the drag, so later moves no longer move the form.
        /// </summary>
        private void ChromeTab_TabMouseUp(object s3, MouseEventArgs e3)
        {
            if (leftFlag)
            {
                leftFlag = false;
            }
        }

        private void WindowMaxClick()
        {
            changeWindowStateClick();

        }

        /// <summary>
        /// Hides the previously shown browser form when there is one. The selected tab's form is
        /// hidden, then shown again with this.f as owner and brought to the front, so it ends up on
        /// top.
        /// </summary>
        private void ChromeTab_SelectIndexChange(object sender, EventArgs e)
        {
            if (this.ChromeTab.NowBrowserForm != null)
            {
                
                this.ChromeTab.NowBrowserForm.Hide();
            }
            this.ChromeTab.SelectedItem.BrowserForm.Visible = false;
            this.ChromeTab.SelectedItem.BrowserForm.Show(this.f);
            this.ChromeTab.SelectedItem.BrowserForm.Visible = true;
            this.ChromeTab.SelectedItem.BrowserForm.BringToFront();
        }

        #region 菜单动作

        /// <summary>
        /// Each menu action below hides layer_chrome标题菜单 and disables its mh afterwards. This one
        /// moves the tab strip to the "top" position.
        /// </summary>
        private void 网页操作_置顶_Click(System.Object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            setChromeTabPosition("top", 0);
            this.layer_chrome标题菜单.Hide();
            this.layer_chrome标题菜单.mh.Enabled = false;
        }

        /// <summary>
        /// Moves the tab strip to the "middle" position.
        /// </summary>
        private void 网页操作_顶栏_Click(System.Object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            setChromeTabPosition("middle", 0);
            this.layer_chrome标题菜单.Hide();
            this.layer_chrome标题菜单.mh.Enabled = false;
        }

        /// <summary>
        /// Closes the tabs to the left of the selected one and keeps the selected tab.
        /// </summary>
        private void 网页操作_关闭左侧_Click(System.Object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            ChromeTab.CloseAllLeft(ChromeTab.SelectedItem);
            this.layer_chrome标题菜单.Hide();
            this.layer_chrome标题菜单.mh.Enabled = false;
        }

        /// <summary>
        /// Closes the tabs to the right of the selected one.
        /// </summary>
        private void 网页操作_关闭右侧_Click(System.Object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            ChromeTab.CloseAllRight(ChromeTab.SelectedItem);
            this.layer_chrome标题菜单.Hide();
            this.layer_chrome标题菜单.mh.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Spins loadingTempImage on Logo in steps 35 ms apart until loadingRotateTime reaches 12,
        /// so no step runs if that counter is already 12 or more. Each step adds ten times the
        /// counter to the angle, and once the angle reaches 720 it goes back to 0. With both fields
        /// at 0, the angle runs 10, 30, 60, 100 and so on up to 780.
        /// </summary>
        private void ShowloadingPic(object sender, EventArgs e)
        {    
            while (loadingRotateTime < 12)
            {
                Thread.Sleep(35);
                loadingRotateTime++;

                if (loadingTempAngel < 720F)
                    loadingTempAngel += 10 * loadingRotateTime;
                else
                    loadingTempAngel = 0;

                this.Invoke(new MethodInvoker(delegate()
                {
                    this.Logo.Image = DSkin.ImageEffects.RotateImage(this.loadingTempImage, loadingTempAngel, loadingTempSize);
                }));
            }

            // The fixed logo is put back before loadingTempImage is disposed, so Logo no longer
            // shows a frame taken from it.
            this.Invoke(new MethodInvoker(delegate()
            {
                this.Logo.Image = global::velronia.My.Resources.Resources.logo2;
            }));
            loadingTempImage.Dispose();
        }

        #region 回调
        //cef回调
        public class myCefClient : CefClient
        {

        }
        /// <summary>
        /// Receives a string from CEF and loads it into the selected tab's main frame as a page
        /// whose URL is "viewSource:查看源码".
        /// </summary>
        public class myCefVisitor : CefStringVisitor
        {

            protected override void Visit(string value)
            {
                入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadString(value, "viewSource:查看源码");
            }
        }
        #endregion
    }
}
