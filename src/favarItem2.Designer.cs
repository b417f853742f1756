using System;
using System.Collections.Generic;

namespace velronia
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using DSkin;
    using DSkin.DirectUI;
    using DSkin.Common;
    using DSkin.Draw;
    [DesignerGenerated()]
    public partial class favarItem2 : DuiBaseControl
    {


        // UserControl 重写释放以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // 组件设计器所必需的
        internal IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinButton1")]
        private global::DSkin.DirectUI.DuiButton _DSkinButton1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Title")]
        private global::DSkin.DirectUI.DuiLabel _Title;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Icon1")]
        private global::DSkin.DirectUI.DuiPictureBox _Icon1;

        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        internal void InitializeComponent()
        {
            DSkinButton1 = new global::DSkin.DirectUI.DuiButton();
            Icon1 = new global::DSkin.DirectUI.DuiPictureBox();
            Title = new global::DSkin.DirectUI.DuiLabel();
            DSkinButton1.AdaptImage = false;
            DSkinButton1.BaseColor = Color.Transparent;
            DSkinButton1.Controls.AddRange(new global::DSkin.DirectUI.DuiBaseControl[] { Icon1, Title });
            DSkinButton1.DrawButtonSudoku = true;
            DSkinButton1.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            DSkinButton1.HoverColor = Color.FromArgb(224, 224, 224);
            DSkinButton1.IsPureColor = true;
            DSkinButton1.Location = new global::System.Drawing.Point(4, 5);
            DSkinButton1.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            DSkinButton1.Name = "DSkinButton1";
            DSkinButton1.PressColor = Color.Transparent;
            DSkinButton1.RoundStyle = global::DSkin.Common.RoundStyle.None;
            DSkinButton1.ShowButtonBorder = false;
            DSkinButton1.Size = new global::System.Drawing.Size(149, 31);
            DSkinButton1.SudokuDrawBackImage = true;
            DSkinButton1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            Icon1.AutoSize = false;
            Icon1.Font = new global::System.Drawing.Font("宋体", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Icon1.Image = global::velronia.My.Resources.Resources.baidu;
            Icon1.Images = new global::System.Drawing.Image[] { global::velronia.My.Resources.Resources.baidu };
            Icon1.Location = new global::System.Drawing.Point(3, 4);
            Icon1.Name = "Icon1";
            Icon1.Size = new global::System.Drawing.Size(16, 16);
            Icon1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            Title.AutoSize = true;
            Title.DesignModeCanResize = false;
            Title.Font = new global::System.Drawing.Font("微软雅黑", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            Title.ForeColor = SystemColors.ActiveCaptionText;
            Title.Location = new global::System.Drawing.Point(26, 3);
            Title.Name = "Title";
            Title.Size = new global::System.Drawing.Size(74, 18);
            Title.Text = "Dui设计模式";
            Controls.AddRange(new global::DSkin.DirectUI.DuiBaseControl[] { DSkinButton1 });
            Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
            Size = new global::System.Drawing.Size(156, 37);
        }

        internal virtual global::DSkin.DirectUI.DuiButton DSkinButton1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _DSkinButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler<global::DSkin.DirectUI.DuiMouseEventArgs> h1 = new EventHandler<global::DSkin.DirectUI.DuiMouseEventArgs>(DSkinButton1_MouseMove);
                EventHandler<global::DSkin.DirectUI.DuiMouseEventArgs> h2 = new EventHandler<DuiMouseEventArgs>(DSkinButton1_MouseDown);
                EventHandler h3 = new EventHandler(DSkinButton1_MouseLeave);
                EventHandler<global::DSkin.DirectUI.DuiMouseEventArgs> h4 = new EventHandler<DuiMouseEventArgs>(DSkinButton1_MouseClick);
                var temp = _DSkinButton1;
                if ((temp != null))
                {
                    temp.MouseMove -= h1;
                    temp.MouseDown -= h2;
                    temp.MouseLeave -= h3;
                    temp.MouseClick -= h4;
                }

                _DSkinButton1 = value;
                temp = _DSkinButton1;
                if ((temp != null))
                {
                    temp.MouseMove += h1;
                    temp.MouseDown += h2;
                    temp.MouseLeave += h3;
                    temp.MouseClick += h4;
                }
            }
        }

        internal virtual global::DSkin.DirectUI.DuiLabel Title
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Title;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Title = value;
            }
        }

        internal virtual global::DSkin.DirectUI.DuiPictureBox Icon1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Icon1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Icon1 = value;
            }
        }
    }
}
