/*
 * Shows a QR code for an address and saves a resized copy as a PNG. A caller passes the address to
 * loadQRcode, which stores it in the picture box Tag and fills the preview. The save button reads
 * that Tag and the size typed in DSkinTextBox1, which starts as 150. It then regenerates the image
 * with Qrcode.Generate and writes it through a save dialog. The save button is wired through the
 * DSkinButton2 setter while InitializeComponent runs. loadQRcode has to run before a save, or the
 * Tag holds no address to encode.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using myClickEventHandler = velronia.Form_侧边栏_item.myClickEventHandler;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    /// <summary>
    /// The form is a fixed layout of 225 x 293, topmost and centred on its parent, and its only
    /// runtime state is the address kept in the picture box Tag.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form_qrcode : class_form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Running this in the finally block lets the base form release its own resources
                // even if disposing the component container throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_qrcode));
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.DSkinTextBox1 = new DSkin.Controls.DSkinTextBox();
            this.SuspendLayout();
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DSkinPictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DSkinPictureBox1.Image = null;
            this.DSkinPictureBox1.Images = null;
            this.DSkinPictureBox1.Location = new System.Drawing.Point(12, 50);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(200, 200);
            this.DSkinPictureBox1.TabIndex = 87;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // DSkinLabel1
            // 
            this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel1.ForeColor = System.Drawing.Color.DarkGray;
            this.DSkinLabel1.Location = new System.Drawing.Point(49, 18);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new System.Drawing.Size(116, 18);
            this.DSkinLabel1.TabIndex = 88;
            this.DSkinLabel1.Text = "已经生成永久二维码";
            // 
            // DSkinLabel2
            // 
            this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel2.ForeColor = System.Drawing.Color.DarkGray;
            this.DSkinLabel2.Location = new System.Drawing.Point(12, 264);
            this.DSkinLabel2.Name = "DSkinLabel2";
            this.DSkinLabel2.Size = new System.Drawing.Size(32, 18);
            this.DSkinLabel2.TabIndex = 89;
            this.DSkinLabel2.Text = "尺寸:";
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.DSkinButton2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.Image = ((System.Drawing.Image)(resources.GetObject("DSkinButton2.Image")));
            this.DSkinButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinButton2.ImageOffset = new System.Drawing.Point(12, 0);
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new System.Drawing.Point(132, 259);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = System.Drawing.Color.Silver;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = false;
            this.DSkinButton2.Size = new System.Drawing.Size(80, 26);
            this.DSkinButton2.TabIndex = 96;
            this.DSkinButton2.Text = "保存";
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextInnerPadding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.DSkinButton2.TextPadding = 0;
            // 
            // DSkinTextBox1
            // 
            this.DSkinTextBox1.BitmapCache = false;
            this.DSkinTextBox1.BorderColor = System.Drawing.Color.Transparent;
            this.DSkinTextBox1.FocusBorderBold = false;
            this.DSkinTextBox1.Font = new System.Drawing.Font("宋体", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinTextBox1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.DSkinTextBox1.Location = new System.Drawing.Point(52, 263);
            this.DSkinTextBox1.Name = "DSkinTextBox1";
            this.DSkinTextBox1.Size = new System.Drawing.Size(62, 21);
            this.DSkinTextBox1.TabIndex = 97;
            this.DSkinTextBox1.Text = "150";
            this.DSkinTextBox1.TransparencyKey = System.Drawing.Color.Empty;
            this.DSkinTextBox1.WaterFont = new System.Drawing.Font("宋体", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinTextBox1.WaterText = "";
            this.DSkinTextBox1.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // Form_qrcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 293);
            this.Controls.Add(this.DSkinTextBox1);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinLabel2);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Name = "Form_qrcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form_qrcode";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel2, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinTextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1 {get;set;}
        internal virtual DSkin.Controls.DSkinLabel DSkinLabel1 { get; set; }
        internal virtual DSkin.Controls.DSkinLabel DSkinLabel2 { get; set; }

        private DSkin.Controls.DSkinButton _DSkinButton2;

        private DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return this._DSkinButton2;
            }

            // The setter moves the Click handler from the old button to the new one, so assigning
            // the button in InitializeComponent is what wires up saving.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The same delegate goes to both the removal and the addition, so reassigning the
                // button leaves exactly one Click subscription, on the new button.
                EventHandler eventHandler = this.DSkinButton2_Click;
                var dSkinButton = this._DSkinButton2;
                if (dSkinButton != null)
                {
                    dSkinButton.Click -= eventHandler;
                }

                this._DSkinButton2 = value;
                dSkinButton = this._DSkinButton2;
                if (dSkinButton != null)
                {
                    dSkinButton.Click += eventHandler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinTextBox DSkinTextBox1 { get; set; }

        public Form_qrcode()
        {
            InitializeComponent();


        }

        /// <summary>
        /// Always returns null. The preview is regenerated and the stored address is replaced on
        /// each call, so the last call wins.
        /// </summary>
        public object loadQRcode(string url)
        {
            // The Tag keeps the address so the save button can regenerate it at the typed size.
            DSkinPictureBox1.Tag = url;
            // The preview always matches the picture box size, 200 x 200 as laid out.
            DSkinPictureBox1.Image = Qrcode.Generate(url, DSkinPictureBox1.Height, DSkinPictureBox1.Width);
            return default;
        }

        private void DSkinButton2_Click(object sender, EventArgs e)
        {
            // Stays null when generation throws, and the null check below relies on that to skip
            // the dialog.
            Image qrcode = null;


            

            // The typed text is parsed twice, once for height and once for width, so the saved
            // image is always square.
            try
            {
                // Conversion.Val reads only the leading number of the text, so "150px" gives a 150
                // x 150 image and non-numeric text gives 0. An overflow or generator error is
                // caught and leaves qrcode null.
                qrcode = checked(Qrcode.Generate(Conversions.ToString(DSkinPictureBox1.Tag), (int)Math.Round(Conversion.Val(DSkinTextBox1.Text)), (int)Math.Round(Conversion.Val(DSkinTextBox1.Text))));
            }
            catch (Exception ex)
            {


            }

            // The save dialog opens only when an image was produced, so a bad size silently skips
            // saving.
            if (qrcode is object)
            {
                // Both the generated image and the dialog are disposed when this block ends,
                // whether or not the user chose a file.
                using (qrcode)
                using (var SaveDlg = new SaveFileDialog())
                {
                    // Both an OK result and a non-empty file name are needed before anything is
                    // written.
                    bool success = SaveDlg.ShowDialog() == DialogResult.OK && Operators.CompareString(SaveDlg.FileName, "", false) != 0;
                    if (success)
                    {
                        // ".png" is appended unless the chosen name already ends with it, so "qr"
                        // and "qr.png" are both written as "qr.png".
                        qrcode.Save(SaveDlg.FileName.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? SaveDlg.FileName : SaveDlg.FileName + ".png");
                    }
                }
            }
        }
    }
}
