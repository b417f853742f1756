/*
 * A startup prompt form. The constructor subscribes to Load before building the controls, and Load
 * adds hover colours to the close button. Clicking that button closes the form, saves a setting,
 * then opens a page in a new tab through the static 主程序 reference.
 */
using System;
using System.Windows.Forms;
using DSkin.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Data.SQLite;

namespace velronia
{
    public partial class layer_启动提示2
    {
        
        /// <summary>
        /// Static, so it is shared by every instance; it must be non-null before a click, or Newtab
        /// throws.
        /// </summary>
        internal static 主程序 主程序;

        public layer_启动提示2()
        {
            this.Load += new EventHandler(layer_启动提示_Load);
            InitializeComponent();
        }




        private void layer_启动提示_Load(object sender, EventArgs e)
        {
            // The lambdas discard the object results so the handlers match EventHandler.
            DSkinButton1.MouseEnter += (s, args) => btnHover(s, args);
            DSkinButton1.MouseLeave += (s, args) => btnLeave(s, args);
        }





        /// <summary>
        /// The cast means this only works when the sender is a DSkinButton.
        /// </summary>
        public object btnHover(object s, EventArgs e)
        {
            ((DSkinButton)s).ForeColor = Color.White;
            return default;
        }

        public object btnLeave(object s, EventArgs e)
        {
            ((DSkinButton)s).ForeColor = Color.Black;
            return default;
        }

        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            this.Close();
            // Stored through Visual Basic's per-user registry settings; this still runs after
            // Close returns.
            Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
            主程序.Newtab("http://www.browser-vendor.example/browser_pc/skin/index.php");
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            this.Close();
            Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
            主程序.Newtab("http://www.browser-vendor.example/browser_pc/skin/index.php");
        }
    }
}
