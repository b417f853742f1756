/*
 * Confirmation dialog whose message is set through content. Showing the form recentres the label.
 * Each button's Click handler closes the form, and the result the caller receives comes from the
 * DialogResult the designer gave that button (OK or Cancel).
 */
using System;
using System.Windows.Forms;

namespace velronia
{
    public partial  class Form_询问框
    {

        public Form_询问框()
        {
            Load += 提示框_Load;
            VisibleChanged += Form_询问框_VisibleChanged;

            //此调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

        }

        /// <summary>
        /// Set this before showing the form so the VisibleChanged recentring measures the label
        /// with its final text.
        /// </summary>
        public string content
        {
            get { return DSkinLabel1.Text; }
            set { DSkinLabel1.Text = value; }
        }
        
        private void 提示框_Load(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Also handles DSkinButton1's clicks, since the designer wires both buttons here. The
        /// button's own DialogResult decides what the caller gets.
        /// </summary>
        private void DSkinButton2_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void Form_询问框_VisibleChanged(System.Object sender, System.EventArgs e)
        {
            // Centres on the outer Width: a 232-wide form and a 92-wide label give (232 - 92) /
            // 2.0 = 70.
            DSkinLabel1.Left = Convert.ToInt32(Math.Round((this.Width - DSkinLabel1.Width) / 2.0));
        }

        private void 全屏_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void DSkinButton3_Click(System.Object sender, System.EventArgs e)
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
