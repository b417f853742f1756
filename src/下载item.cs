/*
 * Adds the row's behaviour to the designer layout. The constructor subscribes all handlers. Tag
 * holds the file's full local path, used by the open and show-in-folder buttons. sqlid holds the
 * database row id, used by the delete button, which then asks the download manager form to rebuild
 * its list. The path helpers turn that same path into the size text, name, icon and directory for
 * display.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DSkin.DirectUI;
using Microsoft.VisualBasic;

namespace velronia
{
    public partial class 下载item
    {
        /// <summary>
        /// Text form of the row's id in data_download; it is parsed to a number before use in SQL.
        /// </summary>
        public string sqlid;

        public 下载item()
        {
            // Subscribed before InitializeComponent, so on Load this handler runs before
            // Item_Load.
            Load += new EventHandler(listItem1_Load);
            InitializeComponent();
            MouseLeave += new EventHandler(Item_MouseLeave);
            MouseEnter += new EventHandler<MouseEventArgs>(Item_MouseEnter);
            MouseDown += new EventHandler<DuiMouseEventArgs>(Item_MouseDown);
            MouseUp += new EventHandler<DuiMouseEventArgs>(Item_MouseUp);
            this.openBtn.MouseClick += new EventHandler<DuiMouseEventArgs>(openBtn_MouseClick);
            this.openDir.MouseClick += new EventHandler<DuiMouseEventArgs>(openDir_MouseClick);
            this.CloseBtn.MouseClick += new EventHandler<DuiMouseEventArgs>(CloseBtn_MouseClick);
            Load += new EventHandler(Item_Load);
            this.SizeChanged += new EventHandler(Item_SizeChanged);
        }

        public object setImage(Image image)
        {
            Icon.Image = image;

            return null;
        }

        public object setText(string text)
        {
            Title.Text = text;

            return null;
        }

        private void listItem1_Load(object sender, EventArgs e)
        {
            resizeAll();
            // Added only once the row has loaded, so from then on each resize also calls
            // resizeAll, in addition to Item_SizeChanged.
            this.SizeChanged += new EventHandler(Item_SizeChangedResizeAll);
        }

        public object resizeAll()
        {
            return null;
        }

        public object getFileSize(string localPath)
        {
            FileInfo info = new FileInfo(localPath);
            // Uses decimal megabytes: 2,500,000 bytes gives "2.5MB".
            double num = Convert.ToDouble(info.Length / 1000000.0);
            return num.ToString("0.0") + "MB";
        }

        public object getFileName(string localPath)
        {
            // Takes the last backslash-separated segment: "C:\a\b.txt" gives "b.txt"; a path with
            // no backslash comes back whole.
            return localPath.Split(new char[] { '\\' })[Information.UBound(localPath.Split(new char[] { '\\' }))];
        }

        public Image getFileImage(string localPath)
        {
            try
            {
                using (System.Drawing.Icon fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(localPath))
                {
                    return fileIcon.ToBitmap();
                }
            }
            catch (Exception)
            {
                // Shown when the associated icon can't be read, for example when the file no
                // longer exists.
                return My.Resources.Resources.新建3;
            }
        }

        public string getFileDirectory(string localPath)
        {
            // Removes the trailing file name from the path: "C:\a\b.txt" gives "C:\a\".
            return localPath.Substring(0, localPath.Length - Convert.ToString(this.getFileName(localPath)).Length);
        }

        private void Item_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
        }

        private void Item_MouseEnter(object sender, MouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(0xEF, 0xEF, 0xEF);
        }

        private void Item_MouseDown(object sender, DuiMouseEventArgs e)
        {
            this.BackColor = Color.FromArgb(0xEB, 0xEB, 0xEB);
        }

        private void Item_MouseUp(object sender, DuiMouseEventArgs e)
        {
            // Release keeps the pressed shade; the row clears only on MouseLeave.
            this.BackColor = Color.FromArgb(0xEB, 0xEB, 0xEB);
        }

        private void openBtn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            try
            {
                // Opens the file at the path in Tag with its associated program; if that throws, a
                // modal notice says the file was deleted.
                Process.Start(this.Tag.ToString());
            }
            catch (Exception)
            {
                My.MyProject.Forms.Form_提示框.Text = "文件已删除";
                My.MyProject.Forms.Form_提示框.ShowDialog();
            }
        }

        private void openDir_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // Opens Explorer on the file's folder with the file selected.
            Process.Start("explorer.exe", "/select," + this.Tag.ToString());
        }

        private void CloseBtn_MouseClick(object sender, DuiMouseEventArgs e)
        {
            long id;
            // A non-numeric sqlid skips the delete, but the list is still refreshed.
            if (long.TryParse(this.sqlid, out id))
            {
                mode_sqlite.setSQLite("delete from data_download where id=" + id);
            }
            My.MyProject.Forms.Form_下载管理.refreshALL();
        }

        private void Item_Load(object sender, EventArgs e)
        {
            // Centres the close button vertically, then uses that same top gap as its right margin
            // and lines up the other buttons leftwards with 8px gaps. At 492×52: Top 19,
            // CloseBtn.Left 459, openDir.Left 366, openBtn.Left 298.
            this.CloseBtn.Top = (int)Math.Round((this.Height - this.CloseBtn.Height) / 2d);
            this.CloseBtn.Left = (this.Width - this.CloseBtn.Width) - this.CloseBtn.Top;
            this.openDir.Left = (this.CloseBtn.Left - this.openDir.Width) - 8;
            this.openBtn.Left = (this.openDir.Left - this.openBtn.Width) - 8;
        }

        private void Item_SizeChanged(object sender, EventArgs e)
        {
            // Same layout as Item_Load, repeated on each resize so the buttons stay right-aligned.
            this.CloseBtn.Top = (int)Math.Round((this.Height - this.CloseBtn.Height) / 2d);
            this.CloseBtn.Left = (this.Width - this.CloseBtn.Width) - this.CloseBtn.Top;
            this.openDir.Left = (this.CloseBtn.Left - this.openDir.Width) - 8;
            this.openBtn.Left = (this.openDir.Left - this.openBtn.Width) - 8;
        }

        private void Item_SizeChangedResizeAll(object sender, EventArgs e)
        {
            this.resizeAll();
        }
    }
}
