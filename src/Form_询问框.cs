/*
 * Confirmation dialog: callers put the prompt in content, the label is recentred whenever
 * visibility changes, and the buttons' designer DialogResult values report OK or Cancel.
 * DSkinButton1, DSkinButton2, DSkinButton4, DSkinButton5 and 全屏 close the form in their handlers.
 */
using System;
using System.Windows.Forms;

namespace velronia
{
    public partial class Form_询问框 : class_form
    {
        public Form_询问框()
        {
            Load += 提示框_Load;
            VisibleChanged += Form_VisibleChanged;
            InitializeComponent();
        }

        public string content
        {
            set { DSkinLabel1.Text = value; }
            get { return DSkinLabel1.Text; }
        }

        private void 提示框_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also handles DSkinButton1, whose property setter attaches this same handler.
        /// </summary>
        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_VisibleChanged(object sender, EventArgs e)
        {
            // With Width 232 and label width 92, Left = (232 - 92) / 2 = 70.
            DSkinLabel1.Left = (int) Math.Round((Width - DSkinLabel1.Width)/2d);
            //控件居中
        }

        private void 全屏_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DSkinButton3_Click(object sender, EventArgs e)
        {
        }

        private void DSkinButton5_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
