namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute()]
	public partial class 下载中item : global::DSkin.DirectUI.DuiBaseControl
	{
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//由设计器所必需的
		private System.ComponentModel.IContainer components;

		//注意:以下过程是设计器所必需的
		//          可以使用 Windows 窗体设计器修改它。
		//          不要使用代码编辑器修改它。
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(下载中item));
			Icon = new DSkin.DirectUI.DuiPictureBox();
			Text = new DSkin.DirectUI.DuiLabel();
			Desc = new DSkin.DirectUI.DuiLabel();
			CloseBtn = new DSkin.DirectUI.DuiButton();
			DuiProgressBar1 = new DSkin.DirectUI.DuiProgressBar();
			speedLabel = new DSkin.DirectUI.DuiLabel();
			sizeLabel = new DSkin.DirectUI.DuiLabel();
			SuspendLayout();
			Icon.AutoSize = false;
			Icon.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
			Icon.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(134));
			Icon.Images = new global::System.Drawing.Image[1] {
				null
			};
			Icon.Location = new global::System.Drawing.Point(7, 7);
			Icon.Name = "Icon";
			Icon.Size = new global::System.Drawing.Size(39, 39);
			Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			Text.AutoSize = true;
			Text.DesignModeCanResize = false;
			Text.Font = new global::System.Drawing.Font("微软雅黑", 11f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, (byte)(134));
			Text.Location = new global::System.Drawing.Point(52, 5);
			Text.Name = "Text";
			Text.Size = new global::System.Drawing.Size(68, 16);
			Text.Text = "Dui设计模式";
			Desc.AutoSize = true;
			Desc.DesignModeCanResize = false;
			Desc.Font = new global::System.Drawing.Font("微软雅黑", 11f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, (byte)(134));
			Desc.Location = new global::System.Drawing.Point(375, 33);
			Desc.Name = "Desc";
			Desc.Size = new global::System.Drawing.Size(68, 16);
			Desc.Text = "Dui设计模式";
			CloseBtn.BaseColor = global::System.Drawing.Color.Transparent;
			CloseBtn.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, (byte)(134));
			CloseBtn.HoverColor = global::System.Drawing.Color.Empty;
			CloseBtn.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			CloseBtn.IsPureColor = true;
			CloseBtn.Location = new global::System.Drawing.Point(464, 20);
			CloseBtn.Name = "CloseBtn";
			CloseBtn.NormalImage = (global::System.Drawing.Image)resources.GetObject("CloseBtn.NormalImage");
			CloseBtn.PressColor = global::System.Drawing.Color.Empty;
			CloseBtn.Radius = 0;
			CloseBtn.ShowButtonBorder = false;
			CloseBtn.Size = new global::System.Drawing.Size(14, 14);
			CloseBtn.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			CloseBtn.TextInnerPadding = new global::System.Windows.Forms.Padding(15, 0, 0, 0);
			DuiProgressBar1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
			DuiProgressBar1.BackColor = global::System.Drawing.Color.FromArgb(220, 220, 220, 220);
			DuiProgressBar1.BackgroundRender.BorderColor = global::System.Drawing.Color.FromArgb(220, 220, 220, 220);
			DuiProgressBar1.BackgroundRender.RenderBorders = true;
			DuiProgressBar1.Font = new global::System.Drawing.Font("宋体", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)(134));
			DuiProgressBar1.ForeColors = new global::System.Drawing.Color[1] {
				global::System.Drawing.Color.LimeGreen
			};
			DuiProgressBar1.ForeColorsAngle = 90f;
			DuiProgressBar1.Location = new global::System.Drawing.Point(54, 24);
			DuiProgressBar1.Name = "DuiProgressBar1";
			DuiProgressBar1.Size = new global::System.Drawing.Size(396, 3);
			DuiProgressBar1.Text = "20%";
			DuiProgressBar1.Value = 20;
			speedLabel.AutoSize = true;
			speedLabel.DesignModeCanResize = false;
			speedLabel.Font = new global::System.Drawing.Font("微软雅黑", 11f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, (byte)(134));
			speedLabel.Location = new global::System.Drawing.Point(53, 32);
			speedLabel.Name = "speedLabel";
			speedLabel.Size = new global::System.Drawing.Size(46, 16);
			speedLabel.Text = "连接中...";
			sizeLabel.AutoSize = true;
			sizeLabel.DesignModeCanResize = false;
			sizeLabel.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Pixel, (byte)(134));
			sizeLabel.Location = new global::System.Drawing.Point(136, 32);
			sizeLabel.Name = "sizeLabel";
			sizeLabel.Size = new global::System.Drawing.Size(74, 18);
			sizeLabel.Text = "Dui设计模式";
			sizeLabel.Visible = false;
			Borders.BottomColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
			Controls.Add(Icon);
			Controls.Add(Text);
			Controls.Add(Desc);
			Controls.Add(CloseBtn);
			Controls.Add(DuiProgressBar1);
			Controls.Add(speedLabel);
			Controls.Add(sizeLabel);
			Size = new global::System.Drawing.Size(492, 53);
			ResumeLayout();
		}

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("sizeLabel")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiLabel _sizeLabel;

		internal virtual DSkin.DirectUI.DuiLabel sizeLabel
		{
			get
			{
				return _sizeLabel;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_sizeLabel = value;
			}
		}

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("speedLabel")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiLabel _speedLabel;

		internal virtual DSkin.DirectUI.DuiLabel speedLabel
		{
			get
			{
				return _speedLabel;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_speedLabel = value;
			}
		}

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("DuiProgressBar1")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiProgressBar _DuiProgressBar1;

		internal virtual DSkin.DirectUI.DuiProgressBar DuiProgressBar1
		{
			get
			{
				return _DuiProgressBar1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_DuiProgressBar1 = value;
			}
		}

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Icon")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiPictureBox _Icon;

		internal virtual DSkin.DirectUI.DuiPictureBox Icon
		{
			get
			{
				return _Icon;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Icon = value;
			}
		}

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Text")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiLabel _Text;

		internal virtual DSkin.DirectUI.DuiLabel Text
		{
			get
			{
				return _Text;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Text = value;
			}
		}

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("CloseBtn")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiButton _CloseBtn;

		internal virtual DSkin.DirectUI.DuiButton CloseBtn
		{
			get
			{
				return _CloseBtn;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_CloseBtn = value;
			}
		}

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Desc")]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiLabel _Desc;

		internal virtual DSkin.DirectUI.DuiLabel Desc
		{
			get
			{
				return _Desc;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Desc = value;
			}
		}
	}
}
