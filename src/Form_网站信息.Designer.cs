namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form_网站信息 : global::velronia.class_layer_form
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
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel3 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel4 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel5 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel6 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel7 = new DSkin.Controls.DSkinLabel();
			this.DSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
			this.DSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
			this.SuspendLayout();
			//
			//DSkinLabel1
			//
			this.DSkinLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 18.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel1.ForeColor = System.Drawing.Color.DimGray;
			this.DSkinLabel1.Location = new System.Drawing.Point(19, 20);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(116, 27);
			this.DSkinLabel1.TabIndex = 0;
			this.DSkinLabel1.Text = "DSkinLabel1";
			//
			//DSkinLabel2
			//
			this.DSkinLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DSkinLabel2.AutoEllipsis = true;
			this.DSkinLabel2.AutoSize = false;
			this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel2.ForeColor = System.Drawing.Color.DimGray;
			this.DSkinLabel2.Location = new System.Drawing.Point(89, 53);
			this.DSkinLabel2.Name = "DSkinLabel2";
			this.DSkinLabel2.Size = new System.Drawing.Size(175, 18);
			this.DSkinLabel2.TabIndex = 1;
			this.DSkinLabel2.Text = "DSkinLabel2";
			//
			//DSkinLabel3
			//
			this.DSkinLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel3.ForeColor = System.Drawing.Color.DimGray;
			this.DSkinLabel3.Location = new System.Drawing.Point(89, 83);
			this.DSkinLabel3.Name = "DSkinLabel3";
			this.DSkinLabel3.Size = new System.Drawing.Size(77, 18);
			this.DSkinLabel3.TabIndex = 2;
			this.DSkinLabel3.Text = "DSkinLabel3";
			//
			//DSkinLabel4
			//
			this.DSkinLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel4.ForeColor = System.Drawing.Color.DimGray;
			this.DSkinLabel4.Location = new System.Drawing.Point(89, 112);
			this.DSkinLabel4.Name = "DSkinLabel4";
			this.DSkinLabel4.Size = new System.Drawing.Size(77, 18);
			this.DSkinLabel4.TabIndex = 3;
			this.DSkinLabel4.Text = "DSkinLabel4";
			//
			//DSkinLabel5
			//
			this.DSkinLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel5.ForeColor = System.Drawing.Color.DimGray;
			this.DSkinLabel5.Location = new System.Drawing.Point(21, 112);
			this.DSkinLabel5.Name = "DSkinLabel5";
			this.DSkinLabel5.Size = new System.Drawing.Size(66, 18);
			this.DSkinLabel5.TabIndex = 6;
			this.DSkinLabel5.Text = "认证机构：";
			//
			//DSkinLabel6
			//
			this.DSkinLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 12.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel6.ForeColor = System.Drawing.Color.DimGray;
			this.DSkinLabel6.Location = new System.Drawing.Point(21, 82);
			this.DSkinLabel6.Name = "DSkinLabel6";
			this.DSkinLabel6.Size = new System.Drawing.Size(54, 18);
			this.DSkinLabel6.TabIndex = 5;
			this.DSkinLabel6.Text = "备案号：";
			//
			//DSkinLabel7
			//
			this.DSkinLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DSkinLabel7.Font = new System.Drawing.Font("微软雅黑", 12.0f, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel7.ForeColor = System.Drawing.Color.DimGray;
			this.DSkinLabel7.Location = new System.Drawing.Point(21, 52);
			this.DSkinLabel7.Name = "DSkinLabel7";
			this.DSkinLabel7.Size = new System.Drawing.Size(66, 18);
			this.DSkinLabel7.TabIndex = 4;
			this.DSkinLabel7.Text = "备案名称：";
			//
			//DSkinPictureBox4
			//
			this.DSkinPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.DSkinPictureBox4.BackColor = System.Drawing.Color.Gainsboro;
			this.DSkinPictureBox4.Image = (System.Drawing.Image)null;
			this.DSkinPictureBox4.Images = null;
			this.DSkinPictureBox4.Location = new System.Drawing.Point(8, 8);
			this.DSkinPictureBox4.Name = "DSkinPictureBox4";
			this.DSkinPictureBox4.Size = new System.Drawing.Size(23, 29);
			this.DSkinPictureBox4.TabIndex = 9;
			this.DSkinPictureBox4.Text = "DSkinPictureBox4";
			this.DSkinPictureBox4.Visible = false;
			//
			//DSkinPictureBox2
			//
			this.DSkinPictureBox2.Image = global::velronia.My.Resources.Resources.s_green;
			this.DSkinPictureBox2.Images = (System.Drawing.Image[])new System.Drawing.Image[]{global::velronia.My.Resources.Resources.s_green};
			this.DSkinPictureBox2.Location = new System.Drawing.Point(138, 20);
			this.DSkinPictureBox2.Name = "DSkinPictureBox2";
			this.DSkinPictureBox2.Size = new System.Drawing.Size(34, 23);
			this.DSkinPictureBox2.TabIndex = 10;
			this.DSkinPictureBox2.Text = "DSkinPictureBox2";
			//
			//Form_网站信息
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.Transparent;
			this.BackgroundImage = global::velronia.My.Resources.Resources.填充中间箭头;
			this.ClientSize = new System.Drawing.Size(282, 158);
			this.Controls.Add(this.DSkinPictureBox2);
			this.Controls.Add(this.DSkinPictureBox4);
			this.Controls.Add(this.DSkinLabel5);
			this.Controls.Add(this.DSkinLabel6);
			this.Controls.Add(this.DSkinLabel7);
			this.Controls.Add(this.DSkinLabel4);
			this.Controls.Add(this.DSkinLabel3);
			this.Controls.Add(this.DSkinLabel2);
			this.Controls.Add(this.DSkinLabel1);
			this.Name = "Form_网站信息";
			this.Controls.SetChildIndex(this.DSkinLabel1, 0);
			this.Controls.SetChildIndex(this.DSkinLabel2, 0);
			this.Controls.SetChildIndex(this.DSkinLabel3, 0);
			this.Controls.SetChildIndex(this.DSkinLabel4, 0);
			this.Controls.SetChildIndex(this.DSkinLabel7, 0);
			this.Controls.SetChildIndex(this.DSkinLabel6, 0);
			this.Controls.SetChildIndex(this.DSkinLabel5, 0);
			this.Controls.SetChildIndex(this.DSkinPictureBox4, 0);
			this.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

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

		private DSkin.Controls.DSkinLabel _DSkinLabel2;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel2
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinLabel2; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel2 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel3;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel3
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinLabel3; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel3 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel4;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel4
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinLabel4; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel4 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel5;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel5
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinLabel5; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel5 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel6;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel6
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinLabel6; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel6 = value;
			}
		}

		private DSkin.Controls.DSkinLabel _DSkinLabel7;

		internal virtual DSkin.Controls.DSkinLabel DSkinLabel7
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinLabel7; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel7 = value;
			}
		}

		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox4;

		internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox4
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get { return this._DSkinPictureBox4; }
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinPictureBox4 = value;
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
