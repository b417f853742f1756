using System;
using System.Runtime.CompilerServices;

namespace velronia
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class favarItem : global::DSkin.Controls.DSkinUserControl
    {

        public delegate void barItemMoveEventHandler(object sender, System.Windows.Forms.MouseEventArgs e);

        public delegate void barItemClickEventHandler(string url);

        public event barItemMoveEventHandler barItemMove
        {
            add { barItemMoveEvent += value; }
            remove { barItemMoveEvent -= value; }
        }

        public event barItemClickEventHandler barItemClick
        {
            add { barItemClickEvent += value; }
            remove { barItemClickEvent -= value; }
        }

        //UserControl 重写 Dispose，以清理组件列表。
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。  
        //不要使用代码编辑器修改它。
        [global::System.Diagnostics.DebuggerStepThrough()]
        internal void InitializeComponent()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(favarItem));
            this.DSkinButton1 = new global::DSkin.Controls.DSkinButton();
            this.Icon = new global::DSkin.DirectUI.DuiPictureBox();
            this.Title = new global::DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = false;
            this.DSkinButton1.BaseColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DSkinButton1.ButtonBorderColor = global::System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = global::System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.DSkinButton1.DrawButtonSudoku = true;
            this.DSkinButton1.DUIControls.AddRange(new global::DSkin.DirectUI.DuiBaseControl[] {
			this.Icon,
			this.Title});
            this.DSkinButton1.HoverColor = global::System.Drawing.Color.Empty;
            this.DSkinButton1.HoverImage = (global::System.Drawing.Image)resources.GetObject("DSkinButton1.HoverImage");
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new global::System.Drawing.Point(0, 0);
            this.DSkinButton1.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = (global::System.Drawing.Image)resources.GetObject("DSkinButton1.NormalImage");
            this.DSkinButton1.PressColor = global::System.Drawing.Color.Empty;
            this.DSkinButton1.PressedImage = (global::System.Drawing.Image)resources.GetObject("DSkinButton1.PressedImage");
            this.DSkinButton1.Radius = 10;
            this.DSkinButton1.RoundStyle = global::DSkin.Common.RoundStyle.None;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new global::System.Drawing.Size(150, 24);
            this.DSkinButton1.SudokuDrawBackImage = true;
            this.DSkinButton1.TabIndex = 0;
            this.DSkinButton1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // Icon
            // 
            this.Icon.AutoSize = false;
            this.Icon.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon.Image = global::velronia.My.Resources.Resources.baidu;
            this.Icon.Images = new global::System.Drawing.Image[] { global::velronia.My.Resources.Resources.baidu };
            this.Icon.Location = new global::System.Drawing.Point(3, 4);
            this.Icon.Name = "Icon";
            this.Icon.Size = new global::System.Drawing.Size(16, 16);
            this.Icon.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // Title
            // 
            this.Title.AutoSize = true;
            this.Title.DesignModeCanResize = false;
            this.Title.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Title.ForeColor = global::System.Drawing.SystemColors.ActiveCaptionText;
            this.Title.Location = new global::System.Drawing.Point(21, 3);
            this.Title.Name = "Title";
            this.Title.Size = new global::System.Drawing.Size(74, 18);
            this.Title.Text = "Dui设计模式";
            // 
            // favarItem
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.DSkinButton1);
            this.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "favarItem";
            this.Size = new global::System.Drawing.Size(150, 24);
            this.ResumeLayout(false);
        }

        internal virtual global::DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return this._DSkinButton1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new global::System.Windows.Forms.MouseEventHandler(this.DSkinButton1_MouseMove);
                var eventHandler1 = new global::System.Windows.Forms.MouseEventHandler(this.DSkinButton1_MouseDown);
                var dSkinButton = this._DSkinButton1;
                if ((dSkinButton != null))
                {
                    dSkinButton.MouseMove -= eventHandler;
                    dSkinButton.MouseDown -= eventHandler1;
                }
                this._DSkinButton1 = value;
                dSkinButton = this._DSkinButton1;
                if ((dSkinButton != null))
                {
                    dSkinButton.MouseMove += eventHandler;
                    dSkinButton.MouseDown += eventHandler1;
                }
            }
        }

        internal virtual global::DSkin.DirectUI.DuiLabel Title
        {
            get
            {
                return this._Title;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Title = value;
            }
        }

        internal virtual global::DSkin.DirectUI.DuiPictureBox Icon
        {
            get
            {
                return this._Icon;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Icon = value;
            }
        }

        private global::System.Drawing.Image down_pic;

        private global::System.Drawing.Image from_pic;

        private global::System.Drawing.Image default_pic;

        public favarItem()
        {
            Load += favarItem_Load;
            down_pic = My.Resources.Resources.favorDown;
            from_pic = My.Resources.Resources.favorFrom;
            default_pic = My.Resources.Resources.favarDefault;
            InitializeComponent();
        }

        //Windows 窗体设计器所必需的
        internal global::System.ComponentModel.IContainer components;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DSkinButton1")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::DSkin.Controls.DSkinButton _DSkinButton1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Title")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::DSkin.DirectUI.DuiLabel _Title;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Icon")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::DSkin.DirectUI.DuiPictureBox _Icon;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private barItemMoveEventHandler barItemMoveEvent;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private barItemClickEventHandler barItemClickEvent;

        public string _url;

        public string _pic;

        public string _name;

        private void DSkinButton1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            barItemMoveEventHandler barItemMoveEvent = this.barItemMoveEvent;
            if ((barItemMoveEvent != null))
            {
                barItemMoveEvent(RuntimeHelpers.GetObjectValue(sender), e);
            }
        }

        private void DSkinButton1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button == System.Windows.Forms.MouseButtons.Left))
            {
                barItemClickEventHandler barItemClickEvent = this.barItemClickEvent;
                if ((barItemClickEvent != null))
                {
                    barItemClickEvent(_url);
                }
            }
        }

        public object setText(string text)
        {
            Title.Text = text;
            calc();
            object functionReturnValue = null;
            if (Width > 135)
            {
                Title.AutoSize = false;
                Title.AutoEllipsis = true;
                Title.Width = Convert.ToInt32(135 - Title.Left - 8);
                calc();
            }
            return functionReturnValue;
        }

        private void favarItem_Load(object sender, EventArgs e)
        {
            calc();
            SizeChanged += favarItem_SizeChanged;
        }

        public object calc()
        {
            Title.Top = Convert.ToInt32(Math.Round((Height - Title.Height) / 2d));
            Icon.Top = Title.Top;
            Icon.Left = 8;
            Title.Left = Convert.ToInt32(Icon.Width + 16);
            Width = Convert.ToInt32(Title.Left + Title.Width + 8);
            object functionReturnValue = null;
            return functionReturnValue;
        }

        private void favarItem_SizeChanged(object sender, EventArgs e)
        {
            calc();
        }

    }
}
