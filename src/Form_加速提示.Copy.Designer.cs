namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form_加速提示 : global::velronia.class_layer_form
	{
		private System.ComponentModel.IContainer components;

		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_加速提示));
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.DSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
			this.SuspendLayout();
			//
			//DSkinPictureBox1
			//
			this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
			this.DSkinPictureBox1.Images = (global::System.Drawing.Image[])new System.Drawing.Image[]{((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images")))};
			this.DSkinPictureBox1.Location = new System.Drawing.Point(27, 21);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(76, 61);
			this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.DSkinPictureBox1.TabIndex = 0;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			this.DSkinPictureBox1.Visible = false;
			//
			//DSkinLabel1
			//
			this.DSkinLabel1.AutoSize = false;
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel1.Location = new System.Drawing.Point(109, 26);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(122, 55);
			this.DSkinLabel1.TabIndex = 1;
			this.DSkinLabel1.Text = "已启用智能云端加速，此次加载为您节省0.2秒";
			//
			//DSkinPictureBox2
			//
			this.DSkinPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox2.Image")));
			this.DSkinPictureBox2.Images = (global::System.Drawing.Image[])new System.Drawing.Image[]{((System.Drawing.Image)(resources.GetObject("DSkinPictureBox2.Images")))};
			this.DSkinPictureBox2.Location = new System.Drawing.Point(39, 29);
			this.DSkinPictureBox2.Name = "DSkinPictureBox2";
			this.DSkinPictureBox2.Size = new System.Drawing.Size(46, 46);
			this.DSkinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.DSkinPictureBox2.TabIndex = 0;
			this.DSkinPictureBox2.Text = "DSkinPictureBox1";
			//
			//Form_加速提示
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::velronia.My.Resources.Resources.填充中间箭头;
			this.ClientSize = new System.Drawing.Size(250, 108);
			this.Controls.Add(this.DSkinLabel1);
			this.Controls.Add(this.DSkinPictureBox2);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Name = "Form_加速提示";
			this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
			this.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
			this.Controls.SetChildIndex(this.DSkinLabel1, 0);
			this.ResumeLayout(false);
		}

		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;

		internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinPictureBox1; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinPictureBox1 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel1;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel1
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinLabel1; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel1 = value;
			}
		}

		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox2;

		internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox2
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinPictureBox2; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinPictureBox2 = value;
			}
		}
	}
}
