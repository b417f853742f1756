/*
 * Shows one entry of a download list as a 492 by 52 row: an icon, a title, a second text line, and
 * buttons to open the file, reveal it in Explorer, or delete its record. The file path is read
 * from Tag and the record key from sqlid, neither of which this class assigns. Helper methods turn
 * a local path into a size string, a file name, an icon or a folder path for callers to show. The
 * three buttons are kept right-aligned by recomputing their Left on Load and on every resize, and
 * the background shade follows the mouse.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	[DesignerGenerated]
	public class 下载item : DuiBaseControl
	{
		private IContainer components;

		[AccessedThroughProperty("CloseBtn")]
		private DuiButton _CloseBtn;

		[AccessedThroughProperty("Title")]
		private DuiLabel _Title;

		[AccessedThroughProperty("Miaoshu")]
		private DuiLabel _Miaoshu;

		[AccessedThroughProperty("openBtn")]
		private DuiButton _openBtn;

		[AccessedThroughProperty("openDir")]
		private DuiButton _openDir;

		[AccessedThroughProperty("Icon")]
		private DuiPictureBox _Icon;

		public 下载item()
		{
			// Registered before InitializeComponent. This handler adds a further SizeChanged
			// subscription each time Load fires.
			Load += listItem1_Load;
			InitializeComponent();
			MouseLeave += (object sender, EventArgs e) => BackColor = Color.Transparent;
			// Hover and press use two close greys, 239 and 235 on every channel, so a press reads
			// slightly darker.
			MouseEnter += (object sender, MouseEventArgs e) => BackColor = Color.FromArgb(239, 239, 239);
			MouseDown += (object sender, DuiMouseEventArgs e) => BackColor = Color.FromArgb(235, 235, 235);
			// MouseUp keeps the pressed shade. Only MouseLeave restores the transparent
			// background.
			MouseUp += (object sender, DuiMouseEventArgs e) => BackColor = Color.FromArgb(235, 235, 235);
			openBtn.MouseClick += (object sender, DuiMouseEventArgs e) =>
			{
				// Any exception from the start call, whatever its cause, is reported with the same
				// deleted-file message.
				try
				{
					object[] args = new object[] { Tag };
					bool[] copyBack = new bool[] { true };
					// Tag holds the file path and is passed late-bound to Process.Start. copyBack
					// lets the call write the argument back into Tag, as a ByRef parameter would.
					NewLateBinding.LateCall(null, typeof(Process), "Start", args, null, null, copyBack, true);
					if (copyBack[0])
					{
						Tag = args[0];
					}
				}
				catch (Exception ex)
				{
					// The prompt form's Text is set before ShowDialog, which blocks this click
					// handler until the prompt is closed.
					My.MyProject.Forms.Form_提示框.Text = "文件已删除";
					My.MyProject.Forms.Form_提示框.ShowDialog();
				}
			};
			// The /select switch opens the containing folder with this file highlighted.
			openDir.MouseClick += (object sender, DuiMouseEventArgs e) => Process.Start("explorer.exe", "/select," + Conversions.ToString(Tag));
			// The row does not remove or dispose itself; it leaves the list update to
			// Form_下载管理.refreshALL.
			CloseBtn.MouseClick += (object sender, DuiMouseEventArgs e) =>
			{
				long id;
				// A sqlid that is missing or non-numeric skips the delete. The whole list is still
				// refreshed. Parsing to long keeps anything but a number out of the SQL text.
				if (long.TryParse(sqlid, out id))
				{
					// A parsed long prints only as digits with an optional minus sign, so the
					// statement stays a single delete by id.
					mode_sqlite.setSQLite("delete from data_download where id=" + id.ToString());
				}
				My.MyProject.Forms.Form_下载管理.refreshALL();
			};
			Load += (object sender, EventArgs e) =>
			{
				// The right margin equals the close button's top offset. With a width of 492, a
				// button width of 14 and a top of 18, Left is 460. openDir then sits at
				// 460-85-8=367 and openBtn at 367-60-8=299.
				CloseBtn.Left = Width - CloseBtn.Width - CloseBtn.Top;
				openDir.Left = CloseBtn.Left - openDir.Width - 8;
				openBtn.Left = openDir.Left - openBtn.Width - 8;
			};
			// Repeats the Load layout so the buttons stay right-aligned when the row is resized.
			SizeChanged += (object sender, EventArgs e) =>
			{
				CloseBtn.Left = Width - CloseBtn.Width - CloseBtn.Top;
				openDir.Left = CloseBtn.Left - openDir.Width - 8;
				openBtn.Left = openDir.Left - openBtn.Width - 8;
			};
        }

        /// <summary>
        /// Key of this row's record in data_download, kept as text; only the close button reads it.
        /// </summary>
        public string sqlid;

        /// <summary>
        /// Disposes the designer container when there is one, then always lets the base class
        /// dispose in the finally block.
        /// </summary>
        [DebuggerNonUserCode]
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

        /// <summary>
        /// Places the children at design positions; the constructor's Load and SizeChanged handlers
        /// later move the three buttons, so their Left values here are only a start (CloseBtn goes
        /// from 463 to 460 at the design width of 492).
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(下载item));
            this.Icon = new DuiPictureBox();
            this.Title = new DuiLabel();
            this.Miaoshu = new DuiLabel();
            this.openBtn = new DuiButton();
            this.openDir = new DuiButton();
            this.CloseBtn = new DuiButton();
            this.Icon.AutoSize = false;
            this.Icon.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon.Images = null;
            this.Icon.Location = new Point(7, 7);
            this.Icon.Name = "Icon";
            this.Icon.Size = new Size(39, 39);
            this.Icon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Title.AutoEllipsis = true;
            this.Title.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.Title.Location = new Point(58, 8);
            this.Title.Name = "Title";
            this.Title.Size = new Size(188, 16);
            this.Title.Text = "Dui设计模式";
            this.Miaoshu.AutoSize = true;
            this.Miaoshu.DesignModeCanResize = false;
            this.Miaoshu.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.Miaoshu.Location = new Point(58, 30);
            this.Miaoshu.Name = "Miaoshu";
            this.Miaoshu.Size = new Size(68, 16);
            this.Miaoshu.Text = "Dui设计模式";
            this.openBtn.BaseColor = Color.Transparent;
            this.openBtn.Cursor = Cursors.Hand;
            this.openBtn.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.openBtn.HoverColor = Color.Empty;
            this.openBtn.Image = (Image)(resources.GetObject("openBtn.Image"));
            this.openBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.openBtn.IsPureColor = true;
            this.openBtn.Location = new Point(283, 13);
            this.openBtn.Name = "openBtn";
            this.openBtn.PressColor = Color.Empty;
            this.openBtn.Radius = 0;
            this.openBtn.ShowButtonBorder = false;
            this.openBtn.Size = new Size(60, 29);
            this.openBtn.Text = "打开";
            this.openBtn.TextAlign = ContentAlignment.MiddleCenter;
            this.openDir.BaseColor = Color.Transparent;
            this.openDir.Cursor = Cursors.Hand;
            this.openDir.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.openDir.HoverColor = Color.Empty;
            this.openDir.Image = (Image)(resources.GetObject("openDir.Image"));
            this.openDir.ImageAlign = ContentAlignment.MiddleLeft;
            this.openDir.IsPureColor = true;
            this.openDir.Location = new Point(354, 11);
            this.openDir.Name = "openDir";
            this.openDir.PressColor = Color.Empty;
            this.openDir.Radius = 0;
            this.openDir.ShowButtonBorder = false;
            this.openDir.Size = new Size(85, 33);
            this.openDir.Text = "打开文件夹";
            this.openDir.TextAlign = ContentAlignment.MiddleCenter;
            this.openDir.TextInnerPadding = new Padding(12, 0, 0, 0);
            this.CloseBtn.BaseColor = Color.Transparent;
            this.CloseBtn.Cursor = Cursors.Hand;
            this.CloseBtn.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.CloseBtn.HoverColor = Color.Empty;
            this.CloseBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.CloseBtn.IsPureColor = true;
            this.CloseBtn.Location = new Point(463, 18);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.NormalImage = (Image)(resources.GetObject("CloseBtn.NormalImage"));
            this.CloseBtn.PressColor = Color.Empty;
            this.CloseBtn.Radius = 0;
            this.CloseBtn.ShowButtonBorder = false;
            this.CloseBtn.Size = new Size(14, 14);
            this.CloseBtn.TextAlign = ContentAlignment.MiddleCenter;
            this.CloseBtn.TextInnerPadding = new Padding(15, 0, 0, 0);
            this.Borders.BottomColor = Color.FromArgb(224, 224, 224);
            this.Controls.Add(this.Icon);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.Miaoshu);
            this.Controls.Add(this.openBtn);
            this.Controls.Add(this.openDir);
            this.Controls.Add(this.CloseBtn);
            this.Size = new Size(492, 52);
        }

        /// <summary>
        /// The setters only store the control and hook no events; the constructor attaches handlers
        /// to the buttons present then, so a button assigned later has none of them.
        /// </summary>
        internal virtual DuiButton CloseBtn
        {
            get
            {
                return this._CloseBtn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CloseBtn = value;
            }
        }

        internal virtual DuiLabel Title
        {
            get
            {
                return this._Title;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Title = value;
            }
        }

        internal virtual DuiLabel Miaoshu
        {
            get
            {
                return this._Miaoshu;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Miaoshu = value;
            }
        }

        internal virtual DuiButton openBtn
        {
            get
            {
                return this._openBtn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._openBtn = value;
            }
        }

        internal virtual DuiButton openDir
        {
            get
            {
                return this._openDir;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._openDir = value;
            }
        }

        internal virtual DuiPictureBox Icon
        {
            get
            {
                return this._Icon;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Icon = value;
            }
        }

        /// <summary>
        /// setImage and setText always return null; only their change to Icon or Title matters.
        /// </summary>
        public object setImage(Image image)
        {
            this.Icon.Image = image;
            return null;
        }

        public object setText(string text)
        {
            this.Title.Text = text;
            return null;
        }

        private void listItem1_Load(object sender, System.EventArgs e)
        {
            this.resizeAll();
            this.SizeChanged += (s, args) => {
                this.resizeAll();
            };
        }

        public object resizeAll()
        {
            return null;
        }

        public object getFileSize(string localPath)
        {
            FileInfo info = new FileInfo(localPath);
            // Uses decimal megabytes, so 2,500,000 bytes gives "2.5MB". FileInfo.Length throws
            // when the file does not exist.
            double d = Convert.ToDouble(info.Length / 1000000.0);
            // The "0.0" format rounds, so 999,999 bytes (0.999999) prints as "1.0MB" and 40,000
            // bytes as "0.0MB".
            return d.ToString("0.0") + "MB";
        }

        public object getFileName(string localPath)
        {
            // Takes the text after the last backslash. A path with no backslash is returned whole.
            return localPath.Split('\\')[Information.UBound(localPath.Split('\\'), 1)];
        }

        public Image getFileImage(string localPath)
        {
            try
            {
                // A missing file or an unusable path also throws here and ends in the fallback
                // below; the icon is copied to a bitmap so the using block can dispose the icon
                // while the image lives on.
                using (System.Drawing.Icon extracted = System.Drawing.Icon.ExtractAssociatedIcon(localPath))
                {
                    return extracted.ToBitmap();
                }
            }
            catch (System.Exception ex)
            {
                // Falls back to a bundled image when the associated icon cannot be extracted.
                return My.Resources.Resources.新建3;
            }
        }

        /// <summary>
        /// A path with no backslash gives an empty string, since getFileName then returns the whole
        /// path.
        /// </summary>
        public string getFileDirectory(string localPath)
        {
            // For "C:\dl\x.zip" this gives "C:\dl\", keeping the trailing backslash.
            return localPath.Substring(0, localPath.Length - Conversions.ToString(this.getFileName(localPath)).Length);
        }
    }
}
