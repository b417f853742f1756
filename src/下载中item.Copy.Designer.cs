using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using ImageTool;
using DSkin.DirectUI;
using DSkin.Controls;
using DSkin;

namespace velronia
{
	[DesignerGenerated()]
	public partial class 下载中item : DuiBaseControl
	{
		
		//Control overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(下载中item));
            Icon = new DuiPictureBox();
            Text = new DuiLabel();
            Desc = new DuiLabel();
            CloseBtn = new DuiButton();
            DuiProgressBar1 = new DuiProgressBar();
            speedLabel = new DuiLabel();
            sizeLabel = new DuiLabel();
            SuspendLayout();
            // 
            // Icon
            // 
            Icon.AutoSize = false;
            Icon.BackColor = Color.FromArgb(((int)((byte)224)), ((int)((byte)224)), ((int)((byte)224)));
            Icon.Font = new Font("宋体", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Icon.Images = new Image[] { null };
            Icon.Location = new Point(7, 7);
            Icon.Name = "Icon";
            Icon.Size = new Size(39, 39);
            Icon.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // Text
            // 
            Text.AutoSize = true;
            Text.DesignModeCanResize = false;
            Text.Font = new Font("微软雅黑", 11.0F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            Text.Location = new Point(52, 5);
            Text.Name = "Text";
            Text.Size = new Size(68, 16);
            Text.Text = "Dui设计模式";
            // 
            // Desc
            // 
            Desc.AutoSize = true;
            Desc.DesignModeCanResize = false;
            Desc.Font = new Font("微软雅黑", 11.0F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            Desc.Location = new Point(375, 33);
            Desc.Name = "Desc";
            Desc.Size = new Size(68, 16);
            Desc.Text = "Dui设计模式";
            // 
            // CloseBtn
            // 
            CloseBtn.BaseColor = Color.Transparent;
            CloseBtn.Font = new Font("微软雅黑", 12.0F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            CloseBtn.HoverColor = Color.Empty;
            CloseBtn.ImageAlign = ContentAlignment.MiddleLeft;
            CloseBtn.IsPureColor = true;
            CloseBtn.Location = new Point(464, 20);
            CloseBtn.Name = "CloseBtn";
            CloseBtn.NormalImage = (Image)resources.GetObject("CloseBtn.NormalImage");
            CloseBtn.PressColor = Color.Empty;
            CloseBtn.Radius = 0;
            CloseBtn.ShowButtonBorder = false;
            CloseBtn.Size = new Size(14, 14);
            CloseBtn.TextAlign = ContentAlignment.MiddleCenter;
            CloseBtn.TextInnerPadding = new Padding(15, 0, 0, 0);
            // 
            // DuiProgressBar1
            // 
            DuiProgressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DuiProgressBar1.BackColor = Color.FromArgb(((int)((byte)220)), ((int)((byte)220)), ((int)((byte)220)), ((int)((byte)220)));
            DuiProgressBar1.BackgroundRender.BorderColor = Color.FromArgb(((int)((byte)220)), ((int)((byte)220)), ((int)((byte)220)), ((int)((byte)220)));
            DuiProgressBar1.BackgroundRender.RenderBorders = true;
            DuiProgressBar1.Font = new Font("宋体", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            DuiProgressBar1.ForeColors = new Color[] { Color.LimeGreen };
            DuiProgressBar1.ForeColorsAngle = 90.0F;
            DuiProgressBar1.Location = new Point(54, 24);
            DuiProgressBar1.Name = "DuiProgressBar1";
            DuiProgressBar1.Size = new Size(396, 3);
            DuiProgressBar1.Text = "20%";
            DuiProgressBar1.Value = 20;
            // 
            // speedLabel
            // 
            speedLabel.AutoSize = true;
            speedLabel.DesignModeCanResize = false;
            speedLabel.Font = new Font("微软雅黑", 11.0F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            speedLabel.Location = new Point(53, 32);
            speedLabel.Name = "speedLabel";
            speedLabel.Size = new Size(46, 16);
            speedLabel.Text = "连接中...";
            // 
            // sizeLabel
            // 
            sizeLabel.AutoSize = true;
            sizeLabel.DesignModeCanResize = false;
            sizeLabel.Font = new Font("微软雅黑", 12.0F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            sizeLabel.Location = new Point(136, 32);
            sizeLabel.Name = "sizeLabel";
            sizeLabel.Size = new Size(74, 18);
            sizeLabel.Text = "Dui设计模式";
            sizeLabel.Visible = false;
            // 
            // 下载中item
            // 
            Borders.BottomColor = Color.FromArgb(((int)((byte)224)), ((int)((byte)224)), ((int)((byte)224)));
            Controls.Add(Icon);
            Controls.Add(Text);
            Controls.Add(Desc);
            Controls.Add(CloseBtn);
            Controls.Add(DuiProgressBar1);
            Controls.Add(speedLabel);
            Controls.Add(sizeLabel);
            Size = new Size(492, 53);
            ResumeLayout();

        }

        private DuiLabel _sizeLabel;

        internal virtual DuiLabel sizeLabel
        {
            get
            {
                return _sizeLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _sizeLabel = value;
            }
        }

        private DuiLabel _speedLabel;

        internal virtual DuiLabel speedLabel
        {
            get
            {
                return _speedLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _speedLabel = value;
            }
        }

        private DuiProgressBar _DuiProgressBar1;

        internal virtual DuiProgressBar DuiProgressBar1
        {
            get
            {
                return _DuiProgressBar1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiProgressBar1 = value;
            }
        }

        private DuiPictureBox _Icon;

        internal virtual DuiPictureBox Icon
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

        private DuiLabel _Text;

        internal virtual DuiLabel Text
        {
            get
            {
                return _Text;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Text = value;
            }
        }

        private DuiButton _CloseBtn;

        internal virtual DuiButton CloseBtn
        {
            get
            {
                return _CloseBtn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CloseBtn = value;
            }
        }

        private DuiLabel _Desc;

        internal virtual DuiLabel Desc
        {
            get
            {
                return _Desc;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Desc = value;
            }
        }
    }
}
