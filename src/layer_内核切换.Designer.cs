namespace velronia
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated()]
    public partial class layer_内核切换 : class_layer_form
    {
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(layer_内核切换));
            DSkinButton1 = new DSkin.Controls.DSkinButton();
            DSkinButton2 = new DSkin.Controls.DSkinButton();
            SuspendLayout();
            // 
            // DSkinButton1
            // 
            DSkinButton1.AdaptImage = true;
            DSkinButton1.BaseColor = Color.DodgerBlue;
            DSkinButton1.ButtonBorderColor = Color.Gray;
            DSkinButton1.ButtonBorderWidth = 1;
            DSkinButton1.DialogResult = DialogResult.None;
            DSkinButton1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton1.ForeColor = Color.White;
            DSkinButton1.HoverColor = Color.Empty;
            DSkinButton1.HoverImage = null;
            DSkinButton1.Image = (Image)resources.GetObject("DSkinButton1.Image");
            DSkinButton1.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton1.ImageOffset = new Point(15, 0);
            DSkinButton1.IsPureColor = true;
            DSkinButton1.Location = new Point(10, 10);
            DSkinButton1.Name = "DSkinButton1";
            DSkinButton1.NormalImage = null;
            DSkinButton1.PressColor = Color.Empty;
            DSkinButton1.PressedImage = null;
            DSkinButton1.Radius = 0;
            DSkinButton1.RoundStyle = DSkin.Common.RoundStyle.Top;
            DSkinButton1.ShowButtonBorder = false;
            DSkinButton1.Size = new Size(180, 41);
            DSkinButton1.TabIndex = 0;
            DSkinButton1.Text = "极速模式（默认）";
            DSkinButton1.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton1.TextPadding = 0;
            // 
            // DSkinButton2
            // 
            DSkinButton2.AdaptImage = true;
            DSkinButton2.BaseColor = Color.White;
            DSkinButton2.ButtonBorderColor = Color.Gray;
            DSkinButton2.ButtonBorderWidth = 1;
            DSkinButton2.DialogResult = DialogResult.None;
            DSkinButton2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinButton2.ForeColor = Color.Black;
            DSkinButton2.HoverColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            DSkinButton2.HoverImage = null;
            DSkinButton2.Image = (Image)resources.GetObject("DSkinButton2.Image");
            DSkinButton2.ImageAlign = ContentAlignment.MiddleLeft;
            DSkinButton2.ImageOffset = new Point(15, 0);
            DSkinButton2.IsPureColor = true;
            DSkinButton2.Location = new Point(10, 52);
            DSkinButton2.Name = "DSkinButton2";
            DSkinButton2.NormalImage = null;
            DSkinButton2.PressColor = Color.Empty;
            DSkinButton2.PressedImage = null;
            DSkinButton2.Radius = 5;
            DSkinButton2.RoundStyle = DSkin.Common.RoundStyle.Bottom;
            DSkinButton2.ShowButtonBorder = false;
            DSkinButton2.Size = new Size(180, 41);
            DSkinButton2.TabIndex = 1;
            DSkinButton2.Text = "IE兼容模式";
            DSkinButton2.TextAlign = ContentAlignment.MiddleRight;
            DSkinButton2.TextPadding = 0;
            // 
            // layer_内核切换
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = My.Resources.Resources.填充中间箭头;
            ClientSize = new Size(200, 110);
            Controls.Add(DSkinButton1);
            Controls.Add(DSkinButton2);
            Name = "layer_内核切换";
            Controls.SetChildIndex(DSkinButton2, 0);
            Controls.SetChildIndex(DSkinButton1, 0);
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
        #region 自定义事件
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private chromeModeSetEventHandler chromeModeSetEvent;
        public event chromeModeSetEventHandler chromeModeSet
        {
            add
            {
                chromeModeSetEventHandler chromeModeSetEventHandlerTmp = chromeModeSetEvent;
                chromeModeSetEventHandler chromeModeSetEventHandlerTmp2;
                do
                {
                    chromeModeSetEventHandlerTmp2 = chromeModeSetEventHandlerTmp;
                    var chromeModeSetEventHandlerTmp3 = (chromeModeSetEventHandler)Delegate.Combine(chromeModeSetEventHandlerTmp2, value);
                    chromeModeSetEventHandlerTmp = System.Threading.Interlocked.CompareExchange(ref chromeModeSetEvent, chromeModeSetEventHandlerTmp3, chromeModeSetEventHandlerTmp2);
                }
                while ((object)chromeModeSetEventHandlerTmp != (object)chromeModeSetEventHandlerTmp2);
            }

            remove
            {
                chromeModeSetEventHandler chromeModeSetEventHandlerTmp = chromeModeSetEvent;
                chromeModeSetEventHandler chromeModeSetEventHandlerTmp2;
                do
                {
                    chromeModeSetEventHandlerTmp2 = chromeModeSetEventHandlerTmp;
                    var chromeModeSetEventHandlerTmp3 = (chromeModeSetEventHandler)Delegate.Remove(chromeModeSetEventHandlerTmp2, value);
                    chromeModeSetEventHandlerTmp = System.Threading.Interlocked.CompareExchange(ref chromeModeSetEvent, chromeModeSetEventHandlerTmp3, chromeModeSetEventHandlerTmp2);
                }
                while ((object)chromeModeSetEventHandlerTmp != (object)chromeModeSetEventHandlerTmp2);
            }
        }
        public delegate void chromeModeSetEventHandler();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEModeSetEventHandler IEModeSetEvent;
        public event IEModeSetEventHandler IEModeSet
        {
            add
            {
                IEModeSetEventHandler IEModeSetEventHandlerTmp = IEModeSetEvent;
                IEModeSetEventHandler IEModeSetEventHandlerTmp2;
                do
                {
                    IEModeSetEventHandlerTmp2 = IEModeSetEventHandlerTmp;
                    var IEModeSetEventHandlerTmp3 = (IEModeSetEventHandler)Delegate.Combine(IEModeSetEventHandlerTmp2, value);
                    IEModeSetEventHandlerTmp = System.Threading.Interlocked.CompareExchange(ref IEModeSetEvent, IEModeSetEventHandlerTmp3, IEModeSetEventHandlerTmp2);
                }
                while ((object)IEModeSetEventHandlerTmp != (object)IEModeSetEventHandlerTmp2);
            }

            remove
            {
                IEModeSetEventHandler IEModeSetEventHandlerTmp = IEModeSetEvent;
                IEModeSetEventHandler IEModeSetEventHandlerTmp2;
                do
                {
                    IEModeSetEventHandlerTmp2 = IEModeSetEventHandlerTmp;
                    var IEModeSetEventHandlerTmp3 = (IEModeSetEventHandler)Delegate.Remove(IEModeSetEventHandlerTmp2, value);
                    IEModeSetEventHandlerTmp = System.Threading.Interlocked.CompareExchange(ref IEModeSetEvent, IEModeSetEventHandlerTmp3, IEModeSetEventHandlerTmp2);
                }
                while ((object)IEModeSetEventHandlerTmp != (object)IEModeSetEventHandlerTmp2);
            }
        }
        public delegate void IEModeSetEventHandler();
        #endregion

    }
}
