/*
 * Lets the user pick which stored histories to clear and then clears them. The constructor fills
 * the list box with four checkable rows, and the confirm handler reads each row's isSelected flag
 * and runs the matching action. Three rows map to whole-table deletes through
 * mode_sqlite.setSQLite, and the fourth removes the icon folder under the startup path. Both
 * buttons close the form when they finish.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace velronia
{
    public partial class Form_清理历史
    {
        /// <summary>
        /// The four rows are fields so that the confirm handler can read their selection state
        /// after the constructor has added them to the list.
        /// </summary>
        private listItem1 item0 = new listItem1();
        private listItem1 item = new listItem1();
        private listItem1 item2 = new listItem1();
        private listItem1 item3 = new listItem1();

        public Form_清理历史()
        {
            InitializeComponent();
            item0.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap(My.Resources.Resources.history, 16, 16);
            item0.Text.Text = "清理撤销记录";
            item0.Width = ListBox.Width;
            // Each row gets a quarter of the list height so that the four rows fill it; a height
            // of 154 gives Math.Round(38.5), which rounds to the even value 38.
            item0.Height = (int)Math.Round((double)ListBox.Height / 4.0d);
            // The confirm handler treats isSelected == 1 as checked.
            item0.changeMode(1);
            item0.选择框Click();
            ListBox.Items.Add(item0);

            item.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap(My.Resources.Resources.history, 16, 16);
            item.Text.Text = "清理浏览记录";
            item.Width = ListBox.Width;
            item.Height = (int)Math.Round((double)ListBox.Height / 4.0d);
            item.changeMode(1);
            item.选择框Click();
            ListBox.Items.Add(item);

            item2.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap(My.Resources.Resources.Downloads_32, 16, 16);
            item2.Text.Text = "清理下载记录";
            item2.Width = ListBox.Width;
            item2.Height = (int)Math.Round((double)ListBox.Height / 4.0d);
            item2.changeMode(1);
            item2.选择框Click();
            ListBox.Items.Add(item2);

            item3.Icon.Image = DSkin.Common.SkinTools.ResizeBitmap(My.Resources.Resources.floder, 16, 16);
            item3.Text.Text = "清理文件缓存";
            item3.Width = ListBox.Width;
            item3.Height = (int)Math.Round((double)ListBox.Height / 4.0d);
            item3.changeMode(1);
            item3.选择框Click();
            ListBox.Items.Add(item3);
        }
        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            // 确定
            if (item0.isSelected == 1)
            {
                // The statement has no WHERE clause, so it deletes every row of the table.
                mode_sqlite.setSQLite("delete from data_restore");
            }
            if (item.isSelected == 1)
            {
                mode_sqlite.setSQLite("delete from data_history");
            }
            if (item2.isSelected == 1)
            {
                mode_sqlite.setSQLite("delete from data_download");
            }
            if (item3.isSelected == 1)
            {
                // The file cache is the icon folder that mod_WebPic.getCacheImage fills.
                try
                {
                    // DeleteAllContents removes the folder together with its files and subfolders,
                    // and any exception is caught here so that the form still closes.
                    My.MyProject.Computer.FileSystem.DeleteDirectory(Application.StartupPath + @"\icon\", Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                }
                catch (Exception ex)
                {
                }
            }
            // Close runs whether or not any row was selected.
            Close();
        }
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            // 取消
            Close();
        }
    }
}
