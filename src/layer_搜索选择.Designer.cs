namespace velronia
{
    using DSkin.Controls;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    [DesignerGenerated()]
    public partial class layer_搜索选择 : class_layer_form
    {
        public layer_搜索选择()
            : base()
        {
            InitializeComponent();
        }

        // Form 重写 Dispose，以清理组件列表。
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
                base.Dispose(disposing);
            }
        }

        // 必需的设计器变量。
        private System.ComponentModel.IContainer components;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DSkinButton4 = new DSkin.Controls.DSkinButton();
            DSkinButton3 = new DSkin.Controls.DSkinButton();
            DSkinButton2 = new DSkin.Controls.DSkinButton();
            DSkinButton1 = new DSkin.Controls.DSkinButton();
            SuspendLayout();
            // 
            // DSkinButton4
            // 
            DSkinButton4.AdaptImage = true;
            DSkinButton4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            DSkinButton4.BaseColor = Color.White;
            DSkinButton4.ButtonBorderColor = Color.Gray;
            DSkinButton4.ButtonBorderWidth = 1;
            DSkinButton4.DialogResult = DialogResult.None;
            DSkinButton4.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton4.ForeColor = Color.Black;
            DSkinButton4.HoverColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            DSkinButton4.HoverImage = null;
            DSkinButton4.Image = My.Resources.Resources.taobao;
            DSkinButton4.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton4.ImageOffset = new Point(15, 0);
            DSkinButton4.IsPureColor = true;
            DSkinButton4.Location = new Point(9, 121);
            DSkinButton4.Name = "DSkinButton4";
            DSkinButton4.NormalImage = null;
            DSkinButton4.PressColor = Color.Silver;
            DSkinButton4.PressedImage = null;
            DSkinButton4.Radius = 0;
            DSkinButton4.RoundStyle = DSkin.Common.RoundStyle.Top;
            DSkinButton4.ShowButtonBorder = false;
            DSkinButton4.Size = new Size(294, 41);
            DSkinButton4.TabIndex = 2;
            DSkinButton4.Text = "淘宝搜索";
            DSkinButton4.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton4.TextPadding = 0;
            DSkinButton4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinButton3
            // 
            DSkinButton3.AdaptImage = true;
            DSkinButton3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            DSkinButton3.BaseColor = Color.White;
            DSkinButton3.ButtonBorderColor = Color.Gray;
            DSkinButton3.ButtonBorderWidth = 1;
            DSkinButton3.DialogResult = DialogResult.None;
            DSkinButton3.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton3.ForeColor = Color.Black;
            DSkinButton3.HoverColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            DSkinButton3.HoverImage = null;
            DSkinButton3.Image = My.Resources.Resources.google;
            DSkinButton3.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton3.ImageOffset = new Point(15, 0);
            DSkinButton3.IsPureColor = true;
            DSkinButton3.Location = new Point(10, 81);
            DSkinButton3.Name = "DSkinButton3";
            DSkinButton3.NormalImage = null;
            DSkinButton3.PressColor = Color.Silver;
            DSkinButton3.PressedImage = null;
            DSkinButton3.Radius = 0;
            DSkinButton3.RoundStyle = DSkin.Common.RoundStyle.Top;
            DSkinButton3.ShowButtonBorder = false;
            DSkinButton3.Size = new Size(293, 41);
            DSkinButton3.TabIndex = 1;
            DSkinButton3.Text = "谷歌搜索";
            DSkinButton3.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton3.TextPadding = 0;
            DSkinButton3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinButton2
            // 
            DSkinButton2.AdaptImage = true;
            DSkinButton2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            DSkinButton2.BaseColor = Color.White;
            DSkinButton2.ButtonBorderColor = Color.Gray;
            DSkinButton2.ButtonBorderWidth = 1;
            DSkinButton2.DialogResult = DialogResult.None;
            DSkinButton2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton2.ForeColor = Color.Black;
            DSkinButton2.HoverColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            DSkinButton2.HoverImage = null;
            DSkinButton2.Image = My.Resources.Resources.bing;
            DSkinButton2.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton2.ImageOffset = new Point(15, 0);
            DSkinButton2.IsPureColor = true;
            DSkinButton2.Location = new Point(10, 41);
            DSkinButton2.Name = "DSkinButton2";
            DSkinButton2.NormalImage = null;
            DSkinButton2.PressColor = Color.Silver;
            DSkinButton2.PressedImage = null;
            DSkinButton2.Radius = 0;
            DSkinButton2.RoundStyle = DSkin.Common.RoundStyle.Top;
            DSkinButton2.ShowButtonBorder = false;
            DSkinButton2.Size = new Size(293, 41);
            DSkinButton2.TabIndex = 1;
            DSkinButton2.Text = "必应搜索";
            DSkinButton2.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton2.TextPadding = 0;
            DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // DSkinButton1
            // 
            DSkinButton1.AdaptImage = true;
            DSkinButton1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            DSkinButton1.BaseColor = Color.White;
            DSkinButton1.ButtonBorderColor = Color.Gray;
            DSkinButton1.ButtonBorderWidth = 1;
            DSkinButton1.DialogResult = DialogResult.None;
            DSkinButton1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton1.ForeColor = Color.Black;
            DSkinButton1.HoverColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            DSkinButton1.HoverImage = null;
            DSkinButton1.Image = My.Resources.Resources.baidu;
            DSkinButton1.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton1.ImageOffset = new Point(15, 0);
            DSkinButton1.IsPureColor = true;
            DSkinButton1.Location = new Point(10, 1);
            DSkinButton1.Name = "DSkinButton1";
            DSkinButton1.NormalImage = null;
            DSkinButton1.PressColor = Color.Silver;
            DSkinButton1.PressedImage = null;
            DSkinButton1.Radius = 0;
            DSkinButton1.RoundStyle = DSkin.Common.RoundStyle.Top;
            DSkinButton1.ShowButtonBorder = false;
            DSkinButton1.Size = new Size(293, 41);
            DSkinButton1.TabIndex = 1;
            DSkinButton1.Text = "百度搜索";
            DSkinButton1.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton1.TextPadding = 0;
            DSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // layer_搜索选择
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(313, 179);
            Controls.Add(DSkinButton4);
            Controls.Add(DSkinButton3);
            Controls.Add(DSkinButton2);
            Controls.Add(DSkinButton1);
            Name = "layer_搜索选择";
            ResumeLayout(false);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("DSkinButton1")]
        private DSkin.Controls.DSkinButton _DSkinButton1;

        private DSkin.Controls.DSkinButton DSkinButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = DSkinButton1_Click;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click -= eventHandler;
                }

                _DSkinButton1 = value;
                if (_DSkinButton1 != null)
                {
                    _DSkinButton1.Click += eventHandler;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("DSkinButton2")]
        private DSkin.Controls.DSkinButton _DSkinButton2;

        private DSkin.Controls.DSkinButton DSkinButton2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DSkinButton2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = DSkinButton2_Click;
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click -= eventHandler;
                }

                _DSkinButton2 = value;
                if (_DSkinButton2 != null)
                {
                    _DSkinButton2.Click += eventHandler;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("DSkinButton3")]
        private DSkin.Controls.DSkinButton _DSkinButton3;

        private DSkin.Controls.DSkinButton DSkinButton3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DSkinButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = DSkinButton3_Click;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click -= eventHandler;
                }

                _DSkinButton3 = value;
                if (_DSkinButton3 != null)
                {
                    _DSkinButton3.Click += eventHandler;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("DSkinButton4")]
        private DSkin.Controls.DSkinButton _DSkinButton4;

        private DSkin.Controls.DSkinButton DSkinButton4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DSkinButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = DSkinButton4_Click;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click -= eventHandler;
                }

                _DSkinButton4 = value;
                if (_DSkinButton4 != null)
                {
                    _DSkinButton4.Click += eventHandler;
                }
            }
        }
        #region 自定义事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private changeNowSearchEngineEventHandler changeNowSearchEngineEvent;
        public event changeNowSearchEngineEventHandler changeNowSearchEngine
        {
            add
            {
                changeNowSearchEngineEventHandler changeNowSearchEngineEventHandlerTmp = changeNowSearchEngineEvent;
                changeNowSearchEngineEventHandler changeNowSearchEngineEventHandlerTmp2;
                do
                {
                    changeNowSearchEngineEventHandlerTmp2 = changeNowSearchEngineEventHandlerTmp;
                    var changeNowSearchEngineEventHandlerTmp3 = (changeNowSearchEngineEventHandler)Delegate.Combine(changeNowSearchEngineEventHandlerTmp2, value);
                    changeNowSearchEngineEventHandlerTmp = System.Threading.Interlocked.CompareExchange(ref changeNowSearchEngineEvent, changeNowSearchEngineEventHandlerTmp3, changeNowSearchEngineEventHandlerTmp2);
                }
                while ((object)changeNowSearchEngineEventHandlerTmp != (object)changeNowSearchEngineEventHandlerTmp2);
            }

            remove
            {
                changeNowSearchEngineEventHandler changeNowSearchEngineEventHandlerTmp = changeNowSearchEngineEvent;
                changeNowSearchEngineEventHandler changeNowSearchEngineEventHandlerTmp2;
                do
                {
                    changeNowSearchEngineEventHandlerTmp2 = changeNowSearchEngineEventHandlerTmp;
                    var changeNowSearchEngineEventHandlerTmp3 = (changeNowSearchEngineEventHandler)Delegate.Remove(changeNowSearchEngineEventHandlerTmp2, value);
                    changeNowSearchEngineEventHandlerTmp = System.Threading.Interlocked.CompareExchange(ref changeNowSearchEngineEvent, changeNowSearchEngineEventHandlerTmp3, changeNowSearchEngineEventHandlerTmp2);
                }
                while ((object)changeNowSearchEngineEventHandlerTmp != (object)changeNowSearchEngineEventHandlerTmp2);
            }
        }
        public delegate void changeNowSearchEngineEventHandler(string engineName);
        #endregion
    }
}
