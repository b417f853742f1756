/*
 * Part of the main browser form, with helper types and handlers around the active tab's CEF
 * browser. A message filter and a string visitor act on the selected tab's browser. A startup
 * check compares a remote version string with the product version, then runs a local installer or
 * downloads one. Mouse gestures become navigation, scrolling or reload, each announced by a
 * centred tip popup. Several mouse handlers move the selected tab's address box and control bar
 * into the form's panels. Window dragging relies on the shared fields mouseOff and leftFlag:
 * MouseDown sets them, MouseMove reads them and MouseUp clears the flag.
 */
#pragma warning disable 0168, 0219

using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia.My;
using Xilium.CefGlue.Demo.Handlers;
using mode_sqlite;
using mode_IE;
using velronia.My.Resources;

namespace velronia
{
    public partial class 主程序 : DSkin.Forms.DSkinForm
    {
        /// <summary>
        /// Application-wide message filter that reacts only to 0x20A (WM_MOUSEWHEEL), so wheel
        /// input reaches the selected tab's page.
        /// </summary>
        public class MessageFilter : System.Windows.Forms.IMessageFilter
        {
            public MessageFilter()
            {
            }

            /// <summary>
            /// Returns false on every path, so no message is ever swallowed and normal dispatch
            /// continues; the only effect is moving focus.
            /// </summary>
            bool System.Windows.Forms.IMessageFilter.PreFilterMessage(ref System.Windows.Forms.Message m)
            {
                if ((m.Msg == 0x20A))
                {
                    // Any exception, such as when no tab is selected, is ignored so the wheel
                    // message still goes through.
                    try
                    {
                        // Focus is given to the CEF host only when the browser control lacks it,
                        // so a focused page is left alone.
                        if ((!入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Focused))
                        {
                            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetFocus(true);
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {

                    }

                }

                return false;

            }

        }


        /// <summary>
        /// Visitor for CEF calls that deliver a string, such as fetching a frame's source.
        /// </summary>
        public class myCefVisitor : Xilium.CefGlue.CefStringVisitor
        {
            public myCefVisitor()
            {
            }

            /// <summary>
            /// The received text is loaded into the selected tab's main frame under the pseudo URL
            /// "viewSource:查看源码", so the text replaces the page shown in that tab.
            /// </summary>
            protected override void Visit(string value)
            {
                if ((true))
                {
                    入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadString(value, "viewSource:查看源码");
                }
            }

        }


        /// <summary>
        /// CefClient subclass that overrides nothing, so it only carries the base class defaults.
        /// </summary>
        public class myCefClient : Xilium.CefGlue.CefClient
        {
            public myCefClient()
            {
            }
        }


        /// <summary>
        /// Fetches the latest version string and, if it is newer than ProductVersion, starts the
        /// installer named after that version from the startup folder, downloading it first when it
        /// is missing.
        /// </summary>
        private void FormShownUpdate()
        {
            var code = 功能函数_新_.getCode2("http://downloads.example/browser_update/exe_version.php");

            var version = this.ProductVersion;

            // The fetched code is stored on f, so f.startInstall and the checks below read the
            // same value.
            this.f.code = code;


            // 判断获到的版本号，如果有新版本，运行或下载安装程序；
            // 如果没有新版本，则不处理；

            if ((Strings.Split(this.f.code, ".", -1, CompareMethod.Binary).Length == 4))
            {
                if ((Conversion.Val(Strings.Replace(this.f.code, ".", "", 1, -1, CompareMethod.Binary)) > Conversion.Val(Strings.Replace(version, ".", "", 1, -1, CompareMethod.Binary))))
                {

                    string version2 = this.f.code;


                    // 判断之前是否下载过该软件，
                    // 如果没有下载.下载

                    if ((Operators.CompareString(FileSystem.Dir(Application.StartupPath + "\\" + this.f.code + ".exe", FileAttribute.Normal), "", false) != 0))
                    {
                        ProcessStartInfo start_it222 = new ProcessStartInfo();
                        start_it222.WorkingDirectory = Application.StartupPath;
                        start_it222.FileName = Application.StartupPath + "\\" + version2 + ".exe";
                        // The installer is started with the argument " -s".
                        start_it222.Arguments = " -s";
                        Process.Start(start_it222);
                    }
                    else
                    {
                        // The download is saved as "<version>.exe" in the startup folder, matching
                        // the name checked above.
                        ThunterDownload thunter2 = new ThunterDownload("http://downloads.example/browser_update/exe_download.php", version2 + ".exe", Application.StartupPath);
                        // The finish handler is attached before start() so a completion event
                        // cannot be missed.
                        thunter2.OnDownloadFinish += new ThunterDownload.OnDownloadFinishEventHandler(f.startInstall);
                        thunter2.start();
                    }

                }

            }

        }

        /// <summary>
        /// Maps the recognised motion string to a browser action on the selected tab: R forward, L
        /// back, D and U scroll, RL or LR reload bypassing the cache.
        /// </summary>
        private void DSkinChromeTabStrip1_ChromeTabItemNow_New_WindowsEvent(object s1, MouseGestures.MouseGestureEventArgs e1)
        {
            string cmdtype = e1.Gesture.Motions;

            if ((Operators.CompareString(cmdtype, "R", false) == 0))
            {
                My.MyProject.Forms.tip_Full_Screen.消失间隔 = 150;
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：前进 → ";
                // Centres the tip horizontally on the form: Left 100, Width 1000 and tip width 200
                // give 100 + 400 = 500.
                My.MyProject.Forms.tip_Full_Screen.Left = checked((int)System.Math.Round(this.Left + (this.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2d));
                // Puts the tip two thirds of the way down the form: Top 50 and Height 900 give
                // 650.
                My.MyProject.Forms.tip_Full_Screen.Top = checked((int)System.Math.Round(this.Top + (this.Height / 3d * 2)));
                My.MyProject.Forms.tip_Full_Screen.Show(this);
                this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
            }
            else if ((Operators.CompareString(cmdtype, "L", false) == 0))
            {
                My.MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：后退 ← ";
                My.MyProject.Forms.tip_Full_Screen.Left = checked((int)System.Math.Round(this.Left + (this.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2d));
                My.MyProject.Forms.tip_Full_Screen.Top = checked((int)System.Math.Round(this.Top + (this.Height / 3d * 2)));
                My.MyProject.Forms.tip_Full_Screen.Show(this);
                this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
            }
            else if ((Operators.CompareString(cmdtype, "D", false) == 0))
            {
                My.MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：向下 ↓ ";
                My.MyProject.Forms.tip_Full_Screen.Left = checked((int)System.Math.Round(this.Left + (this.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2d));
                My.MyProject.Forms.tip_Full_Screen.Top = checked((int)System.Math.Round(this.Top + (this.Height / 3d * 2)));
                My.MyProject.Forms.tip_Full_Screen.Show(this);
                this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ExecuteJavaScript("     var t, l, w, h;       if (document.documentElement && document.documentElement.scrollTop) {         t = document.documentElement.scrollTop;         l = document.documentElement.scrollLeft;         w = document.documentElement.scrollWidth;         h = document.documentElement.scrollHeight;     } else if (document.body) {         t = document.body.scrollTop;         l = document.body.scrollLeft;         w = document.body.scrollWidth;         h = document.body.scrollHeight;     }  window.scrollTo(0,t  +   150);", this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, 0);

            }
            else if ((Operators.CompareString(cmdtype, "U", false) == 0))
            {
                // This branch does not set 消失间隔, so the tip keeps whatever interval an earlier
                // gesture left on the shared form.
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：向上 ↑ ";
                My.MyProject.Forms.tip_Full_Screen.Left = checked((int)System.Math.Round(this.Left + (this.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2d));
                My.MyProject.Forms.tip_Full_Screen.Top = checked((int)System.Math.Round(this.Top + (this.Height / 3d * 2)));
                My.MyProject.Forms.tip_Full_Screen.Show(this);
                // Same offset lookup as the downward gesture, but scrolls 150 pixels up.
                this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ExecuteJavaScript("     var t, l, w, h;       if (document.documentElement && document.documentElement.scrollTop) {         t = document.documentElement.scrollTop;         l = document.documentElement.scrollLeft;         w = document.documentElement.scrollWidth;         h = document.documentElement.scrollHeight;     } else if (document.body) {         t = document.body.scrollTop;         l = document.body.scrollLeft;         w = document.body.scrollWidth;         h = document.body.scrollHeight;     }  window.scrollTo(0,t-150);", this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, 0);

            }
            else if ((Operators.CompareString(cmdtype, "RL", false) == 0))
            {
                My.MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：刷新 ←→";
                My.MyProject.Forms.tip_Full_Screen.Left = checked((int)System.Math.Round(this.Left + (this.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2d));
                My.MyProject.Forms.tip_Full_Screen.Top = checked((int)System.Math.Round(this.Top + (this.Height / 3d * 2)));
                My.MyProject.Forms.tip_Full_Screen.Show(this);
                this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();

            }
            else if ((Operators.CompareString(cmdtype, "LR", false) == 0))
            {
                My.MyProject.Forms.tip_Full_Screen.消失间隔 = 500;
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "手势：刷新 ←→";
                My.MyProject.Forms.tip_Full_Screen.Left = checked((int)System.Math.Round(this.Left + (this.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2d));
                My.MyProject.Forms.tip_Full_Screen.Top = checked((int)System.Math.Round(this.Top + (this.Height / 3d * 2)));
                My.MyProject.Forms.tip_Full_Screen.Show(this);
                this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();

            }

        }

        /// <summary>
        /// Opens the home page in a new tab, adding the saved background setting as a "bkg" query
        /// parameter when there is one.
        /// </summary>
        private void 加载横幅()
        {
            // Reads the value from the Visual Basic application settings store under "ysbrowser",
            // with "" as the default when it is absent.
            string bkgUrl = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");

            // A blank or whitespace-only value counts as unset; otherwise the untrimmed value is
            // appended as is.
            if ((Operators.CompareString(StringType.FromObject(Strings.Trim(bkgUrl)), "", false) == 0))
            {
                Newtab(公共变量.homePage, null, null);
            }
            else
            {
                Newtab(公共变量.homePage + "&bkg=" + bkgUrl, null, null);
            }
        }

        // AddressChangedEvent From Web
        private void AddressChanged(string url, string name)
        {
            // Clearing the panel first removes the previous tab's address box before the selected
            // tab's box is moved in.
            try
            {
                网址框Panel.Controls.Clear();
                ChromeTab.SelectedItem.网址框.Parent = 网址框Panel;
            }
            catch (Exception ex)
            {
            }


            // Kept in its own try block, so a failure with the address box still lets the control
            // bar move.
            try
            {
                Panel控制栏.Controls.Clear();
                ChromeTab.SelectedItem.控制栏.Parent = Panel控制栏;
            }
            catch (Exception ex)
            {
            }

            功能函数_新_.MyThread(this, (s, e) =>
            {
            }, null);
        }


        /// <summary>
        /// Tab strip click: moves the selected tab's controls into the form panels, forwards right
        /// clicks to the form's menu handler and updates the title.
        /// </summary>
        private void 标签栏_MouseDown(MouseEventArgs e)
        {
            try
            {
                网址框Panel.Controls.Clear();
                ChromeTab.SelectedItem.网址框.Parent = 网址框Panel;
            }
            catch (Exception ex)
            {
            }

            try
            {
                Panel控制栏.Controls.Clear();
                ChromeTab.SelectedItem.控制栏.Parent = Panel控制栏;
            }
            catch (Exception ex)
            {
            }

            if (e.Button == MouseButtons.Right)
            {
                主程序_MouseDown(this, e);
            }

            // The title is updated only when at least one tab exists, because SelectedItem is
            // read.
            if (ChromeTab.ChromeTabItems.Count >= 1)
                this.Text = ChromeTab.SelectedItem.Title + " - velronia";
        }

        /// <summary>
        /// Same control re-parenting as the tab strip handler, without the title update.
        /// </summary>
        private void DSkinPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                网址框Panel.Controls.Clear();
                ChromeTab.SelectedItem.网址框.Parent = 网址框Panel;
            }
            catch (Exception ex)
            {
            }

            try
            {
                Panel控制栏.Controls.Clear();
                ChromeTab.SelectedItem.控制栏.Parent = Panel控制栏;
            }
            catch (Exception ex)
            {
            }

            if (e.Button == MouseButtons.Right)
            {
                主程序_MouseDown(this, e);
            }
        }

        private void 主程序__MouseDown(object s1, MouseEventArgs e1)
        {

            // canMoveMode 0 turns off dragging, right-click forwarding and title updates for this
            // handler.
            if (ChromeTab.canMoveMode == 0)
            {
            }
            else
            {
                if (e1.Button == MouseButtons.Left)//判断按键是否为左键
                {
                    //记录下鼠标于窗体的相应位置,便于随后的鼠标移动判断
                    mouseOff = new Point(-e1.X - ChromeTab.Left, -e1.Y - ChromeTab.Top);
                    //设定为左键按下
                    leftFlag = true;
                }

                if (e1.Button == MouseButtons.Right)
                {
                    主程序_MouseDown(this, e1);
                }


                if (ChromeTab.ChromeTabItems.Count >= 1)
                    this.Text = ChromeTab.SelectedItem.Title + " - velronia";
            }

        }


        // 鼠标拖动窗体
        private void 主程序__MouseMove(object s2, MouseEventArgs e2)
        {
            // With mouseOff.X at -40 and the cursor at screen X 500, the window moves to X 460, so
            // the grabbed point stays under the cursor.
            if ((leftFlag))
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                this.Location = mouseSet;
            }
        }

        // 停止对窗体的拖动
        private void 主程序__MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing leftFlag ends the drag; later MouseMove events do nothing until the next
            // left click.
            if ((leftFlag))
            {
                leftFlag = false;
            }
        }

        private void DSkinButton_Max_Click()
        {
            changeWindowStateClick();
        }

        /// <summary>
        /// Hides the previously shown browser form, if any, then shows the selected tab's form with
        /// f as owner and brings it to the front.
        /// </summary>
        private void Timer子窗体关闭_Tick(object s1, EventArgs e1)
        {
            if (((object)ChromeTab.NowBrowserForm != null))
            {
                ChromeTab.NowBrowserForm.Hide();
            }

            // Visible is set false before Show and true after it.
            ChromeTab.SelectedItem.BrowserForm.Visible = false;
            ChromeTab.SelectedItem.BrowserForm.Show(this.f);
            ChromeTab.SelectedItem.BrowserForm.Visible = true;
            ChromeTab.SelectedItem.BrowserForm.BringToFront();
        }


        // 定位标签栏到最上面
        private void 右键菜单_标签前置_Click()
        {
            // After repositioning the tab strip, the menu is hidden and its mh component disabled,
            // as in each menu handler below.
            setChromeTabPosition("top", 0);

            layer_chrome标题菜单.Hide();
            layer_chrome标题菜单.mh.Enabled = false;

        }

        // 定位标签栏到中间
        private void 右键菜单_标签中置_Click()
        {
            setChromeTabPosition("middle", 0);

            layer_chrome标题菜单.Hide();
            layer_chrome标题菜单.mh.Enabled = false;

        }

        // 关闭左侧标签
        private void 右键菜单_关闭左侧_Click()
        {
            // Tabs are closed relative to the selected tab, which stays open.
            ChromeTab.CloseAllLeft(ChromeTab.SelectedItem);

            layer_chrome标题菜单.Hide();
            layer_chrome标题菜单.mh.Enabled = false;
        }

        // 关闭右侧标签
        private void 右键菜单_关闭右侧_Click()
        {
            ChromeTab.CloseAllRight(ChromeTab.SelectedItem);


            layer_chrome标题菜单.Hide();
            layer_chrome标题菜单.mh.Enabled = false;
        }


        /// <summary>
        /// Spins the logo: each step waits 35 ms, then draws the image rotated by an angle that
        /// grows faster each step, and finally restores the normal logo.
        /// </summary>
        private void Timer1_Tick(object s1, EventArgs e1)
        {

            // This method never resets loadingRotateTime, so once it reaches 12 a later tick skips
            // the animation.
            while (this.loadingRotateTime < 12)
            {
                System.Threading.Thread.Sleep(35);
                this.loadingRotateTime = checked(this.loadingRotateTime + 1);
                if (this.loadingTempAngel < 720)
                {
                    // The increment is 10 times the step count; starting from 0, eleven steps
                    // reach 660, still under 720, so the twelfth adds 120 and ends at 780.
                    this.loadingTempAngel += 10 * this.loadingRotateTime;
                }
                else
                {
                    this.loadingTempAngel = 0;
                }

                // The image is assigned through Invoke so that Logo is always updated on the UI
                // thread.
                Invoke((MethodInvoker)delegate
                {

                    Logo.Image = DSkin.ImageEffects.RotateImage(this.loadingTempImage, this.loadingTempAngel, this.loadingTempSize);

                });
            }

            Invoke((MethodInvoker)delegate
            {
                Logo.Image = Resources.logo2;
            });

            // The source image is disposed after the final frame, since the animation no longer
            // draws from it.
            this.loadingTempImage.Dispose();
        }
    }
}
