using System;
using System.Windows.Forms;
using DSkin.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using System.Data.SQLite;



namespace velronia
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class layer_启动提示2 : class_form
    {
        
        //Form 重写 Dispose，以清理组件列表。
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //Windows 窗体设计器所必需的
        private System.ComponentModel.IContainer components;

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(layer_启动提示2));
            this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.SuspendLayout();
            // 
            // DSkinLabel2
            // 
            this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 18.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinLabel2.Location = new System.Drawing.Point(84, 100);
            this.DSkinLabel2.Name = "DSkinLabel2";
            this.DSkinLabel2.Size = new System.Drawing.Size(260, 27);
            this.DSkinLabel2.TabIndex = 87;
            this.DSkinLabel2.Text = "游隼（sǔn）浏览器，不止是快";
            // 
            // DSkinLabel5
            // 
            this.DSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinLabel5.Location = new System.Drawing.Point(11, 321);
            this.DSkinLabel5.Name = "DSkinLabel5";
            this.DSkinLabel5.Size = new System.Drawing.Size(171, 18);
            this.DSkinLabel5.TabIndex = 87;
            this.DSkinLabel5.Text = "游隼（sǔn）是鸟，不止是快~";
            this.DSkinLabel5.Visible = false;
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinButton1.BaseColor = System.Drawing.Color.White;
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.LightGray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Silver;
            this.DSkinButton1.DuiBackgroundRender.Radius = 36;
            this.DSkinButton1.DuiBackgroundRender.RenderBorders = true;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton1.HoverColor = System.Drawing.Color.DodgerBlue;
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new System.Drawing.Point(246, 230);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = System.Drawing.Color.SteelBlue;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new System.Drawing.Size(195, 36);
            this.DSkinButton1.TabIndex = 88;
            this.DSkinButton1.Text = "关闭";
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
            this.DSkinPictureBox1.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images")))};
            this.DSkinPictureBox1.Location = new System.Drawing.Point(-2, 0);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(236, 280);
            this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DSkinPictureBox1.TabIndex = 89;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // layer_启动提示2
            // 
            this._showCloseBtn = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 278);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinLabel2);
            this.Controls.Add(this.DSkinLabel5);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Name = "layer_启动提示2";
            this.Text = "layer_启动提示";
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel5, 0);
            this.Controls.SetChildIndex(this.DSkinLabel2, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();


        }
        internal virtual DSkin.Controls.DSkinLabel DSkinLabel2
        {
            get
            {
                return _DSkinLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel2 = value;
            }
        }
        [AccessedThroughProperty("DSkinLabel2")]
        private DSkin.Controls.DSkinLabel _DSkinLabel2;

        internal virtual DSkin.Controls.DSkinLabel DSkinLabel5
        {
            get
            {
                return _DSkinLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel5 = value;
            }
        }
        [AccessedThroughProperty("DSkinLabel5")]
        private DSkin.Controls.DSkinLabel _DSkinLabel5;

        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_1 = new EventHandler(DSkinButton1_Click);
                DSkin.Controls.DSkinButton temp = _DSkinButton1;
                if (temp != null)
                {
                    temp.Click -= value_1;
                }

                _DSkinButton1 = value;
                temp = _DSkinButton1;
                if (temp != null)
                {
                    temp.Click += value_1;
                }
            }
        }
        [AccessedThroughProperty("DSkinButton1")]
        private DSkin.Controls.DSkinButton _DSkinButton1;

        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1
        {
            get
            {
                return _DSkinPictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox1 = value;
            }
        }
        [AccessedThroughProperty("DSkinPictureBox1")]
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
    }
}
