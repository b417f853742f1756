/*
 * Copies the caller-set info and title strings into the first two labels when the form loads.
 */
using System;
using DSkin;
using DSkin.Controls;

namespace velronia
{
	public partial class Form_网站信息
	{
		public Form_网站信息()
		{
			this.Load += new EventHandler(Form_网站信息_Load);
			info = "";
			title = "";
			InitializeComponent();
		}

		//窗体已经加载
		private void Form_网站信息_Load(object sender, EventArgs e)
		{
			DSkinLabel1.Text = info;
			DSkinLabel2.Text = title;
		}

		/// <summary>
		/// Assign these before the form is shown, because changes made after Load are not
		/// displayed.
		/// </summary>
		public string info;
		public string title;
	}
}
