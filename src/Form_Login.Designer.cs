using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace velronia
{

    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form_Login : class_form
    {

        //Form 重写 Dispose，以清理组件列表。
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && ((object) components != null))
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
        //可以使用 Windows 窗体设计器修改此过程。  
        //不要使用代码编辑器修改它。
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Login));
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.DSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duipass = new DSkin.DirectUI.DuiTextBox();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.DuiPictureBox3 = new DSkin.DirectUI.DuiPictureBox();
            this.duiuser = new DSkin.DirectUI.DuiTextBox();
            this.Label1 = new DSkin.Controls.DSkinLabel();
            this.LinkLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinCheckBox7 = new DSkin.Controls.DSkinCheckBox();
            this.DSkinButton3 = new DSkin.Controls.DSkinButton();
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.DSkinButton4 = new DSkin.Controls.DSkinButton();
            this.DSkinButton5 = new DSkin.Controls.DSkinButton();
            SuspendLayout();
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (133)))), ((int) (((byte) (186)))), ((int) (((byte) (233)))));
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", (float) (9.134328F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.DSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton1.HoverImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton1.HoverImage")));
            this.DSkinButton1.IsPureColor = false;
            this.DSkinButton1.Location = new System.Drawing.Point(52, 160);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton1.NormalImage")));
            this.DSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton1.PressedImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton1.PressedImage")));
            this.DSkinButton1.Radius = 10;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new System.Drawing.Size(230, 39);
            this.DSkinButton1.TabIndex = 3;
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.DSkinButton1.Visible = false;
            // 
            // DSkinPictureBox2
            // 
            this.DSkinPictureBox2.BackColor = System.Drawing.Color.White;
            this.DSkinPictureBox2.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("DSkinPictureBox2.BackgroundImage")));
            this.DSkinPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DSkinPictureBox2.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] { this.DuiPictureBox1, this.duipass });
            this.DSkinPictureBox2.Image = null;
            this.DSkinPictureBox2.Images = new Image[1];
            this.DSkinPictureBox2.Interval = 40;
            this.DSkinPictureBox2.Location = new System.Drawing.Point(21, 90);
            this.DSkinPictureBox2.Name = "DSkinPictureBox2";
            this.DSkinPictureBox2.Size = new System.Drawing.Size(261, 32);
            this.DSkinPictureBox2.SudokuDrawBackImage = true;
            this.DSkinPictureBox2.TabIndex = 1;
            this.DSkinPictureBox2.TabStop = false;
            this.DSkinPictureBox2.Text = "DSkinPictureBox1";
            // 
            // DuiPictureBox1
            // 
            this.DuiPictureBox1.AutoSize = false;
            this.DuiPictureBox1.Font = new System.Drawing.Font("微软雅黑", (float) (9.134328F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.DuiPictureBox1.Image = ((System.Drawing.Image) (resources.GetObject("DuiPictureBox1.Image")));
            this.DuiPictureBox1.Images = new Image[] {(System.Drawing.Image) (resources.GetObject("DuiPictureBox1.Images"))};
            this.DuiPictureBox1.Location = new System.Drawing.Point(9, 6);
            this.DuiPictureBox1.Name = "DuiPictureBox1";
            this.DuiPictureBox1.Size = new System.Drawing.Size(20, 20);
            this.DuiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // duipass
            // 
            this.duipass.AutoSize = false;
            this.duipass.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.duipass.Font = new System.Drawing.Font("微软雅黑", (float) (9.134328F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.duipass.InnerScrollBar.AutoSize = false;
            this.duipass.InnerScrollBar.Location = new System.Drawing.Point(187, 0);
            this.duipass.InnerScrollBar.Name = "";
            this.duipass.InnerScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.duipass.InnerScrollBar.Size = new System.Drawing.Size(10, 27);
            this.duipass.InnerScrollBar.Visible = false;
            this.duipass.Location = new System.Drawing.Point(35, 3);
            this.duipass.Name = "duipass";
            this.duipass.PasswordChar = '*';
            this.duipass.Size = new System.Drawing.Size(197, 27);
            this.duipass.TabIndex = 1;
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.BackColor = System.Drawing.Color.White;
            this.DSkinPictureBox1.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("DSkinPictureBox1.BackgroundImage")));
            this.DSkinPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DSkinPictureBox1.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[] { this.DuiPictureBox3, this.duiuser });
            this.DSkinPictureBox1.Image = null;
            this.DSkinPictureBox1.Images = null;
            this.DSkinPictureBox1.Interval = 40;
            this.DSkinPictureBox1.Location = new System.Drawing.Point(21, 44);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(261, 32);
            this.DSkinPictureBox1.SudokuDrawBackImage = true;
            this.DSkinPictureBox1.TabIndex = 0;
            this.DSkinPictureBox1.TabStop = false;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // DuiPictureBox3
            // 
            this.DuiPictureBox3.AutoSize = false;
            this.DuiPictureBox3.Font = new System.Drawing.Font("微软雅黑", (float) (9.134328F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.DuiPictureBox3.Image = ((System.Drawing.Image) (resources.GetObject("DuiPictureBox3.Image")));
            this.DuiPictureBox3.Images = new Image[] {(System.Drawing.Image) (resources.GetObject("DuiPictureBox3.Images"))};
            this.DuiPictureBox3.Location = new System.Drawing.Point(8, 5);
            this.DuiPictureBox3.Name = "DuiPictureBox3";
            this.DuiPictureBox3.Size = new System.Drawing.Size(20, 20);
            this.DuiPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // duiuser
            // 
            this.duiuser.AutoSize = false;
            this.duiuser.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.duiuser.Font = new System.Drawing.Font("微软雅黑", (float) (9.134328F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.duiuser.InnerScrollBar.AutoSize = false;
            this.duiuser.InnerScrollBar.Location = new System.Drawing.Point(188, 0);
            this.duiuser.InnerScrollBar.Name = "";
            this.duiuser.InnerScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.duiuser.InnerScrollBar.Size = new System.Drawing.Size(10, 24);
            this.duiuser.InnerScrollBar.Visible = false;
            this.duiuser.Location = new System.Drawing.Point(34, 5);
            this.duiuser.Name = "duiuser";
            this.duiuser.Size = new System.Drawing.Size(198, 24);
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("微软雅黑", (float) (12F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.Label1.Location = new System.Drawing.Point(19, 135);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(57, 18);
            this.Label1.TabIndex = 28;
            this.Label1.TabStop = false;
            this.Label1.Text = "没有账号,";
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkLabel1.Font = new System.Drawing.Font("微软雅黑", (float) (12F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.LinkLabel1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LinkLabel1.Location = new System.Drawing.Point(73, 135);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(42, 18);
            this.LinkLabel1.TabIndex = 27;
            this.LinkLabel1.TabStop = false;
            this.LinkLabel1.Text = "去注册";
            // 
            // DSkinCheckBox7
            // 
            this.DSkinCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DSkinCheckBox7.Checked = true;
            this.DSkinCheckBox7.CheckedHover = ((System.Drawing.Image) (resources.GetObject("DSkinCheckBox7.CheckedHover")));
            this.DSkinCheckBox7.CheckedNormal = ((System.Drawing.Image) (resources.GetObject("DSkinCheckBox7.CheckedNormal")));
            this.DSkinCheckBox7.CheckedPressed = ((System.Drawing.Image) (resources.GetObject("DSkinCheckBox7.CheckedPressed")));
            this.DSkinCheckBox7.CheckFlagColor = System.Drawing.Color.FromArgb(((int) (((byte) (93)))), ((int) (((byte) (151)))), ((int) (((byte) (2)))));
            this.DSkinCheckBox7.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.DSkinCheckBox7.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.DSkinCheckBox7.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(((int) (((byte) (246)))), ((int) (((byte) (239)))), ((int) (((byte) (219)))));
            this.DSkinCheckBox7.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(((int) (((byte) (246)))), ((int) (((byte) (239)))), ((int) (((byte) (219)))));
            this.DSkinCheckBox7.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(((int) (((byte) (239)))), ((int) (((byte) (226)))), ((int) (((byte) (188)))));
            this.DSkinCheckBox7.CheckRectColor = System.Drawing.Color.DodgerBlue;
            this.DSkinCheckBox7.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.DSkinCheckBox7.CheckRectWidth = 14;
            this.DSkinCheckBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DSkinCheckBox7.Font = new System.Drawing.Font("微软雅黑", (float) (12F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.DSkinCheckBox7.InnerPaddingWidth = 2;
            this.DSkinCheckBox7.InnerRectInflate = 3;
            this.DSkinCheckBox7.Location = new System.Drawing.Point(195, 131);
            this.DSkinCheckBox7.Name = "DSkinCheckBox7";
            this.DSkinCheckBox7.Size = new System.Drawing.Size(75, 21);
            this.DSkinCheckBox7.SpaceBetweenCheckMarkAndText = 3;
            this.DSkinCheckBox7.TabIndex = 156;
            this.DSkinCheckBox7.TabStop = false;
            this.DSkinCheckBox7.Text = "记住密码";
            this.DSkinCheckBox7.TextColorDisabled = System.Drawing.Color.Gray;
            this.DSkinCheckBox7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.DSkinCheckBox7.UncheckedHover = ((System.Drawing.Image) (resources.GetObject("DSkinCheckBox7.UncheckedHover")));
            this.DSkinCheckBox7.UncheckedNormal = ((System.Drawing.Image) (resources.GetObject("DSkinCheckBox7.UncheckedNormal")));
            this.DSkinCheckBox7.UncheckedPressed = ((System.Drawing.Image) (resources.GetObject("DSkinCheckBox7.UncheckedPressed")));
            // 
            // DSkinButton3
            // 
            this.DSkinButton3.AdaptImage = true;
            this.DSkinButton3.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (133)))), ((int) (((byte) (186)))), ((int) (((byte) (233)))));
            this.DSkinButton3.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton3.ButtonBorderWidth = 1;
            this.DSkinButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton3.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton3.HoverImage = null;
            this.DSkinButton3.IsPureColor = false;
            this.DSkinButton3.Location = new System.Drawing.Point(22, 160);
            this.DSkinButton3.Name = "DSkinButton3";
            this.DSkinButton3.NormalImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton3.NormalImage")));
            this.DSkinButton3.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton3.PressedImage = null;
            this.DSkinButton3.Radius = 10;
            this.DSkinButton3.ShowButtonBorder = true;
            this.DSkinButton3.Size = new System.Drawing.Size(21, 21);
            this.DSkinButton3.TabIndex = 157;
            this.DSkinButton3.TabStop = false;
            this.DSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton3.TextPadding = 0;
            this.DSkinButton3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.DSkinButton3.Visible = false;
            // 
            // DSkinButton2
            // 
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (133)))), ((int) (((byte) (186)))), ((int) (((byte) (233)))));
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.IsPureColor = false;
            this.DSkinButton2.Location = new System.Drawing.Point(57, 160);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton2.NormalImage")));
            this.DSkinButton2.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 10;
            this.DSkinButton2.ShowButtonBorder = true;
            this.DSkinButton2.Size = new System.Drawing.Size(21, 21);
            this.DSkinButton2.TabIndex = 157;
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            this.DSkinButton2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.DSkinButton2.Visible = false;
            // 
            // DSkinButton4
            // 
            this.DSkinButton4.AdaptImage = true;
            this.DSkinButton4.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (133)))), ((int) (((byte) (186)))), ((int) (((byte) (233)))));
            this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton4.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton4.HoverImage = null;
            this.DSkinButton4.IsPureColor = false;
            this.DSkinButton4.Location = new System.Drawing.Point(96, 160);
            this.DSkinButton4.Name = "DSkinButton4";
            this.DSkinButton4.NormalImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton4.NormalImage")));
            this.DSkinButton4.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton4.PressedImage = null;
            this.DSkinButton4.Radius = 10;
            this.DSkinButton4.ShowButtonBorder = true;
            this.DSkinButton4.Size = new System.Drawing.Size(21, 21);
            this.DSkinButton4.TabIndex = 157;
            this.DSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.TextPadding = 0;
            this.DSkinButton4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.DSkinButton4.Visible = false;
            // 
            // DSkinButton5
            // 
            this.DSkinButton5.AdaptImage = false;
            this.DSkinButton5.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (133)))), ((int) (((byte) (186)))), ((int) (((byte) (233)))));
            this.DSkinButton5.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton5.ButtonBorderWidth = 1;
            this.DSkinButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton5.DrawButtonSudoku = true;
            this.DSkinButton5.Font = new System.Drawing.Font("微软雅黑", (float) (12F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte) (134)));
            this.DSkinButton5.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton5.HoverImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton5.HoverImage")));
            this.DSkinButton5.IsPureColor = false;
            this.DSkinButton5.Location = new System.Drawing.Point(52, 160);
            this.DSkinButton5.Name = "DSkinButton5";
            this.DSkinButton5.NormalImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton5.NormalImage")));
            this.DSkinButton5.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton5.PressedImage = ((System.Drawing.Image) (resources.GetObject("DSkinButton5.PressedImage")));
            this.DSkinButton5.Radius = 0;
            this.DSkinButton5.ShowButtonBorder = true;
            this.DSkinButton5.Size = new System.Drawing.Size(232, 39);
            this.DSkinButton5.TabIndex = 158;
            this.DSkinButton5.TabStop = false;
            this.DSkinButton5.Text = "登录";
            this.DSkinButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton5.TextPadding = 0;
            this.DSkinButton5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // Form_Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF((float) (6F), (float) (12F));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 225);
            this.Controls.Add(this.DSkinButton5);
            this.Controls.Add(this.DSkinButton4);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinButton3);
            this.Controls.Add(this.DSkinCheckBox7);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Controls.Add(this.DSkinPictureBox2);
            this.Controls.Add(this.DSkinButton1);
            this.Name = "Form_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录";
            Controls.SetChildIndex(this.DSkinButton1, 0);
            Controls.SetChildIndex(this.DSkinPictureBox2, 0);
            Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            Controls.SetChildIndex(this.Label1, 0);
            Controls.SetChildIndex(this.LinkLabel1, 0);
            Controls.SetChildIndex(this.DSkinCheckBox7, 0);
            Controls.SetChildIndex(this.DSkinButton3, 0);
            Controls.SetChildIndex(this.DSkinButton2, 0);
            Controls.SetChildIndex(this.DSkinButton4, 0);
            Controls.SetChildIndex(this.DSkinButton5, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return _DSkinButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(DSkinButton1_Click);
                DSkin.Controls.DSkinButton buttonTemp = _DSkinButton1;
                if (buttonTemp != null)
                {
                    buttonTemp.Click -= handler;
                }

                _DSkinButton1 = value;
                buttonTemp = _DSkinButton1;
                if (buttonTemp != null)
                {
                    buttonTemp.Click += handler;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox2
        {
            get
            {
                return _DSkinPictureBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox2 = value;
            }
        }

        private DSkin.DirectUI.DuiPictureBox DuiPictureBox1
        {
            get
            {
                return _DuiPictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiPictureBox1 = value;
            }
        }

        private DSkin.DirectUI.DuiTextBox duipass
        {
            get
            {
                return _duipass;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _duipass = value;
            }
        }

        private DSkin.DirectUI.DuiTextBox duiuser
        {
            get
            {
                return _duiuser;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _duiuser = value;
            }
        }

        private DSkin.Controls.DSkinLabel Label1
        {
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private DSkin.Controls.DSkinLabel LinkLabel1
        {
            get
            {
                return _LinkLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(LinkLabel1_LinkClicked);
                DSkin.Controls.DSkinLabel labelTemp = _LinkLabel1;
                if (labelTemp != null)
                {
                    labelTemp.Click -= handler;
                }

                _LinkLabel1 = value;
                labelTemp = _LinkLabel1;
                if (labelTemp != null)
                {
                    labelTemp.Click += handler;
                }
            }
        }

        private DSkin.Controls.DSkinCheckBox DSkinCheckBox7
        {
            get
            {
                return _DSkinCheckBox7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinCheckBox7 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton3
        {
            get
            {
                return _DSkinButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinButton3 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton2
        {
            get
            {
                return _DSkinButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinButton2 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinButton DSkinButton4
        {
            get
            {
                return _DSkinButton4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinButton4 = value;
            }
        }

        private DSkin.DirectUI.DuiPictureBox DuiPictureBox3
        {
            get
            {
                return _DuiPictureBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiPictureBox3 = value;
            }
        }

        private DSkin.Controls.DSkinButton DSkinButton5
        {
            get
            {
                return _DSkinButton5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(DSkinButton5_Click);
                DSkin.Controls.DSkinButton buttonTemp = _DSkinButton5;
                if (buttonTemp != null)
                {
                    buttonTemp.Click -= handler;
                }

                _DSkinButton5 = value;
                buttonTemp = _DSkinButton5;
                if (buttonTemp != null)
                {
                    buttonTemp.Click += handler;
                }
            }
        }

        private DSkin.Controls.DSkinPictureBox DSkinPictureBox1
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
        private DSkin.Controls.DSkinButton _DSkinButton1;
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox2;
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;
        private DSkin.DirectUI.DuiTextBox _duipass;
        private DSkin.DirectUI.DuiTextBox _duiuser;
        private DSkin.Controls.DSkinLabel _Label1;
        private DSkin.Controls.DSkinLabel _LinkLabel1;
        private DSkin.Controls.DSkinCheckBox _DSkinCheckBox7;
        private DSkin.Controls.DSkinButton _DSkinButton3;
        private DSkin.Controls.DSkinButton _DSkinButton2;
        private DSkin.Controls.DSkinButton _DSkinButton4;
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox3;
        private DSkin.Controls.DSkinButton _DSkinButton5;
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
    }
}
