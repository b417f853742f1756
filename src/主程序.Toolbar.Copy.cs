/*
 * Arranges the browser window's tab strip, header, favorites bar, progress bar and page area for a
 * "top", "middle" or "bottom" tab layout. The layout choice is saved to a setting and shown by two
 * menu check marks. The separate form f is then placed over the page area. A middle-click on the
 * form opens a context menu, built once and reused, whose items change the layout or close tabs
 * around the index found by SelectedTabIndex; each item disposes the menu and clears its field, so
 * the next middle-click builds a new one. Button handlers place popup forms relative to this form
 * or f and show them, and KillProcessAndChildren walks a process tree through WMI.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia.DSkinChrome.ChromeTab;
using velronia.My;
using ChromeTab = velronia.DSkinChrome.ChromeTab.ChromeTab;

namespace velronia
{
    public partial class 主程序 : DSkinForm
    {
        /// <summary>
        /// Controls are stacked downward, each placed from the one above it. A position matching no
        /// case, including null (which becomes ""), changes no layout and saves nothing, but the
        /// progress bar and f are still repositioned. Only the "bottom" case uses the caller's
        /// offset; the other two cases overwrite it.
        /// </summary>
        public object setChromeTabPosition(string position = "top", int offset = 0)
        {
            object result = default;
            double pos2 = default;
            double pos = default;
            switch (position ?? "")
            {
                case "top":
                    {
                        // The "top" layout always uses offset 0, whatever the caller passed.
                        offset = 0;
                        ChromeTab.Top = 0 + offset;
                        HeaderPanel.Top = ChromeTab.Top + ChromeTab.Height;
                        
                        
                        
                        FavorBar1.Top = HeaderPanel.Top + HeaderPanel.Height;
                        
                        
                        
                        清理按钮.Top = FavorBar1.Top;
                        FavorbarManager.Top = FavorBar1.Top;
                        BrowserPanel.Top = FavorBar1.Top + FavorBar1.Height;
                        // The page area gets whatever height the three strips above it and the
                        // offset leave. Example: Height 800, FavorBar1 30, HeaderPanel 40,
                        // ChromeTab 35 and offset 0 give 695.
                        BrowserPanel.Height = Height - FavorBar1.Height - HeaderPanel.Height - ChromeTab.Height - offset;
                        
                        
                        logoPanel.Top = 0 + offset;
                        
                        
                        
                        ChromeTab.BackColor = Color.Transparent;
                        ChromeTab.BackColor = Color.Transparent;
                        // The expression works out to the logo panel's right edge minus 26, so the
                        // tab strip overlaps the logo panel by 26 pixels.
                        ChromeTab.Left = logoPanel.Left + logoPanel.Width - 1 - 32 - 1 + 8;
                        
                        
                        // Because 按钮9.Width / 2 is integer division, this is 按钮9.Left minus the
                        // logo width minus half of 按钮9's width, rounded up. Example: Left 900,
                        // logo 120, button 30 gives 900 - 120 - 30 + 15 = 765.
                        ChromeTab.Width = 按钮9.Left - logoPanel.Width - 按钮9.Width + 按钮9.Width / 2;
                        // Writes the choice to the Visual Basic application settings under
                        // "ysbrowser", section "setting", key "tabPosition".
                        Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "top");
                        // ToolStripMenuItem7 is checked for "top" and ToolStripMenuItem8 for
                        // "middle"; "bottom" clears both.
                        ToolStripMenuItem7.Checked = true;
                        ToolStripMenuItem8.Checked = false;
                        break;
                    }
                case "middle":
                    {
                        // The "middle" layout moves the tab strip and logo down 12 pixels and
                        // takes the same 12 pixels off the page height.
                        offset = 12;
                        ChromeTab.Top = 0 + offset;
                        HeaderPanel.Top = ChromeTab.Top + ChromeTab.Height;
                        
                        
                        
                        FavorBar1.Top = HeaderPanel.Top + HeaderPanel.Height;
                        
                        
                        
                        清理按钮.Top = FavorBar1.Top;
                        FavorbarManager.Top = FavorBar1.Top;
                        BrowserPanel.Top = FavorBar1.Top + FavorBar1.Height;
                        BrowserPanel.Height = Height - FavorBar1.Height - HeaderPanel.Height - ChromeTab.Height - offset;
                        
                        
                        logoPanel.Top = 0 + offset;
                        
                        
                        
                        ChromeTab.BackColor = Color.Transparent;
                        
                        
                        ChromeTab.Left = logoPanel.Left + logoPanel.Width - 1 - 32 - 1 + 8;
                        
                        
                        ChromeTab.Width = 按钮9.Left - logoPanel.Width - 按钮9.Width + 按钮9.Width / 2;
                        Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "middle");
                        ToolStripMenuItem7.Checked = false;
                        ToolStripMenuItem8.Checked = true;
                        break;
                    }
                case "bottom":
                    {
                        // In the "bottom" layout the header sits one tab-strip height below the
                        // top. The tab strip goes under the favorites bar, overlapping it by 1
                        // pixel, and the page area starts below the tab strip.
                        HeaderPanel.Top = ChromeTab.Height;
                        
                        
                        
                        FavorBar1.Top = HeaderPanel.Top + HeaderPanel.Height;
                        FavorbarManager.Top = FavorBar1.Top;
                        
                        
                        
                        
                        清理按钮.Top = FavorBar1.Top;
                        ChromeTab.Top = FavorBar1.Top + FavorBar1.Height - 1;
                        BrowserPanel.Top = ChromeTab.Top + ChromeTab.Height;
                        BrowserPanel.Height = Height - FavorBar1.Height - HeaderPanel.Height - ChromeTab.Height - offset;
                        // The logo goes back to 0 because "middle" may have moved it to 12.
                        logoPanel.Top = 0;
                        
                        
                        
                        ChromeTab.BackColor = Color.FromArgb(255, 255, 255);
                        // The tab strip's background ends up white unless isBKG is true, in which
                        // case it is transparent.
                        if (!ChromeTab.isBKG)
                        {
                            ChromeTab.BackColor = Color.White;
                        }
                        else
                        {
                            ChromeTab.BackColor = Color.Transparent;
                        }

                        
                        
                        // Left is -25 and the width equals the form's width, so the strip runs
                        // past the left edge across the whole form.
                        ChromeTab.Left = -32 + 7;
                        ChromeTab.Width = Width;
                        // The "top" and "middle" branches here do not reset this bottom border
                        // color.
                        ChromeTab.Borders.BottomColor = Color.FromArgb(224, 224, 224);
                        Interaction.SaveSetting("ysbrowser", "setting", "tabPosition", "bottom");
                        ToolStripMenuItem7.Checked = false;
                        ToolStripMenuItem8.Checked = false;
                        break;
                    }
            }
            // Math.Round(1 + 2d / 2d) is 2, so the progress bar sits 2 pixels above the bottom of
            // the favorites bar. BringToFront keeps it drawn over the controls it overlaps.
            进度器1.Top = FavorBar1.Top + FavorBar1.Height - System.Convert.ToInt32(Math.Round(1 + 2d / 2d));
            进度器1.BringToFront();


            // f is placed in screen coordinates by adding this form's position to BrowserPanel's.
            // Any exception here is cleared and ignored, so the method still returns.
            try
            {
                f.Left = BrowserPanel.Left + Left;
                f.Top = BrowserPanel.Top + Top;
                f.Size = BrowserPanel.Size;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError((Exception)ex);
                var ex2 = ex;
                ProjectData.ClearProjectError();
            }

            return result;
        }

        private void ToolStripMenuItem9_Click(object sender, System.EventArgs e)
        {
            // This menu item selects the "bottom" layout and shortens the page area by 5 pixels.
            setChromeTabPosition("bottom", 5);
        }

        private void 按钮10_myClick()
        {
            // The plugin center's right edge lines up with 按钮10's right edge, in screen
            // coordinates, and its top sits just under the button.
            MyProject.Forms.Form_插件中心.Left =
                Left + HeaderPanel.Left + 按钮10.Left + 按钮10.Width - MyProject.Forms.Form_插件中心.Width;
            MyProject.Forms.Form_插件中心.Top = Top + HeaderPanel.Top + 按钮10.Top + 按钮10.Height;
            MyProject.Forms.Form_插件中心.Show(this);
            MyProject.Forms.Form_插件中心.mh.Enabled = true;
        }

        private void 主程序_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the middle mouse button opens the tab menu.
            if (e.Button == MouseButtons.Middle)
            {
                if (layer_chrome标题菜单 is null)
                {
                    layer_chrome标题菜单 = new layer_chrome标题菜单(this);
                    layer_chrome标题菜单.Width = 210;
                    layer_chrome标题菜单._add菜单项目("置顶标签栏", (s, args) =>
                    {
                        // After the layout changes, f is activated so focus returns to the browser
                        // form.
                        setChromeTabPosition("top");
                        f.Activate();
                        layer_chrome标题菜单.Dispose();
                        layer_chrome标题菜单 = null;
                    }, 0, null,
                        "Ctrl + Alt + T");
                    layer_chrome标题菜单._add菜单项目("居中标签", (s, args) =>
                    {
                        setChromeTabPosition("middle");
                        f.Activate();
                        layer_chrome标题菜单.Dispose();
                        layer_chrome标题菜单 = null;
                    }, 0, null, "Ctrl + Alt + C");
                    layer_chrome标题菜单._add菜单项目("关闭左侧所有标签", (s, args) =>
                    {
                        // Tabs are closed from just left of the selection down to index 0. For
                        // example, selection 3 closes 2, 1 and 0; with -1 (no selection) nothing
                        // closes.
                        var selIndex34 = SelectedTabIndex();
                        for (int i = selIndex34 - 1; i >= 0; --i)
                            ChromeTab.Items[i].Close();
                        layer_chrome标题菜单.Dispose();
                        layer_chrome标题菜单 = null;
                    }, 0, null, "-");
                    layer_chrome标题菜单._add菜单项目("关闭右侧所有标签", (s, args) =>
                    {
                        // Tabs after the selected one are closed, from the last one backwards.
                        var fromTo_temp35 = ChromeTab.Items.Count - 1;
                        // If SelectedTabIndex returns -1, the loop runs down to 0 and closes every
                        // tab. Example: with 6 tabs and selection 2, tabs 5, 4 and 3 close.
                        var selIndex35 = SelectedTabIndex();
                        for (int i = fromTo_temp35; i > selIndex35; --i)
                            ChromeTab.Items[i].Close();
                        layer_chrome标题菜单.Dispose();
                        layer_chrome标题菜单 = null;
                    }, 0, null, "-");
                }

                // The menu appears at the cursor's screen position each time and is owned by this
                // form; mh is enabled after Show.
                layer_chrome标题菜单.Location = Cursor.Position;
                layer_chrome标题菜单.Show(this);
                layer_chrome标题菜单.mh.Enabled = true;
            }
        }

        /// <summary>
        /// Finds the selected tab by reference with a linear scan. Returns -1 when no item is the
        /// selected one, which includes an empty list.
        /// </summary>
        private int SelectedTabIndex()
        {
            for (int i = 0; i < ChromeTab.Items.Count; ++i)
                if (ReferenceEquals(ChromeTab.Items[i], ChromeTab.SelectedItem))
                    return i;
            return -1;
        }

        private static void KillProcessAndChildren(int pid)
        {
            // Child processes are found through WMI by ParentProcessID and handled first, so
            // descendants are killed before their parent.
            using (var searcher = new ManagementObjectSearcher("Select * From Win32_Process Where ParentProcessID=" + pid))
            using (var moc = searcher.Get())
            {
                var withBlock = moc;
                foreach (ManagementObject mo in withBlock)
                    KillProcessAndChildren(Convert.ToInt32(RuntimeHelpers.GetObjectValue(mo["ProcessID"])));
            }

            // Only ArgumentException is caught, for example when the pid no longer names a running
            // process; exceptions from Kill reach the caller.
            try
            {
                var proc = Process.GetProcessById(pid);
                Console.WriteLine(pid);
                proc.Kill();
            }
            catch (ArgumentException ex)
            {
                ProjectData.SetProjectError((ArgumentException)ex);
                var ex2 = ex;

                ProjectData.ClearProjectError();
            }
        }

        private void DSkinButton1_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void DSkinButton1_MouseLeave(object sender, System.EventArgs e)
        {
        }



        private void 按钮4_myClick_2()
        {
            // Calls setPoint(0) on 按钮4, then centers the download manager on f.
            按钮4.setPoint(0);
            功能函数_新_.CenterShow(f, MyProject.Forms.Form_下载管理);
        }

        private void 按钮6_myClick()
        {
            // The tab overview form is created on first use and made to cover f exactly.
            if (Form_标签大图 is null)
                Form_标签大图 = new Form_标签大图(this);
            Form_标签大图.Size = f.Size;
            Form_标签大图.Location = f.Location;
            Form_标签大图.Show(this);
            Form_标签大图.mh.Enabled = true;
        }

        private void DSkinButton1_Click_2(object sender, System.EventArgs e)
        {
        }

        private void DSkinButton1_Click_3(object sender, System.EventArgs e)
        {
            // Does the same as 按钮6_myClick.
            if (Form_标签大图 is null)
                Form_标签大图 = new Form_标签大图(this);
            Form_标签大图.Size = f.Size;
            Form_标签大图.Location = f.Location;
            Form_标签大图.Show(this);
            Form_标签大图.mh.Enabled = true;
        }

        private void DSkinButton2_Click(object sender, System.EventArgs e)
        {
            // The search box opens at f's top-left corner. A search then runs in the selected
            // tab's browser with the box's current text: forward, case-insensitive, as a
            // find-next. No null check is made, so a null SelectedItem throws here.
            if (Form_搜索框 is null)
                Form_搜索框 = new Form_搜索框(this);
            Form_搜索框.Left = f.Left;
            Form_搜索框.Top = f.Top;
            Form_搜索框.Show(this);
            // mh is checked for null here before it is enabled.
            if (Form_搜索框.mh is not null)
                Form_搜索框.mh.Enabled = true;
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, Form_搜索框.DSkinTextBox1.Text,
                true, false, true);
        }
        
        private void Logo_MouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            
                // The avatar layer opens 11 pixels left of the form and 1 pixel above the logo
                // panel's top. Exceptions from Show are swallowed, so mh is still enabled
                // afterwards.
                if (layer_头像窗体 is null)
                    layer_头像窗体 = new layer_头像窗体(this);
                layer_头像窗体.Left = Left - 11;
                layer_头像窗体.Top = Top + logoPanel.Top - 1;
                try
                {
                    layer_头像窗体.Show(this);
                }
                catch (Exception ex)
                {
                }

                layer_头像窗体.mh.Enabled = true;
            
        }

        private void logoButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Passing null for the event args works because Logo_MouseClick never reads them.
            Logo_MouseClick(this,null);
        }
        

    

        private void 主程序_Activated(object sender, EventArgs e)
        {
          
        }

        private void 按钮7_myClick_2()
        {
            // Does the same as 按钮6_myClick, but any exception is cleared and discarded.
            try
            {
                if (Form_标签大图 is null)
                    Form_标签大图 = new Form_标签大图(this);
                Form_标签大图.Size = f.Size;
                Form_标签大图.Location = f.Location;
                Form_标签大图.Show(this);
                Form_标签大图.mh.Enabled = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError((Exception)ex);
                var ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }

        private void 按钮11_myClick()
        {
            if (Form_搜索框 is null)
                Form_搜索框 = new Form_搜索框(this);
            Form_搜索框.Left = f.Left;
            // This placement is 1 pixel higher than in DSkinButton2_Click.
            Form_搜索框.Top = f.Top - 1;
            Form_搜索框.Show(this);
            if (Form_搜索框.mh is not null)
                Form_搜索框.mh.Enabled = true;
            ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, Form_搜索框.DSkinTextBox1.Text,
                true, false, true);
        }

        private void 收藏按钮_click()
        {
            // Toggles the favorites manager. When hidden, it is shown owned by f, takes f's
            // TopMost value, is placed under the favorites bar and is refreshed; when visible, it
            // is hidden.
            if (form_收藏管理.Visible == false)
            {
                form_收藏管理.Show(this.f);
                form_收藏管理.TopMost = this.f.TopMost;
                form_收藏管理.Left = this.Left;
                form_收藏管理.Top = this.Top  + FavorBar1.Top + FavorBar1.Height;
                // The height ends above f's footer. Example: Height 800, FavorBar1.Top 75, bar
                // height 30, footer 25 gives 670.
                form_收藏管理.Height = this.Height -FavorBar1.Top  - FavorBar1.Height - f.FooterPanel.Height;
                form_收藏管理.refreshALL();
            }
            else
            {
                form_收藏管理.Visible = false;
            }
        }

        private void 清理按钮_click()
        {
            // Centers the clear-history form on f.
            功能函数_新_.CenterShow(f, MyProject.Forms.Form_清理历史);
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and base.Dispose runs in finally
            // even if that throws.
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
