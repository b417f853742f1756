/*
 * Runs a download-manager window. startDownload2 starts a transfer through ThunterDownload and
 * startDownload starts one through WebClient; each adds an in-progress 下载中item row, updates that
 * row and 入口函数.主程序.按钮4 from progress events, and on completion records the file path in the SQLite
 * table data_download. Finished rows are 下载item entries rebuilt from that table by refreshALL,
 * which hands the loader to 功能函数_新_.MyThread, and the loader pushes each control change through
 * Invoke. A reload removes only 下载item rows, so rows for transfers still running stay in the list.
 * Closing the window hides it and keeps the form alive.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace velronia
{
	/// <summary>
	/// Window that lists running and finished downloads, with a search box, a button that opens a
	/// new-download form and a button that clears the download history.
	/// </summary>
	[DesignerGenerated()]
	public class Form_下载管理 : class_form
	{
		private IContainer components;

		[AccessedThroughProperty("DSkinListBox1")]
		private DSkinListBox _DSkinListBox1;

		[AccessedThroughProperty("DSkinButton2")]
		private DSkinButton _DSkinButton2;

		[AccessedThroughProperty("DSkinButton1")]
		private DSkinButton _DSkinButton1;

		[AccessedThroughProperty("DSkinLabel1")]
		private DSkinLabel _DSkinLabel1;

		[AccessedThroughProperty("Timer1")]
		private System.Windows.Forms.Timer _Timer1;

		[AccessedThroughProperty("DuiButton1")]
		private DuiButton _DuiButton1;

		[AccessedThroughProperty("搜索")]
		private DuiTextBox _搜索;

		[AccessedThroughProperty("DuiPictureBox1")]
		private DuiPictureBox _DuiPictureBox1;

		[AccessedThroughProperty("DSkinPictureBox1")]
		private DSkinPictureBox _DSkinPictureBox1;

		[AccessedThroughProperty("DSkinPictureBox2")]
		private DSkinPictureBox _DSkinPictureBox2;

		//Form 重写 Dispose，以清理组件列表。
		[DebuggerNonUserCode()]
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
		// 注意: 以下过程是 Windows 窗体设计器所必需的
		// 可以使用 Windows 窗体设计器修改它。  
		// 不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_下载管理));
			this.DSkinListBox1 = new DSkinListBox();
			this.DSkinButton2 = new DSkinButton();
			this.DSkinButton1 = new DSkinButton();
			this.DSkinLabel1 = new DSkinLabel();
			this.DuiPictureBox1 = new DuiPictureBox();
			this.DSkinPictureBox1 = new DSkinPictureBox();
			this.搜索 = new DuiTextBox();
			this.DuiButton1 = new DuiButton();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.DSkinPictureBox2 = new DSkinPictureBox();
			((ISupportInitialize)(this.DSkinListBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// DSkinListBox1
			// 
			this.DSkinListBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
			this.DSkinListBox1.BackColor = Color.Transparent;
			this.DSkinListBox1.Borders.BottomColor = Color.Silver;
			this.DSkinListBox1.Borders.TopColor = Color.Silver;
			this.DSkinListBox1.Location = new Point(1, 38);
			this.DSkinListBox1.Name = "DSkinListBox1";
			this.DSkinListBox1.ScrollBarWidth = 12;
			this.DSkinListBox1.Size = new Size(489, 248);
			this.DSkinListBox1.TabIndex = 87;
			this.DSkinListBox1.Text = "DSkinListBox1";
			this.DSkinListBox1.Value = 0;
			// 
			// DSkinButton2
			// 
			this.DSkinButton2.AdaptImage = true;
			this.DSkinButton2.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.DSkinButton2.BaseColor = Color.Transparent;
			this.DSkinButton2.ButtonBorderColor = Color.Gray;
			this.DSkinButton2.ButtonBorderWidth = 1;
			this.DSkinButton2.DialogResult = DialogResult.None;
			this.DSkinButton2.Font = new Font("微软雅黑", 12.0F, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
			this.DSkinButton2.HoverColor = Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
			this.DSkinButton2.HoverImage = null;
			this.DSkinButton2.Image = (Image)resources.GetObject("DSkinButton2.Image");
			this.DSkinButton2.ImageAlign = ContentAlignment.MiddleLeft;
			this.DSkinButton2.IsPureColor = true;
			this.DSkinButton2.Location = new Point(374, 294);
			this.DSkinButton2.Name = "DSkinButton2";
			this.DSkinButton2.NormalImage = null;
			this.DSkinButton2.PressColor = Color.Silver;
			this.DSkinButton2.PressedImage = null;
			this.DSkinButton2.Radius = 0;
			this.DSkinButton2.ShowButtonBorder = false;
			this.DSkinButton2.Size = new Size(49, 21);
			this.DSkinButton2.TabIndex = 90;
			this.DSkinButton2.Text = "新建";
			this.DSkinButton2.TextAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton2.TextInnerPadding = new Padding(12, 0, 0, 0);
			this.DSkinButton2.TextPadding = 0;
			// 
			// DSkinButton1
			// 
			this.DSkinButton1.AdaptImage = true;
			this.DSkinButton1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
			this.DSkinButton1.BaseColor = Color.Transparent;
			this.DSkinButton1.ButtonBorderColor = Color.Gray;
			this.DSkinButton1.ButtonBorderWidth = 1;
			this.DSkinButton1.DialogResult = DialogResult.None;
			this.DSkinButton1.Font = new Font("微软雅黑", 12.0F, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
			this.DSkinButton1.HoverColor = Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
			this.DSkinButton1.HoverImage = null;
			this.DSkinButton1.Image = (Image)resources.GetObject("DSkinButton1.Image");
			this.DSkinButton1.ImageAlign = ContentAlignment.MiddleLeft;
			this.DSkinButton1.IsPureColor = true;
			this.DSkinButton1.Location = new Point(433, 294);
			this.DSkinButton1.Name = "DSkinButton1";
			this.DSkinButton1.NormalImage = null;
			this.DSkinButton1.PressColor = Color.Silver;
			this.DSkinButton1.PressedImage = null;
			this.DSkinButton1.Radius = 0;
			this.DSkinButton1.ShowButtonBorder = false;
			this.DSkinButton1.Size = new Size(49, 21);
			this.DSkinButton1.TabIndex = 91;
			this.DSkinButton1.Text = "清空";
			this.DSkinButton1.TextAlign = ContentAlignment.MiddleCenter;
			this.DSkinButton1.TextInnerPadding = new Padding(12, 0, 0, 0);
			this.DSkinButton1.TextPadding = 0;
			// 
			// DSkinLabel1
			// 
			this.DSkinLabel1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.DSkinLabel1.AutoSize = false;
			this.DSkinLabel1.DUIControls.Add(this.DuiPictureBox1);
			this.DSkinLabel1.Font = new Font("微软雅黑", 12.0F, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
			this.DSkinLabel1.Location = new Point(199, 6);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new Size(92, 26);
			this.DSkinLabel1.TabIndex = 92;
			this.DSkinLabel1.Text = "下载管理器";
			this.DSkinLabel1.TextInnerPadding = new Padding(24, 5, 0, 0);
			// 
			// DuiPictureBox1
			// 
			this.DuiPictureBox1.AutoSize = false;
			this.DuiPictureBox1.Font = new Font("宋体", 9.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)(134));
			this.DuiPictureBox1.Image = My.Resources.Resources.Downloads_32;
			this.DuiPictureBox1.Images = new Image[]{
			My.Resources.Resources.Downloads_32
		};
			this.DuiPictureBox1.Location = new Point(-1, 4);
			this.DuiPictureBox1.Name = "DuiPictureBox1";
			this.DuiPictureBox1.Size = new Size(22, 18);
			this.DuiPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			// 
			// DSkinPictureBox1
			// 
			this.DSkinPictureBox1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
			this.DSkinPictureBox1.BackColor = Color.White;
			this.DSkinPictureBox1.Borders.AllColor = Color.Transparent;
			this.DSkinPictureBox1.Borders.BottomColor = Color.Transparent;
			this.DSkinPictureBox1.Borders.LeftColor = Color.Transparent;
			this.DSkinPictureBox1.Borders.RightColor = Color.Transparent;
			this.DSkinPictureBox1.Borders.TopColor = Color.Transparent;
			this.DSkinPictureBox1.DuiBackgroundRender.BorderColor = Color.Silver;
			this.DSkinPictureBox1.DuiBackgroundRender.Radius = 29;
			this.DSkinPictureBox1.DuiBackgroundRender.RenderBorders = true;
			this.DSkinPictureBox1.DUIControls.Add(this.搜索);
			this.DSkinPictureBox1.DUIControls.Add(this.DuiButton1);
			this.DSkinPictureBox1.Image = null;
			this.DSkinPictureBox1.Images = null;
			this.DSkinPictureBox1.Location = new Point(7, 290);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new Size(178, 27);
			this.DSkinPictureBox1.TabIndex = 93;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			// 
			// 搜索
			// 
			this.搜索.AutoSize = false;
			this.搜索.BackColor = Color.Transparent;
			this.搜索.Controls.Add(this.搜索.InnerScrollBar);
			this.搜索.Cursor = Cursors.IBeam;
			this.搜索.Font = new Font("微软雅黑", 12.0F, FontStyle.Regular, GraphicsUnit.Pixel, (byte)(134));
			this.搜索.Location = new Point(15, 2);
			this.搜索.Name = "搜索";
			this.搜索.Size = new Size(137, 23);
			// 
			// DuiButton1
			// 
			this.DuiButton1.Cursor = Cursors.Hand;
			this.DuiButton1.Font = new Font("宋体", 9.0F, FontStyle.Regular, GraphicsUnit.Point, (byte)(134));
			this.DuiButton1.HoverColor = Color.Empty;
			this.DuiButton1.Location = new Point(157, 8);
			this.DuiButton1.Name = "DuiButton1";
			this.DuiButton1.NormalImage = (Image)resources.GetObject("DuiButton1.NormalImage");
			this.DuiButton1.PressColor = Color.Empty;
			this.DuiButton1.Size = new Size(12, 12);
			this.DuiButton1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Timer1
			// 
			this.Timer1.Interval = 200;
			// 
			// DSkinPictureBox2
			// 
			this.DSkinPictureBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.DSkinPictureBox2.Image = (Image)resources.GetObject("DSkinPictureBox2.Image");
			this.DSkinPictureBox2.Images = new Image[]{
			(Image)resources.GetObject("DSkinPictureBox2.Images")
		};
			this.DSkinPictureBox2.Location = new Point(14, 59);
			this.DSkinPictureBox2.Name = "DSkinPictureBox2";
			this.DSkinPictureBox2.Size = new Size(462, 208);
			this.DSkinPictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
			this.DSkinPictureBox2.TabIndex = 94;
			this.DSkinPictureBox2.Text = "DSkinPictureBox2";
			// 
			// Form_下载管理
			// 
			this.AutoScaleDimensions = new SizeF(6.0F, 12.0F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(491, 321);
			this.Controls.Add(this.DSkinPictureBox2);
			this.Controls.Add(this.DSkinPictureBox1);
			this.Controls.Add(this.DSkinLabel1);
			this.Controls.Add(this.DSkinButton2);
			this.Controls.Add(this.DSkinButton1);
			this.Controls.Add(this.DSkinListBox1);
			this.Name = "Form_下载管理";
			this.Text = "下载管理器";
			this.Controls.SetChildIndex(this.DSkinListBox1, 0);
			this.Controls.SetChildIndex(this.DSkinButton1, 0);
			this.Controls.SetChildIndex(this.DSkinButton2, 0);
			this.Controls.SetChildIndex(this.DSkinLabel1, 0);
			this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
			this.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
			((ISupportInitialize)(this.DSkinListBox1)).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual DSkinListBox DSkinListBox1
		{
			get
			{
				return _DSkinListBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinListBox1 = value;
			}
		}

		internal virtual DSkinButton DSkinButton2
		{
			get
			{
				return _DSkinButton2;
			}

			// Each event-bound property setter works like this: it detaches the handler from the
			// old control and attaches it to the new one, so the assignment in InitializeComponent
			// is what wires DSkinButton2.Click to DSkinButton2_Click.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.DSkinButton2_Click;
				var obj2 = _DSkinButton2;
				if (obj2 != null)
				{
					obj2.Click -= obj;
				}
				_DSkinButton2 = value;
				obj2 = _DSkinButton2;
				if (obj2 != null)
				{
					obj2.Click += obj;
				}
			}
		}

		internal virtual DSkinButton DSkinButton1
		{
			get
			{
				return _DSkinButton1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.DSkinButton1_Click;
				var obj2 = _DSkinButton1;
				if (obj2 != null)
				{
					obj2.Click -= obj;
				}
				_DSkinButton1 = value;
				obj2 = _DSkinButton1;
				if (obj2 != null)
				{
					obj2.Click += obj;
				}
			}
		}

		internal virtual DSkinLabel DSkinLabel1
		{
			get
			{
				return _DSkinLabel1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinLabel1 = value;
			}
		}

		internal virtual System.Windows.Forms.Timer Timer1
		{
			get
			{
				return _Timer1;
			}

			// Tick goes to Timer1_Tick; with the 200 ms interval this setter and 搜索_TextChanged
			// together delay a search until typing pauses.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.Timer1_Tick;
				var obj2 = _Timer1;
				if (obj2 != null)
				{
					obj2.Tick -= obj;
				}
				_Timer1 = value;
				obj2 = _Timer1;
				if (obj2 != null)
				{
					obj2.Tick += obj;
				}
			}
		}

		internal virtual DuiButton DuiButton1
		{
			get
			{
				return _DuiButton1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler<DuiMouseEventArgs> obj = this.DuiButton1_MouseClick;
				var obj2 = _DuiButton1;
				if (obj2 != null)
				{
					obj2.MouseClick -= obj;
				}
				_DuiButton1 = value;
				obj2 = _DuiButton1;
				if (obj2 != null)
				{
					obj2.MouseClick += obj;
				}
			}
		}

		private DuiTextBox 搜索
		{
			get
			{
				return _搜索;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = this.搜索_TextChanged;
				var obj2 = _搜索;
				if (obj2 != null)
				{
					obj2.TextChanged -= obj;
				}
				_搜索 = value;
				obj2 = _搜索;
				if (obj2 != null)
				{
					obj2.TextChanged += obj;
				}
			}
		}

		private DuiPictureBox DuiPictureBox1
		{
			get
			{
				return _DuiPictureBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DuiPictureBox1 = value;
			}
		}

		private DSkinPictureBox DSkinPictureBox1
		{
			get
			{
				return _DSkinPictureBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinPictureBox1 = value;
			}
		}

		internal virtual DSkinPictureBox DSkinPictureBox2
		{
			get
			{
				return _DSkinPictureBox2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinPictureBox2 = value;
			}
		}

		/// <summary>
		/// Incremented when either start method adds a row and decremented when that transfer
		/// finishes or fails.
		/// </summary>
		public int DownloadingCount = 0;

		/// <summary>
		/// Holds every 下载中item created by either start method, in start order.
		/// </summary>
		public ArrayList download_array = new ArrayList();

		private int TotalReceive = 0;

		/// <summary>
		/// Load, Closing and VisibleChanged are hooked before InitializeComponent runs, so all
		/// three are in place before the form is first shown.
		/// </summary>
		public Form_下载管理()
		{
			base.Load += this.Form_下载管理_Load;
			base.Closing += this.Form_下载管理_Closing;
			base.VisibleChanged += this.Form_下载管理_VisibleChanged;
			this.DownloadingCount = 0;
			this.download_array = new ArrayList();
			this.TotalReceive = 0;
			this.InitializeComponent();
		}

		private void Form_下载管理_Load(object sender, EventArgs e)
		{
			this.DSkinListBox1.InnerScrollBar.ShowArrow = false;
			this.DSkinListBox1.InnerScrollBar.Fillet = true;
			this.DSkinListBox1.InnerScrollBar.BackColor = Color.Transparent;
			this.DSkinListBox1.InnerScrollBar.ForeColor = Color.Gainsboro;
			this.DSkinListBox1.InnerScrollBar.CanFocus = true;
			this.DSkinButton2.Image = ImageTool.ImageTool.颜色叠加(this.DSkinButton2.Image, Color.ForestGreen, 255);
			this.DSkinButton1.Image = ImageTool.ImageTool.颜色叠加(this.DSkinButton1.Image, Color.Orange, 255);
			// Added here rather than in the constructor, so the reload-on-show handler is
			// registered only after Load has run; it runs in addition to the centering handler.
			this.VisibleChanged += this.refreshWhenVisible;
		}

		private void refreshWhenVisible(object sender, EventArgs e)
		{
			// Acts only when the form becomes visible, not when it is hidden.
			if (base.Visible)
			{
				base.TopMost = true;
				// Centers the title label; with form width 491 and label width 92, (491 - 92) / 2
				// = 199.5, which Math.Round takes to 200.
				this.DSkinLabel1.Left = checked((int)Math.Round((base.Width - this.DSkinLabel1.Width) / 2.0));
				this.refreshALL();
			}
		}

		/// <summary>
		/// Icon for a running download. The switch is case-sensitive, so "ZIP" falls to the default
		/// exe image.
		/// </summary>
		private Image getDownloadingImage(string extName)
		{
			switch (extName)
			{
				case "rar":
				case "zip":
					return My.Resources.Resources.zip;
				case "mp3":
					return My.Resources.Resources.audio;
				case "jpg":
				case "png":
				case "gif":
					return My.Resources.Resources.pic;
				case "pdf":
					return My.Resources.Resources.pdf;
				case "txt":
					return My.Resources.Resources.text;
				case "ppt":
				case "pptx":
					return My.Resources.Resources.ppt;
				case "xls":
				case "xlsx":
					return My.Resources.Resources.excel;
				case "doc":
				case "docx":
					return My.Resources.Resources.word;
				default:
					return My.Resources.Resources.exe;
			}
		}

		/// <summary>
		/// Fallback icon for a finished row when the file's associated icon can't be read; it maps
		/// fewer extensions than getDownloadingImage and defaults to _default.
		/// </summary>
		private Image getFinishedImage(string extName)
		{
			switch (extName)
			{
				case "exe":
					return My.Resources.Resources.exe;
				case "zip":
					return My.Resources.Resources.zip;
				case "pdf":
					return My.Resources.Resources.pdf;
				case "jpg":
				case "png":
					return My.Resources.Resources.pic;
				case "doc":
					return My.Resources.Resources.word;
				case "mp3":
					return My.Resources.Resources.audio;
				case "ppt":
					return My.Resources.Resources.ppt;
				case "txt":
					return My.Resources.Resources.text;
				case "avi":
					return My.Resources.Resources.video;
				case "xls":
					return My.Resources.Resources.excel;
				default:
					return My.Resources.Resources._default;
			}
		}

		/// <summary>
		/// Starts a download through ThunterDownload, saving the file into path under the last
		/// segment of fullPath. It returns null. When isOpen is true, the finished file is opened
		/// with the path kept in item.Tag.
		/// </summary>
		public object startDownload2(string url, string path, string filename, string fullPath, bool isOpen = false)
		{
			object endClickResult = default(object);
			this.DownloadingCount++;
			下载中item item = new 下载中item(fullPath);
			this.download_array.Add(item);
			item.Text.Text = Conversions.ToString(this.getFileName(fullPath));
			item.Icon.Image = null;
			// Takes the text after the last dot: "a.tar.gz" gives "gz"; a name with no dot yields
			// the whole name and so the default icon.
			string extName = Strings.Split(item.Text.Text, ".", -1, CompareMethod.Binary)[Information.UBound(Strings.Split(item.Text.Text, ".", -1, CompareMethod.Binary), 1)];
			item.Icon.Image = this.getDownloadingImage(extName);
			item.Icon.BackColor = Color.Transparent;
			item.Tag = fullPath;
			item.Width = this.DSkinListBox1.Width;
			this.DSkinListBox1.Items.Add(item);
			公共变量.isDownloading = 1;
			this.TotalReceive = 0;
			ThunterDownload thunterDownload = new ThunterDownload(url, Conversions.ToString(this.getFileName(fullPath)), path);
			thunterDownload.OnDownloading += delegate (float p, int speed, XL.DOWN_TASK_STATUS taskstatus, long totallen)
			{
				// p is a fraction; p = 0.456 gives 45.6, rounded to 46 for both the main button
				// and the row's bar.
				入口函数.主程序.按钮4.setProgress((int)Math.Round((double)(p * 100f)));
				item.DuiProgressBar1.Value = (int)Math.Round((double)(p * 100f));
				// speed is divided by 1,000,000, so 2,500,000 shows as "2.5MB/s".
				item.speedLabel.Text = (speed / 1000000.0).ToString("f1") + "MB/s (" + "迅雷云加速" + ")";
				item.Desc.Text = "%" + (p * 100f).ToString("f0");
				// Right-aligns the percentage label to the right edge of the progress bar.
				item.Desc.Left = item.DuiProgressBar1.Left + item.DuiProgressBar1.Width - item.Desc.Width;
				item.sizeLabel.Text = "已下载" + (totallen / 1000000.0).ToString("f2") + "MB";
			};
			thunterDownload.OnDownloadFinish += delegate (string szFilename)
			{
				入口函数.主程序.按钮4.setProgress(100);
				入口函数.主程序.按钮4.setPoint(1);
				// Single quotes in the path are doubled so the value stays inside the SQL string
				// literal: it's.zip becomes it''s.zip.
				mode_sqlite.setSQLite("insert into data_download(fullpath,status) values('" + (path + "\\" + szFilename).Replace("'", "''") + "','下载完成')");
				this.DownloadingCount--;
				// The running row is removed before refreshALL, so the reload shows the new
				// database row in its place.
				this.DSkinListBox1.Items.Remove(item);
				this.refreshALL();
				公共变量.isDownloading = 0;
				if (isOpen)
				{
					ProcessStartInfo processStartInfo = new ProcessStartInfo();
					processStartInfo.FileName = Conversions.ToString(item.Tag);
					Process.Start(processStartInfo);
				}
			};
			// A failed transfer releases its row and counter but writes nothing to the database.
			thunterDownload.OnDownloadError += delegate ()
			{
				this.DownloadingCount--;
				this.DSkinListBox1.Items.Remove(item);
				this.refreshALL();
				公共变量.isDownloading = 0;
			};
			thunterDownload.start();
			return endClickResult;
		}

		public object refreshALL()
		{
			功能函数_新_.MyThread(this, new EventHandler(this.loadAllDownloads));
			return null;
		}

		private void loadAllDownloads(object sender, EventArgs e)
		{
			// Removes only the finished-file rows, so rows for transfers still running stay at the
			// top of the list.
			base.Invoke(new MethodInvoker(this.removeFinishedItems));
			base.Invoke(new MethodInvoker(this.layoutList));
			// Reads the history newest first, so rows appear in reverse order of insertion.
			SQLiteDataReader reader = mode_sqlite.getSQLite("select * from data_download order by id desc");
			while (reader.Read())
			{
				下载item item = new 下载item();
				string fullPath = null;
				Image image = null;
				// The row is added before its fields are filled; each later Invoke updates it in
				// place.
				base.Invoke(new MethodInvoker(delegate
				{
					this.DSkinListBox1.Items.Add(item);
				}));
				// A failed read leaves fullPath null; the later steps then fail inside their own
				// try blocks and the row stays blank.
				try
				{
					fullPath = reader["fullpath"].ToString();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				base.Invoke(new MethodInvoker(delegate
				{
					try
					{
						item.Width = this.DSkinListBox1.Width;
						item.Title.Text = Conversions.ToString(this.getFileName(fullPath));
						item.Miaoshu.Text = Conversions.ToString(this.getFileSize(fullPath));
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}));
				try
				{
					image = this.getFileImage(fullPath);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				try
				{
					if (image == null)
					{
						string extName = Strings.Split(fullPath, ".", -1, CompareMethod.Binary)[Information.UBound(Strings.Split(fullPath, ".", -1, CompareMethod.Binary), 1)];
						image = this.getFinishedImage(extName);
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				base.Invoke(new MethodInvoker(delegate
				{
					try
					{
						item.Icon.Image = image;
						item.Tag = fullPath;
						// Invoke waits for the delegate to finish, so the reader is still on the
						// same row when id is read here.
						item.sqlid = reader["id"].ToString();
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}));
			}
			base.Invoke(new MethodInvoker(this.layoutAndShowEmptyTip));
		}

		/// <summary>
		/// Downloads url to localPath with WebClient and returns null. If a file already exists at
		/// localPath, the target is renamed with a number from 功能函数_新_.toUnix in front of the name.
		/// </summary>
		public object startDownload(string url, string localPath)
		{
			WebClient webClient;
			// FileSystem.Dir returns an empty string when no file matches, so this branch runs
			// only when localPath already exists.
			if (Operators.CompareString(FileSystem.Dir(localPath, FileAttribute.Normal), "", false) != 0)
			{
				string directory = this.getFileDirectory(localPath);
				string text = "\\";
				int num = 功能函数_新_.toUnix(DateAndTime.Now);
				localPath = Conversions.ToString(Operators.ConcatenateObject(directory + text + num.ToString() + "_", this.getFileName(url.Replace("/", "\\"))));
			}
			webClient = new WebClient();
			// With Proxy set to null the WebClient connects directly rather than through the
			// default system proxy.
			webClient.Proxy = null;
			this.DownloadingCount++;
			下载中item item = new 下载中item(webClient, localPath);
			this.download_array.Add(item);
			item.Text.Text = Conversions.ToString(this.getFileName(localPath));
			item.Icon.Image = null;
			string extName = Strings.Split(item.Text.Text, ".", -1, CompareMethod.Binary)[Information.UBound(Strings.Split(item.Text.Text, ".", -1, CompareMethod.Binary), 1)];
			item.Icon.Image = this.getDownloadingImage(extName);
			item.Icon.BackColor = Color.Transparent;
			item.Tag = localPath;
			item.Width = this.DSkinListBox1.Width;
			this.DSkinListBox1.Items.Add(item);
			公共变量.isDownloading = 1;
			webClient.DownloadProgressChanged += delegate (object sender, DownloadProgressChangedEventArgs e)
			{
				入口函数.主程序.按钮4.setProgress(e.ProgressPercentage);
				item.DuiProgressBar1.Value = e.ProgressPercentage;
				item.Desc.Text = "%" + e.ProgressPercentage.ToString();
				item.Desc.Left = item.DuiProgressBar1.Left + item.DuiProgressBar1.Width - item.Desc.Width;
				// Shows the raw byte count received, not a value in MB.
				item.sizeLabel.Text = Conversions.ToString(e.BytesReceived);
			};
			webClient.DownloadFileCompleted += delegate (object sender, AsyncCompletedEventArgs e)
			{
				// The main button is set to 100 and marked even when the transfer failed or was
				// cancelled.
				入口函数.主程序.按钮4.setProgress(100);
				入口函数.主程序.按钮4.setPoint(1);
				// The same quote doubling applies to the stored local path. Only a transfer that
				// succeeded is recorded.
				if (e.Error == null && !e.Cancelled)
				{
					mode_sqlite.setSQLite("insert into data_download(fullpath,status) values('" + Convert.ToString(item.Tag).Replace("'", "''") + "','" + "下载完成" + "')");
				}
				this.DownloadingCount--;
				this.DSkinListBox1.Items.Remove(item);
				this.refreshALL();
				公共变量.isDownloading = 0;
			};
			webClient.DownloadFileAsync(new Uri(url), localPath);
			return null;
		}

		/// <summary>
		/// Returns the size in units of 1,000,000 bytes with one decimal: 1,234,567 bytes gives
		/// "1.2MB". A missing or unreadable file gives "0.0MB".
		/// </summary>
		public object getFileSize(string localPath)
		{
			object result;
			try
			{
				FileInfo fileInfo = new FileInfo(localPath);
				result = Convert.ToDouble(fileInfo.Length / 1000000.0).ToString("0.0") + "MB";
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				result = "0.0MB";
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Returns the text after the last backslash: C:\d\f.zip gives f.zip, and a string with no
		/// backslash is returned whole.
		/// </summary>
		public object getFileName(string localPath)
		{
			return localPath.Split(new char[]{
				'\u005C'
			})[checked(localPath.Split(new char[]{
				'\u005C'
			}).Length - 1)];
		}

		/// <summary>
		/// Returns the shell icon associated with the file, or null if it can't be read, for
		/// example when the file no longer exists; callers then fall back to the extension icon.
		/// </summary>
		public Image getFileImage(string localPath)
		{
			Image icon;
			try
			{
				using (Icon associated = Icon.ExtractAssociatedIcon(localPath))
				{
					// The icon is copied to a bitmap before the using block disposes it.
					icon = associated.ToBitmap();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception e = ex;
				icon = null;
				ProjectData.ClearProjectError();
			}
			return icon;
		}

		public string getFileDirectory(string localPath)
		{
			string text = localPath;
			// Removes the trailing file name from the path. For C:\d\f.zip this leaves C:\d\ with its
			// trailing backslash.
			return text.Substring(0, text.Length - Conversions.ToString(this.getFileName(localPath)).Length);
		}

		/// <summary>
		/// Cancelling the close and hiding keeps the form, its list and the running transfers alive
		/// for the next time it is shown.
		/// </summary>
		private void Form_下载管理_Closing(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
			base.Hide();
		}

		private void DSkinButton2_Click(object sender, EventArgs e)
		{
			// Shows the new-download form, gives it the same TopMost setting and centers it over
			// the main program window.
			My.MyProject.Forms.form_新建下载.Show();
			My.MyProject.Forms.form_新建下载.TopMost = base.TopMost;
			Form newDownloadForm = My.MyProject.Forms.form_新建下载;
			Form mainForm = 入口函数.主程序;
			newDownloadForm.Left = checked((int)Math.Round((double)mainForm.Left + ((double)mainForm.Width - (double)newDownloadForm.Width) / 2.0));
			newDownloadForm.Top = checked((int)Math.Round((double)mainForm.Top + ((double)mainForm.Height - (double)newDownloadForm.Height) / 2.0));
		}

		private void DSkinButton1_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form_询问框.content = "确认清空所有下载内容？";
			// History rows are deleted only after the question dialog returns OK; running rows are
			// not 下载item entries and survive the reload.
			if (My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK)
			{
				mode_sqlite.setSQLite("delete from data_download");
				this.refreshALL();
			}
		}

		/// <summary>
		/// Centers the form in the primary screen's working area each time its visibility changes.
		/// </summary>
		private void Form_下载管理_VisibleChanged(object sender, EventArgs e)
		{
			Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
			base.Left = checked((int)Math.Round(((double)workingArea.Width - (double)base.Width) / 2.0));
			workingArea = Screen.PrimaryScreen.WorkingArea;
			base.Top = checked((int)Math.Round(((double)workingArea.Height - (double)base.Height) / 2.0));
		}

		private void 搜索_TextChanged(object sender, EventArgs e)
		{
			// Turning the timer off and on restarts its 200 ms count, so one search runs after the
			// last keystroke.
			this.Timer1.Enabled = false;
			this.Timer1.Enabled = true;
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			this.refreshALL(this.搜索.Text);
			// Disabled after one tick so the search does not repeat.
			this.Timer1.Enabled = false;
		}

		private void refreshALL(string text)
		{
			功能函数_新_.MyThread(this, new EventHandler(delegate (object a0, EventArgs a1)
			{
				this.loadFilteredDownloads(text);
			}));
		}

		/// <summary>
		/// Same reload as loadAllDownloads, but it keeps only rows whose file name contains
		/// findText, compared case-sensitively; InStr returns 0 when the text is not found. Each
		/// row is filled in before it is added to the list, and a skipped row is disposed.
		/// </summary>
		private void loadFilteredDownloads(string findText)
		{
			// Like the unfiltered reload, this keeps the rows of downloads still in progress.
			base.Invoke(new MethodInvoker(this.removeFinishedItems));
			base.Invoke(new MethodInvoker(this.layoutList));
			SQLiteDataReader reader = mode_sqlite.getSQLite("select * from data_download order by id desc");
			while (reader.Read())
			{
				下载item item = new 下载item();
				item.Width = this.DSkinListBox1.Width;
				string fullPath = reader["fullpath"].ToString();
				try
				{
					item.Title.Text = Conversions.ToString(this.getFileName(fullPath));
					if (Strings.InStr(Conversions.ToString(this.getFileName(fullPath)), findText, CompareMethod.Binary) == 0)
					{
						item.Dispose();
						continue;
					}
					item.Miaoshu.Text = Conversions.ToString(this.getFileSize(fullPath));
					Image image = this.getFileImage(fullPath);
					if (image == null)
					{
						string extName = Strings.Split(fullPath, ".", -1, CompareMethod.Binary)[Information.UBound(Strings.Split(fullPath, ".", -1, CompareMethod.Binary), 1)];
						image = this.getFinishedImage(extName);
					}
					item.Icon.Image = image;
					item.Tag = fullPath;
					item.sqlid = reader["id"].ToString();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				base.Invoke(new MethodInvoker(delegate
				{
					this.DSkinListBox1.Items.Add(item);
				}));
			}
			base.Invoke(new MethodInvoker(this.layoutList));
		}

		private void DuiButton1_MouseClick(object sender, DuiMouseEventArgs e)
		{
			this.refreshALL(this.搜索.Text);
		}

		/// <summary>
		/// Walks backward so removing an item does not shift the indices still to be visited.
		/// </summary>
		private void removeFinishedItems()
		{
			for (int i = this.DSkinListBox1.Items.Count - 1; i >= 0; i--)
			{
				if (this.DSkinListBox1.Items[i] is 下载item)
				{
					this.DSkinListBox1.Items.Remove(this.DSkinListBox1.Items[i]);
				}
			}
		}

		private void layoutList()
		{
			this.DSkinListBox1.LayoutContent();
		}

		/// <summary>
		/// Shows the placeholder picture in front of the list when no rows are left, and hides it
		/// otherwise.
		/// </summary>
		private void layoutAndShowEmptyTip()
		{
			this.DSkinListBox1.LayoutContent();
			if (this.DSkinListBox1.Items.Count < 1)
			{
				this.DSkinPictureBox2.Visible = true;
				return;
			}
			this.DSkinPictureBox2.Visible = false;
		}
	}
}
