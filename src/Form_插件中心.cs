/*
 * Runs a small popup of three image tools over the browser. The first captures a screen region to
 * the clipboard. The second asks the active tab's main frame to report all of its image sources.
 * The third saves a snapshot of the page to a file the user picks. Each click handler first sets
 * mh.Enabled to false and hides the popup before doing its work. The button properties attach the
 * handlers when InitializeComponent assigns the controls, so clicks do nothing before that call.
 */
namespace velronia
{
    using CSharpWin_JD.CaptureImage;
    using DSkin;
    using DSkin.Common;
    using DSkin.Controls;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using velronia.My;
    using velronia.My.Resources;

    [DesignerGenerated()]
    public class Form_插件中心 : class_layer_form
    {
        /// <summary>
        /// Backing fields are written only through the DSkinButton properties below, which keeps
        /// each button's Click subscription in step with the field.
        /// </summary>
        private DSkinButton _DSkinButton1;
        private DSkinButton _DSkinButton3;
        private DSkinButton _DSkinButton4;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the designer components
            // throws.
            try
            {
                if ((disposing) && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //组件设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意: 以下过程所必需的
        //可以使用 Windows 窗体设计器来修改它。
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_插件中心));
            this.DSkinButton4 = new DSkin.Controls.DSkinButton();
            this.DSkinButton3 = new DSkin.Controls.DSkinButton();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.SuspendLayout();
            // 
            // DSkinButton4
            // 
            this.DSkinButton4.AdaptImage = true;
            this.DSkinButton4.BaseColor = Color.Empty;
            this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton4.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.DSkinButton4.HoverColor = System.Drawing.Color.Gainsboro;
            this.DSkinButton4.HoverImage = null;
            this.DSkinButton4.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton4.Image")));
            this.DSkinButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.ImageOffset = new System.Drawing.Point(0, -6);
            this.DSkinButton4.IsPureColor = true;
            this.DSkinButton4.Location = new System.Drawing.Point(165, 16);
            this.DSkinButton4.Name = "DSkinButton4";
            this.DSkinButton4.NormalImage = null;
            this.DSkinButton4.PressColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.DSkinButton4.PressedImage = null;
            this.DSkinButton4.Radius = 0;
            this.DSkinButton4.ShowButtonBorder = false;
            this.DSkinButton4.Size = new System.Drawing.Size(65, 65);
            this.DSkinButton4.TabIndex = 3;
            this.DSkinButton4.Text = "网页截屏";
            this.DSkinButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DSkinButton4.TextPadding = 0;
            // 
            // DSkinButton3
            // 
            this.DSkinButton3.AdaptImage = true;
            this.DSkinButton3.BaseColor = Color.Empty;
            this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton3.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.DSkinButton3.HoverColor = System.Drawing.Color.Gainsboro;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton3.Image")));
            this.DSkinButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton3.ImageOffset = new System.Drawing.Point(0, -6);
            this.DSkinButton3.IsPureColor = true;
            this.DSkinButton3.Location = new System.Drawing.Point(90, 16);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = null;
            this.DSkinButton3.PressColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 0;
            this.DSkinButton3.ShowButtonBorder = false;
            this.DSkinButton3.Size = new System.Drawing.Size(65, 65);
            this.DSkinButton3.TabIndex = 2;
            this.DSkinButton3.Text = "批量下图";
            this.DSkinButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DSkinButton3.TextPadding = 0;
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.BaseColor = Color.Empty;
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.DSkinButton1.HoverColor = System.Drawing.Color.Gainsboro;
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton1.Image")));
            this.DSkinButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.ImageOffset = new System.Drawing.Point(0, -6);
            this.DSkinButton1.ImageSize = new System.Drawing.Size(32, 32);
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new System.Drawing.Point(17, 16);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new System.Drawing.Size(65, 65);
            this.DSkinButton1.TabIndex = 0;
            this.DSkinButton1.Text = "截图工具";
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DSkinButton1.TextPadding = 0;
            // 
            // Form_插件中心
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = velronia.My.Resources.Resources.填充中间箭头;
            this.ClientSize = new System.Drawing.Size(244, 104);
            this.Controls.Add(this.DSkinButton4);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinButton1);
            this.Name = "Form_插件中心";
            this.ResumeLayout(false);
        }

        private DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }

            // Synchronized makes the setter lock on the form instance, so two assignments cannot
            // interleave their unsubscribe and subscribe steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate still detaches the old one, because delegates compare equal by
                // target and method.
                EventHandler handler = new EventHandler(this.DSkinButton1_Click);
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click -= handler;
                }

                _DSkinButton1 = value;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click += handler;
                }
            }
        }

        private DSkinButton DSkinButton3
        {
            get
            {
                return _DSkinButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.DSkinButton3_Click);
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click -= handler;
                }

                _DSkinButton3 = value;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click += handler;
                }
            }
        }

        private DSkinButton DSkinButton4
        {
            get
            {
                return _DSkinButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.DSkinButton4_Click);
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click -= handler;
                }

                _DSkinButton4 = value;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click += handler;
                }
            }
        }

        /// <summary>
        /// The designer sets one background image, and it is replaced here right after
        /// InitializeComponent runs.
        /// </summary>
        public Form_插件中心()
        {
            //此调用是设计器所必需的。
            InitializeComponent();
            //Add any initialization after the InitializeComponent() call.
            BackgroundImage = velronia.My.Resources.Resources.填充右侧箭头;
        }

        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            Hide();
            // The page URL is read only to be passed on as the script's source URL, with 0 as its
            // starting line.
            string uri = 入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
            // The script joins every img src with commas and raises an alert prefixed
            // "downloadImage[=]". For images a and b the text is "downloadImage[=]a,b", and a page
            // with no images yields just the prefix. Downloading happens wherever that alert is
            // handled, not here.
            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ExecuteJavaScript("var imgScrs=\"\";var imgs = document.getElementsByTagName(\"img\");for(var i=0;i<imgs.length;i++){    imgScrs+=imgs [i].src;    if(i+1<imgs.length)imgScrs+=\",\";} alert('downloadImage[=]' + imgScrs);", uri, 0);
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            Hide();
            CaptureImageTool captureImageTool = new CaptureImageTool();
            // The captured image reaches the clipboard only when the tool closes with OK. Any
            // other result just disposes the tool.
            if (captureImageTool.ShowDialog() == DialogResult.OK)
            {
                Image image = captureImageTool.Image;
                Clipboard.SetImage(image);
            }
            captureImageTool.Dispose();
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            Hide();
        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            Hide();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "选择图片保存位置";
            saveFileDialog.Filter = "图片文件(*.jpg)|*.jpg";
            // If the user cancels, nothing is captured or written.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                VBMath.Randomize();
                // The screen is copied: the first DoEvents sends the closed dialog away, the wait lets the window manager take it off the screen, the second draws the page again.
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                // The page image is fetched only after the redraw above, then written to the
                // chosen path.
                入口函数.主程序.getWebImage().Save(saveFileDialog.FileName);
            }
        }
    }
}
