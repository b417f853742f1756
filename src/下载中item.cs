/*
 * Drives one download row. The constructor wires the hover and press colours and the close button.
 * After a confirmation dialog, that button removes the row from the download manager's list,
 * cancels and disposes the WebClient, and deletes the file at path. A one-second timer turns the
 * change in sizeLabel's number into a KB/s figure. Load and SizeChanged both run the same layout
 * pass, which centres the close button vertically and stretches the progress bar up to it. The
 * get* helpers derive a size string, name, icon and folder from a local path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace velronia
{
    public partial class 下载中item
    {
        public string sqlid;
        /// <summary>
        /// Number read from sizeLabel at the previous tick; the next tick subtracts it to get the
        /// amount gained in one second.
        /// </summary>
        private long now_byte;
        private System.Net.WebClient d = null; //如果是下载的，获取webclient
        private string path = "";

        /// <summary>
        /// Only this constructor stores a WebClient and starts the speed timer; the close lambda
        /// below captures the d and path parameters directly.
        /// </summary>
        public 下载中item(System.Net.WebClient d, string path)
        {
            // 此调用是设计器所必需的。
            Load += listItem1_Load;
            this.d = d;
            // CloseBtn and the other children exist only after this call, so every subscription
            // that touches them must stay below it.
            InitializeComponent();
            MouseLeave += 下载中item_MouseLeave;
            MouseEnter += 下载中item_MouseEnter;
            MouseDown += 下载中item_MouseDown;
            MouseUp += 下载中item_MouseUp;
            Timer timer = new Timer();
            CloseBtn.MouseClick += (sender, e) =>
            {
                My.MyProject.Forms.Form_询问框.content = "正在下载，确定要删除吗？";
                if (My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK)
                {
                    // The row leaves the list before the transfer is cancelled, so it disappears
                    // even if deleting the file later fails.
                    My.MyProject.Forms.Form_下载管理.DSkinListBox1.Items.Remove(this);
                    timer.Stop();
                    timer.Dispose();
                    d.DownloadFileCompleted += (s2, e2) =>
                    {
                        try { File.Delete(path); } catch (Exception) { }
                    };
                    d.CancelAsync();
                    d.Dispose();
                    // Any deletion error, such as the file still being held open, is swallowed so
                    // the close action always completes.
                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception)
                    {
                    }
                }
            };

            Load += 下载中item_Load;
            SizeChanged += 下载中item_SizeChanged;
            // Windows Forms timers tick on the UI thread, so the handler can write speedLabel
            // directly; the 1000 ms interval makes the difference a per-second rate.
            timer.Interval = 1000;
            timer.Tick += 下载中item_Tick;
            timer.Enabled = true;
            d.DownloadFileCompleted += (s, e) => { timer.Stop(); timer.Dispose(); };
            // 在 InitializeComponent() 调用之后添加任何初始化。
        }

        public 下载中item(string path)
        {
            // 此调用是设计器所必需的。
            Load += listItem1_Load;
            InitializeComponent();

            MouseLeave += 文件下载项_MouseLeave;
            MouseEnter += 文件下载项_MouseEnter;
            MouseDown += 文件下载项_MouseDown;
            MouseUp += 文件下载项_MouseUp;
            CloseBtn.MouseClick += (sender, e) =>
            {
                My.MyProject.Forms.Form_询问框.content = "正在下载，确定要删除吗？";
                if (My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK)
                {
                    My.MyProject.Forms.Form_下载管理.DSkinListBox1.Items.Remove(this);
                    // this.d is set only by the other constructor, so rows built through this one
                    // skip cancelling and go straight to deleting the file.
                    if (this.d != null)
                    {
                        this.d.CancelAsync();
                        this.d.Dispose();
                    }
                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception)
                    {
                    }
                }
            };

            Load += 文件下载项_Load;
            SizeChanged += 文件下载项_SizeChanged;
        }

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
            // Subscribed on Load so that resizeAll, which only returns null, runs on every later
            // size change.
            SizeChanged += Me_resize;
        }

        public object resizeAll()
        {
            return null;
        }

        //获取文件大小
        public object getFileSize(string localPath)
        {
            //获得文件大小
            FileInfo f = new FileInfo(localPath);
            // Divides by 1,000,000 rather than 1,048,576, so 2,500,000 bytes gives 2.5 and the
            // string "2.5MB"; FileInfo.Length throws if the file does not exist.
            double s = f.Length / 1000000d;

            return s.ToString("0.0") + "MB";
        }

        //获取文件名
        public object getFileName(string localPath)
        {
            //获得文件名
            string fileName = localPath.Split('\\')[localPath.Split('\\').GetUpperBound(0)];
            // Holds the text after the last backslash, so C:\a\b.txt yields b.txt, and a path with
            // no backslash comes back whole.
            return fileName;
        }

        //获取文件图标
        public Image getFileImage(string localPath)
        {
            Image icon;
            try
            {
                // ExtractAssociatedIcon throws for a missing file or bad path; the built-in
                // resource image is used instead.
                icon = System.Drawing.Icon.ExtractAssociatedIcon(localPath).ToBitmap();
            }
            catch (Exception)
            {
                icon = My.Resources.Resources.新建3;
            }

            return icon;
        }

        //获取文件路径
        public string getFileDirectory(string localPath)
        {
            // Removes the name found by getFileName, so C:\a\b.txt becomes C:\a\ with its trailing
            // backslash kept.
            string path = localPath.Substring(0, localPath.Length - Convert.ToString(getFileName(localPath)).Length);
            return path;
        }

        #region 变换状态
        private void 下载中item_MouseLeave(object sender, EventArgs e)
        {
            BackColor = Color.Transparent;
        }

        private void 下载中item_MouseEnter(object sender, MouseEventArgs e)
        {
            BackColor = Color.FromArgb(235, 235, 235);
        }

        /// <summary>
        /// Press uses a slightly lighter grey than hover, and MouseUp restores the hover shade
        /// because the pointer is still over the row.
        /// </summary>
        private void 下载中item_MouseDown(object sender, DuiMouseEventArgs e)
        {
            BackColor = Color.FromArgb(239, 239, 239);
        }

        private void 下载中item_MouseUp(object sender, DuiMouseEventArgs e)
        {
            BackColor = Color.FromArgb(235, 235, 235);
        }

        private void 下载中item_Load(object sender, EventArgs e)
        {
            // With the 492x53 size from InitializeComponent: Top = Round((53 - 14) / 2) =
            // Round(19.5) = 20 under banker's rounding, then Left = 492 - 14 - 20 = 458, so the
            // right margin equals the top margin.
            CloseBtn.Top = (int)Math.Round((Height - CloseBtn.Height) / 2d);

            CloseBtn.Left = Width - CloseBtn.Width - CloseBtn.Top;
            // The bar ends 5 pixels left of the button, 458 - 54 - 5 = 399 wide, and Desc is then
            // right-aligned to the bar's end at 54 + 399 - 68 = 385.
            DuiProgressBar1.Width = CloseBtn.Left - DuiProgressBar1.Left - 5;
            Desc.Left = DuiProgressBar1.Left + DuiProgressBar1.Width - Desc.Width;
        }

        private void 下载中item_SizeChanged(object sender, EventArgs e)
        {
            // Same layout as the Load handler, repeated so the button and bar follow each width
            // change of the row.
            CloseBtn.Top = (int)Math.Round((Height - CloseBtn.Height) / 2d);

            CloseBtn.Left = Width - CloseBtn.Width - CloseBtn.Top;
            DuiProgressBar1.Width = CloseBtn.Left - DuiProgressBar1.Left - 5;
            Desc.Left = DuiProgressBar1.Left + DuiProgressBar1.Width - Desc.Width;
        }

        private void 下载中item_Tick(object sender, EventArgs e)
        {
            try
            {
                // Val reads the leading number of sizeLabel's text and ignores any unit after it;
                // with 1,024,000 at the last tick and 2,048,000 now, (2,048,000 - 1,024,000) /
                // 1024 shows 1000.00KB/s.
                speedLabel.Text = ((Microsoft.VisualBasic.Conversion.Val(sizeLabel.Text) - now_byte) / 1024d).ToString("#0.00") + "KB/s";
                // The checked cast throws on a value outside long's range; the catch then skips
                // the update and keeps the old baseline.
                now_byte = checked((long)Math.Round(Microsoft.VisualBasic.Conversion.Val(sizeLabel.Text)));
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 变换状态
        private void 文件下载项_MouseLeave(object sender, EventArgs e)
        {
            BackColor = Color.Transparent;
        }

        private void 文件下载项_MouseEnter(object sender, MouseEventArgs e)
        {
            BackColor = Color.FromArgb(240, 240, 240);
        }

        private void 文件下载项_MouseDown(object sender, DuiMouseEventArgs e)
        {
            BackColor = Color.FromArgb(240, 240, 240);
        }

        private void 文件下载项_MouseUp(object sender, DuiMouseEventArgs e)
        {
            // Releasing switches to the darker 224 grey rather than back to the 240 hover shade.
            BackColor = Color.FromArgb(224, 224, 224);
        }

        private void 文件下载项_Load(object sender, EventArgs e)
        {
            CloseBtn.Top = (int)Math.Round((Height - CloseBtn.Height) / 2d);

            CloseBtn.Left = Width - CloseBtn.Width - CloseBtn.Top;
            DuiProgressBar1.Width = CloseBtn.Left - DuiProgressBar1.Left - 5;
            Desc.Left = DuiProgressBar1.Left + DuiProgressBar1.Width - Desc.Width;
        }

        private void 文件下载项_SizeChanged(object sender, EventArgs e)
        {
            CloseBtn.Top = (int)Math.Round((Height - CloseBtn.Height) / 2d);

            CloseBtn.Left = Width - CloseBtn.Width - CloseBtn.Top;
            DuiProgressBar1.Width = CloseBtn.Left - DuiProgressBar1.Left - 5;
            Desc.Left = DuiProgressBar1.Left + DuiProgressBar1.Width - Desc.Width;
        }
        #endregion

        private void Me_resize(object sender, EventArgs e)
        {
            resizeAll();
        }
    }
}
