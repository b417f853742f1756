namespace velronia.DSkinChrome.ChromeTab
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DSkin.DirectUI;

    public class ChromeWebTabPage : DSkin.Controls.DSkinTabPage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ChromeTabItem TabItem;
        private DSkin.DirectUI.DuiBrowser _wkeBrowser;
        private System.Windows.Forms.WebBrowser _webBrowser;
        public System.Collections.ArrayList NowArrayList;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
					
        public DSkin.DirectUI.DuiBrowser wkeWebBrowser
        {
            get
            {
                if (_wkeBrowser == null || _wkeBrowser.IsDisposed)
                {
                    _wkeBrowser =new DSkin.DirectUI.DuiBrowser();
                    this._wkeBrowser.EnabledCookie = true;
                    this._wkeBrowser.TitleChanged += new EventHandler(this.webBrowser_TitleChanged);
                    this._wkeBrowser.Dock = DockStyle.Fill;
                    this._wkeBrowser.LoadingFinish += new System.EventHandler<DSkin.DirectUI.LoadingFinishEventArgs>(this.wkeBrowser_LoadingFinish);
                    this._wkeBrowser.DocumentReady += (s, e) =>
                    {
                        try
                        {
                        }
                        catch (Exception ex)
                        {

                        }
                    };
                    this._wkeBrowser.UrlChanged+=new EventHandler(this.wkeBrowser_UrlChanged);
                    this._wkeBrowser.AlertBox += new EventHandler<DSkin.DirectUI.AlertBoxEventArgs>(this.wkeBrowser_AlertBox);
                    this._wkeBrowser.ContextMenuStrip = TabItem.HostChromeTab.BrowserMenu;
                }
                return _wkeBrowser;
            }
            set
            {
                _wkeBrowser = value;
            }
        }

        public System.Windows.Forms.WebBrowser WebBrowser
        {
            get
            {
                if (_webBrowser == null || _webBrowser.IsDisposed)
                {
                    _webBrowser = new System.Windows.Forms.WebBrowser();
                    this._webBrowser.BackColor = System.Drawing.Color.White;
                   this._webBrowser.ScriptErrorsSuppressed = true;
                    this._webBrowser.Dock = DockStyle.Fill;
                    this._webBrowser.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.webBrowser_ProgressChanged);
                    this._webBrowser.Navigating += (s, e) => 
                    {
                    };
                    this._webBrowser.DocumentTitleChanged += new System.EventHandler(this.webBrowser_DocumentTitleChanged);
                    this._webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
                    this._webBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
                    this._webBrowser.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowser_NewWindow);
                    this._webBrowser.FileDownload += (s, e) =>
                    {
                    };
                    this._webBrowser.StatusTextChanged += (s, e) =>
                    {
                    };
                    this._webBrowser.ContextMenuStrip = TabItem.HostChromeTab.BrowserMenu;
                }

                return _webBrowser;
            }
            set { _webBrowser = value; }
        }

        public ChromeWebTabPage(ChromeTabItem tabItem)
        {
            this.TabIndexChanged += new System.EventHandler(this.ChromeWebTabPage_TabIndexChanged);
            this.components = null;
            this.TabItem = null;
            this._wkeBrowser = null;
            this._webBrowser = null;
            this.NowArrayList = new System.Collections.ArrayList();
            this.InitializeComponent();

            if (公共变量.TabPageMode == 0) //容器模式1000
            {
                this.TabItem = tabItem;
                this.TabItem.ParentForm = this;
                if (this.TabItem.cefBrowser != null)
                {
                    base.Controls.Add(this.TabItem.cefBrowser);
                }
            }
            if (公共变量.TabPageMode == 1)//分离模式1001
            {
                this.TabItem = tabItem;
                tabItem.ParentForm = this;
                if (tabItem.HostChromeTab.NowBrowserForm != null)
                {
                    tabItem.HostChromeTab.NowBrowserForm.Hide();
                }
                BrowserForm browserForm;
                browserForm = new BrowserForm();
                tabItem.BrowserForm = browserForm;
                browserForm.Controls.Add(tabItem.cefBrowser);
                browserForm.Left = 入口函数.主程序.f.Left;
                browserForm.Top = 入口函数.主程序.f.Top;
                browserForm.Size = 入口函数.主程序.f.Size;
               browserForm.Show(入口函数.主程序.f);
                browserForm.BringToFront();
                browserForm.TopMost = 入口函数.主程序.f.TopMost;
                tabItem.HostChromeTab.NowBrowserForm = browserForm;
            }
        }

        private void ChromeWebTabPage_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void webBrowser_TitleChanged(object s, EventArgs e)
        {
            this.TabItem.Caption = this._wkeBrowser.Title;
        }

        private void wkeBrowser_LoadingFinish(object s, LoadingFinishEventArgs e)
        {
            try
            {
                var TabStrip = (ChromeTab)this.TabItem.HostChromeTab;
                if (TabStrip != null)
                {
                    TabStrip.OnBrowserBtnStyleChanged(TabStrip.SelectedItem, _wkeBrowser.CanGoBack, _wkeBrowser.CanGoForword);
                }
            }
            catch (Exception ex)
            {
              
            }
        }

        private void wkeBrowser_UrlChanged(object s, EventArgs e)
        {
            try
            {
                this.TabItem.Url = this._wkeBrowser.Url;
                var g跳转后下载后的文件格式在此等于要下载的URL = this.TabItem.Url.Substring(this.TabItem.Url.LastIndexOf('.') + 1, this.TabItem.Url.Length - this.TabItem.Url.LastIndexOf('.') - 1).ToLower();
                if (g跳转后下载后的文件格式在此等于要下载的URL == "zip" || g跳转后下载后的文件格式在此等于要下载的URL == "exe" ||
                    g跳转后下载后的文件格式在此等于要下载的URL == "rar" || g跳转后下载后的文件格式在此等于要下载的URL == "7z" ||
                    g跳转后下载后的文件格式在此等于要下载的URL == "txt")
                {
                    this._wkeBrowser.StopLoading();
                    this._wkeBrowser.GoBack();
                    System.Windows.Forms.MessageBox.Show(g跳转后下载后的文件格式在此等于要下载的URL);
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void wkeBrowser_AlertBox(object s, DSkin.DirectUI.AlertBoxEventArgs e)
        {
            var TabStrip = (ChromeTab)this.TabItem.HostChromeTab;
            if (TabStrip != null)
            {
                TabStrip.OnGetAlert(TabItem,e);
            }
        }

        private void webBrowser_ProgressChanged(object s, System.Windows.Forms.WebBrowserProgressChangedEventArgs e)
        {
            if (e.CurrentProgress >= 0) //网页加载完成会出现CurrentProgress参数为负数情况
            {
                if (e.MaximumProgress == e.CurrentProgress) //网页加载完成
                {
                   
                }
                else //网页加载中
                {
                    this.TabItem.Caption = this._webBrowser.DocumentTitle;
                    this.TabItem.Url = this._webBrowser.Url.ToString();
                }
            }
        }

        private void webBrowser_DocumentTitleChanged(object s, EventArgs e)
        {
            TabItem.Caption = _webBrowser.DocumentTitle;
        }

        private void webBrowser_DocumentCompleted(object s, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            var TabStrip = (ChromeTab)this.TabItem.HostChromeTab;
            if (TabStrip != null)
            {
                TabStrip.OnBrowserBtnStyleChanged(TabStrip.SelectedItem, _webBrowser.CanGoBack, _webBrowser.CanGoForward);
            }
        }

        private void webBrowser_Navigated(object s, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
        {
            try
            {
                TabItem.Url = _webBrowser.Url.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void webBrowser_NewWindow(object s, System.ComponentModel.CancelEventArgs e)
        {
            var TabStrip = (ChromeTab)this.TabItem.HostChromeTab;
            if (TabStrip != null)
            {
                TabStrip.OnBrowserBtnStyleChanged(TabStrip.SelectedItem, _webBrowser.CanGoBack, _webBrowser.CanGoForward);
            }
        }
    }
}
