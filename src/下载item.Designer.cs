using System.Drawing;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
 using DSkin.DirectUI;
namespace velronia
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class 下载item : DuiBaseControl

    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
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

        // 需要由 Windows 窗体设计器
        private DuiButton _CloseBtn;
        private DuiLabel _Title;

        private DuiLabel _Miaoshu;

        private DuiButton _openBtn;

        private DuiButton _openDir;

        private DuiPictureBox _Icon;
        // 注意: 以下过程是 Windows 窗体设计器所必需的
        // 可以使用 Windows 窗体设计器修改它。  
        // 不要使用代码编辑器修改它。

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(下载item));
            this.Icon = new DuiPictureBox();
            this.Title = new DuiLabel();
            this.Miaoshu = new DuiLabel();
            this.openBtn = new DuiButton();
            this.openDir = new DuiButton();
            this.CloseBtn = new DuiButton();
            this.Icon.AutoSize = false;
            this.Icon.Font = new System.Drawing.Font("宋体", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon.Images = null;
            this.Icon.Location = new System.Drawing.Point(7, 7);
            this.Icon.Name = "Icon";
            this.Icon.Size = new System.Drawing.Size(39, 39);
            this.Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Title.AutoEllipsis = true;
            this.Title.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Title.Location = new System.Drawing.Point(58, 8);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(188, 16);
            this.Title.Text = "Dui设计模式";
            this.Miaoshu.AutoSize = true;
            this.Miaoshu.DesignModeCanResize = false;
            this.Miaoshu.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Miaoshu.Location = new System.Drawing.Point(58, 30);
            this.Miaoshu.Name = "Miaoshu";
            this.Miaoshu.Size = new System.Drawing.Size(68, 16);
            this.Miaoshu.Text = "Dui设计模式";
            this.openBtn.BaseColor = System.Drawing.Color.Transparent;
            this.openBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.openBtn.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.openBtn.HoverColor = System.Drawing.Color.Empty;
            this.openBtn.Image = ((System.Drawing.Image)(resources.GetObject("openBtn.Image")));
            this.openBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openBtn.IsPureColor = true;
            this.openBtn.Location = new System.Drawing.Point(283, 13);
            this.openBtn.Name = "openBtn";
            this.openBtn.PressColor = System.Drawing.Color.Empty;
            this.openBtn.Radius = 0;
            this.openBtn.ShowButtonBorder = false;
            this.openBtn.Size = new System.Drawing.Size(60, 29);
            this.openBtn.Text = "打开";
            this.openBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.openDir.BaseColor = System.Drawing.Color.Transparent;
            this.openDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.openDir.Font = new System.Drawing.Font("微软雅黑", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.openDir.HoverColor = System.Drawing.Color.Empty;
            this.openDir.Image = ((System.Drawing.Image)(resources.GetObject("openDir.Image")));
            this.openDir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openDir.IsPureColor = true;
            this.openDir.Location = new System.Drawing.Point(354, 11);
            this.openDir.Name = "openDir";
            this.openDir.PressColor = System.Drawing.Color.Empty;
            this.openDir.Radius = 0;
            this.openDir.ShowButtonBorder = false;
            this.openDir.Size = new System.Drawing.Size(85, 33);
            this.openDir.Text = "打开文件夹";
            this.openDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.openDir.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.CloseBtn.BaseColor = System.Drawing.Color.Transparent;
            this.CloseBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseBtn.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.CloseBtn.HoverColor = System.Drawing.Color.Empty;
            this.CloseBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CloseBtn.IsPureColor = true;
            this.CloseBtn.Location = new System.Drawing.Point(463, 18);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.NormalImage = ((System.Drawing.Image)(resources.GetObject("CloseBtn.NormalImage")));
            this.CloseBtn.PressColor = System.Drawing.Color.Empty;
            this.CloseBtn.Radius = 0;
            this.CloseBtn.ShowButtonBorder = false;
            this.CloseBtn.Size = new System.Drawing.Size(14, 14);
            this.CloseBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CloseBtn.TextInnerPadding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.Borders.BottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Controls.Add(this.Icon);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.Miaoshu);
            this.Controls.Add(this.openBtn);
            this.Controls.Add(this.openDir);
            this.Controls.Add(this.CloseBtn);
            this.Size = new System.Drawing.Size(492, 52);
        }

        internal virtual DuiButton CloseBtn
        {
            get { return _CloseBtn; }
            [MethodImpl(MethodImplOptions.Synchronized)]

            set { _CloseBtn = value; }
        }

        internal virtual DuiLabel Title
        {
            get { return _Title; }
            [MethodImpl(MethodImplOptions.Synchronized)]

            set { _Title = value; }
        }

        internal virtual DuiLabel Miaoshu
        {
            get { return _Miaoshu; }
            [MethodImpl(MethodImplOptions.Synchronized)]

            set { _Miaoshu = value; }
        }

        internal virtual DuiButton openBtn
        {
            get { return _openBtn; }
            [MethodImpl(MethodImplOptions.Synchronized)]

            set { _openBtn = value; }
        }

        internal virtual DuiButton openDir
        {
            get
                => _openDir;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _openDir = value;
            }
        }

        internal virtual DuiPictureBox Icon
        {
            get { return _Icon; }
            [MethodImpl(MethodImplOptions.Synchronized)]

            set { _Icon = value; }
        }

    }
}
