/*
 * Shows a small welcome form with slogan labels, an image and two buttons, all built by
 * InitializeComponent. The constructor subscribes to Load first and then builds the controls. On
 * Load, handlers are attached that set each button's text to white on hover and black on leave.
 * Either button closes the form, stores the shown flag in the user's settings and asks the shared
 * static 主程序 to open a new tab, so 主程序 must be assigned before any click.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class layer_启动提示 : class_form
	{
		//Form 重写了 Dispose 以清理组件列表。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block runs base.Dispose even if disposing the component container
			// throws.
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。  
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(layer_启动提示));
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel3 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel4 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel5 = new DSkin.Controls.DSkinLabel();
			this.DSkinButton2 = new FlashButton();
			this.DSkinButton1 = new FlashButton();
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.SuspendLayout();
			//DSkinLabel1
			this.DSkinLabel1.DuiBackgroundRender.Radius = 36;

			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinLabel1.Location = new System.Drawing.Point(40, 182);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(140, 18);
			this.DSkinLabel1.TabIndex = 87;
			this.DSkinLabel1.Text = "做一款更快更好的浏览器";
			//DSkinLabel2
			this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinLabel2.Location = new System.Drawing.Point(11, 42);
			this.DSkinLabel2.Name = "DSkinLabel2";
			this.DSkinLabel2.Size = new System.Drawing.Size(198, 18);
			this.DSkinLabel2.TabIndex = 87;
			this.DSkinLabel2.Text = "游隼（sǔn）是世界上飞的最快的鸟";
			//DSkinLabel3
			this.DSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinLabel3.Location = new System.Drawing.Point(57, 89);
			this.DSkinLabel3.Name = "DSkinLabel3";
			this.DSkinLabel3.Size = new System.Drawing.Size(103, 18);
			this.DSkinLabel3.TabIndex = 87;
			this.DSkinLabel3.Text = "它代表我们的梦想";
			//DSkinLabel4
			this.DSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinLabel4.Location = new System.Drawing.Point(59, 134);
			this.DSkinLabel4.Name = "DSkinLabel4";
			this.DSkinLabel4.Size = new System.Drawing.Size(91, 18);
			this.DSkinLabel4.TabIndex = 87;
			this.DSkinLabel4.Text = "我们的梦想就是";
			//DSkinLabel5
			this.DSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinLabel5.Location = new System.Drawing.Point(11, 321);
			this.DSkinLabel5.Name = "DSkinLabel5";
			this.DSkinLabel5.Size = new System.Drawing.Size(171, 18);
			this.DSkinLabel5.TabIndex = 87;
			this.DSkinLabel5.Text = "游隼（sǔn）是鸟，不止是快~";
			this.DSkinLabel5.Visible = false;
			//DSkinButton2
			this.DSkinButton2.AdaptImage = true;
			this.DSkinButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DSkinButton2.BaseColor = Color.White;
			this.DSkinButton2.ButtonBorderColor = Color.LightGray;
			this.DSkinButton2.ButtonBorderWidth = 1;
			this.DSkinButton2.DialogResult = DialogResult.None;
			this.DSkinButton2.DuiBackgroundRender.BorderColor = Color.Silver;
			this.DSkinButton2.DuiBackgroundRender.Radius = 36;
			this.DSkinButton2.DuiBackgroundRender.RenderBorders = true;
			this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinButton2.HoverColor = Color.FromArgb(255, 128, 128);
			this.DSkinButton2.HoverImage = null;
			this.DSkinButton2.IsPureColor = true;
			this.DSkinButton2.Location = new System.Drawing.Point(11, 233);
			this.DSkinButton2.Name = "DSkinButton2";
			this.DSkinButton2.NormalImage = null;
			this.DSkinButton2.PressColor = Color.FromArgb(192, 0, 0);
			this.DSkinButton2.PressedImage = null;
			this.DSkinButton2.Radius = 0;
			this.DSkinButton2.ShowButtonBorder = false;
			this.DSkinButton2.Size = new System.Drawing.Size(195, 36);
			this.DSkinButton2.TabIndex = 88;
			this.DSkinButton2.Text = "别烦我";
			this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton2.TextPadding = 0;
			//DSkinButton1
			this.DSkinButton1.AdaptImage = true;
			this.DSkinButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DSkinButton1.BaseColor = Color.White;
			this.DSkinButton1.ButtonBorderColor = Color.LightGray;
			this.DSkinButton1.ButtonBorderWidth = 1;
			this.DSkinButton1.DialogResult = DialogResult.None;
			this.DSkinButton1.DuiBackgroundRender.BorderColor = Color.Silver;
			this.DSkinButton1.DuiBackgroundRender.Radius = 36;
			this.DSkinButton1.DuiBackgroundRender.RenderBorders = true;
			this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Convert.ToByte(134));
			this.DSkinButton1.HoverColor = Color.DodgerBlue;
			this.DSkinButton1.HoverImage = null;
			this.DSkinButton1.IsPureColor = true;
			this.DSkinButton1.Location = new System.Drawing.Point(11, 279);
			this.DSkinButton1.Name = "DSkinButton1";
			this.DSkinButton1.NormalImage = null;
			this.DSkinButton1.PressColor = Color.SteelBlue;
			this.DSkinButton1.PressedImage = null;
			this.DSkinButton1.Radius = 0;
			this.DSkinButton1.ShowButtonBorder = false;
			this.DSkinButton1.Size = new System.Drawing.Size(195, 36);
			this.DSkinButton1.TabIndex = 88;
			this.DSkinButton1.Text = "带我飞";
			this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton1.TextPadding = 0;
			//DSkinPictureBox1
			this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
			this.DSkinPictureBox1.Images = new System.Drawing.Image[] {
				((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images")))
			};
			this.DSkinPictureBox1.Location = new System.Drawing.Point(-2, 0);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(109, 340);
			this.DSkinPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.DSkinPictureBox1.TabIndex = 89;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			//layer_启动提示
			this._showCloseBtn = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(221, 337);
			this.Controls.Add(this.DSkinButton1);
			this.Controls.Add(this.DSkinButton2);
			this.Controls.Add(this.DSkinLabel4);
			this.Controls.Add(this.DSkinLabel3);
			this.Controls.Add(this.DSkinLabel2);
			this.Controls.Add(this.DSkinLabel5);
			this.Controls.Add(this.DSkinLabel1);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Name = "layer_启动提示";
			this.Text = "layer_启动提示";
			this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
			this.Controls.SetChildIndex(this.DSkinLabel1, 0);
			this.Controls.SetChildIndex(this.DSkinLabel5, 0);
			this.Controls.SetChildIndex(this.DSkinLabel2, 0);
			this.Controls.SetChildIndex(this.DSkinLabel3, 0);
			this.Controls.SetChildIndex(this.DSkinLabel4, 0);
			this.Controls.SetChildIndex(this.DSkinButton2, 0);
			this.Controls.SetChildIndex(this.DSkinButton1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel1 {
			get { return _DSkinLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinLabel1 = value; }
		}
		private DSkin.Controls.DSkinLabel _DSkinLabel1;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel2 {
			get { return _DSkinLabel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinLabel2 = value; }
		}
		private DSkin.Controls.DSkinLabel _DSkinLabel2;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel3 {
			get { return _DSkinLabel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinLabel3 = value; }
		}
		private DSkin.Controls.DSkinLabel _DSkinLabel3;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel4 {
			get { return _DSkinLabel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinLabel4 = value; }
		}
		private DSkin.Controls.DSkinLabel _DSkinLabel4;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel5 {
			get { return _DSkinLabel5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinLabel5 = value; }
		}
		private DSkin.Controls.DSkinLabel _DSkinLabel5;

		internal virtual DSkin.Controls.DSkinButton DSkinButton2 {
			get { return _DSkinButton2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The old button's Click is detached before the new one is attached, so
				// reassigning the property never leaves a handler on two buttons. The assignment
				// in InitializeComponent is what wires the click.
				EventHandler value_DSkinButton2_Click = this.DSkinButton2_Click;
				if (_DSkinButton2 != null) {
					_DSkinButton2.Click -= value_DSkinButton2_Click;
				}
				_DSkinButton2 = value;
				if (_DSkinButton2 != null) {
					_DSkinButton2.Click += value_DSkinButton2_Click;
				}
			}
		}
		private DSkin.Controls.DSkinButton _DSkinButton2;

		internal virtual DSkin.Controls.DSkinButton DSkinButton1 {
			get { return _DSkinButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_DSkinButton1_Click = this.DSkinButton1_Click;
				if (_DSkinButton1 != null) {
					_DSkinButton1.Click -= value_DSkinButton1_Click;
				}
				_DSkinButton1 = value;
				if (_DSkinButton1 != null) {
					_DSkinButton1.Click += value_DSkinButton1_Click;
				}
			}
		}
		private DSkin.Controls.DSkinButton _DSkinButton1;

		internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1 {
			get { return _DSkinPictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DSkinPictureBox1 = value; }
		}
		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
		public layer_启动提示()
		{
			// Load fires only after the constructor finishes, so subscribing before
			// InitializeComponent still finds the buttons built.
			this.Load += this.layer_启动提示_Load;

			//该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// Shared by every instance and never set here; a button click calls Newtab on it.
		/// </summary>
		internal static global::velronia.主程序 主程序;
		private void layer_启动提示_Load(object sender, System.EventArgs e)
		{
			// These handlers are added each time Load runs, which is normally once per form.
			this.DSkinButton1.MouseEnter += (s, ev) => btnHover(s, ev);
			this.DSkinButton1.MouseLeave += (s, ev) => btnLeave(s, ev);

			this.DSkinButton2.MouseEnter += (s, ev) => btnHover(s, ev);
			this.DSkinButton2.MouseLeave += (s, ev) => btnLeave(s, ev);
		}
		/// <summary>
		/// The returned null is discarded by the lambda. The white text contrasts with the
		/// HoverColor background.
		/// </summary>
		public object btnHover(object s, System.EventArgs e)
		{
			((DSkin.Controls.DSkinButton)s).ForeColor = System.Drawing.Color.White;
			return null;
		}
		public object btnLeave(object s, System.EventArgs e)
		{
			((DSkin.Controls.DSkinButton)s).ForeColor = System.Drawing.Color.Black;
			return null;
		}
		private void DSkinButton1_Click(object sender, System.EventArgs e)
		{
			// Close does not end this method, so the setting and the new tab still follow.
			this.Close();
		    // SaveSetting writes under the current user's Visual Basic program settings: app
		    // "ysbrowser", section "onload", key "promote", value "1".
		    Microsoft.VisualBasic.Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
		    主程序.Newtab("http://www.vendor.example/browser_pc/skin/index.php", null, null);
		}
		private void DSkinButton2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		    // Both buttons save the setting; only the other one opens the skin gallery.
		    Microsoft.VisualBasic.Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
		}
	}

}
