/*
 * Borderless topmost form that maximizes on load. On Escape or F11 it hides itself and moves its
 * first child onto f.TabPage, which is placed at (0, 350), sized 853×421, and f is then shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class fullscreen : Form
	{
		private System.ComponentModel.IContainer components;

		public fullscreen()
		{
			Load += new EventHandler(f_Load);
			InitializeComponent();
		}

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

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			//f
			//
			this.AutoScaleDimensions = new SizeF(6.0f, 12.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(284, 261);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "f";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "f";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		private void f_Load(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Maximized;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Escape || keyData == Keys.F11)
			{
				this.Hide();
				// This needs at least one child control, and setting Parent removes that control
				// from this form's Controls collection.
				this.Controls[0].Parent = (Control)global::velronia.My.MyProject.Forms.f.TabPage;
				((Control)global::velronia.My.MyProject.Forms.f.TabPage).Location = new Point(0, 350);
				((Control)global::velronia.My.MyProject.Forms.f.TabPage).Size = new Size(853, 421);
				((Control)global::velronia.My.MyProject.Forms.f).Show();
				Cursor.Show();
				// 离开了
			}
			// Base processing still runs after the keys are handled, so they are not reported as
			// consumed here.
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
