using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class 按钮 : DSkin.Controls.DSkinUserControl
	{

		// 控件重写 Dispose，以清理组件列表。
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components is not null)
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

		// 注意: 以下过程是 Windows 窗体设计器所必需的
		// 可以使用 Windows 窗体设计器修改它。  
		// 不要使用代码编辑器修改它。
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(按钮));
			button = new FlashButton();
			DuiProgressBar = new DSkin.DirectUI.DuiProgressBar();
			picPoint = new DSkin.DirectUI.DuiPictureBox();
			SuspendLayout();
			// 
			// button
			// 
			button.AdaptImage = true;
			button.BaseColor = System.Drawing.Color.Transparent;
			button.Borders.AllWidth = 0;
			button.Borders.BottomWidth = 0;
			button.Borders.LeftWidth = 0;
			button.Borders.RightWidth = 0;
			button.Borders.TopWidth = 0;
			button.ButtonBorderColor = System.Drawing.Color.Transparent;
			button.ButtonBorderWidth = 1;
			button.DialogResult = System.Windows.Forms.DialogResult.None;
			button.Dock = System.Windows.Forms.DockStyle.Fill;
			button.DUIControls.Add(DuiProgressBar);
			button.DUIControls.Add(picPoint);
			button.HoverColor = System.Drawing.Color.FromArgb(254, 86, 86);
			button.HoverImage = null;
			button.Image = (System.Drawing.Image)resources.GetObject("button.Image");
			button.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			button.IsPureColor = true;
			button.Location = new System.Drawing.Point(0, 0);
			button.Margin = new System.Windows.Forms.Padding(4);
			button.Name = "button";
			button.NormalImage = null;
			button.PressColor = System.Drawing.Color.FromArgb(221, 36, 36);
			button.PressedImage = null;
			button.Radius = 0;
			button.RoundStyle = DSkin.Common.RoundStyle.TopRight;
			button.ShowButtonBorder = false;
			button.Size = new System.Drawing.Size(59, 35);
			button.TabIndex = 96;
			button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			button.TextPadding = 0;
			// 
			// DuiProgressBar
			// 
			DuiProgressBar.Font = new System.Drawing.Font("宋体", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			DuiProgressBar.ForeColor = System.Drawing.Color.White;
			DuiProgressBar.ForeColors = new System.Drawing.Color[] { System.Drawing.Color.Lime };
			DuiProgressBar.ForeColorsAngle = 90.0f;
			DuiProgressBar.Location = new System.Drawing.Point(0, 24);
			DuiProgressBar.Name = "DuiProgressBar";
			DuiProgressBar.Size = new System.Drawing.Size(44, 2);
			DuiProgressBar.Text = "20%";
			DuiProgressBar.TextInnerPadding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			DuiProgressBar.Value = 20;
			DuiProgressBar.Visible = false;
			// 
			// picPoint
			// 
			picPoint.AutoSize = false;
			picPoint.Font = new System.Drawing.Font("宋体", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			picPoint.Image = (System.Drawing.Image)resources.GetObject("picPoint.Image");
			picPoint.Images = new System.Drawing.Image[] { (System.Drawing.Image)resources.GetObject("picPoint.Images") };
			picPoint.Location = new System.Drawing.Point(-6, -6);
			picPoint.Name = "picPoint";
			picPoint.Size = new System.Drawing.Size(18, 17);
			picPoint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			picPoint.Visible = false;
			// 
			// 按钮
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(8.0f, 15.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(button);
			Margin = new System.Windows.Forms.Padding(4);
			Name = "按钮";
			Size = new System.Drawing.Size(59, 35);
			ResumeLayout(false);
		}

		private DSkin.Controls.DSkinButton _button;

		internal virtual DSkin.Controls.DSkinButton button
		{
			get
			{
				return _button;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_button = value;
			}
		}

		private DSkin.DirectUI.DuiPictureBox _picPoint;

		internal virtual DSkin.DirectUI.DuiPictureBox picPoint
		{
			get
			{
				return _picPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picPoint = value;
			}
		}

		private DSkin.DirectUI.DuiProgressBar _DuiProgressBar;

		private DSkin.DirectUI.DuiProgressBar DuiProgressBar
		{
			get
			{
				return _DuiProgressBar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DuiProgressBar = value;
			}
		}
	}
}
