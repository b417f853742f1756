// The address bar of one tab: site-info chip, address text and favourite star; Enter opens the typed address or searches for the words.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using velronia.Xilium.CefGlue.Demo;

namespace velronia.swf_控件组
{
    public class 网址框 : DSkinUserControl
    {
        /// <summary>The site-info chip: Text is what it shows, Tag the details showWebInfo gives.</summary>
        public class WebInfoLabel : DuiLabel
        {
            private string _data;

            /// <summary>The kind of page ("新标签页" for a new-tab page); a new kind drops the old site's info.</summary>
            public string Data
            {
                get { return _data; }
                set { _data = value; Text = ""; Tag = ""; }
            }
        }

        public 主程序 form;
        /// <summary>The page of this tab.</summary>
        public CefWebBrowser browser;
        public DuiTextBox Text1;
        public WebInfoLabel Webinfo;
        public DuiButton BtnFavor;
        /// <summary>The "cloud acceleration" notice; a load ends by renewing its text. Nothing in the program shows it.</summary>
        public Form_加速提示 e;
        private Form_网站信息 网站信息;
        /// <summary>1 after Backspace or Delete: the address dropdown then does not complete the text.</summary>
        public int backEnable = 0;
        /// <summary>False while a caller puts the page address into Text1: the dropdown ignores that change.</summary>
        public bool RereshKeyEnabled = true;
        private layer_网址下拉 下拉;

        public 网址框(主程序 主程序)
        {
            form = 主程序;
            Dock = DockStyle.Fill;
            BackColor = Color.White;
            Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            Webinfo = new WebInfoLabel { ForeColor = Color.Gray, Cursor = Cursors.Hand };
            Text1 = new DuiTextBox { AutoSize = false, SelectionBackColor = Color.DodgerBlue };
            BtnFavor = new DuiButton { Size = new Size(24, 24), Text = "☆", ForeColor = Color.Gray, Cursor = Cursors.Hand };
            e = new Form_加速提示();
            DUIControls.Add(Webinfo);
            DUIControls.Add(Text1);
            DUIControls.Add(BtnFavor);
            Webinfo.MouseClick += (s, a) => showWebInfo();
            Webinfo.SizeChanged += (s, a) => Arrange();
            BtnFavor.MouseClick += BtnFavor_MouseClick;
            Text1.KeyDown += Text1_KeyDown;
            Text1.TextChanged += Text1_TextChanged;
            SizeChanged += (s, a) => Arrange();
            Arrange();
        }

        /// <summary>Chip on the left, star on the right, the text between them.</summary>
        private void Arrange()
        {
            Webinfo.Location = new Point(6, (Height - Webinfo.Height) / 2);
            BtnFavor.Location = new Point(Width - BtnFavor.Width - 4, (Height - BtnFavor.Height) / 2);
            int left = Webinfo.Left + Webinfo.Width + 6;
            Text1.Location = new Point(left, 0);
            Text1.Size = new Size(Math.Max(0, BtnFavor.Left - 4 - left), Height);
        }

        public void setWebInfo(string text, string tag)
        {
            Webinfo.Text = text;
            Webinfo.Tag = tag;
        }

        /// <summary>Shows the site information under the chip: the region the service named, and its description.</summary>
        public void showWebInfo()
        {
            if (Webinfo.Text == "")
            {
                return;
            }
            网站信息?.Dispose();
            网站信息 = new Form_网站信息();
            网站信息.info = Webinfo.Text;
            网站信息.title = Regex.Replace(Convert.ToString(Webinfo.Tag), "<em>.*?</em>|<[^>]*>", "").Trim();
            // The box's arrow sits in the middle of its top edge, under the chip.
            Point at = PointToScreen(new Point(Webinfo.Left + Webinfo.Width / 2, Webinfo.Top + Webinfo.Height));
            网站信息.Location = new Point(at.X - 网站信息.Width / 2, at.Y);
            网站信息.Show(form);
            网站信息.mh.Enabled = true;
        }

        /// <summary>The star: removes the page from the favourites when it is there, adds it otherwise.</summary>
        public void BtnFavor_MouseClick(object sender, EventArgs e)
        {
            if (browser == null)
            {
                return;
            }
            string url = browser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            if (isFavor(url))
            {
                mod_收藏夹.收藏del(url);
            }
            else
            {
                string title = browser.ChromeTabItem == null ? "" : browser.ChromeTabItem.Title;
                mod_收藏夹.收藏add(url, string.IsNullOrWhiteSpace(title) ? url : title);
            }
            showFavor(url);
            form.refresh收藏();
        }

        private static bool isFavor(string url)
        {
            bool found = false;
            System.Data.SQLite.SQLiteDataReader reader = mod_收藏夹.收藏get();
            while (!found && reader != null && reader.Read())
            {
                found = reader["url"].ToString() == url;
            }
            reader?.Close();
            return found;
        }

        internal void showFavor(string url)
        {
            bool favor = url != "" && isFavor(url);
            BtnFavor.Text = favor ? "★" : "☆";
            BtnFavor.ForeColor = favor ? Color.Orange : Color.Gray;
        }

        /// <summary>Enter opens what was typed in this tab; Escape closes the dropdown; the arrows pick a row of it.</summary>
        private void Text1_KeyDown(object sender, KeyEventArgs e)
        {
            backEnable = e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete ? 1 : 0;
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                hide下拉();
                go(Text1.Text.Trim());
            }
            else if (e.KeyCode == Keys.Escape)
            {
                hide下拉();
            }
            else if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && 下拉 != null && 下拉.Visible && 下拉.DSkinListBox3.Items.Count > 0)
            {
                // The arrows walk the dropdown's rows and put the row's address in the box, for Enter.
                e.Handled = true;
                下拉.setSelectItem(e.KeyCode);
                RereshKeyEnabled = false;
                Text1.Text = ((listItem2)下拉.DSkinListBox3.Items[下拉.nowIndex]).str;
                Text1.SelectionStart = Text1.Text.Length;
                RereshKeyEnabled = true;
            }
        }

        /// <summary>An address goes to the page; other words go to the engine chosen in the search box.</summary>
        private void go(string words)
        {
            if (words == "" || browser == null)
            {
                return;
            }
            if (功能函数_新_.checkIsUrl(words))
            {
                browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.MType(words));
                browser.Focus();
            }
            else
            {
                form.搜索框1.Text.Text = words;
                form.搜索框1.goSearch();
            }
        }

        /// <summary>Typing shows the matching history and favourites in the address dropdown; a caller's address update refreshes the star.</summary>
        private void Text1_TextChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                return;
            }
            if (!RereshKeyEnabled)
            {
                showFavor(Text1.Text);
                return;
            }
            if (!Text1.Focused || Text1.Text.Trim() == "")
            {
                hide下拉();
                return;
            }
            mod_缓存数据.加载下拉缓存(form);
            if (下拉 == null || 下拉.IsDisposed)
            {
                下拉 = new layer_网址下拉(this, form);
            }
            下拉.nowIndex = -1;
            下拉.refreshKey(Text1.Text);
        }

        private void hide下拉()
        {
            if (下拉 != null && !下拉.IsDisposed && 下拉.Visible)
            {
                下拉.Hide();
                if (下拉.mh != null)
                {
                    下拉.mh.Enabled = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (下拉 != null)
                {
                    下拉.Dispose();
                }
                e.Dispose();
                网站信息?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
