using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.Controls;
using DSkin.Forms;
using velronia.My;
using velronia.My.Resources;
namespace velronia
{
    [DesignerGenerated()]
    public partial class f : DSkinForm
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

        // Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TabPage")]
        private DSkin.Controls.DSkinTabControl _TabPage;
        [AccessedThroughProperty("Status")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinLabel _Status;
        [AccessedThroughProperty("按钮7")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private 按钮 _按钮7;
        [AccessedThroughProperty("按钮11")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private 按钮 _按钮11;
        [AccessedThroughProperty("按钮12")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private 按钮 _按钮12;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel1")]
        private DSkin.Controls.DSkinLabel _DSkinLabel1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("FooterPanel")]
        private DSkin.Controls.DSkinPanel _FooterPanel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("按钮1")]
        private 按钮 _按钮1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("按钮2")]
        private 按钮 _按钮2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("按钮3")]
        private 按钮 _按钮3;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f));
            TabPage = new DSkin.Controls.DSkinTabControl();
            Status = new DSkin.Controls.DSkinLabel();
            DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            FooterPanel = new DSkin.Controls.DSkinPanel();
            按钮3 = new 按钮();
            按钮1 = new 按钮();
            按钮12 = new 按钮();
            按钮2 = new 按钮();
            按钮11 = new 按钮();
            按钮7 = new 按钮();
            FooterPanel.SuspendLayout();
            SuspendLayout();
            // 
            // TabPage
            // 
            TabPage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TabPage.BackColor = Color.White;
            TabPage.BitmapCache = false;
            TabPage.HoverBackColors = new Color[] {
				Color.Transparent,
				Color.FromArgb(100, 255, 255, 255)
			};
            TabPage.ItemBackgroundImage = null;
            TabPage.ItemBackgroundImageHover = null;
            TabPage.ItemBackgroundImageSelected = null;
            TabPage.ItemSize = new Size(1, 1);
            TabPage.Location = new Point(64, 0);
            TabPage.Name = "TabPage";
            TabPage.NormalBackColors = new Color[] {
				Color.FromArgb(100, 128, 128, 128),
				Color.FromArgb(100, 255, 255, 255)
			};
            TabPage.PageImagePosition = ePageImagePosition.Left;
            TabPage.SelectedBackColors = new Color[] {
				Color.FromArgb(100, 255, 255, 255),
				Color.FromArgb(200, 255, 255, 255)
			};
            TabPage.Size = new Size(485, 422);
            TabPage.SizeMode = TabSizeMode.Fixed;
            TabPage.TabIndex = 0;
            TabPage.UpdownBtnArrowNormalColor = Color.Black;
            TabPage.UpdownBtnArrowPressColor = Color.Gray;
            TabPage.UpdownBtnBackColor = Color.White;
            TabPage.UpdownBtnBorderColor = Color.Black;
            // 
            // Status
            // 
            Status.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Status.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            Status.Location = new Point(8, 428);
            Status.MaximumSize = new Size(500, 35);
            Status.Name = "Status";
            Status.Size = new Size(2, 1);
            Status.TabIndex = 82;
            // 
            // DSkinLabel1
            // 
            DSkinLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DSkinLabel1.AutoEllipsis = true;
            DSkinLabel1.AutoSize = false;
            DSkinLabel1.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            DSkinLabel1.Location = new Point(48, 4);
            DSkinLabel1.Name = "DSkinLabel1";
            DSkinLabel1.Size = new Size(263, 15);
            DSkinLabel1.TabIndex = 0;
            // 
            // FooterPanel
            // 
            FooterPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            FooterPanel.BackColor = Color.FromArgb(242, 242, 242);
            FooterPanel.Borders.TopColor = Color.Silver;
            FooterPanel.Controls.Add(按钮3);
            FooterPanel.Controls.Add(this.DSkinLabel1);
            FooterPanel.Controls.Add(按钮1);
            FooterPanel.Controls.Add(按钮12);
            FooterPanel.Controls.Add(按钮2);
            FooterPanel.Controls.Add(按钮11);
            FooterPanel.Controls.Add(按钮7);
            FooterPanel.Location = new Point(0, 429);
            FooterPanel.Name = "FooterPanel";
            FooterPanel.RightBottom = (Image)resources.GetObject("FooterPanel.RightBottom");
            FooterPanel.Size = new Size(549, 23);
            FooterPanel.TabIndex = 83;
            FooterPanel.Text = "DSkinPanel1";
            // 
            // 按钮3
            // 
            this.按钮3._cursor = Cursors.Default;
            this.按钮3._hoverColor = Color.Empty;
            this.按钮3._Hoverpic = velronia.My.Resources.Resources.right;
            this.按钮3._offset = new Point(0, 2);
            this.按钮3._pic = velronia.My.Resources.Resources.right;
            this.按钮3._PressColor = Color.Empty;
            this.按钮3._ratio = 0;
            this.按钮3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.按钮3.BackColor = Color.Transparent;
            this.按钮3.BitmapCache = false;
            this.按钮3.Location = new Point(0, 1);
            this.按钮3.Margin = new Padding(4, 4, 4, 4);
            this.按钮3.Name = "按钮3";
            this.按钮3.RightBottom = (Image)resources.GetObject("按钮3.RightBottom");
            this.按钮3.Size = new Size(41, 21);
            this.按钮3.TabIndex = 73;
            // 
            // 按钮1
            // 
            按钮1._cursor = Cursors.Default;
            按钮1._hoverColor = Color.Empty;
            按钮1._Hoverpic = (Image)resources.GetObject("按钮1._Hoverpic");
            按钮1._offset = new Point(0, 0);
            按钮1._pic = (Image)resources.GetObject("按钮1._pic");
            按钮1._PressColor = Color.Empty;
            按钮1._ratio = 0;
            按钮1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            按钮1.BackColor = Color.Transparent;
            按钮1.BitmapCache = false;
            按钮1.Location = new Point(339, 1);
            按钮1.Margin = new Padding(4, 4, 4, 4);
            按钮1.Name = "按钮1";
            按钮1.RightBottom = (Image)resources.GetObject("按钮1.RightBottom");
            按钮1.Size = new Size(41, 21);
            按钮1.TabIndex = 72;
            // 
            // 按钮12
            // 
            按钮12._cursor = Cursors.Default;
            按钮12._hoverColor = Color.Empty;
            按钮12._Hoverpic = (Image)resources.GetObject("按钮12._Hoverpic");
            按钮12._offset = new Point(0, 0);
            按钮12._pic = (Image)resources.GetObject("按钮12._pic");
            按钮12._PressColor = Color.Empty;
            按钮12._ratio = 0;
            按钮12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            按钮12.BackColor = Color.Transparent;
            按钮12.BitmapCache = false;
            按钮12.Location = new Point(382, 1);
            按钮12.Margin = new Padding(4, 4, 4, 4);
            按钮12.Name = "按钮12";
            按钮12.RightBottom = (Image)resources.GetObject("按钮12.RightBottom");
            按钮12.Size = new Size(41, 21);
            按钮12.TabIndex = 72;
            // 
            // 按钮2
            // 
            按钮2._cursor = Cursors.Default;
            按钮2._hoverColor = Color.Empty;
            按钮2._Hoverpic = (Image)resources.GetObject("按钮2._Hoverpic");
            按钮2._offset = new Point(0, 0);
            按钮2._pic = (Image)resources.GetObject("按钮2._pic");
            按钮2._PressColor = Color.Empty;
            按钮2._ratio = 0;
            按钮2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            按钮2.BackColor = Color.Transparent;
            按钮2.BitmapCache = false;
            按钮2.Location = new Point(467, 1);
            按钮2.Margin = new Padding(4, 4, 4, 4);
            按钮2.Name = "按钮2";
            按钮2.RightBottom = (Image)resources.GetObject("按钮2.RightBottom");
            按钮2.Size = new Size(41, 21);
            按钮2.TabIndex = 72;
            // 
            // 按钮11
            // 
            按钮11._cursor = Cursors.Default;
            按钮11._hoverColor = Color.Empty;
            按钮11._Hoverpic = (Image)resources.GetObject("按钮11._Hoverpic");
            按钮11._offset = new Point(0, 0);
            按钮11._pic = (Image)resources.GetObject("按钮11._pic");
            按钮11._PressColor = Color.Empty;
            按钮11._ratio = 0;
            按钮11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            按钮11.BackColor = Color.Transparent;
            按钮11.BitmapCache = false;
            按钮11.Location = new Point(424, 1);
            按钮11.Margin = new Padding(4, 4, 4, 4);
            按钮11.Name = "按钮11";
            按钮11.RightBottom = (Image)resources.GetObject("按钮11.RightBottom");
            按钮11.Size = new Size(41, 21);
            按钮11.TabIndex = 72;
            // 
            // 按钮7
            // 
            按钮7._cursor = Cursors.Default;
            按钮7._hoverColor = Color.Empty;
            按钮7._Hoverpic = (Image)resources.GetObject("按钮7._Hoverpic");
            按钮7._offset = new Point(0, 0);
            按钮7._pic = (Image)resources.GetObject("按钮7._pic");
            按钮7._PressColor = Color.Empty;
            按钮7._ratio = 0;
            按钮7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            按钮7.BackColor = Color.Transparent;
            按钮7.BitmapCache = false;
            按钮7.Location = new Point(508, 1);
            按钮7.Margin = new Padding(4, 4, 4, 4);
            按钮7.Name = "按钮7";
            按钮7.RightBottom = (Image)resources.GetObject("按钮7.RightBottom");
            按钮7.Size = new Size(41, 21);
            按钮7.TabIndex = 72;
            // 
            // f
            // 
            AutoScaleDimensions = new SizeF(8.0F, 15.0F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            BorderWidth = 0;
            ClientSize = new Size(549, 452);
            Controls.Add(FooterPanel);
            Controls.Add(Status);
            Controls.Add(TabPage);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "f";
            this.ShowInTaskbar = false;
            this.ShowSystemButtons = false;
            Text = "";
            FooterPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual DSkin.Controls.DSkinTabControl TabPage
        {
            get
            {
                return _TabPage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = new EventHandler(TabPage_SelectedIndexChanged);
                DSkin.Controls.DSkinTabControl tmp = _TabPage;
                if (tmp != null)
                {
                    tmp.SelectedIndexChanged -= value1;
                }

                _TabPage = value;
                tmp = _TabPage;
                if (tmp != null)
                {
                    tmp.SelectedIndexChanged += value1;
                }
            }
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
        internal virtual 按钮 按钮7
        {
            get
            {
                return _按钮7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(按钮7_myClick);
                按钮 tmp = _按钮7;
                if (tmp != null)
                {
                    tmp.myClick -= value1;
                }

                _按钮7 = value;
                tmp = _按钮7;
                if (tmp != null)
                {
                    tmp.myClick += value1;
                }
            }
        }
        public Form_侧边栏 c;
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
                按钮 tmp = _按钮11;
                if (tmp != null)
                {
                    tmp.myClick -= value1;
                }

                _按钮11 = value;
                tmp = _按钮11;
                if (tmp != null)
                {
                    tmp.myClick += value1;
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
                按钮 tmp = _按钮12;
                if (tmp != null)
                {
                    tmp.myClick -= value1;
                }

                _按钮12 = value;
                tmp = _按钮12;
                if (tmp != null)
                {
                    tmp.myClick += value1;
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
        internal virtual 按钮 按钮1
        {
            get
            {
                return _按钮1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(按钮1_myClick);
                按钮 tmp = _按钮1;
                if (tmp != null)
                {
                    tmp.myClick -= value1;
                }

                _按钮1 = value;
                tmp = _按钮1;
                if (tmp != null)
                {
                    tmp.myClick += value1;
                }
            }
        }
        public velronia.Xilium.CefGlue.Demo.CefWebBrowser webbrowser;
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
                按钮 tmp = _按钮2;
                if (tmp != null)
                {
                    tmp.myClick -= value1;
                }

                _按钮2 = value;
                tmp = _按钮2;
                if (tmp != null)
                {
                    tmp.myClick += value1;
                }
            }
        }
        internal virtual 按钮 按钮3
        {
            get
            {
                return _按钮3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                按钮.myClickEventHandler value1 = new 按钮.myClickEventHandler(按钮3_myClick);
                按钮 tmp = _按钮3;
                if (tmp != null)
                {
                    tmp.myClick -= value1;
                }

                _按钮3 = value;
                tmp = _按钮3;
                if (tmp != null)
                {
                    tmp.myClick += value1;
                }
            }
        }
    }
}
