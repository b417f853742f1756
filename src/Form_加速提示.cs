/*
 * Shows a small notice saying that cloud acceleration saved a random fraction of a second.
 * InitializeComponent builds two picture boxes from this form's resources and one label with
 * placeholder wording. The constructor then draws a fresh random number and overwrites that
 * label's text, so the wording shown always comes from the constructor.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia.My.Resources;

namespace velronia
{
    [DesignerGenerated]
    public class Form_加速提示 : class_layer_form
    {
        private IContainer components;

        [AccessedThroughProperty("DSkinPictureBox1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinPictureBox _DSkinPictureBox1;

        [AccessedThroughProperty("DSkinLabel1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinLabel _DSkinLabel1;

        [AccessedThroughProperty("DSkinPictureBox2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinPictureBox _DSkinPictureBox2;
        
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
        /// Images are read by key through a ComponentResourceManager bound to this type.
        /// DSkinPictureBox1 starts hidden. DSkinPictureBox2 is visible and uses AutoSize, so its
        /// bounds follow its image rather than the size set here. The label has AutoSize off and
        /// keeps the fixed box given here.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_加速提示));
            this.DSkinPictureBox1 = new DSkinPictureBox();
            this.DSkinLabel1 = new DSkinLabel();
            this.DSkinPictureBox2 = new DSkinPictureBox();
            base.SuspendLayout();
            // DSkinPictureBox1
            this.DSkinPictureBox1.Image = (Image)resources.GetObject("DSkinPictureBox1.Image");
            this.DSkinPictureBox1.Images = new Image[] { (Image)resources.GetObject("DSkinPictureBox1.Images") };
            this.DSkinPictureBox1.Location = new Point(0x1b, 0x15);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new Size(0x4c, 0x3d);
            this.DSkinPictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.DSkinPictureBox1.TabIndex = 0;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            this.DSkinPictureBox1.Visible = false;
            // DSkinLabel1
            this.DSkinLabel1.AutoSize = false;
            this.DSkinLabel1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DSkinLabel1.Location = new Point(0x6d, 0x1a);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new Size(0x7a, 0x37);
            this.DSkinLabel1.TabIndex = 1;
            this.DSkinLabel1.Text = "已启用智能云端加速，此次加载为您节省0.2秒";
            // DSkinPictureBox2
            this.DSkinPictureBox2.Image = (Image)resources.GetObject("DSkinPictureBox2.Image");
            this.DSkinPictureBox2.Images = new Image[] { (Image)resources.GetObject("DSkinPictureBox2.Images") };
            this.DSkinPictureBox2.Location = new Point(0x27, 0x1d);
            this.DSkinPictureBox2.Name = "DSkinPictureBox2";
            this.DSkinPictureBox2.Size = new Size(0x2e, 0x2e);
            this.DSkinPictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.DSkinPictureBox2.TabIndex = 0;
            this.DSkinPictureBox2.Text = "DSkinPictureBox1";
            // Form_加速提示
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.填充中间箭头;
            base.ClientSize = new Size(250, 108);
            base.Controls.Add(this.DSkinLabel1);
            base.Controls.Add(this.DSkinPictureBox2);
            base.Controls.Add(this.DSkinPictureBox1);
            base.Name = "Form_加速提示";
            base.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            base.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
            base.Controls.SetChildIndex(this.DSkinLabel1, 0);
            base.ResumeLayout(false);
        }
        
        internal virtual DSkinPictureBox DSkinPictureBox1
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinPictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinPictureBox1 = value;
            }
        }
        
        internal virtual DSkinLabel DSkinLabel1
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinLabel1 = value;
            }
        }
        
        internal virtual DSkinPictureBox DSkinPictureBox2
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinPictureBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinPictureBox2 = value;
            }
        }
        public Form_加速提示()
        {
            this.InitializeComponent();
            // Randomize with no argument reseeds from the system timer, so each new form gets a
            // different sequence.
            VBMath.Randomize();
            // Rnd returns a value in [0, 1); multiplied by 100 and truncated by Conversion.Int, it
            // gives a whole number from 0 to 99 that is placed after "0.". For example, Rnd 0.4271
            // gives 42.71, Int gives 42, and the text ends in 节省0.42秒.
            this.DSkinLabel1.Text = "已启用智能云端加速， 此次加载为您节省0." + Conversion.Int(VBMath.Rnd() * 100f).ToString() + "秒";
        }
    }
}
