/*
 * Builds one row of a download list: a file icon, title, progress bar, speed and size labels, and
 * a close button, with the row tinted on hover and press. The constructor taking a WebClient also
 * starts a one-second timer that turns the byte count shown in sizeLabel into a speed, and stops
 * that timer when the client reports completion. Both constructors place the close button,
 * progress bar and Desc label on load and on each resize. The close button asks for confirmation,
 * then removes the row, stops the transfer and deletes the file at the given path.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.IO;
using DSkin.DirectUI;
using DSkin.Controls;
using DSkin;

namespace velronia
{
	public partial class 下载中item : DuiBaseControl
	{
		
		public string sqlid;
		public 下载中item(WebClient d, string path)
		{
			Load += listItem1_Load;
			this.d = null;
			this.path = "";

			this.d = d;
			InitializeComponent();

			this.MouseLeave += (s, e) =>
			{
				this.BackColor = Color.Transparent;
			};

			MouseEnter += (s, e) =>
			{
				this.BackColor = Color.FromArgb(235, 235, 235);
			};

			MouseDown += (s, e) =>
			{
				this.BackColor = Color.FromArgb(239, 239, 239);
			};

			MouseUp += (s, e) =>
			{
				this.BackColor = Color.FromArgb(235, 235, 235);
			};

			CloseBtn.MouseClick += (s, e) =>
			{
				My.MyProject.Forms.Form_询问框.content = "正在下载，确定要删除吗？";
				bool result = My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK;
				if (result)
				{
					My.MyProject.Forms.Form_下载管理.DSkinListBox1.Items.Remove(this);
					// CancelAsync returns before the transfer has stopped, so this handler deletes
					// the file again once the client raises completion; the direct delete below
					// ignores any failure.
					d.DownloadFileCompleted += (s2, e2) =>
					{
						try { System.IO.File.Delete(path); } catch (Exception) { }
					};
					d.CancelAsync();
					d.Dispose();
					try
					{
						System.IO.File.Delete(path);
					}
					catch (Exception ex) { }
				}
			};

			Load += (s, e) =>
			{
				// Centres the button vertically with a 2-pixel drop and keeps the same gap on the
				// right. At the designer size of 492x53 with a 14x14 button: Top = round(21.5) =
				// 22, Left = 492 - 14 - 22 = 456, bar width = 456 - 54 - 5 = 397, Desc.Left = 54 +
				// 397 - 68 = 383.
				CloseBtn.Top = (int)Math.Round(Convert.ToDouble(base.Height - CloseBtn.Height) / 2.0 + 2.0);
				CloseBtn.Left = base.Width - CloseBtn.Width - CloseBtn.Top;
				DuiProgressBar1.Width = CloseBtn.Left - DuiProgressBar1.Left - 5;
				Desc.Left = DuiProgressBar1.Left + DuiProgressBar1.Width - Desc.Width;
			};

			SizeChanged += (s, e) =>
			{
				CloseBtn.Top = (int)Math.Round(Convert.ToDouble(base.Height - CloseBtn.Height) / 2.0 + 2.0);
				CloseBtn.Left = base.Width - CloseBtn.Width - CloseBtn.Top;
				DuiProgressBar1.Width = CloseBtn.Left - DuiProgressBar1.Left - 5;
				Desc.Left = DuiProgressBar1.Left + DuiProgressBar1.Width - Desc.Width;
			};

			System.Windows.Forms.Timer loop = new System.Windows.Forms.Timer();
			loop.Interval = 1000;

			loop.Tick += (s, e) =>
			{
				try
				{
					// Val reads the leading number in sizeLabel, so the result is the bytes gained
					// since the last one-second tick. For example, going from 102400 to 204800
					// shows "100.00KB/s".
					speedLabel.Text = ((Conversion.Val(sizeLabel.Text) - now_byte) / 1024).ToString("#0.00").ToString() + "KB/s";
					now_byte = (long)Math.Round(Conversion.Val(sizeLabel.Text));
				}
				catch (Exception ex) { }
			};

			loop.Enabled = true;
			// Completion fires whether the download finished or was cancelled, so the timer stops
			// in both cases.
			d.DownloadFileCompleted += (s, e) => { loop.Stop(); loop.Dispose(); };
		}
		
		/// <summary>
		/// Byte count read at the previous timer tick; it is 0 before the first tick.
		/// </summary>
		private long now_byte;

		public object setImage(Image image)
		{
			Icon.Image = image;
			return null;
		}

		public object setText(string text)
		{
			Text.Text = text;
			return null;
		}

		private void listItem1_Load(object sender, EventArgs e)
		{
			resizeAll();
			SizeChanged += (s, args) => resizeAll();

			//更改删除按钮颜色
			CloseBtn.NormalImage = ImageTool.ImageTool.颜色叠加(CloseBtn.Image, Color.Gray, 255);
			CloseBtn.Image = null;
		}
		private WebClient d;
		private string path;
		public object resizeAll()
		{
			return null;
		}
		public Object getFileSize(string localPath)
		{
			object getFileSizeRet = default;
			FileInfo objFileInfo = new FileInfo(localPath);
			// Uses decimal megabytes, so 2,500,000 bytes gives "2.5MB".
			double mydata = Convert.ToDouble(objFileInfo.Length / 1000000.0);
			getFileSizeRet = mydata.ToString("0.0") + "MB";
			return getFileSizeRet;
		}

		public Object getFileName(string localPath)
		{
			object getFileNameRet = default;
			// Takes the text after the last backslash, e.g. "C:\a\b.txt" gives "b.txt".
			getFileNameRet = localPath.Split('\\')[Information.UBound(localPath.Split('\\'), 1)];
			return getFileNameRet;
		}

		public Image getFileImage(string localPath)
		{
			Image getFileImageRet = default;
			try
			{
				// If the icon can't be extracted, a bundled resource image is used instead.
				getFileImageRet = System.Drawing.Icon.ExtractAssociatedIcon(localPath).ToBitmap();
			}
			catch (Exception e)
			{
				getFileImageRet = My.Resources.Resources.新建3;
			}
			return getFileImageRet;
		}

		public string getFileDirectory(string localPath)
		{
			string getFileDirectoryRet = default;
			// Removes only the trailing name text.
			getFileDirectoryRet = localPath.Substring(0, localPath.Length - Conversions.ToString(getFileName(localPath)).Length);
			return getFileDirectoryRet;
		}

		public 下载中item(string path)
		{
			Load += listItem1_Load;
			d = null;
			this.path = "";

			InitializeComponent();
			
			this.MouseLeave += (s, e) =>
			{
				this.BackColor = Color.Transparent;
			};

			MouseEnter += (s, e) =>
			{
				this.BackColor = Color.FromArgb(240, 240, 240);
			};

			MouseDown += (s, e) =>
			{
				this.BackColor = Color.FromArgb(240, 240, 240);
			};

			MouseUp += (s, e) =>
			{
				this.BackColor = Color.FromArgb(224, 224, 224);
			};

			CloseBtn.MouseClick += (s, e) =>
			{
				My.MyProject.Forms.Form_询问框.content = "正在下载，确定要删除吗？";
				bool result = My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK;
				if (result)
				{
					My.MyProject.Forms.Form_下载管理.DSkinListBox1.Items.Remove(this);
					// Checks the client field, which this constructor sets to null.
					if (d != null)
					{
						d.CancelAsync();
						d.Dispose();
					}
					try
					{
						System.IO.File.Delete(path);
					}
					catch (Exception ex) { }
				}
			};

			Load += (s, e) =>
			{
				CloseBtn.Top = (int)Math.Round(Convert.ToDouble(base.Height - CloseBtn.Height) / 2.0 + 2.0);
				CloseBtn.Left = base.Width - CloseBtn.Width - CloseBtn.Top;
				DuiProgressBar1.Width = CloseBtn.Left - DuiProgressBar1.Left - 5;
				Desc.Left = DuiProgressBar1.Left + DuiProgressBar1.Width - Desc.Width;
			};

			SizeChanged += (s, e) =>
			{
				CloseBtn.Top = (int)Math.Round(Convert.ToDouble(base.Height - CloseBtn.Height) / 2.0 + 2.0);
				CloseBtn.Left = base.Width - CloseBtn.Width - CloseBtn.Top;
				DuiProgressBar1.Width = CloseBtn.Left - DuiProgressBar1.Left - 5;
				Desc.Left = DuiProgressBar1.Left + DuiProgressBar1.Width - Desc.Width;
			};
		}
	}
}
