namespace velronia
{
	partial class Form_标签大图 : class_layer_form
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
			this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// DSkinListBox1
			// 
			this.DSkinListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.DSkinListBox1.BackColor = System.Drawing.Color.Gainsboro;
			this.DSkinListBox1.EnabledFloat = true;
			this.DSkinListBox1.Location = new System.Drawing.Point(65, 74);
			this.DSkinListBox1.Name = "DSkinListBox1";
			this.DSkinListBox1.RollSize = 150;
			this.DSkinListBox1.ScrollBarWidth = 12;
			this.DSkinListBox1.Size = new System.Drawing.Size(468, 268);
			this.DSkinListBox1.TabIndex = 87;
			this.DSkinListBox1.Text = "DSkinListBox1";
			this.DSkinListBox1.Ulmul = true;
			this.DSkinListBox1.Value = 0D;
			// 
			// DSkinLabel1
			// 
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.DSkinLabel1.ForeColor = System.Drawing.Color.Gray;
			this.DSkinLabel1.Location = new System.Drawing.Point(230, 35);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(183, 27);
			this.DSkinLabel1.TabIndex = 88;
			this.DSkinLabel1.Text = "Alt + T 标签大图预览";
			// 
			// Form_标签大图
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 433);
			this.Controls.Add(this.DSkinLabel1);
			this.Controls.Add(this.DSkinListBox1);
			this.Name = "Form_标签大图";
			this.Text = "Form_标签大图";
			this.Controls.SetChildIndex(this.DSkinListBox1, 0);
			this.Controls.SetChildIndex(this.DSkinLabel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.DSkinListBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal DSkin.Controls.DSkinListBox DSkinListBox1;
		internal DSkin.Controls.DSkinLabel DSkinLabel1;
	}
}
