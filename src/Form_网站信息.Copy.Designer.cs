/*
 * Builds a fixed-layout popup that shows registration details, using DSkin labels and picture
 * boxes on a transparent layer form with a background image. The constructor hooks Load, gives
 * info and title their starting values, then calls InitializeComponent, which creates and places
 * every control. The Load handler is declared in the other part of this partial class and runs
 * only when the form is first shown, after all controls exist. Three caption labels form a left
 * column, three value labels sit beside them on the same rows, and a larger heading label is
 * placed above them.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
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
    public partial class Form_网站信息 : class_layer_form
    {
        /// <summary>
        /// Public strings for callers to fill in; the constructor sets both before anything else
        /// runs, so neither is null when Load fires.
        /// </summary>
        public string info;
        public string title;
        /// <summary>
        /// Disposed only when non-null; the InitializeComponent below never assigns it.
        /// </summary>
        private IContainer components;
        
        [AccessedThroughProperty("DSkinLabel1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinLabel _DSkinLabel1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel2")]
        private DSkinLabel _DSkinLabel2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel3")]
        private DSkinLabel _DSkinLabel3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel4")]
        private DSkinLabel _DSkinLabel4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel5")]
        private DSkinLabel _DSkinLabel5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel6")]
        private DSkinLabel _DSkinLabel6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel7")]
        private DSkinLabel _DSkinLabel7;

        [AccessedThroughProperty("DSkinPictureBox4")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinPictureBox _DSkinPictureBox4;

        [AccessedThroughProperty("DSkinPictureBox2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinPictureBox _DSkinPictureBox2;
        
        /// <summary>
        /// The finally block makes base.Dispose run even if disposing the container throws, so the
        /// form's own resources are always released.
        /// </summary>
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
        /// Layout is suspended while every control is configured, so the property assignments do
        /// not each trigger a layout pass; it is resumed and forced once at the end. Caption labels
        /// 7, 6 and 5 sit at x 0x15 and value labels 2, 3 and 4 at x 0x59, paired by row at y near
        /// 0x34, 0x52 and 0x70. Label 2 has AutoSize off and AutoEllipsis on, so a long value is
        /// cut with an ellipsis inside its fixed width. Each SetChildIndex(…, 0) moves a control to
        /// the front, so DSkinPictureBox2, set last, ends frontmost and DSkinLabel1 ends rearmost.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.DSkinLabel1 = new DSkinLabel();
            this.DSkinLabel2 = new DSkinLabel();
            this.DSkinLabel3 = new DSkinLabel();
            this.DSkinLabel4 = new DSkinLabel();
            this.DSkinLabel5 = new DSkinLabel();
            this.DSkinLabel6 = new DSkinLabel();
            this.DSkinLabel7 = new DSkinLabel();
            this.DSkinPictureBox4 = new DSkinPictureBox();
            this.DSkinPictureBox2 = new DSkinPictureBox();
            base.SuspendLayout();
            //DSkinLabel1
            this.DSkinLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DSkinLabel1.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DSkinLabel1.ForeColor = Color.DimGray;
            this.DSkinLabel1.Location = new Point(0x13, 0x14);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new Size(0x74, 0x1b);
            this.DSkinLabel1.TabIndex = 0;
            this.DSkinLabel1.Text = "DSkinLabel1";
            //DSkinLabel2
            this.DSkinLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DSkinLabel2.AutoEllipsis = true;
            this.DSkinLabel2.AutoSize = false;
            this.DSkinLabel2.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DSkinLabel2.ForeColor = Color.DimGray;
            this.DSkinLabel2.Location = new Point(0x59, 0x35);
            this.DSkinLabel2.Name = "DSkinLabel2";
            this.DSkinLabel2.Size = new Size(0xaf, 18);
            this.DSkinLabel2.TabIndex = 1;
            this.DSkinLabel2.Text = "DSkinLabel2";
            // DSkinLabel3
            this.DSkinLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DSkinLabel3.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DSkinLabel3.ForeColor = Color.DimGray;
            this.DSkinLabel3.Location = new Point(0x59, 0x53);
            this.DSkinLabel3.Name = "DSkinLabel3";
            this.DSkinLabel3.Size = new Size(0x4d, 0x12);
            this.DSkinLabel3.TabIndex = 2;
            this.DSkinLabel3.Text = "DSkinLabel3";
            // DSkinLabel4
            this.DSkinLabel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DSkinLabel4.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DSkinLabel4.ForeColor = Color.DimGray;
            this.DSkinLabel4.Location = new Point(0x59, 0x70);
            this.DSkinLabel4.Name = "DSkinLabel4";
            this.DSkinLabel4.Size = new Size(0x4d, 0x12);
            this.DSkinLabel4.TabIndex = 3;
            this.DSkinLabel4.Text = "DSkinLabel4";
            // DSkinLabel5
            this.DSkinLabel5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DSkinLabel5.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DSkinLabel5.ForeColor = Color.DimGray;
            this.DSkinLabel5.Location = new Point(0x15, 0x70);
            this.DSkinLabel5.Name = "DSkinLabel5";
            this.DSkinLabel5.Size = new Size(0x42, 0x12);
            this.DSkinLabel5.TabIndex = 6;
            this.DSkinLabel5.Text = "认证机构：";
            // DSkinLabel6
            this.DSkinLabel6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DSkinLabel6.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DSkinLabel6.ForeColor = Color.DimGray;
            this.DSkinLabel6.Location = new Point(0x15, 0x52);
            this.DSkinLabel6.Name = "DSkinLabel6";
            this.DSkinLabel6.Size = new Size(0x36, 0x12);
            this.DSkinLabel6.TabIndex = 5;
            this.DSkinLabel6.Text = "备案号：";
            // DSkinLabel7
            this.DSkinLabel7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.DSkinLabel7.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.DSkinLabel7.ForeColor = Color.DimGray;
            this.DSkinLabel7.Location = new Point(0x15, 0x34);
            this.DSkinLabel7.Name = "DSkinLabel7";
            this.DSkinLabel7.Size = new Size(0x42, 0x12);
            this.DSkinLabel7.TabIndex = 4;
            this.DSkinLabel7.Text = "备案名称：";
            // DSkinPictureBox4
            this.DSkinPictureBox4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DSkinPictureBox4.BackColor = Color.Gainsboro;
            this.DSkinPictureBox4.Image = null;
            this.DSkinPictureBox4.Images = null;
            this.DSkinPictureBox4.Location = new Point(8, 8);
            this.DSkinPictureBox4.Name = "DSkinPictureBox4";
            this.DSkinPictureBox4.Size = new Size(0x17, 0x1d);
            this.DSkinPictureBox4.TabIndex = 9;
            this.DSkinPictureBox4.Text = "DSkinPictureBox4";
            this.DSkinPictureBox4.Visible = false;
            // DSkinPictureBox2
            this.DSkinPictureBox2.Image = Resources.s_green;
            this.DSkinPictureBox2.Images = new System.Drawing.Image[] { Resources.s_green };
            this.DSkinPictureBox2.Location = new Point(0x8a, 20);
            this.DSkinPictureBox2.Name = "DSkinPictureBox2";
            this.DSkinPictureBox2.Size = new Size(0x22, 0x17);
            this.DSkinPictureBox2.TabIndex = 10;
            this.DSkinPictureBox2.Text = "DSkinPictureBox2";
            // Form_网站信息
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.Transparent;
            this.BackgroundImage = Resources.填充中间箭头;
            base.ClientSize = new Size(282, 158);
            base.Controls.Add(this.DSkinPictureBox2);
            base.Controls.Add(this.DSkinPictureBox4);
            base.Controls.Add(this.DSkinLabel5);
            base.Controls.Add(this.DSkinLabel6);
            base.Controls.Add(this.DSkinLabel7);
            base.Controls.Add(this.DSkinLabel4);
            base.Controls.Add(this.DSkinLabel3);
            base.Controls.Add(this.DSkinLabel2);
            base.Controls.Add(this.DSkinLabel1);
            base.Name = "Form_网站信息";
            base.Controls.SetChildIndex(this.DSkinLabel1, 0);
            base.Controls.SetChildIndex(this.DSkinLabel2, 0);
            base.Controls.SetChildIndex(this.DSkinLabel3, 0);
            base.Controls.SetChildIndex(this.DSkinLabel4, 0);
            base.Controls.SetChildIndex(this.DSkinLabel7, 0);
            base.Controls.SetChildIndex(this.DSkinLabel6, 0);
            base.Controls.SetChildIndex(this.DSkinLabel5, 0);
            base.Controls.SetChildIndex(this.DSkinPictureBox4, 0);
            base.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        
        /// <summary>
        /// This wrapper over its backing field, like every control property below it, has a getter
        /// that only reads. Its setter is marked MethodImplOptions.Synchronized, so it locks on the
        /// form instance while assigning.
        /// </summary>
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
        
        internal virtual DSkinLabel DSkinLabel2
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinLabel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinLabel2 = value;
            }
        }
        
        internal virtual DSkinLabel DSkinLabel3
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinLabel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinLabel3 = value;
            }
        }
        
        internal virtual DSkinLabel DSkinLabel4
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinLabel4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinLabel4 = value;
            }
        }
        
        internal virtual DSkinLabel DSkinLabel5
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinLabel5;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinLabel5 = value;
            }
        }
        
        internal virtual DSkinLabel DSkinLabel6
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinLabel6;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinLabel6 = value;
            }
        }
        
        internal virtual DSkinLabel DSkinLabel7
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinLabel7;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinLabel7 = value;
            }
        }
        
        internal virtual DSkinPictureBox DSkinPictureBox4
        {
            [CompilerGenerated]
            get
            {
                return this._DSkinPictureBox4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), CompilerGenerated]
            set
            {
                this._DSkinPictureBox4 = value;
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
        /// <summary>
        /// Load is subscribed before InitializeComponent, but it fires only when the form is shown,
        /// so the handler still sees fully built controls.
        /// </summary>
        public Form_网站信息()
        {
            Load += Form_网站信息_Load;
            info = "";
            title = "";
            InitializeComponent();
        }
    }
}
