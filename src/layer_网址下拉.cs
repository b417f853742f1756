using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using DSkin.DirectUI;
using DSkin.Controls;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using velronia.swf_控件组;

namespace velronia
{
    public partial class layer_网址下拉 : class_layer_form
    {
        public 主程序 form;
        public string key1;
        private 网址框 网址框;
        public listItem2 selectItem;
        public int nowIndex;
        int isLoading;
        int isLoading2;

        private const int WM_ACTIVATE = 6;
        private const int WM_ACTIVATEAPP = 28;
        private const int WM_NCACTIVATE = 134;
        private const int WA_INACTIVE = 0;
        private const int WM_MOUSEACTIVATE = 33; // 窗口是否继续激活
        private const int MA_NOACTIVATE = 3; // 不激活窗口，但不屏蔽鼠标消息。

        [DllImport("user32.dll")]
        static extern IntPtr SetActiveWindow(IntPtr handle); // 使窗口处于激活状态

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSEACTIVATE) // 防止鼠标悬停抢占焦点
            {
                // Mouse messages are still delivered, but the dropdown does not take activation,
                // so the address box keeps keyboard focus while the user clicks a suggestion.
                m.Result = new IntPtr(MA_NOACTIVATE);
            }
            else
            {
                if (m.Msg == WM_NCACTIVATE)
                {
                    // Only when the low word reports activation is activation handed on to the
                    // window whose handle is in LParam, or cleared when it is zero. Default
                    // processing runs afterwards either way.
                    if (((int)m.WParam.ToInt64() & 0xFFFF) != WA_INACTIVE)
                    {
                        if (m.LParam != IntPtr.Zero)
                        {
                            SetActiveWindow(m.LParam);
                        }
                        else
                        {
                            SetActiveWindow(IntPtr.Zero);
                        }
                    }
                }
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Every row is painted white, nowIndex moves, then the row at nowIndex is shaded.
        /// Moving up stops at 0. Moving down wraps to 0 after the last row.
        /// </summary>
        internal void setSelectItem(Keys key)
        {
            if (key == Keys.Up)
            {
                int indexlen = DSkinListBox3.Items.Count - 1;
                for (int i = 0; i <= indexlen; i++)
                {
                    DSkinListBox3.Items[i].BackColor = Color.White;
                }
                if (nowIndex > 1)
                {
                    nowIndex = nowIndex - 1;
                }
                else
                {
                    nowIndex = 0;
                }
                (DSkinListBox3.Items[nowIndex] as DuiBaseControl).BackColor = Color.FromArgb(224, 224, 224);
            }
            else
            {
                int indexlen2 = DSkinListBox3.Items.Count - 1;
                for (int i = 0; i <= indexlen2; i++)
                {
                    DSkinListBox3.Items[i].BackColor = Color.White;
                }
                if (nowIndex < DSkinListBox3.Items.Count - 1)
                {
                    nowIndex = nowIndex + 1;
                }
                else
                {
                    nowIndex = 0;
                }
                (DSkinListBox3.Items[nowIndex] as DuiBaseControl).BackColor = Color.FromArgb(224, 224, 224);
            }
            
        }

        public layer_网址下拉(网址框 网址框, 主程序 form)
        {
            this.Click += layer_网址下拉_Click;
            this.SizeChanged += layer_网址下拉_SizeChanged;
            this.form = null;

            this.key1 = "";
            this.nowIndex = -1;
            this.isLoading = 0;
            this.isLoading2 = 0;

            InitializeComponent();
            {
                this.网址框 = 网址框;
                this.form = form;
                DSkinListBox3.ShowScrollBar = false;
                this.EnableAnimation = false;
            }
        }

        public void refreshKey(string key)
        {
            Debug.Print("startRefresh");
            string title = "";
            string url = "";
            Image img = null;
            int num = 0;
            // This guards against re-entry. Every path that finishes must set isLoading2 back to
            // 0, or no later refresh will run.
            if (this.isLoading2 == 1)
            {
                return;
            }

            this.isLoading2 = 1;

            try
            {
                // Each refresh lists the rows anew.
                if (DSkinListBox3.Items.Count > 0)
                {
                    DSkinListBox3.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                Debug.Print("Err:b");
            }

            // A page that ends loading clears the cache on another thread: the list is read from one copy.
            Array sourceArr = mod_缓存数据.sourceArr;
            if (sourceArr != null)
            {
                int loops = sourceArr.Length - 1;
                for (int i = 0; i <= loops; i++)
                {
                    // At most 10 history rows are shown.
                    if (num > 9)
                    {
                        break;
                    }

                    {
                        // Each cached entry is "url[]title", with the url first.
                        var withBlock = Strings.Split(Conversions.ToString(sourceArr.GetValue(i)), "[]", -1, CompareMethod.Binary);
                        url = withBlock[0];
                        title = withBlock[1];
                    }

                    // For a URL-like key, a row matches when its url contains the key, and the url
                    // is shown as the main text. Otherwise a row matches when its title contains
                    // the key, and the title is shown as the main text. Both tests are
                    // case-sensitive.
                    if (功能函数_新_.checkIsUrl(key))
                    {
                        if (Operators.CompareString(Strings.Replace(url, key, "", 1, -1, CompareMethod.Binary), url, false) != 0)
                        {
                            var item = new listItem2() { Width = this.Width, rightTextEnable = true };

                            {
                                var withBlock1 = item;
                                img = 功能函数_新_.getCacheImage(url, 0, "");
                                // The placeholder icon is replaced with the history icon.
                                if (功能函数_新_.ImageSame(img, global::velronia.My.Resources.Resources.新建3))
                                {
                                    img = global::velronia.My.Resources.Resources.history;
                                }

                                withBlock1.setImage(img);
                                withBlock1.setText(url);
                                withBlock1.setText2(title);
                                withBlock1.str = url;
                                withBlock1.MouseClick += (s, e) => openItem(item);
                            }

                            DSkinListBox3.Items.Add(item);
                            num = checked(num + 1);
                        }
                    }
                    else if (Strings.InStr(title, key, CompareMethod.Binary) > 0)
                    {
                        var item = new listItem2() { Width = this.Width, rightTextEnable = true };

                        {
                            var withBlock2 = item;
                            img = 功能函数_新_.getCacheImage(url, 0, "");
                            if (功能函数_新_.ImageSame(img, global::velronia.My.Resources.Resources.新建3))
                            {
                                img = global::velronia.My.Resources.Resources.history;
                            }

                            withBlock2.setImage(img);
                            withBlock2.setText(title);
                            withBlock2.setText2(url);
                            withBlock2.str = url;
                            withBlock2.MouseClick += (s, e) => openItem(item);
                        }


                        DSkinListBox3.Items.Add(item);
                        num = checked(num + 1);
                    }
                    
                }
            }

            // With no history match there is exactly one row, either visiting the typed address or
            // searching for it. nowSE stays empty when the engine name is not listed or the lookup
            // throws.
            if (num == 0)
            {
                string nowSE = "";
                try
                {
                    switch (form.搜索框1.nowEngine) {
                        case "baidu":
                            nowSE = "http://www.baidu.com/s?wd=" + Uri.EscapeDataString(key);
                            img = velronia.My.Resources.Resources.baidu;
                            break;
                        case "biying":
                            nowSE = "http://cn.bing.com/search?q=" + Uri.EscapeDataString(key);
                            img = velronia.My.Resources.Resources.bing;
                            break;
                        case "google":
                            nowSE = "https://google.com/search?site=&source=hp&q=" + Uri.EscapeDataString(key);
                            img = velronia.My.Resources.Resources.google;
                            break;
                        case "taobao":
                            nowSE = "https://s.taobao.com/search?q=" + Uri.EscapeDataString(key);
                            img = velronia.My.Resources.Resources.taobao;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Debug.Print("Err:c");
                }


                DSkinListBox3.Items.Clear();
                if (功能函数_新_.checkIsUrl(key))
                {
                    var item = new listItem2() { Width = this.Width, rightTextEnable = true };

                    {
                        var withBlock3 = item;
                        withBlock3.setImage(global::velronia.My.Resources.Resources.跳转);
                        withBlock3.setText("访问 " + key);
                        withBlock3.str = key;
                        withBlock3.MouseClick += (s, e) => openItem(item);
                    }


                    DSkinListBox3.Items.Add(item);
                }
                else
                {
                    var item = new listItem2() { Width = this.Width, rightTextEnable = true };

                    {
                        var withBlock4 = item;
                        withBlock4.setImage(global::velronia.My.Resources.Resources.search);
                        withBlock4.setText("搜索 " + key);
                        withBlock4.str = nowSE;
                        withBlock4.MouseClick += (s, e) => openItem(item);
                    }

                    DSkinListBox3.Items.Add(item);
                }
            }

            if (DSkinListBox3.Items.Count < 1)
            {
                isLoading2 = 0;
                Debug.Print("endRefresh");
                return;
            }

            // The row height is the constant equal to 28, plus 22 for padding. For example, 3
            // items give 3 * 28 + 22 = 106 pixels. The window grows to fit its rows, so the list
            // never needs a scroll bar.
            int asd = checked(DSkinListBox3.Items.Count * WM_ACTIVATEAPP + 22);
            if (this.Height != asd & asd > 0)
            {
                try
                {
                    // The height is animated over 100 ms. If the effect fails, the height is set
                    // directly.
                    this.DoEffect(this.Height, asd, 100, "Height", (p) => { });
                }
                catch (Exception ex)
                {
                    this.Height = asd;
                }
            }

            try
            {
                // The dropdown is placed 2 pixels below the address panel and overhangs it by 6
                // pixels on each side. This is why it is 12 pixels wider than the panel.
                this.Left = checked(form.Left + form.HeaderPanel.Left + form.网址框Panel.Left - 6);
                this.Top = checked(form.Top + form.HeaderPanel.Top + form.网址框Panel.Top + form.网址框Panel.Height + 2);
                this.Width = checked(form.网址框Panel.Width + 12);
                // Refreshing with this key fills and sizes the list but does not show the window.
                if (Operators.CompareString(key, "BS预加载", false) != 0)
                {
                    try
                    {
                        this.Show(form);
                        mh.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print("Err:f");
            }

            // Showing the window can take focus, so focus is returned to the address box after a
            // short delay.
            var aysnc1 = new 异步Timer类.syncTimer2(()=> {
                this.网址框.Text1.Focus();
            }, 5);

            var sth = ((listItem2)DSkinListBox3.Items[0]).str;
            if (Strings.InStr(sth, this.网址框.Text1.Text, CompareMethod.Binary) > 0 & Operators.CompareString(this.网址框.Text1.Text, "", false) != 0 & Operators.CompareString(this.网址框.Text1.SelectedText, "", false) == 0 & this.网址框.backEnable != 1)
            {
                var dafsa = this.网址框.Text1.Text.Length;
                this.网址框.Text1.Text = this.网址框.Text1.Text + Strings.Split(sth, this.网址框.Text1.Text, -1, CompareMethod.Binary)[1];
                this.网址框.Text1.SelectionStart = dafsa;
                this.网址框.Text1.SelectionLength = checked(this.网址框.Text1.Text.Length - dafsa);
            }
            isLoading2 = 0;
            Debug.Print("endRefresh");
        }

        /// <summary>
        /// Opens the row's str in a new tab and closes the dropdown. mh is turned off here,
        /// matching where refreshKey turns it on.
        /// </summary>
        private void openItem(listItem2 item)
        {
            form.Newtab(item.str, null, null);
            this.Hide();
            mh.Enabled = false;
        }

        private void layer_网址下拉_Click(object sender, EventArgs e)
        {
        }

        private void layer_网址下拉_SizeChanged(object sender, EventArgs e)
        {
            // Rows keep the list's width whenever the window is resized.
            foreach (DuiBaseControl item in DSkinListBox3.Items)
            {
                item.Width = DSkinListBox3.Width;
            }
        }
    }
}
