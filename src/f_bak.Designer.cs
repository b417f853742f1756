using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.Drawing;
using DSkin.Forms;
using System.Runtime.CompilerServices;
using velronia.My;
using velronia.Xilium.CefGlue.Demo;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    [DesignerGenerated()]
    public class f_bak : DSkinForm
    {
        // Form overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(f_bak));
            this.Status = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.FooterPanel = new DSkin.Controls.DSkinPanel();
            this.按钮1 = new velronia.按钮();
            this.按钮12 = new velronia.按钮();
            this.按钮2 = new velronia.按钮();
            this.按钮11 = new velronia.按钮();
            this.按钮7 = new velronia.按钮();
            this.Panel = new DSkin.Controls.DSkinPanel();
            this.FooterPanel.SuspendLayout();
            this.SuspendLayout();
			// 
			// Status
			// 
			this.Status.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.Status.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Status.Location = new System.Drawing.Point(8, 428);
			this.Status.MaximumSize = new System.Drawing.Size(500, 35);
			this.Status.Name = "Status";
			this.Status.Size = new System.Drawing.Size(2, 1);
			this.Status.TabIndex = 82;
			// 
			// DSkinLabel1
			// 
			this.DSkinLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.DSkinLabel1.AutoEllipsis = true;
			this.DSkinLabel1.AutoSize = false;
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 11, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.DSkinLabel1.Location = new System.Drawing.Point(3, 7);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(317, 13);
			this.DSkinLabel1.TabIndex = 0;
			// 
			// FooterPanel
			// 
			this.FooterPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.FooterPanel.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.FooterPanel.Borders.TopColor = System.Drawing.Color.Silver;
			this.FooterPanel.Controls.Add(this.DSkinLabel1);
			this.FooterPanel.Controls.Add(this.按钮1);
			this.FooterPanel.Controls.Add(this.按钮12);
			this.FooterPanel.Controls.Add(this.按钮2);
			this.FooterPanel.Controls.Add(this.按钮11);
			this.FooterPanel.Controls.Add(this.按钮7);
			this.FooterPanel.Location = new System.Drawing.Point(0, 429);
			this.FooterPanel.Name = "FooterPanel";
			this.FooterPanel.RightBottom = ((System.Drawing.Image)(resources.GetObject("FooterPanel.RightBottom")));
			this.FooterPanel.Size = new System.Drawing.Size(549, 23);
			this.FooterPanel.TabIndex = 83;
			this.FooterPanel.Text = "DSkinPanel1";
			// 
			// 按钮1
			// 
			this.按钮1._cursor = System.Windows.Forms.Cursors.Default;
			this.按钮1._hoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.按钮1._Hoverpic = ((System.Drawing.Image)(resources.GetObject("按钮1._Hoverpic")));
			this.按钮1._offset = new System.Drawing.Point(0, 0);
			this.按钮1._pic = ((System.Drawing.Image)(resources.GetObject("按钮1._pic")));
			this.按钮1._PressColor = System.Drawing.Color.Silver;
			this.按钮1._ratio = 0;
			this.按钮1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.按钮1.BackColor = System.Drawing.Color.Transparent;
			this.按钮1.BitmapCache = false;
			this.按钮1.Location = new System.Drawing.Point(339, 1);
			this.按钮1.Name = "按钮1";
			this.按钮1.RightBottom = ((System.Drawing.Image)(resources.GetObject("按钮1.RightBottom")));
			this.按钮1.Size = new System.Drawing.Size(41, 21);
			this.按钮1.TabIndex = 72;
			// 
			// 按钮12
			// 
			this.按钮12._cursor = System.Windows.Forms.Cursors.Default;
			this.按钮12._hoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.按钮12._Hoverpic = ((System.Drawing.Image)(resources.GetObject("按钮12._Hoverpic")));
			this.按钮12._offset = new System.Drawing.Point(0, 0);
			this.按钮12._pic = ((System.Drawing.Image)(resources.GetObject("按钮12._pic")));
			this.按钮12._PressColor = System.Drawing.Color.Silver;
			this.按钮12._ratio = 0;
			this.按钮12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.按钮12.BackColor = System.Drawing.Color.Transparent;
			this.按钮12.BitmapCache = false;
			this.按钮12.Location = new System.Drawing.Point(382, 1);
			this.按钮12.Name = "按钮12";
			this.按钮12.RightBottom = ((System.Drawing.Image)(resources.GetObject("按钮12.RightBottom")));
			this.按钮12.Size = new System.Drawing.Size(41, 21);
			this.按钮12.TabIndex = 72;
			// 
			// 按钮2
			// 
			this.按钮2._cursor = System.Windows.Forms.Cursors.Default;
			this.按钮2._hoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.按钮2._Hoverpic = ((System.Drawing.Image)(resources.GetObject("按钮2._Hoverpic")));
			this.按钮2._offset = new System.Drawing.Point(0, 0);
			this.按钮2._pic = ((System.Drawing.Image)(resources.GetObject("按钮2._pic")));
			this.按钮2._PressColor = System.Drawing.Color.Silver;
			this.按钮2._ratio = 0;
			this.按钮2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.按钮2.BackColor = System.Drawing.Color.Transparent;
			this.按钮2.BitmapCache = false;
			this.按钮2.Location = new System.Drawing.Point(467, 1);
			this.按钮2.Name = "按钮2";
			this.按钮2.RightBottom = ((System.Drawing.Image)(resources.GetObject("按钮2.RightBottom")));
			this.按钮2.Size = new System.Drawing.Size(41, 21);
			this.按钮2.TabIndex = 72;
			// 
			// 按钮11
			// 
			this.按钮11._cursor = System.Windows.Forms.Cursors.Default;
			this.按钮11._hoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.按钮11._Hoverpic = ((System.Drawing.Image)(resources.GetObject("按钮11._Hoverpic")));
			this.按钮11._offset = new System.Drawing.Point(0, 0);
			this.按钮11._pic = ((System.Drawing.Image)(resources.GetObject("按钮11._pic")));
			this.按钮11._PressColor = System.Drawing.Color.Silver;
			this.按钮11._ratio = 0;
			this.按钮11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.按钮11.BackColor = System.Drawing.Color.Transparent;
			this.按钮11.BitmapCache = false;
			this.按钮11.Location = new System.Drawing.Point(424, 1);
			this.按钮11.Name = "按钮11";
			this.按钮11.RightBottom = ((System.Drawing.Image)(resources.GetObject("按钮11.RightBottom")));
			this.按钮11.Size = new System.Drawing.Size(41, 21);
			this.按钮11.TabIndex = 72;
			// 
			// 按钮7
			// 
			this.按钮7._cursor = System.Windows.Forms.Cursors.Default;
			this.按钮7._hoverColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.按钮7._Hoverpic = ((System.Drawing.Image)(resources.GetObject("按钮7._Hoverpic")));
			this.按钮7._offset = new System.Drawing.Point(0, 0);
			this.按钮7._pic = ((System.Drawing.Image)(resources.GetObject("按钮7._pic")));
			this.按钮7._PressColor = System.Drawing.Color.Silver;
			this.按钮7._ratio = 0;
			this.按钮7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.按钮7.BackColor = System.Drawing.Color.Transparent;
			this.按钮7.BitmapCache = false;
			this.按钮7.Location = new System.Drawing.Point(508, 1);
			this.按钮7.Name = "按钮7";
			this.按钮7.RightBottom = ((System.Drawing.Image)(resources.GetObject("按钮7.RightBottom")));
			this.按钮7.Size = new System.Drawing.Size(41, 21);
			this.按钮7.TabIndex = 72;
			// 
			// Panel
			// 
			this.Panel.BackColor = System.Drawing.Color.Transparent;
			this.Panel.Location = new System.Drawing.Point(94, 80);
			this.Panel.Name = "Panel";
			this.Panel.RightBottom = ((System.Drawing.Image)(resources.GetObject("Panel.RightBottom")));
			this.Panel.Size = new System.Drawing.Size(200, 100);
			this.Panel.TabIndex = 84;
			this.Panel.Text = "DSkinPanel1";
            // 
            // f2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(549, 452);
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.FooterPanel);
            this.Controls.Add(this.Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "f2";
            this.ShowInTaskbar = false;
            this.ShowSystemButtons = false;
            this.Text = "";
            this.FooterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual DSkin.Controls.DSkinLabel Status
        {
            get
            {
                return _Status;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Status = value;
            }
        }

        private DSkin.Controls.DSkinLabel _Status;
        internal virtual 按钮 按钮7
        {
            get
            {
                return _按钮7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(按钮7_Load);
                 按钮.myClickEventHandler value2 = new 按钮.myClickEventHandler(按钮7_myClick);
                按钮 withEventsField__按钮7 = _按钮7;
                if (withEventsField__按钮7 != null)
                {
                    withEventsField__按钮7.Load -= value1;
                    withEventsField__按钮7.myClick -= value2;
                }

                _按钮7 = value;
                withEventsField__按钮7 = _按钮7;
                if (withEventsField__按钮7 != null)
                {
                    withEventsField__按钮7.Load += value1;
                    withEventsField__按钮7.myClick += value2;
                }
            }
        }

        internal virtual 按钮 按钮11
        {
            get
            {
                return _按钮11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                 按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(按钮11_myClick);
                按钮 withEventsField__按钮11 = _按钮11;
                if (withEventsField__按钮11 != null)
                {
                    withEventsField__按钮11.myClick -= value1;
                }

                _按钮11 = value;
                withEventsField__按钮11 = _按钮11;
                if (withEventsField__按钮11 != null)
                {
                    withEventsField__按钮11.myClick += value1;
                }
            }
        }

        internal virtual 按钮 按钮12
        {
            get
            {
                return _按钮12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                 按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(按钮12_myClick);
                按钮 withEventsField__按钮12 = _按钮12;
                if (withEventsField__按钮12 != null)
                {
                    withEventsField__按钮12.myClick -= value1;
                }

                _按钮12 = value;
                withEventsField__按钮12 = _按钮12;
                if (withEventsField__按钮12 != null)
                {
                    withEventsField__按钮12.myClick += value1;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinLabel DSkinLabel1
        {
            get
            {
                return _DSkinLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel1 = value;
            }
        }

        private DSkin.Controls.DSkinLabel _DSkinLabel1;
        internal virtual DSkin.Controls.DSkinPanel FooterPanel
        {
            get
            {
                return _FooterPanel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FooterPanel = value;
            }
        }

        private DSkin.Controls.DSkinPanel _FooterPanel;
        internal virtual 按钮 按钮1
        {
            get
            {
                return _按钮1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(按钮1_Load);
                 按钮.myClickEventHandler value2 = new 按钮.myClickEventHandler(按钮1_myClick);
                按钮 withEventsField__按钮1 = _按钮1;
                if (withEventsField__按钮1 != null)
                {
                    withEventsField__按钮1.Load -= value1;
                    withEventsField__按钮1.myClick -= value2;
                }

                _按钮1 = value;
                withEventsField__按钮1 = _按钮1;
                if (withEventsField__按钮1 != null)
                {
                    withEventsField__按钮1.Load += value1;
                    withEventsField__按钮1.myClick += value2;
                }
            }
        }

        internal virtual 按钮 按钮2
        {
            get
            {
                return _按钮2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                 按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(按钮2_myClick);
                按钮 withEventsField__按钮2 = _按钮2;
                if (withEventsField__按钮2 != null)
                {
                    withEventsField__按钮2.myClick -= value1;
                }

                _按钮2 = value;
                withEventsField__按钮2 = _按钮2;
                if (withEventsField__按钮2 != null)
                {
                    withEventsField__按钮2.myClick += value1;
                }
            }
        }

        private 按钮 _按钮7;
        private 按钮 _按钮11;
        private 按钮 _按钮12;
        private 按钮 _按钮1;
        private 按钮 _按钮2;
        internal virtual DSkin.Controls.DSkinPanel Panel
        {
            get
            {
                return _Panel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel = value;
            }
        }

        private DSkin.Controls.DSkinPanel _Panel;

        public CefWebBrowser webbrowser;
        public f_bak()
        {
            this.Closing += form2_Closing;
            this.Load += f2_Load;
            isVolumeOn = 1;
            this.InitializeComponent();
            this.IsLayeredWindowForm = false;
            this.ShowSystemButtons = false;
            this.MoveMode = MoveModes.None;
            this.CanResize = false;
            this.BorderWidth = 0;
            SizeChanged += f_bak_SizeChanged;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool returnValue;
            returnValue = base.ProcessCmdKey(ref msg, keyData);
            return returnValue;
        }

        private void form2_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void 按钮1_Load(object sender, EventArgs e)
        {
        }

        private void 按钮1_myClick()
        {
            功能函数_新_.CenterShow(入口函数.主程序, velronia.My.MyProject.Forms.Form_下载管理);
        }


        private void 按钮7_Load(object sender, EventArgs e)
        {
        }

        private int isVolumeOn;
        private void 按钮7_myClick()
        {
            if (isVolumeOn == 1)
            {
                this.按钮7._pic = velronia.My.Resources.Resources.声音关闭;
                this.按钮7._Hoverpic = velronia.My.Resources.Resources.声音关闭;
                isVolumeOn = 0;
            }
            else if (isVolumeOn == 0)
            {
                this.按钮7._pic = velronia.My.Resources.Resources.声音开启;
                this.按钮7._Hoverpic = velronia.My.Resources.Resources.声音开启;
                isVolumeOn = 1;
            }
        }

        private void 按钮12_myClick()
        {
            入口函数.主程序.ChromeTab.SelectedItem.网址框.showWebInfo();
        }

        private void 按钮2_myClick()
        {
            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost()
						.SetZoomLevel(入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost()
						.GetZoomLevel() - 1.0);
        }

        private void 按钮11_myClick()
        {
            入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost()
						.SetZoomLevel(入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost()
						.GetZoomLevel() + 1.0);
        }

        private void f2_Load(object sender, EventArgs e)
        {
        }




        private void f_bak_SizeChanged(object sender, EventArgs e)
        {
            ResizePanel();
        }

        private void ResizePanel()
        {
            this.Panel.Left = 0;
            this.Panel.Top = 0;
            this.Panel.Height = checked(Height - FooterPanel.Height);
            this.Panel.Width = Width;
        }
    }
}
