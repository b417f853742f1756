/*
 * Shows a small three-button tool panel over the browser. Each button hides the panel, then runs
 * one tool against the selected tab or the screen. The property setters wire each button to its
 * handler, so the assignments inside InitializeComponent are what connect clicks to
 * DSkinButton1_Click, DSkinButton3_Click and DSkinButton4_Click. Results leave the panel through
 * the clipboard, a file on disk, or an alert raised inside the page.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    /// <summary>
    /// Each of the three wired handlers starts the same way: it turns off mh and hides the panel,
    /// and only then opens its tool. The capture handler and the save handler both wait on a modal
    /// dialog and act only on an OK result. The image-list handler is different: it reaches the
    /// selected tab's main frame through 入口函数.主程序 and returns as soon as the script has been handed
    /// to the frame. Its result comes back later through the page's alert, not through this method.
    /// </summary>
    [DesignerGenerated()]
    public class Form_插件中心 : class_layer_form
    {

        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so it stays null, and Dispose
        /// skips straight to the base disposal.
        /// </summary>
        private IContainer components;

        [DebuggerNonUserCode()]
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
                // Because this sits in finally, the base form is still disposed even if disposing
                // the components throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Layout stays suspended while the three 65×65 buttons are placed at x 17, 90 and 165 on a
        /// 244-pixel-wide client area. The three SetChildIndex(…, 0) calls end with the controls in
        /// the order they were added: 4, 3, 1. The background image set here is replaced later in
        /// the constructor.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_插件中心));
            this.DSkinButton4 = new velronia.FlashButton();
            this.DSkinButton3 = new velronia.FlashButton();
            this.DSkinButton1 = new velronia.FlashButton();
            this.SuspendLayout();
            // 
            // DSkinButton4
            // 
            this.DSkinButton4.AdaptImage = true;
            this.DSkinButton4.BaseColor = System.Drawing.Color.Empty;
            this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton4.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton4.HoverColor = System.Drawing.Color.Gainsboro;
            this.DSkinButton4.HoverImage = null;
            this.DSkinButton4.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton4.Image")));
            this.DSkinButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.ImageOffset = new System.Drawing.Point(0, -6);
            this.DSkinButton4.IsPureColor = true;
            this.DSkinButton4.Location = new System.Drawing.Point(165, 16);
            this.DSkinButton4.Name = "DSkinButton4";
            this.DSkinButton4.NormalImage = null;
            this.DSkinButton4.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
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
            this.DSkinButton3.BaseColor = System.Drawing.Color.Empty;
            this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton3.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton3.HoverColor = System.Drawing.Color.Gainsboro;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton3.Image")));
            this.DSkinButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton3.ImageOffset = new System.Drawing.Point(0, -6);
            this.DSkinButton3.IsPureColor = true;
            this.DSkinButton3.Location = new System.Drawing.Point(90, 16);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = null;
            this.DSkinButton3.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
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
            this.DSkinButton1.BaseColor = System.Drawing.Color.Empty;
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.DSkinButton1.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::velronia.My.Resources.Resources.填充中间箭头;
            this.ClientSize = new System.Drawing.Size(244, 108);
            this.Controls.Add(this.DSkinButton4);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinButton1);
            this.Name = "Form_插件中心";
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.Controls.SetChildIndex(this.DSkinButton3, 0);
            this.Controls.SetChildIndex(this.DSkinButton4, 0);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This is the backing field for DSkinButton1. Writing to it directly skips the setter, so
        /// no Click handler would be attached or removed.
        /// </summary>
        private FlashButton _DSkinButton1;

        private FlashButton DSkinButton1
        {
            get { return _DSkinButton1; }
            // A synchronized accessor locks on this form, so two assignments cannot interleave
            // their detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the old button before attaching to the new one keeps exactly one
                // Click handler per button, even if the property is reassigned. Assigning null
                // only detaches.
                EventHandler obj = DSkinButton1_Click;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click -= obj;
                }

                _DSkinButton1 = value;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click += obj;
                }
            }
        }
        /// <summary>
        /// This is the backing field for DSkinButton3, wired to DSkinButton3_Click only through the
        /// property setter.
        /// </summary>
        private FlashButton _DSkinButton3;

        private FlashButton DSkinButton3
        {
            get { return _DSkinButton3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = DSkinButton3_Click;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click -= obj;
                }

                _DSkinButton3 = value;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click += obj;
                }
            }
        }
        /// <summary>
        /// This is the backing field for DSkinButton4, wired to DSkinButton4_Click only through the
        /// property setter.
        /// </summary>
        private FlashButton _DSkinButton4;

        private FlashButton DSkinButton4
        {
            get { return _DSkinButton4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = DSkinButton4_Click;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click -= obj;
                }

                _DSkinButton4 = value;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click += obj;
                }
            }
        }

        /// <summary>
        /// Building the form runs InitializeComponent, and each button assignment there goes
        /// through its property setter, so all three Click handlers are attached before the
        /// constructor returns.
        /// </summary>
        public Form_插件中心()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it replaces the background image the
            // designer set. Moving it before that call would let the designer's image win.
            this.BackgroundImage = velronia.My.Resources.Resources.填充右侧箭头;
        }

        //批量下图
        private void DSkinButton3_Click(object sender, EventArgs e)
        {
            // Every handler turns off mh and hides the panel before doing its own work.
            mh.Enabled = false;
            this.Hide();
            // This URL is passed to ExecuteJavaScript as the script's source URL, with 0 as the
            // start line.
            string Urldata = 入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url;
            // The script joins every img src with commas and sends the list out through alert,
            // prefixed by downloadImage[=]. For two images a.png and b.png the message is
            // downloadImage[=]a.png,b.png, and a page with no images gives only the prefix. A src
            // that itself contains a comma cannot be told apart from two entries.
            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame()
                .ExecuteJavaScript(
                @"var imgScrs=""" + @""";var imgs = document.getElementsByTagName(""img"");for(var i=0;i<imgs.length;i++){    imgScrs+=imgs [i].src;    if(i+1<imgs.length)imgScrs+=""" + @","
 + @""";} alert('downloadImage[=]' + imgScrs);", Urldata, 0);
        }

        //截图
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            this.Hide();
            // The capture tool runs modally. ShowDialog blocks until it closes, so the clipboard
            // step below sees its final Image.
            CSharpWin_JD.CaptureImage.CaptureImageTool c = new CSharpWin_JD.CaptureImage.CaptureImageTool();
            // Only an OK result copies the captured image to the clipboard; cancelling leaves the
            // clipboard as it was.
            if (c.ShowDialog() == DialogResult.OK)
            {
                Image bimp = c.Image;
                Clipboard.SetImage(bimp);
            }
            // Dispose runs on both the OK path and the cancel path, after the image has been
            // copied out.
            c.Dispose();
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            this.Hide();
        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            mh.Enabled = false;
            this.Hide();
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "选择图片保存位置";
            saveFileDialog.Filter = "图片文件(*.jpg)|*.jpg";
            // Nothing is saved unless the user confirms a path, and the page image is taken only
            // after the dialog closes.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                VBMath.Randomize();
                // The image comes from 入口函数.主程序.getWebImage and is written to the confirmed path.
                // SaveFileDialog asks before overwriting an existing file by default.
                入口函数.主程序.getWebImage().Save(saveFileDialog.FileName);
            }
        }
    }
}
