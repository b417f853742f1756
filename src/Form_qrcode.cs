/*
 * Shows a page address as a QR code and saves it at a size the user types. loadQRcode draws the
 * code and keeps the address in the picture box's Tag, which the save button reads to make the
 * code again, so loadQRcode must run first.
 */
using System;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    
    public partial class Form_qrcode : class_form
    {

        public Form_qrcode()
        {
            this.InitializeComponent();
        }
        public object loadQRcode(string url)
        {
            this.DSkinPictureBox1.Tag = url;//储存当前url
            this.DSkinPictureBox1.Image = Qrcode.Generate(url, this.DSkinPictureBox1.Height, this.DSkinPictureBox1.Width);
            return null;
        }

        private void DSkinButton2_Click(object sender, System.EventArgs e)
        {
            System.Drawing.Image image = null;
            try
            {
                // Val reads the leading number of the text, so "150" gives a 150 by 150 image and
                // "abc" gives 0; a size beyond int range throws.
                image = checked(Qrcode.Generate(Conversions.ToString(this.DSkinPictureBox1.Tag), (int)Math.Round(Conversion.Val(this.DSkinTextBox1.Text)), (int)Math.Round(Conversion.Val(this.DSkinTextBox1.Text))));
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            // If making the image failed, it is still null, so no dialog opens.
            if ((object)image != null)
            {
                using (image)
                using (System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog())
                {
                    if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK & Operators.CompareString(saveFileDialog.FileName, "", false) != 0)
                    {
                        image.Save(saveFileDialog.FileName.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : saveFileDialog.FileName + ".png");
                    }
                }
            }
        }
    }
}
