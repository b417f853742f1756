// The new-download dialog: address, file name and folder of one download; 开始下载 hands it to the download manager.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;

namespace velronia
{
    public class form_新建下载 : class_form
    {
        internal DSkinLabel DSkinLabel1;
        internal DSkinBaseControl DSkinBaseControl1;
        internal DuiTextBox DuiTextBox1; // address
        internal DuiTextBox DuiTextBox2; // file name
        internal DuiTextBox DuiTextBox3; // folder
        internal DSkinButton DSkinButton1; // folder picker
        internal DSkinButton DSkinButton2; // start

        public form_新建下载()
        {
            InitializeComponent();
            // Defaults to the Desktop, the folder the page-download path fills in too.
            this.DuiTextBox3.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        }

        /// <summary>
        /// The folder row, at 79 inside the panel placed at y 40, lands at form y 119, the browse
        /// button's top; its 276 px box starts at x 74 and ends at 350, just left of the button at
        /// 356.
        /// </summary>
        private void InitializeComponent()
        {
            Font font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.DSkinLabel1 = new DSkinLabel { Text = "新建下载", Font = font, Location = new Point(12, 8), AutoSize = true };
            this.DSkinBaseControl1 = new DSkinBaseControl { Location = new Point(12, 40), Size = new Size(396, 110), BackColor = Color.Transparent, Font = font };
            this.DuiTextBox1 = AddRow("网址：", 5, 334);
            this.DuiTextBox2 = AddRow("文件名：", 42, 334);
            this.DuiTextBox3 = AddRow("保存到：", 79, 276);
            this.DSkinButton1 = new DSkinButton { Text = "浏览", Font = font, Location = new Point(356, 119), Size = new Size(52, 26), ShowButtonBorder = true };
            this.DSkinButton1.Click += DSkinButton1_Click;
            this.DSkinButton2 = new DSkinButton { Text = "开始下载", Font = font, Location = new Point(318, 162), Size = new Size(90, 28), IsPureColor = true, ForeColor = Color.White };
            this.DSkinButton2.Click += DSkinButton2_Click;
            this.ClientSize = new Size(420, 200);
            this.Text = "新建下载";
            this.Controls.AddRange(new Control[] { this.DSkinButton1, this.DSkinButton2, this.DSkinLabel1, this.DSkinBaseControl1 });
        }

        // One caption and its text box, side by side in DSkinBaseControl1.
        private DuiTextBox AddRow(string caption, int top, int width)
        {
            DuiTextBox box = new DuiTextBox { Location = new Point(62, top), Size = new Size(width, 26) };
            box.Borders.AllColor = Color.Silver;
            box.Borders.AllWidth = 1;
            // The caption sits 4 px below its box's top, so the 20 px label centres on the 26 px
            // box; rows 37 px apart leave 11 px between boxes.
            this.DSkinBaseControl1.DUIControls.Add(new DuiLabel { AutoSize = false, Text = caption, Location = new Point(0, top + 4), Size = new Size(60, 20) });
            this.DSkinBaseControl1.DUIControls.Add(box);
            return box;
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            // The picker opens at the folder already typed; Cancel leaves the text as it was.
            FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = this.DuiTextBox3.Text };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                this.DuiTextBox3.Text = dialog.SelectedPath;
            }
        }

        // The download runs in the download manager (its rows, header progress and history record).
        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            string url = this.DuiTextBox1.Text.Trim(), name = this.DuiTextBox2.Text.Trim(), path = this.DuiTextBox3.Text.Trim();
            // A blank field, after trimming, returns with no message and keeps the dialog open.
            if (url == "" || name == "" || path == "")
            {
                return;
            }
            // The last argument joins folder and name, e.g. D:\Files and a.zip give
            // D:\Files\a.zip.
            My.MyProject.Forms.Form_下载管理.startDownload2(url, path, name, path + "\\" + name);
            // Hide keeps this form alive, so its fields still hold their values when shown again.
            this.Hide();
        }
    }
}
