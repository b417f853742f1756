using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace velronia
{
	[DesignerGenerated]
	public class 网址控件 : DSkin.Controls.DSkinUserControl
	{
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if ((disposing && this.components != null))
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Label = new DSkin.Controls.DSkinLabel();
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.SuspendLayout();
			this.Label.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.Label.ForeColor = System.Drawing.Color.Green;
			this.Label.Location = new System.Drawing.Point(50, 9);
			this.Label.Name = "Label";
			this.Label.Size = new System.Drawing.Size(77, 18);
			this.Label.TabIndex = 0;
			this.Label.Text = "DSkinLabel1";
			this.DSkinPictureBox1.Image = null;
			this.DSkinPictureBox1.Images = null;
			this.DSkinPictureBox1.Interval = 40;
			this.DSkinPictureBox1.Location = new System.Drawing.Point(4, 4);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(24, 23);
			this.DSkinPictureBox1.TabIndex = 1;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.Controls.Add(this.DSkinPictureBox1);
			base.Controls.Add(this.Label);
			base.Name = "网址控件";
			base.Size = new System.Drawing.Size(176, 36);
			this.SudokuDrawBackImage = true;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public 网址控件()
		{
			this.InitializeComponent();
		}

		internal virtual DSkin.Controls.DSkinLabel Label
		{
			get
			{
				return this._Label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Label")]
		private DSkin.Controls.DSkinLabel _Label;
		internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1
		{
			get
			{
				return this._DSkinPictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinPictureBox1 = value;
			}
		}

		[AccessedThroughProperty("DSkinPictureBox1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
		private IContainer components;
		/// <summary>
		/// Empty content hides the control and shrinks it to width 1. Any other text shows the
		/// control with the label at Left 4 and width label plus 8, which leaves 4 pixels of margin
		/// on each side.
		/// </summary>
		public object setText(string content)
		{
			this.Label.Text = content;
			object result = null;
			if (Operators.CompareString(content, "", false) == 0)
			{
				base.Width = 1;
				base.Visible = false;
			}
			else
			{
				base.Visible = true;
				base.Width = this.Label.Width + 8;
				this.Label.Left = 4;

            }
			// Centres the label vertically. For example, a height of 36 and a label height of 18
			// give Top 9.
			this.Label.Top = (int)Math.Round(unchecked((double)((double)(base.Height - this.Label.Height) / 2.0)));
			return result;
		}
	}
}
