using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace velronia
{
    /// <summary>
    /// Each row is 784x28. The icon, title and subtitle are DirectUI children of the docked button,
    /// so hover and press colours cover the whole row.
    /// </summary>
    [DesignerGenerated()]
    public class ListItem : DSkin.Controls.DSkinUserControl
    {

        public ListItem()
        {
            InitializeComponent();
            // The button fills the whole row, so clicks are taken from its MouseUp. This fires for
            // any mouse button, right-click included.
            DSkinButton2.MouseUp += DSkinButton1_MouseUp;
        }

        //UserControl 重写 Dispose，以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally makes base.Dispose run even if disposing the component list throws.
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

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("SubTitle")]
        private DSkin.DirectUI.DuiLabel _SubTitle;
        [AccessedThroughProperty("Title")]
        private DSkin.DirectUI.DuiLabel _Title;
        [AccessedThroughProperty("DSkinButton2")]
        private DSkin.Controls.DSkinButton _DSkinButton2;
        [AccessedThroughProperty("Icon")]
        private DSkin.DirectUI.DuiPictureBox _Icon;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。  
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.Icon = new DSkin.DirectUI.DuiPictureBox();
            this.SubTitle = new DSkin.DirectUI.DuiLabel();
            this.Title = new DSkin.DirectUI.DuiLabel();
            this.SuspendLayout();
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = false;
            this.DSkinButton2.BaseColor = System.Drawing.Color.White;
            this.DSkinButton2.Borders.AllWidth = 1;
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Black;
            this.DSkinButton2.ButtonBorderWidth = 0;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSkinButton2.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
                this.Icon,
                this.SubTitle,
                this.Title});
            this.DSkinButton2.HoverColor = System.Drawing.SystemColors.ActiveCaption;
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new System.Drawing.Point(0, 0);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = System.Drawing.Color.FromArgb(78, 156, 253);
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new System.Drawing.Size(784, 28);
            this.DSkinButton2.TabIndex = 1;
            this.DSkinButton2.Text = null;
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // Icon
            // 
            this.Icon.AutoSize = false;
            this.Icon.Borders.AllWidth = 1;
            this.Icon.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon.Image = global::velronia.My.Resources.Resources.baidu;
            this.Icon.Images = new System.Drawing.Image[] {
        global::velronia.My.Resources.Resources.baidu};
            this.Icon.Location = new System.Drawing.Point(8, 7);
            this.Icon.Name = "Icon";
            this.Icon.Size = new System.Drawing.Size(16, 16);
            this.Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // SubTitle
            // 
            this.SubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SubTitle.AutoEllipsis = true;
            this.SubTitle.Borders.AllWidth = 1;
            this.SubTitle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.SubTitle.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.SubTitle.Location = new System.Drawing.Point(496, 5);
            this.SubTitle.Name = "SubTitle";
            this.SubTitle.Size = new System.Drawing.Size(175, 18);
            this.SubTitle.SudokuDrawBackImage = true;
            this.SubTitle.Text = "某某网站名称 123";
            // 
            // Title
            // 
            this.Title.AutoEllipsis = true;
            this.Title.Borders.AllWidth = 1;
            this.Title.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Title.Location = new System.Drawing.Point(31, 4);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(334, 20);
            this.Title.Text = "XX网址";
            // 
            // ListItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Borders.AllWidth = 1;
            this.Controls.Add(this.DSkinButton2);
            this.Name = "ListItem";
            this.Size = new System.Drawing.Size(784, 28);
            this.ResumeLayout(false);

        }

        internal virtual DSkin.DirectUI.DuiLabel SubTitle
        {
            get
            {
                return _SubTitle;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SubTitle = value;
            }
        }
        internal virtual DSkin.DirectUI.DuiLabel Title
        {
            get
            {
                return _Title;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Title = value;
            }
        }
        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return _DSkinButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinButton2 = value;
            }
        }
        internal virtual DSkin.DirectUI.DuiPictureBox Icon
        {
            get
            {
                return _Icon;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Icon = value;
            }
        }

        #region 事件

        private ListItemClickEventHandler ListItemClickEvent;
        public delegate void ListItemClickEventHandler(object sender, System.EventArgs e);
        public event ListItemClickEventHandler ListItemClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Subscribing the same handler twice makes it run twice per click. Remove drops
                // one copy at a time.
                ListItemClickEvent = (ListItemClickEventHandler)System.Delegate.Combine(ListItemClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ListItemClickEvent = (ListItemClickEventHandler)System.Delegate.Remove(ListItemClickEvent, value);
            }
        }
        #endregion

        private void DSkinButton1_MouseUp(object sender, MouseEventArgs e)
        {
            // With no subscribers the release is ignored. The sender passed on is the row itself,
            // not the inner button.
            if (ListItemClickEvent != null)
                ListItemClickEvent(this, new EventArgs());
        }
    }
}
