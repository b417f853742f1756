using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Microsoft.VisualBasic;

namespace velronia
{
    public partial class 主程序 : DSkinForm
    {
        /// <summary>
        /// 控制标签栏的位置
        /// </summary>
        /// <param name="position">标签栏类型，top代表顶部，middle代表中间，bottom代表底部</param>
        /// <param name="offset">标签栏的偏移</param>
        /// <returns></returns>
        public object setChromeTabPosition(string position = "top", int offset = 0)
        {
            // This is never assigned, so the method always returns null.
            object ret = default(object);
            // An unknown position matches no case: no setting is saved, and only the progress bar
            // and f are moved.
            switch (position)
            {
                case "top":
                    {
                        // The offset argument is overwritten here, so the top layout always uses 0
                        // whatever the caller passes.
                        offset = 0;
                        ChromeTab.Top = 0 + offset;
                        HeaderPanel.Top = ChromeTab.Top + ChromeTab.Height;
                        FavorBar1.Top = HeaderPanel.Top + HeaderPanel.Height;
                        清理按钮.Top = FavorBar1.Top;
                        FavorbarManager.Top = FavorBar1.Top;
                        BrowserPanel.Top = FavorBar1.Top + FavorBar1.Height;
                        // The browser area gets whatever height the three bars and the offset
                        // leave. For example, a form of 800 with bars of 30, 40 and 36 and an
                        // offset of 12 gives 682.
                        BrowserPanel.Height = this.Height - FavorBar1.Height - HeaderPanel.Height - ChromeTab.Height - offset;
                        logoPanel.Top = 0 + offset;
                        ChromeTab.BackColor = Color.Transparent;
                        ChromeTab.BackColor = Color.Transparent;
                        ChromeTab.Left = logoPanel.Left + logoPanel.Width - 1 - 32 - 1 + 8;
                        ChromeTab.Width = 按钮9.Left - logoPanel.Width - 按钮9.Width + 22;
                        // This persists the choice through the Visual Basic per-user program
                        // settings under "ysbrowser".
                        Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "top");
                        ToolStripMenuItem7.Checked = true;
                        ToolStripMenuItem8.Checked = false;
                    }
                    break;
                case "middle":
                    {
                        // The offset argument is overwritten here, so the middle layout always
                        // uses 12; the menu's value of 13 ends up as 12.
                        offset = 12;
                        ChromeTab.Top = 0 + offset;
                        HeaderPanel.Top = ChromeTab.Top + ChromeTab.Height;
                        FavorBar1.Top = HeaderPanel.Top + HeaderPanel.Height;
                        清理按钮.Top = FavorBar1.Top;
                        FavorbarManager.Top = FavorBar1.Top;
                        BrowserPanel.Top = FavorBar1.Top + FavorBar1.Height;
                        BrowserPanel.Height = this.Height - FavorBar1.Height - HeaderPanel.Height - ChromeTab.Height - offset;
                        logoPanel.Top = 0 + offset;
                        ChromeTab.BackColor = Color.Transparent;
                        ChromeTab.Left = logoPanel.Left + logoPanel.Width - 1 - 32 - 1 + 8;
                        ChromeTab.Width = 按钮9.Left - logoPanel.Width - 按钮9.Width + 22;
                        Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "middle");
                        ToolStripMenuItem7.Checked = false;
                        ToolStripMenuItem8.Checked = true;
                    }
                    break;
                case "bottom":
                    {
                        HeaderPanel.Top = ChromeTab.Height;
                        FavorBar1.Top = HeaderPanel.Top + HeaderPanel.Height;
                        FavorbarManager.Top = FavorBar1.Top;
                        清理按钮.Top = FavorBar1.Top;
                        // In the bottom layout the header and favorites bar keep their top-mode
                        // places, and the tab strip moves below them, overlapping the favorites
                        // bar by 1 pixel.
                        ChromeTab.Top = FavorBar1.Top + FavorBar1.Height - 1;
                        BrowserPanel.Top = ChromeTab.Top + ChromeTab.Height;
                        // Only the bottom layout subtracts the caller's offset, which is 5 from
                        // the menu item.
                        BrowserPanel.Height = this.Height - FavorBar1.Height - HeaderPanel.Height - ChromeTab.Height - offset;
                        logoPanel.Top = 0;
                        ChromeTab.BackColor = Color.White;
                        if (!ChromeTab.isBKG)
                        {
                            ChromeTab.BackColor = Color.White;
                        }
                        else
                        {
                            ChromeTab.BackColor = Color.Transparent;
                        }
                        // In the bottom layout the strip spans the full form width, shifted 25
                        // pixels left.
                        ChromeTab.Left = -25;
                        ChromeTab.Width = this.Width;
                        ChromeTab.Borders.BottomColor = Color.FromArgb(224, 224, 224);
                        Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "bottom");
                        ToolStripMenuItem7.Checked = false;
                        // Neither menu check is set in bottom mode, because items 7 and 8 mark
                        // only top and middle.
                        ToolStripMenuItem8.Checked = false;
                    }
                    break;
            }
            // This runs after the switch so the progress bar follows any layout, 2 pixels above
            // the favorites bar's bottom edge. BringToFront keeps it from being hidden by the
            // panels just moved.
            进度器1.Top = FavorBar1.Top + FavorBar1.Height - 2;
            进度器1.BringToFront();
            try
            {
                // This puts f over BrowserPanel in screen coordinates, which is the form origin
                // plus the panel offset. Exceptions here are ignored.
                f.Left = BrowserPanel.Left + this.Left;
                f.Top = BrowserPanel.Top + this.Top;
                f.Size = BrowserPanel.Size;
            }
            catch
            {
            }
            return ret;
        }

        //标签栏位置切换
        private void ToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            setChromeTabPosition("bottom", 5);
        }

        //插件中心
        private void 按钮10_myClick()
        {
            // The plugin window's right edge lines up with 按钮10's right edge, just below the
            // button.
            My.MyProject.Forms.Form_插件中心.Left = this.Left + HeaderPanel.Left + 按钮10.Left + 按钮10.Width - My.MyProject.Forms.Form_插件中心.Width;
            My.MyProject.Forms.Form_插件中心.Top = this.Top + HeaderPanel.Top + 按钮10.Top + 按钮10.Height;
            My.MyProject.Forms.Form_插件中心.Hide();
            My.MyProject.Forms.Form_插件中心.Show(this);
            My.MyProject.Forms.Form_插件中心.mh.Enabled = true;
        }

        //标签菜单
        private void 主程序_MouseDown(object sender, MouseEventArgs e)
        {
            // The tab strip hands on its middle-button presses; the window's own are right-clicks.
            if (e.Button == MouseButtons.Right | e.Button == MouseButtons.Middle)
            {
                // The menu and its items are built once, on the first right-click, and reused
                // afterwards.
                if (layer_chrome标题菜单 == null)
                {
                    layer_chrome标题菜单 = new layer_chrome标题菜单(this);
                    layer_chrome标题菜单.Width = 210;
                    //添加菜单项目
                    layer_chrome标题菜单._add菜单项目("置顶标签栏", new EventHandler<DuiMouseEventArgs>((object sender_l, DuiMouseEventArgs e_l) =>
            {
                setChromeTabPosition("top", 0);
                layer_chrome标题菜单.Close();
                layer_chrome标题菜单 = null;
            }), 0, null, "Ctrl + Alt + T");
                    layer_chrome标题菜单._add菜单项目("居中标签", new EventHandler<DuiMouseEventArgs>((object sender_l, DuiMouseEventArgs e_l) =>
                    {
                        setChromeTabPosition("middle", 13);
                        layer_chrome标题菜单.Close();
                        layer_chrome标题菜单 = null;
                    }), 0, null, "Ctrl + Alt + C");
                    layer_chrome标题菜单._add菜单项目("关闭左侧所有标签", new EventHandler<DuiMouseEventArgs>((object sender_l, DuiMouseEventArgs e_l) =>
                    {
                        ChromeTab.CloseAllLeft(ChromeTab.SelectedItem);
                    }), 0, null, "-");
                    layer_chrome标题菜单._add菜单项目("关闭右侧所有标签", new EventHandler<DuiMouseEventArgs>((object sender_l, DuiMouseEventArgs e_l) =>
                    {
                        ChromeTab.CloseAllRight(ChromeTab.SelectedItem);
                    }), 0, null, "-");
                }
                layer_chrome标题菜单.Location = Cursor.Position;
                layer_chrome标题菜单.Hide();
                layer_chrome标题菜单.Show(this);
                layer_chrome标题菜单.mh.Enabled = true;
            }
        }

        private static void KillProcessAndChildren(int pid)
        {
            // The search matches only direct children. The recursion below walks grandchildren, so
            // every descendant is killed before its parent.
            using (var processSearcher = new System.Management.ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID=" + pid))
            using (var processCollection = processSearcher.Get())

            // Kill child processes first
            using (var _with1 = processCollection.GetEnumerator())
            {
                while (_with1.MoveNext())
                {
                    var managementObject = (System.Management.ManagementObject)_with1.Current;
                    KillProcessAndChildren(Convert.ToInt32(managementObject["ProcessID"]));
                }
            }

            // Then kill the main process
            try
            {
                var proc = System.Diagnostics.Process.GetProcessById(pid);
                Console.WriteLine(pid);
                proc.Kill();
            }
            catch (ArgumentException)
            {
                // Process already exited.
            }
        }

        private void DSkinButton1_MouseHover(object sender, EventArgs e)
        {
        }

        private void DSkinButton1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void 按钮4_myClick_2()
        {
            按钮4.setPoint(0);
            功能函数_新_.CenterShow(f, My.MyProject.Forms.Form_下载管理);
        }

        private void 按钮6_myClick()
        {
            if (Form_标签大图 == null)
            {
                Form_标签大图 = new Form_标签大图(this);
            }
            // The overview is created once, then sized and placed over f every time it opens.
            Form_标签大图.Size = f.Size;
            Form_标签大图.Location = f.Location;
            Form_标签大图.Show(this);
            Form_标签大图.mh.Enabled = true;
        }

        private void DSkinButton1_Click_2(object sender, EventArgs e)
        {

        }

        private void DSkinButton1_Click_3(object sender, EventArgs e)
        {
            if (Form_标签大图 == null)
            {
                Form_标签大图 = new Form_标签大图(this);
            }
            Form_标签大图.Size = f.Size;
            Form_标签大图.Location = f.Location;
            Form_标签大图.Show(this);
            Form_标签大图.mh.Enabled = true;
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            if (Form_搜索框 == null)
            {
                Form_搜索框 = new Form_搜索框(this);
            }
            Form_搜索框.Left = f.Left;
            Form_搜索框.Top = f.Top;
            Form_搜索框.Show(this);
            if (Form_搜索框.mh != null)
            {
                Form_搜索框.mh.Enabled = true;
            }
            // The search runs at once with the box's current text: forward, case-insensitive,
            // continuing the previous find.
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, Form_搜索框.DSkinTextBox1.Text, true, false, true);
        }

        private void Logo_MouseClick(object sender, DuiMouseEventArgs e)
        {
            if (layer_头像窗体 == null)
            {
                layer_头像窗体 = new layer_头像窗体(this);
            }
            layer_头像窗体.Left = this.Left - 11;
            layer_头像窗体.Top = this.Top + logoPanel.Top - 1;
            // Errors from Show are ignored, and mh is still enabled afterwards.
            try
            {
                layer_头像窗体.Show(this);
            }
            catch
            {
            }
            layer_头像窗体.mh.Enabled = true;
        }

        private void logoButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Null is passed for the event arguments, which Logo_MouseClick never reads.
            Logo_MouseClick(this, null);
        }

        private void 主程序_Activated(object sender, EventArgs e)
        {

        }

        private void 按钮7_myClick_2()
        {
            try
            {
                if (Form_标签大图 == null)
                {
                    Form_标签大图 = new Form_标签大图(this);
                }
                Form_标签大图.Size = f.Size;
                Form_标签大图.Location = f.Location;
                Form_标签大图.Show(this);
                Form_标签大图.mh.Enabled = true;
            }
            catch
            {
            }
        }

        private void 按钮11_myClick()
        {
            if (Form_搜索框 == null)
            {
                Form_搜索框 = new Form_搜索框(this);
            }
            Form_搜索框.Left = f.Left;
            // This sits 1 pixel higher than the search box opened by DSkinButton2.
            Form_搜索框.Top = f.Top - 1;
            Form_搜索框.Show(this);
            if (Form_搜索框.mh != null)
            {
                Form_搜索框.mh.Enabled = true;
            }
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, Form_搜索框.DSkinTextBox1.Text, true, false, true);
        }

        private void 收藏按钮_click()
        {
            // This toggles the favorites panel. It opens below the favorites bar and extends down
            // to f's footer. For example, a form of 800 with the bar at 76, height 30, and a
            // footer of 24 gives 670.
            if (form_收藏管理.Visible == false)
            {
                form_收藏管理.Show(f);
                // TopMost is copied from f so the panel is not hidden behind it.
                form_收藏管理.TopMost = f.TopMost;
                form_收藏管理.Left = this.Left;
                form_收藏管理.Top = this.Top + FavorBar1.Top + FavorBar1.Height;
                form_收藏管理.Height = this.Height - FavorBar1.Top - FavorBar1.Height - f.FooterPanel.Height;
                form_收藏管理.refreshALL();
            }
            else
            {
                form_收藏管理.Visible = false;
            }
        }


        private void 清理按钮_click()
        {
            功能函数_新_.CenterShow(f, My.MyProject.Forms.Form_清理历史);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
