/*
 * Wires the bottom bar's buttons to their actions and keeps the tab control laid out around an
 * optional sidebar window. The sidebar is created on the first toggle, and its shown state lives
 * in its Tag: "1" when shown and "" when hidden. ResizeTabPage and the three position handlers all
 * read that Tag. Both zoom buttons change the shared 公共变量.Browser_ZoomLevel, apply it to the
 * selected tab's browser host and show a short tip form.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.Forms;
using DSkin.Controls;
using System.Windows.Forms;
using velronia.My.Resources;

namespace velronia
{
    public partial class f : DSkinForm
    {
        /// <summary>
        /// The Closing handler is attached before InitializeComponent. SizeChanged is attached only
        /// afterwards, so the ClientSize set during initialization never runs ResizeTabPage. The
        /// window can't be moved or resized by the user, and it starts with sound marked as on.
        /// </summary>
        public f()
        {
            this.Closing += new System.ComponentModel.CancelEventHandler(form2_Closing);
            c = null;
            isVolumeOn = 1;
            InitializeComponent();
            this.IsLayeredWindowForm = false;
            ShowSystemButtons = false;
            MoveMode = MoveModes.None;
            CanResize = false;
            BorderWidth = 0;
            SizeChanged += OnFormSizeChanged;
        }

        public DSkin.Controls.DSkinTabControl ChromeTab()
        {
            return TabPage;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void form2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every close request is cancelled, so neither Close nor the window's close command
            // ever closes this form.
            e.Cancel = true;
        }

        private void 按钮1_myClick()
        {
            功能函数_新_.CenterShow(入口函数.主程序, My.MyProject.Forms.Form_下载管理);
        }
        /// <summary>
        /// 1 means sound on and 0 means off; only these two values are ever stored.
        /// </summary>
        private int isVolumeOn;
        /// <summary>
        /// Each click swaps both the normal and hover images and flips the flag; no browser call is
        /// made here.
        /// </summary>
        private void 按钮7_myClick()
        {
            if (isVolumeOn == 1)
            {
                按钮7._pic = Resources.声音关闭;
                按钮7._Hoverpic = Resources.声音关闭;
                isVolumeOn = 0;
            }
            else if (isVolumeOn == 0)
            {
                按钮7._pic = Resources.声音开启;
                按钮7._Hoverpic = Resources.声音开启;
                isVolumeOn = 1;
            }
        }
        private void 按钮12_myClick()
        {
            入口函数.主程序.ChromeTab.SelectedItem.网址框.showWebInfo();
        }

        /// <summary>
        /// Lowers the shared zoom level by one step and applies it to the selected tab only. The
        /// tip text appends "00" to the rounded level, so level 2 reads "%200" and level 0 reads as
        /// the normal-zoom message.
        /// </summary>
        private void 按钮2_myClick()
        {
            公共变量.Browser_ZoomLevel = 公共变量.Browser_ZoomLevel - 1;
            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(公共变量.Browser_ZoomLevel);
            My.MyProject.Forms.tip_Full_Screen.消失间隔 = 600;
            // '载入提示窗体
            var zoomlevel = (int)Math.Round(Conversion.Val(公共变量.Browser_ZoomLevel.ToString()));
            if (zoomlevel == 0)
            {
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "恢复正常缩放";
            }
            else if (zoomlevel > 0)
            {
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "当前缩放比:放大 %" + zoomlevel + "00";
            }
            else
            {
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "当前缩放比:缩小 %" + zoomlevel + "00";
            }
            // Centres the tip horizontally over this window and puts its top two thirds of the way
            // down. For example, Left 100, Width 549 and a tip 200 wide give 100 + 174.5 = 274.5,
            // which rounds to 274.
            My.MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round(this.Left + (this.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0);
            My.MyProject.Forms.tip_Full_Screen.Top = (int)Math.Round(this.Top + this.Height / 3.0 * 2.0);
            // The tip is hidden and shown again with this window as owner on every click.
            My.MyProject.Forms.tip_Full_Screen.Hide();
            My.MyProject.Forms.tip_Full_Screen.Show(this);
        }

        /// <summary>
        /// Same as zoom out, but the shared level goes up by one.
        /// </summary>
        private void 按钮11_myClick()
        {
            公共变量.Browser_ZoomLevel = 公共变量.Browser_ZoomLevel + 1;
            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(公共变量.Browser_ZoomLevel);
            My.MyProject.Forms.tip_Full_Screen.消失间隔 = 600;
            // '载入提示窗体
            var zoomlevel = (int)Math.Round(Conversion.Val(公共变量.Browser_ZoomLevel.ToString()));
            if (zoomlevel == 0)
            {
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "恢复正常缩放";
            }
            else if (zoomlevel > 0)
            {
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "当前缩放比:放大 %" + zoomlevel + "00";
            }
            else
            {
                My.MyProject.Forms.tip_Full_Screen.DSkinHtmlLabel1.Text = "当前缩放比:缩小 %" + zoomlevel + "00";
            }
            My.MyProject.Forms.tip_Full_Screen.Left = (int)Math.Round(this.Left + (this.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0);
            My.MyProject.Forms.tip_Full_Screen.Top = (int)Math.Round(this.Top + this.Height / 3.0 * 2.0);
            My.MyProject.Forms.tip_Full_Screen.Hide();
            My.MyProject.Forms.tip_Full_Screen.Show(this);
        }

        private void 按钮3_myClick()
        {
            // The handlers are attached only when the sidebar is first created, so repeated
            // toggles never subscribe them twice.
            if (c is null)
            {
                c = new Form_侧边栏();
                c.MouseLeave += OnSidebarMouseLeave;
                c.SizeChanged += OnFormSizeChanged;
                Move += OnFormMove;
                SizeChanged += OnFormSizeChangedForSidebar;
                LocationChanged += OnFormLocationChanged;
            }
            // A new sidebar's Tag is null, which the VisualBasic string comparison treats like "".
            // Because of that, the first click takes the show branch.
            if (Operators.ConditionalCompareObjectNotEqual(c.Tag, "", false))
            {
                c.Tag = "";
                c.Hide();
                TabPage.Left = 0;
                TabPage.Width = this.Width;
                按钮3._pic = Resources.right;
                按钮3._Hoverpic = Resources.right;
            }
            else
            {
                c.Tag = "1";
                c.Show(this);
                c.Left = this.Left;
                c.Top = this.Top;
                c.Height = (this.Height - FooterPanel.Height);
                // The tab control gives up the sidebar's width on the left. With a sidebar 64 wide
                // and a window 549 wide, the tabs get Left 64 and Width 485.
                TabPage.Width = (this.Width - c.Width);
                TabPage.Left = c.Width;
                按钮3._pic = Resources.left;
                按钮3._Hoverpic = Resources.left;
            }
        }

        private void TabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void OnFormSizeChanged(object sender, EventArgs e)
        {
            ResizeTabPage();
        }

        private void ResizeTabPage()
        {
            try
            {
                // The & evaluates both sides, so when c is null, reading c.Tag throws and the
                // catch applies the full-width layout instead.
                if (Conversions.ToBoolean(c != null & Operators.ConditionalCompareObjectEqual(c.Tag, "1", false)))
                {
                    TabPage.Width = (this.Width - c.Width);
                    TabPage.Top = 0;
                    TabPage.Left = c.Width;
                    TabPage.Height = (this.Height - FooterPanel.Height);
                }
                else if (TabPage.Left != 0)
                {
                    TabPage.Height = (this.Height - FooterPanel.Height);
                    TabPage.Width = this.Width;
                    TabPage.Left = 0;
                    TabPage.Top = 0;
                }
            }
            catch (Exception ex)
            {
                if (TabPage.Left != 0)
                {
                    TabPage.Height = (this.Height - FooterPanel.Height);
                    TabPage.Width = this.Width;
                    TabPage.Left = 0;
                    TabPage.Top = 0;
                }
            }
            // In tab page mode 0, every page is sized to match the tab control. MyThread receives
            // a callback that marshals back with Invoke, so the Size change runs on the UI thread.
            // Each delegate captures its own ite, since foreach makes a fresh variable per pass.
            if (公共变量.TabPageMode == 0)
            {
                foreach (System.Windows.Forms.TabPage ite in TabPage.TabPages)
                {
                    功能函数_新_.MyThread(this, delegate (object sender, EventArgs e)
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            ite.Size = TabPage.Size;
                        });
                    }, null);
                }
            }
        }

        private void OnSidebarMouseLeave(object sender, EventArgs e)
        {
            HideSidebarPopup();
        }

        private void HideSidebarPopup()
        {
            // Hides c.c only when the cursor lies outside the sidebar's bounds, edges included.
            // For a sidebar at Left 100 and Width 64, X from 100 to 164 counts as inside. Any
            // exception from the hide is ignored.
            if (Cursor.Position.X < c.Left || Cursor.Position.X > c.Left + c.Width || Cursor.Position.Y < c.Top || Cursor.Position.Y > c.Height + c.Top)
            {
                try
                {
                    c.c.Hide();
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void OnFormMove(object sender, EventArgs e)
        {
            SyncSidebarOnMove();
        }

        /// <summary>
        /// Moves the sidebar to the window's top-left corner and fits its height above the footer;
        /// its width is left alone. The resize and location handlers below do exactly the same, and
        /// all three ignore exceptions.
        /// </summary>
        private void SyncSidebarOnMove()
        {
            try
            {
                c.Left = this.Left;
                c.Top = this.Top;
                c.Height = (this.Height - FooterPanel.Height);
            }
            catch (Exception ex)
            {
            }
        }

        private void OnFormSizeChangedForSidebar(object sender, EventArgs e)
        {
            SyncSidebarOnResize();
        }

        private void SyncSidebarOnResize()
        {
            try
            {
                c.Left = this.Left;
                c.Top = this.Top;
                c.Height = (this.Height - FooterPanel.Height);
            }
            catch (Exception ex)
            {
            }
        }

        private void OnFormLocationChanged(object sender, EventArgs e)
        {
            SyncSidebarOnLocationChanged();
        }

        private void SyncSidebarOnLocationChanged()
        {
            try
            {
                c.Left = this.Left;
                c.Top = this.Top;
                c.Height = (this.Height - FooterPanel.Height);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
