namespace velronia
{
	partial class Form_搜索框
	{
		private System.ComponentModel.IContainer components = null;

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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_搜索框));
			this.DSkinButton3 = new DSkin.Controls.DSkinButton();
			this.DSkinButton2 = new DSkin.Controls.DSkinButton();
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.DSkinTextBox1 = new DSkin.DirectUI.DuiTextBox();
			this.DSkinButton1 = new DSkin.Controls.DSkinButton();
			this.SuspendLayout();
			// 
			// DSkinButton3
			// 
			this.DSkinButton3.AdaptImage = true;
			this.DSkinButton3.BaseColor = System.Drawing.Color.White;
			this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Silver;
			this.DSkinButton3.ButtonBorderWidth = 1;
			this.DSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton3.EffectColor = System.Drawing.Color.Bisque;
			this.DSkinButton3.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinButton3.ForeColor = System.Drawing.Color.Red;
			this.DSkinButton3.HoverColor = System.Drawing.Color.Gainsboro;
			this.DSkinButton3.HoverImage = null;
			this.DSkinButton3.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton3.Image")));
			this.DSkinButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton3.IsPureColor = true;
			this.DSkinButton3.Location = new System.Drawing.Point(309, 8);
			this.DSkinButton3.Name = "DSkinButton3";
			this.DSkinButton3.NormalImage = null;
			this.DSkinButton3.PressColor = System.Drawing.Color.FromArgb(200, 200, 200);
			this.DSkinButton3.PressedImage = null;
			this.DSkinButton3.Radius = 5;
			this.DSkinButton3.ShowButtonBorder = true;
			this.DSkinButton3.Size = new System.Drawing.Size(41, 28);
			this.DSkinButton3.TabIndex = 90;
			this.DSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton3.TextPadding = 0;
			this.DSkinButton3.Click += new System.EventHandler(this.DSkinButton3_Click);
			// 
			// DSkinButton2
			// 
			this.DSkinButton2.AdaptImage = true;
			this.DSkinButton2.BaseColor = System.Drawing.Color.White;
			this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Silver;
			this.DSkinButton2.ButtonBorderWidth = 1;
			this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton2.EffectColor = System.Drawing.Color.Bisque;
			this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinButton2.ForeColor = System.Drawing.Color.DodgerBlue;
			this.DSkinButton2.HoverColor = System.Drawing.Color.Gainsboro;
			this.DSkinButton2.HoverImage = null;
			this.DSkinButton2.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.Image")));
			this.DSkinButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton2.IsPureColor = true;
			this.DSkinButton2.Location = new System.Drawing.Point(267, 8);
			this.DSkinButton2.Name = "DSkinButton2";
			this.DSkinButton2.NormalImage = null;
			this.DSkinButton2.PressColor = System.Drawing.Color.FromArgb(200, 200, 200);
			this.DSkinButton2.PressedImage = null;
			this.DSkinButton2.Radius = 5;
			this.DSkinButton2.ShowButtonBorder = true;
			this.DSkinButton2.Size = new System.Drawing.Size(41, 28);
			this.DSkinButton2.TabIndex = 90;
			this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton2.TextPadding = 0;
			this.DSkinButton2.Click += new System.EventHandler(this.DSkinButton2_Click);
			// 
			// DSkinPictureBox1
			// 
			this.DSkinPictureBox1.DuiBackgroundRender.BorderColor = System.Drawing.Color.DarkGray;
			this.DSkinPictureBox1.DuiBackgroundRender.Radius = 5;
			this.DSkinPictureBox1.DuiBackgroundRender.RenderBorders = true;
			this.DSkinPictureBox1.DUIControls.Add(this.DSkinTextBox1);
			this.DSkinPictureBox1.Image = null;
			this.DSkinPictureBox1.Images = null;
			this.DSkinPictureBox1.Location = new System.Drawing.Point(4, 8);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(218, 28);
			this.DSkinPictureBox1.TabIndex = 89;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			// 
			// DSkinTextBox1
			// 
			this.DSkinTextBox1.AutoSize = false;
			this.DSkinTextBox1.Controls.Add(this.DSkinTextBox1.InnerScrollBar);
			this.DSkinTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.DSkinTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinTextBox1.Location = new System.Drawing.Point(11, 3);
			this.DSkinTextBox1.Name = "DSkinTextBox1";
			this.DSkinTextBox1.Size = new System.Drawing.Size(194, 21);
			this.DSkinTextBox1.KeyDown += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.DSkinTextBox1_KeyDown);
			// 
			// DSkinButton1
			// 
			this.DSkinButton1.AdaptImage = true;
			this.DSkinButton1.BaseColor = System.Drawing.Color.White;
			this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Silver;
			this.DSkinButton1.ButtonBorderWidth = 1;
			this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton1.EffectColor = System.Drawing.Color.Bisque;
			this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinButton1.ForeColor = System.Drawing.Color.DodgerBlue;
			this.DSkinButton1.HoverColor = System.Drawing.Color.Gainsboro;
			this.DSkinButton1.HoverImage = null;
			this.DSkinButton1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton1.Image")));
			this.DSkinButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton1.IsPureColor = true;
			this.DSkinButton1.Location = new System.Drawing.Point(225, 8);
			this.DSkinButton1.Name = "DSkinButton1";
			this.DSkinButton1.NormalImage = null;
			this.DSkinButton1.PressColor = System.Drawing.Color.FromArgb(200, 200, 200);
			this.DSkinButton1.PressedImage = null;
			this.DSkinButton1.Radius = 5;
			this.DSkinButton1.ShowButtonBorder = true;
			this.DSkinButton1.Size = new System.Drawing.Size(41, 28);
			this.DSkinButton1.TabIndex = 88;
			this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton1.TextPadding = 0;
			this.DSkinButton1.Click += new System.EventHandler(this.DSkinButton1_Click);
			// 
			// Form_搜索框
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = null;
			this.BorderColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(354, 30);
			this.Controls.Add(this.DSkinButton3);
			this.Controls.Add(this.DSkinButton2);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Controls.Add(this.DSkinButton1);
			this.Name = "Form_搜索框";
			this.Radius = 5;
			this.RoundStyle = DSkin.Common.RoundStyle.Bottom;
			this.Text = "Form_搜索框";
			this.Controls.SetChildIndex(this.DSkinButton1, 0);
			this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
			this.Controls.SetChildIndex(this.DSkinButton2, 0);
			this.Controls.SetChildIndex(this.DSkinButton3, 0);
			this.ResumeLayout(false);
		}

		internal DSkin.Controls.DSkinButton DSkinButton1;
		internal DSkin.DirectUI.DuiTextBox DSkinTextBox1;
		internal DSkin.Controls.DSkinButton DSkinButton2;
		internal DSkin.Controls.DSkinButton DSkinButton3;
		private DSkin.Controls.DSkinPictureBox DSkinPictureBox1;
	}
}
