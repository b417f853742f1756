/*
 * Runs the browser's search box: it lays out the engine icon, text field and search button, opens
 * result pages through the owning 主程序 form, and fills a suggestion drop-down from a suggestion
 * service. The chosen engine lives in nowEngine, which the engine selector updates through
 * OnSearchEngineChanged and which goSearch and Timer1_Tick read to build URLs and pick icons.
 * Focus changes clear or restore the "搜索" placeholder and animate this box and the form's 网址框Panel
 * in opposite directions. The form field must be assigned before any search, menu or placement
 * code runs, because all of them dereference it.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.Controls;
namespace velronia
{
    public partial class 搜索框
    {
        //定义window的api
        [DllImport("user32.dll")]
        public static extern int ShowWindow(int hwnd, int nCmdShow);
        /// <summary>
        /// Engine key: one of "baidu", "google", "biying" or "taobao"; any other value makes
        /// goSearch open nothing.
        /// </summary>
        public string nowEngine;
        public 主程序 form;
        /// <summary>
        /// Created on the first click of the engine icon and reused after that.
        /// </summary>
        private layer_搜索选择 engineSelector;
        /// <summary>
        /// Pixels by which the box grows leftward on focus; the address panel shrinks by the same
        /// amount so the total width stays the same.
        /// </summary>
        private int animationWidth;
        /// <summary>
        /// Non-zero turns the focus animation on.
        /// </summary>
        private int enableAnimation;
        public layer_搜索下拉 layer_搜索下拉;
        /// <summary>
        /// 1 while Timer1_Tick is building suggestions, so a tick that arrives meanwhile returns at
        /// once.
        /// </summary>
        private int searching;

        public 搜索框()
        {
            // Subscribing to Load here means the first layout happens once the control is loaded,
            // after InitializeComponent has created the child controls.
            Load += new EventHandler(搜索框_Load);
            nowEngine = "baidu";
            engineSelector = null;
            animationWidth = 35;
            enableAnimation = 1;
            layer_搜索下拉 = null;
            searching = 0;
            InitializeComponent();
        }

        private void 搜索框_Load(object sender, EventArgs e)
        {
            ResizeAll();
            // SizeChanged is hooked only after the first layout, so later resizes re-run
            // ResizeAll.
            this.SizeChanged+=new EventHandler(this.Self_SizeChanged);
            功能函数_新_.init菜单(this.搜索框菜单, true, false, 210);
        }

        /// <summary>
        /// Positions the children from the current size. With the designer sizes (box 375x25, icon
        /// 16 wide, button 12x12, text 21 high): Text.Left = 8*2+16 = 32, Text.Width = 375-64-12 =
        /// 299, Text.Top = round((25-21)/2) = 2 and BtnSearch.Left = 375-24 = 351. Always returns
        /// null.
        /// </summary>
        public object ResizeAll()
        {
            //搜索引擎
            SearchEngin.Left = 8;

            //搜索框
            Text.Left = SearchEngin.Left*2 + SearchEngin.Width;
            Text.Width = Width - Text.Left*2 - BtnSearch.Width;
            Text.Top = (int)Math.Round((Height - Text.Height)/2d);

            //搜索按钮
            BtnSearch.Left = Width - BtnSearch.Height*2;
            object a = default;
            return a;
        }

        private void BtnSearch_MouseClick(object sender, DuiMouseEventArgs e)
        {
            goSearch();
        }

        private void Text_KeyDown(object sender, KeyEventArgs e)
        {
            // Return submits the same way as the search button.
            if (e.KeyCode == Keys.Return)
                goSearch();
        }

        /// <summary>
        /// Appends the box text to the current engine's search URL and opens it in a new tab of the
        /// form; an unknown engine key opens nothing. Always returns null.
        /// </summary>
        public object goSearch()
        {
            object a = default;
            switch (nowEngine)
            {
                case "baidu":
                    form.Newtab("http://www.baidu.com/s?wd=" + Uri.EscapeDataString(Text.Text));
                    break;

                case "google":
                    form.Newtab("https://google.com/search?site=&source=hp&q=" + Uri.EscapeDataString(Text.Text));
                    break;

                case "biying":
                    form.Newtab("http://cn.bing.com/search?q=" + Uri.EscapeDataString(Text.Text));
                    break;

                case "taobao":
                    form.Newtab("https://s.taobao.com/search?q=" + Uri.EscapeDataString(Text.Text));
                    break;
            }
            return a;
        }

        private void Text_FocusedChanged(object sender, EventArgs e)
        {
            // On gaining focus the placeholder is cleared and the text turns black.
            if (Text.Focused) {
                Text.ForeColor = Color.Black;
                if (Text.Text == "搜索") {
                    Text.Text = "";
                }
                // Moves the left edge left by animationWidth and widens the box by the same
                // amount, so the right edge stays put, while the address panel narrows to make
                // room.
                if (enableAnimation != 0) {
                    this.DoEffect(this.Left, this.Left - animationWidth, 100, "Left", p=>{});
                    this.DoEffect(this.Width, this.Width + animationWidth, 100, "Width", p=>{});
                    this.form.网址框Panel.DoEffect(this.form.网址框Panel.Width, this.form.网址框Panel.Width - animationWidth, 100, "Width", p=>{});
                }
                return;
            }

            {
                // On losing focus the placeholder comes back if the box is empty, and every
                // animation step above is reversed.
                Text.ForeColor = Color.Gray;
                if (Text.Text == "") {
                    Text.Text = "搜索";
                }
                // Clearing the Tag makes the next click select all the text again (see
                // Text_MouseClick).
                Text.Tag = null;
                Text.SelectionStart = Text.SelectedText.Length;
                Text.SelectionLength = 0;
                if (enableAnimation != 0) {
                    this.DoEffect(this.Left, this.Left + animationWidth, 100, "Left", p=>{});
                    this.DoEffect(this.Width, this.Width - animationWidth, 100, "Width", p=>{});
                    this.form.网址框Panel.DoEffect(this.form.网址框Panel.Width, this.form.网址框Panel.Width + animationWidth, 100, "Width", p=>{});
                }
                return;
            }

        }

        private void Text_TextChanged(object sender, EventArgs e)
        {
            // Typing starts one suggestion pass (Timer1_Tick turns the timer off again).
            Timer1.Enabled = true;
        }

        private void SearchEngin_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The handler is attached only when the selector is created, so repeated clicks never
            // subscribe it twice.
            if (engineSelector == null) {
                engineSelector = new layer_搜索选择();
                engineSelector.changeNowSearchEngine += new layer_搜索选择.changeNowSearchEngineEventHandler(this.OnSearchEngineChanged);
            }
            // Places the selector 5 px below the box in screen coordinates (form location plus
            // header offset plus own offset), 8 px further left and 16 px wider, so it overhangs
            // by 8 px on each side.
            engineSelector.Location = form.Location + new Size(form.HeaderPanel.Left + this.Left - 8, form.HeaderPanel.Top + this.Top + this.Height + 5);
            engineSelector.Width = this.Width + 16;
            engineSelector.Show(this.form);
            engineSelector.Visible = true;
            if ((engineSelector.mh != null)) {
                engineSelector.mh.Enabled = true;
            }
        }

        private void Text_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // A right click rebuilds the form's shared menu from scratch, so items never pile up
            // between clicks, and shows it 5 px below the cursor.
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                if (form.谷歌菜单2 == null) {
                    form.谷歌菜单2 = new layer_chrome菜单2(form);
                }
                form.谷歌菜单2.Width = 250;
                form.谷歌菜单2.DSkinListBox3.Items.Clear();
                form.谷歌菜单2._add菜单项目("粘贴并跳转(N)", this.PasteAndGo_MouseClick, "");
                form.谷歌菜单2._add菜单项目("剪切(X)", this.CutItem_MouseClick, "");
                form.谷歌菜单2._add菜单项目("复制(C)", this.CopyItem_MouseClick, "");
                form.谷歌菜单2._add菜单项目("粘贴(P)", this.PasteItem_MouseClick, "");
                form.谷歌菜单2._add菜单项目("删除(D)", this.DeleteItem_MouseClick, "");
                Size Size1 = new Size(0, 5);
                form.谷歌菜单2.Location = Cursor.Position + Size1;
                form.谷歌菜单2.Show(this);
                if ((form.谷歌菜单2.mh != null)) {
                    form.谷歌菜单2.mh.Enabled = true;
                }
                // Focus goes back to the text box after the menu is shown so the menu actions work
                // on it.
                this.Text.Focus();
            }
            // The Tag marks that the first click since focus was gained has already selected all;
            // later clicks only place the caret until focus is lost.
            if (Text.Tag == null) {
                Text.SelectAll();
                Text.Tag = "0";
            }
        }

        private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Text.Cut();
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Text.Copy();
        }

        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exceptions from pasting are ignored and the text stays as it was.
            try {
                Text.Paste();
            } catch (Exception ex) {
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Text.Text = Text.Text.Remove(Text.SelectionStart, Text.SelectionLength);
        }

        //检查地址栏是否处于焦点的计时器
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // With no focus or only blank text there is nothing to suggest; the catch also covers
            // the case where the drop-down was never created.
            if (Text.Focused == false | Strings.Trim(Text.Text) == "") {
                try {
                    this.layer_搜索下拉.Hide();
                } catch (Exception ex) {
                }
                return;
            }

            if (searching == 1) {
                return;
            }

            // The guard is released near the end of this method, once the drop-down is shown.
            searching = 1;
            string input = Text.Text;
            string url = "";
            System.Drawing.Image img = null;
            try {
                // Every engine queries the same suggestion endpoint; only the icon differs. A
                // failed request leaves url empty, which leads to the single-item list below.
                switch (form.搜索框1.nowEngine) {
                    case "baidu":
                        url = 功能函数_新_.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(input));
                        img = My.Resources.Resources.baidu;
                        break;
                    case "biying":
                        url = 功能函数_新_.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(input));
                        img = My.Resources.Resources.bing;
                        break;
                    case "google":
                        url = 功能函数_新_.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(input));
                        img = My.Resources.Resources.google;
                        break;
                    case "taobao":
                        url = 功能函数_新_.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(input));
                        img = My.Resources.Resources.taobao;
                        break;
                }
            } catch (Exception ex) {
            }
            // The suggestions are taken from between the first "[" and the next "]". A body
            // containing ["ab","abc"] gives codes "ab","abc", which then loses its quotes and
            // splits into ab and abc.
            string[] parts = Strings.Split(url, "[");
            string codes = parts.Length > 1 ? Strings.Split(parts[1], "]")[0] : "";
            if (Strings.Trim(codes) == "") {
                // With no suggestions the list holds one item that carries the raw input: a visit
                // entry when it looks like a URL, otherwise the input as a search entry.
                this.Invoke(new Action(()=>
                {if ((this.layer_搜索下拉 == null))
                    {
                        this.layer_搜索下拉 = new layer_搜索下拉(this, form);
                    }
                    this.layer_搜索下拉.DSkinListBox3.Items.Clear();
                    if (功能函数_新_.checkIsUrl(input))
                    {
                        this.layer_搜索下拉._add菜单项目("访问" + input, new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.VisitInput_MouseClick), input);
                    }
                    else
                    {
                        this.layer_搜索下拉._add菜单项目(input, new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.SearchInput_MouseClick), input);
                    }}));
            } else {
                string all = Strings.Replace(codes, "\"", "");
                string[] all_list = Strings.Split(all, ",");
                // ResetSuggestionList creates the drop-down if needed before the loop below adds
                // items to it.
                this.Invoke(new Action(this.ResetSuggestionList));
                int num = Information.UBound(all_list);
                for (int i = 0; i <= num; i++) {
                    // A suggestion that looks like a URL becomes a visit entry carrying the
                    // suggestion itself; the rest carry a full search URL for the current engine
                    // and its icon.
                    if (功能函数_新_.checkIsUrl(all_list[i])) {
                        this.layer_搜索下拉._add菜单项目("访问" + all_list[i], new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.VisitSuggestion_MouseClick), Conversions.ToString(all_list[i]));
                    } else {
                        string url3 = "";
                        switch (form.搜索框1.nowEngine) {
                            case "baidu":
                                url3 = "http://www.baidu.com/s?wd=" + all_list[i];
                                img = My.Resources.Resources.baidu;

                                break;
                            case "biying":
                                url3 = "http://cn.bing.com/search?q=" + all_list[i];
                                img = My.Resources.Resources.bing;

                                break;
                            case "google":
                                url3 = "https://google.com/search?site=&source=hp&q=" + all_list[i];
                                img = My.Resources.Resources.google;

                                break;
                            case "taobao":
                                url3 = "https://s.taobao.com/search?q=" + all_list[i];
                                img = My.Resources.Resources.taobao;
                                break;
                        }
                        this.layer_搜索下拉._add菜单项目(all_list[i], new System.EventHandler<DuiMouseEventArgs>(this.SearchSuggestion_MouseClick), url3, img);
                    }
                }
            }
            // Aligns the drop-down with the box's left edge in screen coordinates, 5 px below it
            // and just as wide.
            this.layer_搜索下拉.Left = form.Left + form.HeaderPanel.Left + this.Left;
            this.layer_搜索下拉.Top = form.Top + form.HeaderPanel.Top + this.Top + this.Height + 5;
            this.layer_搜索下拉.Width = this.Width;
            try {
                // Errors from showing the drop-down are ignored, so the guard and timer reset
                // below still run.
                this.layer_搜索下拉.Show(this.form);
            } catch (Exception ex2) {
            }
            if ((this.layer_搜索下拉.mh != null)) {
                this.layer_搜索下拉.mh.Enabled = true;
            }
            // FocusText runs through syncTimer so that focus returns to the text box after the
            // drop-down has been shown.
            异步Timer类.syncTimer sTimer = new 异步Timer类.syncTimer(new System.Action(FocusText), 15);
            searching = 0;
            // The timer turns itself off, so each enabling produces only one suggestion pass.
            Timer1.Enabled = false;
        }

        private void Text_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering darkens the border; leaving restores the lighter grey.
            this.DuiBackgroundRender.BorderColor = Color.FromArgb(200, 200, 200);
        }

        private void Text_MouseLeave(object sender, EventArgs e)
        {
            this.DuiBackgroundRender.BorderColor = Color.FromArgb(224, 224, 224);
        }
        private void Self_SizeChanged(object a0, System.EventArgs a1)
        {
            this.ResizeAll();
        }
        /// <summary>
        /// Sets the icon for all three button states and the engine key; an unknown name changes
        /// nothing but still hides the selector.
        /// </summary>
        private void OnSearchEngineChanged(string name)
        {
            switch (name) {
                case "baidu":
                    SearchEngin.NormalImage = My.Resources.Resources.baidu;
                    SearchEngin.HoverImage = My.Resources.Resources.baidu;
                    SearchEngin.PressedImage = My.Resources.Resources.baidu;
                    nowEngine = "baidu";
                    break;
                case "biying":
                    SearchEngin.NormalImage = My.Resources.Resources.bing;
                    SearchEngin.HoverImage = My.Resources.Resources.bing;
                    SearchEngin.PressedImage = My.Resources.Resources.bing;
                    nowEngine = "biying";
                    break;
                case "google":
                    SearchEngin.NormalImage = My.Resources.Resources.google;
                    SearchEngin.HoverImage = My.Resources.Resources.google;
                    SearchEngin.PressedImage = My.Resources.Resources.google;
                    nowEngine = "google";
                    break;
                case "taobao":
                    SearchEngin.NormalImage = My.Resources.Resources.taobao;
                    SearchEngin.HoverImage = My.Resources.Resources.taobao;
                    SearchEngin.PressedImage = My.Resources.Resources.taobao;
                    nowEngine = "taobao";
                    break;
            }
            engineSelector.Hide();
        }
        /// <summary>
        /// Each shared-menu action below also hides the menu and turns off its mh.
        /// </summary>
        private void PasteAndGo_MouseClick(object s1, DSkin.DirectUI.DuiMouseEventArgs e1)
        {
            form.Newtab(Clipboard.GetText().ToString());
            form.谷歌菜单2.Hide();
            form.谷歌菜单2.mh.Enabled = false;
        }
        private void CutItem_MouseClick(object s1, DSkin.DirectUI.DuiMouseEventArgs e1)
        {
            this.Text.Cut();
            form.谷歌菜单2.Hide();
            form.谷歌菜单2.mh.Enabled = false;
        }
        private void CopyItem_MouseClick(object s1, DuiMouseEventArgs e1)
        {
            this.Text.Copy();
            form.谷歌菜单2.Hide();
            form.谷歌菜单2.mh.Enabled = false;
        }
        private void PasteItem_MouseClick(object s1, DuiMouseEventArgs e1)
        {
            // Paste errors are ignored as in the toolbar menu, and the menu is hidden either way.
            try {
                Text.Paste();
            } catch (Exception ex) {
            }
            form.谷歌菜单2.Hide();
            form.谷歌菜单2.mh.Enabled = false;
        }
        private void DeleteItem_MouseClick(object s1, DuiMouseEventArgs e1)
        {
            Text.Text = Text.Text.Remove(Text.SelectionStart, Text.SelectionLength);
            form.谷歌菜单2.Hide();
            form.谷歌菜单2.mh.Enabled = false;
        }
        /// <summary>
        /// Every suggestion handler opens the string stored on the clicked item (the typed-text
        /// entry searches it instead), then hides the drop-down and turns off its mh.
        /// </summary>
        private void VisitInput_MouseClick(object s1, DuiMouseEventArgs e1)
        {
            string url = ((listItem2)s1).str;
            form.Newtab(url);
            this.layer_搜索下拉.Hide();
            this.layer_搜索下拉.mh.Enabled = false;
        }
        private void SearchInput_MouseClick(object s1, DuiMouseEventArgs e1)
        {
            string url = ((listItem2)s1).str;
            Text.Text = url;
            goSearch();
            this.layer_搜索下拉.Hide();
            this.layer_搜索下拉.mh.Enabled = false;
        }
        /// <summary>
        /// Invoked on the control's thread before the suggestion loop adds items, so the list
        /// always exists and starts empty.
        /// </summary>
        private void ResetSuggestionList()
        {
            if ((this.layer_搜索下拉 == null))
            {
                this.layer_搜索下拉 = new layer_搜索下拉(this, form);
            }
            this.layer_搜索下拉.DSkinListBox3.Items.Clear();
        }
        private void VisitSuggestion_MouseClick(object s1, DSkin.DirectUI.DuiMouseEventArgs e1)
        {
            string url = ((listItem2)s1).str;
            form.Newtab(url);
            this.layer_搜索下拉.Hide();
            this.layer_搜索下拉.mh.Enabled = false;
        }
        private void SearchSuggestion_MouseClick(object s1, DuiMouseEventArgs e1)
        {
            string url = ((listItem2)s1).str;
            form.Newtab(url);
            this.layer_搜索下拉.Hide();
            this.layer_搜索下拉.mh.Enabled = false;
        }
        private void FocusText()
        {
            Text.Focus();
        }
    }
}
