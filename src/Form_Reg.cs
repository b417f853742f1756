/*
 * Registration dialog built on DSkin controls: it collects an account name, an email and a
 * password entered twice, checks them locally, then submits them to a web endpoint and, on
 * success, records the login in shared state and in settings storage. The constructor subscribes
 * Load and Closed before InitializeComponent runs, and the control assignments there go through
 * property setters that attach the Click handlers. The visible register button forwards to
 * DSkinButton1_Click, which sends the request only when checkForm returns 1. Load clears the
 * inputs and hooks hover and focus events that swap the frame image behind each field, and
 * closeMode tells the Closed handler whether to open the login form.
 */
using DSkin;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using velronia.My.Resources;

namespace velronia
{
    /// <summary>
    /// Inherits from class_form, so base members such as Load, Closed, Close and ProcessCmdKey come
    /// from that chain, and the controls below are laid over it.
    /// </summary>
    [DesignerGenerated]
    public class Form_Reg : class_form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null and
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //Form 重写 Dispose，以清理组件列表。
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws, so the form's own handles are still released.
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
        /// Builds every control, sets its look and position, nests the DirectUI icons and text
        /// boxes inside their framed picture boxes, then adds the top-level controls. Layout is
        /// suspended for the whole build so the many property changes cause one layout pass at the
        /// end. Each assignment to a control property passes through its setter, so Click handlers
        /// for DSkinButton1, LinkLabel1 and DSkinButton4 are attached here. The field rows sit at y
        /// 110 (account), 152 (email), 196 (first password) and 239 (second password), with the
        /// message and login link at 288 and the register button at 319.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Reg));
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.DuiPictureBox3 = new DSkin.DirectUI.DuiPictureBox();
            this.duiuser = new DSkin.DirectUI.DuiTextBox();
            this.DSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.DuiPictureBox4 = new DSkin.DirectUI.DuiPictureBox();
            this.duipass1 = new DSkin.DirectUI.DuiTextBox();
            this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duipass = new DSkin.DirectUI.DuiTextBox();
            this.DuiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
            this.DSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.duipass2 = new DSkin.DirectUI.DuiTextBox();
            this.DuiPictureBox5 = new DSkin.DirectUI.DuiPictureBox();
            this.DSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.duiemail = new DSkin.DirectUI.DuiTextBox();
            this.Label1 = new DSkin.Controls.DSkinLabel();
            this.LinkLabel1 = new DSkin.Controls.DSkinLabel();
            this.msg = new DSkin.Controls.DSkinLabel();
            this.DSkinButton4 = new DSkin.Controls.DSkinButton();
            this.DSkinPictureBox5 = new DSkin.Controls.DSkinPictureBox();
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.SuspendLayout();
            // 
            // DSkinButton1
            // 
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 9.134328F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSkinButton1.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton1.HoverImage = (Image)resources.GetObject("DSkinButton1.HoverImage");
            this.DSkinButton1.IsPureColor = false;
            this.DSkinButton1.Location = new System.Drawing.Point(51, 320);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = (Image)resources.GetObject("DSkinButton1.NormalImage");
            this.DSkinButton1.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton1.PressedImage = (Image)resources.GetObject("DSkinButton1.PressedImage");
            this.DSkinButton1.Radius = 10;
            this.DSkinButton1.ShowButtonBorder = true;
            this.DSkinButton1.Size = new System.Drawing.Size(230, 39);
            this.DSkinButton1.TabIndex = 3;
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            this.DSkinButton1.Visible = false;
            // 
            // DSkinPictureBox1
            // 
            this.DSkinPictureBox1.BackColor = System.Drawing.Color.White;
            this.DSkinPictureBox1.BackgroundImage = (Image)resources.GetObject("DSkinPictureBox1.BackgroundImage");
            this.DSkinPictureBox1.BackgroundImageLayout = ImageLayout.None;
            this.DSkinPictureBox1.DUIControls.Add(this.DuiPictureBox3);
            this.DSkinPictureBox1.DUIControls.Add(this.duiuser);
            this.DSkinPictureBox1.Image = null;
            this.DSkinPictureBox1.Images = null;
            this.DSkinPictureBox1.Location = new System.Drawing.Point(16, 110);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(235, 32);
            this.DSkinPictureBox1.SudokuDrawBackImage = true;
            this.DSkinPictureBox1.TabIndex = 0;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            // 
            // DuiPictureBox3
            // 
            this.DuiPictureBox3.AutoSize = false;
            this.DuiPictureBox3.Font = new System.Drawing.Font("微软雅黑", 9.134328F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DuiPictureBox3.Image = (Image)resources.GetObject("DuiPictureBox3.Image");
            this.DuiPictureBox3.Images = new Image[] {
        (Image)resources.GetObject("DuiPictureBox3.Images")};
            this.DuiPictureBox3.Location = new System.Drawing.Point(5, 5);
            this.DuiPictureBox3.Name = "DuiPictureBox3";
            this.DuiPictureBox3.Size = new System.Drawing.Size(20, 20);
            this.DuiPictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            // 
            // duiuser
            // 
            this.duiuser.AutoSize = false;
            this.duiuser.Controls.Add(this.duiuser.InnerScrollBar);
            this.duiuser.Cursor = Cursors.IBeam;
            this.duiuser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiuser.Location = new System.Drawing.Point(27, 4);
            this.duiuser.Name = "duiuser";
            this.duiuser.Size = new System.Drawing.Size(156, 26);
            // 
            // DSkinPictureBox2
            // 
            this.DSkinPictureBox2.BackColor = System.Drawing.Color.White;
            this.DSkinPictureBox2.BackgroundImage = (Image)resources.GetObject("DSkinPictureBox2.BackgroundImage");
            this.DSkinPictureBox2.BackgroundImageLayout = ImageLayout.None;
            this.DSkinPictureBox2.DUIControls.Add(this.DuiPictureBox4);
            this.DSkinPictureBox2.DUIControls.Add(this.duipass1);
            this.DSkinPictureBox2.Image = null;
            this.DSkinPictureBox2.Images = new Image[] {
        null};
            this.DSkinPictureBox2.Location = new System.Drawing.Point(16, 196);
            this.DSkinPictureBox2.Name = "DSkinPictureBox2";
            this.DSkinPictureBox2.Size = new System.Drawing.Size(235, 32);
            this.DSkinPictureBox2.SudokuDrawBackImage = true;
            this.DSkinPictureBox2.TabIndex = 1;
            this.DSkinPictureBox2.Text = "DSkinPictureBox1";
            // 
            // DuiPictureBox4
            // 
            this.DuiPictureBox4.AutoSize = false;
            this.DuiPictureBox4.Font = new System.Drawing.Font("微软雅黑", 9.134328F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DuiPictureBox4.Image = (Image)resources.GetObject("DuiPictureBox4.Image");
            this.DuiPictureBox4.Images = new Image[] {
        (Image)resources.GetObject("DuiPictureBox4.Images")};
            this.DuiPictureBox4.Location = new System.Drawing.Point(5, 8);
            this.DuiPictureBox4.Name = "DuiPictureBox4";
            this.DuiPictureBox4.Size = new System.Drawing.Size(20, 20);
            this.DuiPictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
            // 
            // duipass1
            // 
            this.duipass1.AutoSize = false;
            this.duipass1.Controls.Add(this.duipass1.InnerScrollBar);
            this.duipass1.Cursor = Cursors.IBeam;
            this.duipass1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duipass1.Location = new System.Drawing.Point(28, 2);
            this.duipass1.Name = "duipass1";
            this.duipass1.PasswordChar = '*';
            this.duipass1.Size = new System.Drawing.Size(154, 27);
            this.duipass1.TabIndex = 2;
            // 
            // DuiPictureBox1
            // 
            this.DuiPictureBox1.AutoSize = false;
            this.DuiPictureBox1.Font = new System.Drawing.Font("微软雅黑", 9.134328F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DuiPictureBox1.Image = (Image)resources.GetObject("DuiPictureBox1.Image");
            this.DuiPictureBox1.Images = new Image[] {
        (Image)resources.GetObject("DuiPictureBox1.Images")};
            this.DuiPictureBox1.Location = new System.Drawing.Point(5, 8);
            this.DuiPictureBox1.Name = "DuiPictureBox1";
            this.DuiPictureBox1.Size = new System.Drawing.Size(24, 24);
            this.DuiPictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            // 
            // duipass
            // 
            this.duipass.AutoSize = false;
            this.duipass.Controls.Add(this.duipass.InnerScrollBar);
            this.duipass.Cursor = Cursors.IBeam;
            this.duipass.Font = new System.Drawing.Font("微软雅黑", 9.134328F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duipass.Location = new System.Drawing.Point(31, 20);
            this.duipass.Name = "duipass";
            this.duipass.Size = new System.Drawing.Size(364, 30);
            // 
            // DuiPictureBox2
            // 
            this.DuiPictureBox2.AutoSize = false;
            this.DuiPictureBox2.Font = new System.Drawing.Font("微软雅黑", 9.134328F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DuiPictureBox2.Image = (Image)resources.GetObject("DuiPictureBox2.Image");
            this.DuiPictureBox2.Images = new Image[] {
        (Image)resources.GetObject("DuiPictureBox2.Images")};
            this.DuiPictureBox2.Location = new System.Drawing.Point(6, 9);
            this.DuiPictureBox2.Name = "DuiPictureBox2";
            this.DuiPictureBox2.Size = new System.Drawing.Size(20, 20);
            this.DuiPictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            // 
            // DSkinPictureBox3
            // 
            this.DSkinPictureBox3.BackColor = System.Drawing.Color.White;
            this.DSkinPictureBox3.BackgroundImage = (Image)resources.GetObject("DSkinPictureBox3.BackgroundImage");
            this.DSkinPictureBox3.BackgroundImageLayout = ImageLayout.None;
            this.DSkinPictureBox3.DUIControls.Add(this.DuiPictureBox2);
            this.DSkinPictureBox3.DUIControls.Add(this.duipass2);
            this.DSkinPictureBox3.Image = null;
            this.DSkinPictureBox3.Images = new Image[] {
        null};
            this.DSkinPictureBox3.Location = new System.Drawing.Point(16, 239);
            this.DSkinPictureBox3.Name = "DSkinPictureBox3";
            this.DSkinPictureBox3.Size = new System.Drawing.Size(235, 32);
            this.DSkinPictureBox3.SudokuDrawBackImage = true;
            this.DSkinPictureBox3.TabIndex = 27;
            this.DSkinPictureBox3.Text = "DSkinPictureBox1";
            // 
            // duipass2
            // 
            this.duipass2.AutoSize = false;
            this.duipass2.Controls.Add(this.duipass2.InnerScrollBar);
            this.duipass2.Cursor = Cursors.IBeam;
            this.duipass2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duipass2.Location = new System.Drawing.Point(28, 3);
            this.duipass2.Name = "duipass2";
            this.duipass2.PasswordChar = '*';
            this.duipass2.Size = new System.Drawing.Size(159, 25);
            this.duipass2.TabIndex = 3;
            this.duipass2.Text = "1s";
            // 
            // DuiPictureBox5
            // 
            this.DuiPictureBox5.AutoSize = false;
            this.DuiPictureBox5.Font = new System.Drawing.Font("微软雅黑", 9.134328F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DuiPictureBox5.Image = (Image)resources.GetObject("DuiPictureBox5.Image");
            this.DuiPictureBox5.Images = new Image[] {
        (Image)resources.GetObject("DuiPictureBox5.Images")};
            this.DuiPictureBox5.Location = new System.Drawing.Point(9, 10);
            this.DuiPictureBox5.Name = "DuiPictureBox5";
            this.DuiPictureBox5.Size = new System.Drawing.Size(14, 14);
            this.DuiPictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            // 
            // DSkinPictureBox4
            // 
            this.DSkinPictureBox4.BackColor = System.Drawing.Color.White;
            this.DSkinPictureBox4.BackgroundImage = (Image)resources.GetObject("DSkinPictureBox4.BackgroundImage");
            this.DSkinPictureBox4.BackgroundImageLayout = ImageLayout.None;
            this.DSkinPictureBox4.DUIControls.Add(this.DuiPictureBox5);
            this.DSkinPictureBox4.DUIControls.Add(this.duiemail);
            this.DSkinPictureBox4.Image = null;
            this.DSkinPictureBox4.Images = new Image[] {
        null};
            this.DSkinPictureBox4.Location = new System.Drawing.Point(16, 152);
            this.DSkinPictureBox4.Name = "DSkinPictureBox4";
            this.DSkinPictureBox4.Size = new System.Drawing.Size(235, 32);
            this.DSkinPictureBox4.SudokuDrawBackImage = true;
            this.DSkinPictureBox4.TabIndex = 1;
            this.DSkinPictureBox4.Text = "DSkinPictureBox1";
            // 
            // duiemail
            // 
            this.duiemail.AutoSize = false;
            this.duiemail.Controls.Add(this.duiemail.InnerScrollBar);
            this.duiemail.Cursor = Cursors.IBeam;
            this.duiemail.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.duiemail.Location = new System.Drawing.Point(28, 4);
            this.duiemail.Name = "duiemail";
            this.duiemail.Size = new System.Drawing.Size(158, 24);
            this.duiemail.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Label1.Location = new System.Drawing.Point(178, 288);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(45, 18);
            this.Label1.TabIndex = 30;
            this.Label1.Text = "已注册,";
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.Cursor = Cursors.Hand;
            this.LinkLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.LinkLabel1.ForeColor = SystemColors.HotTrack;
            this.LinkLabel1.Location = new System.Drawing.Point(223, 288);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(29, 18);
            this.LinkLabel1.TabIndex = 29;
            this.LinkLabel1.Text = "登陆";
            // 
            // msg
            // 
            this.msg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.msg.ForeColor = Color.Red;
            this.msg.Location = new System.Drawing.Point(15, 288);
            this.msg.Name = "msg";
            this.msg.Size = new System.Drawing.Size(58, 18);
            this.msg.TabIndex = 30;
            this.msg.Text = "密码错误!";
            this.msg.Visible = false;
            // 
            // DSkinButton4
            // 
            this.DSkinButton4.AdaptImage = false;
            this.DSkinButton4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.DSkinButton4.ButtonBorderColor = System.Drawing.Color.Gray;
            this.DSkinButton4.ButtonBorderWidth = 1;
            this.DSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton4.DrawButtonSudoku = true;
            this.DSkinButton4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton4.HoverColor = System.Drawing.Color.Empty;
            this.DSkinButton4.HoverImage = (Image)resources.GetObject("DSkinButton4.HoverImage");
            this.DSkinButton4.IsPureColor = false;
            this.DSkinButton4.Location = new System.Drawing.Point(16, 319);
            this.DSkinButton4.Name = "DSkinButton4";
            this.DSkinButton4.NormalImage = (Image)resources.GetObject("DSkinButton4.NormalImage");
            this.DSkinButton4.PressColor = System.Drawing.Color.Empty;
            this.DSkinButton4.PressedImage = (Image)resources.GetObject("DSkinButton4.PressedImage");
            this.DSkinButton4.Radius = 0;
            this.DSkinButton4.ShowButtonBorder = true;
            this.DSkinButton4.Size = new System.Drawing.Size(235, 34);
            this.DSkinButton4.TabIndex = 134;
            this.DSkinButton4.Text = "注册";
            this.DSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton4.TextPadding = 0;
            // 
            // DSkinPictureBox5
            // 
            this.DSkinPictureBox5.Image = global::velronia.My.Resources.Resources.阴影LOGO;
            this.DSkinPictureBox5.Images = new Image[] {
        global::velronia.My.Resources.Resources.阴影LOGO};
            this.DSkinPictureBox5.Location = new System.Drawing.Point(117, 10);
            this.DSkinPictureBox5.Name = "DSkinPictureBox5";
            this.DSkinPictureBox5.Size = new System.Drawing.Size(46, 80);
            this.DSkinPictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
            this.DSkinPictureBox5.TabIndex = 161;
            this.DSkinPictureBox5.Text = "DSkinPictureBox5";
            // 
            // DSkinLabel1
            // 
            this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel1.Location = new System.Drawing.Point(66, 79);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new System.Drawing.Size(143, 24);
            this.DSkinLabel1.TabIndex = 162;
            this.DSkinLabel1.Text = "更多功能 登录开启";
            // 
            // Form_Reg
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(264, 371);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.DSkinPictureBox5);
            this.Controls.Add(this.DSkinButton4);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.msg);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Controls.Add(this.DSkinPictureBox2);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.DSkinPictureBox4);
            this.Controls.Add(this.DSkinPictureBox3);
            this.Controls.Add(this.Label1);
            this.Font = new System.Drawing.Font("微软雅黑", 4.835821F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(3);
            this.Name = "Form_Reg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "注册";
            this.Controls.SetChildIndex(this.Label1, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox3, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox4, 0);
            this.Controls.SetChildIndex(this.LinkLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.msg, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.Controls.SetChildIndex(this.DSkinButton4, 0);
            this.Controls.SetChildIndex(this.DSkinPictureBox5, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Setter keeps the Click handler on whichever button is current: it detaches from the old
        /// control, stores the new one and attaches to it. A fresh delegate to the same method and
        /// target compares equal, so the removal finds the handler added earlier. Synchronized
        /// takes a lock on the form instance for the whole setter.
        /// </summary>
        internal virtual DSkin.Controls.DSkinButton DSkinButton1
        {
            get
            {
                return this._DSkinButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(DSkinButton1_Click);
                DSkin.Controls.DSkinButton dSkinButton = _DSkinButton1;
                if (dSkinButton != null)
                {
                    dSkinButton.Click -= obj;
                }
                _DSkinButton1 = value;
                dSkinButton = _DSkinButton1;
                if (dSkinButton != null)
                {
                    dSkinButton.Click += obj;
                }
            }
        }

        /// <summary>
        /// Frame behind the account field; the hover, focus and validation code swaps its
        /// BackgroundImage to show the field's state.
        /// </summary>
        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox1
        {
            get
            {
                return this._DSkinPictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox1 = value;
            }
        }

        /// <summary>
        /// Frame behind the second password field, restyled by the duipass2 handlers and by
        /// checkForm.
        /// </summary>
        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox3
        {
            get
            {
                return this._DSkinPictureBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox3 = value;
            }
        }

        /// <summary>
        /// Frame behind the first password field, restyled by the duipass1 handlers and by
        /// checkForm.
        /// </summary>
        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox2
        {
            get
            {
                return this._DSkinPictureBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox2 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinLabel Label1
        {
            get
            {
                return this._Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// Same detach, store, attach pattern as DSkinButton1, but it wires the label's Click to
        /// LinkLabel1_LinkClicked, which sets closeMode before closing.
        /// </summary>
        internal virtual DSkin.Controls.DSkinLabel LinkLabel1
        {
            get
            {
                return this._LinkLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = new EventHandler(LinkLabel1_LinkClicked);
                DSkin.Controls.DSkinLabel linkLabel = _LinkLabel1;
                if (linkLabel != null)
                {
                    linkLabel.Click -= obj;
                }
                _LinkLabel1 = value;
                linkLabel = _LinkLabel1;
                if (linkLabel != null)
                {
                    linkLabel.Click += obj;
                }
            }
        }

        /// <summary>
        /// Email input; checkForm requires it to be non-empty and to contain both an at sign and a
        /// dot.
        /// </summary>
        internal virtual DSkin.DirectUI.DuiTextBox duiemail
        {
            get
            {
                return this._duiemail;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _duiemail = value;
            }
        }

        /// <summary>
        /// Created and styled in InitializeComponent but not placed in any container here and not
        /// read by the validation or submit code.
        /// </summary>
        private DSkin.DirectUI.DuiTextBox duipass
        {
            get
            {
                return this._duipass;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _duipass = value;
            }
        }

        private DSkin.DirectUI.DuiPictureBox DuiPictureBox4
        {
            get
            {
                return this._DuiPictureBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiPictureBox4 = value;
            }
        }

        private DSkin.DirectUI.DuiPictureBox DuiPictureBox2
        {
            get
            {
                return this._DuiPictureBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiPictureBox2 = value;
            }
        }

        private DSkin.DirectUI.DuiPictureBox DuiPictureBox3
        {
            get
            {
                return this._DuiPictureBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiPictureBox3 = value;
            }
        }

        /// <summary>
        /// Account name input; it is sent as the name parameter and, after a successful
        /// registration, stored as the logged-in user name.
        /// </summary>
        private DSkin.DirectUI.DuiTextBox duiuser
        {
            get
            {
                return this._duiuser;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _duiuser = value;
            }
        }

        private DSkin.DirectUI.DuiPictureBox DuiPictureBox1
        {
            get
            {
                return this._DuiPictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiPictureBox1 = value;
            }
        }

        private DSkin.DirectUI.DuiPictureBox DuiPictureBox5
        {
            get
            {
                return this._DuiPictureBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DuiPictureBox5 = value;
            }
        }

        /// <summary>
        /// Single red status label shared by every validation failure; checkForm shows it with the
        /// failure text and hides it when all checks pass.
        /// </summary>
        internal virtual DSkin.Controls.DSkinLabel msg
        {
            get
            {
                return this._msg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _msg = value;
            }
        }

        /// <summary>
        /// First password input, masked with an asterisk; its text is what gets sent and stored.
        /// </summary>
        private DSkin.DirectUI.DuiTextBox duipass1
        {
            get
            {
                return this._duipass1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _duipass1 = value;
            }
        }

        /// <summary>
        /// Confirmation password input; it only takes part in the empty and equality checks in
        /// checkForm.
        /// </summary>
        private DSkin.DirectUI.DuiTextBox duipass2
        {
            get
            {
                return this._duipass2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _duipass2 = value;
            }
        }

        /// <summary>
        /// The visible register button; its setter wires Click to DSkinButton4_Click_1, which
        /// forwards to the submit handler of the hidden DSkinButton1.
        /// </summary>
        private DSkin.Controls.DSkinButton DSkinButton4
        {
            get
            {
                return this._DSkinButton4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The setter pattern matches the other event-bearing properties, so reassigning
                // this button moves the handler rather than doubling it.
                EventHandler obj = new EventHandler(this.DSkinButton4_Click_1);
                DSkin.Controls.DSkinButton dSkinButton = _DSkinButton4;
                if (dSkinButton != null)
                {
                    dSkinButton.Click -= obj;
                }
                _DSkinButton4 = value;
                dSkinButton = _DSkinButton4;
                if (dSkinButton != null)
                {
                    dSkinButton.Click += obj;
                }
            }
        }

        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox5
        {
            get
            {
                return this._DSkinPictureBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox5 = value;
            }
        }

        internal virtual DSkin.Controls.DSkinLabel DSkinLabel1
        {
            get
            {
                return this._DSkinLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinLabel1 = value;
            }
        }

        /// <summary>
        /// Frame behind the email field, restyled by the duiemail handlers and by checkForm.
        /// </summary>
        internal virtual DSkin.Controls.DSkinPictureBox DSkinPictureBox4
        {
            get
            {
                return this._DSkinPictureBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DSkinPictureBox4 = value;
            }
        }

        /// <summary>
        /// Event subscriptions and closeMode are set before InitializeComponent, so the form starts
        /// with closeMode 0 and the Load and Closed handlers already attached when the controls are
        /// built.
        /// </summary>
        public Form_Reg() : base()
        {
            base.Load += this.Form_Browser_Load;
            base.Closed += this.Form_Reg_Closed;
            // This label is replaced by the one assigned to msg inside InitializeComponent.
            this.msg = new DSkin.Controls.DSkinLabel();
            this.closeMode = 0;
            this.InitializeComponent();
        }

        /// <summary>
        /// Resets the account frame to the normal image and empties all four inputs, so designer
        /// text such as the preset "1s" in the confirmation box is gone before the user sees the
        /// form. The mouse and focus handlers are attached here rather than in the designer, so
        /// they take effect only once the form has loaded.
        /// </summary>
        private void Form_Browser_Load(object sender, EventArgs e)
        {
            this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框1;
            this.duiuser.Text = "";
            this.duiemail.Text = "";
            this.duipass1.Text = "";
            this.duipass2.Text = "";
            this.duiuser.MouseMove += new EventHandler<DuiMouseEventArgs>(this.duiuser_MouseMove);
            this.duiuser.MouseLeave += new EventHandler(this.duiuser_MouseLeave);
            this.duipass1.MouseMove += new EventHandler<DuiMouseEventArgs>(this.duipass1_MouseMove);
            this.duipass1.MouseLeave += new EventHandler(this.duipass1_MouseLeave);
            this.duipass2.MouseMove += new EventHandler<DuiMouseEventArgs>(this.duipass2_MouseMove);
            this.duipass2.MouseLeave += new EventHandler(this.duipass2_MouseLeave);
            this.duiemail.MouseMove += new EventHandler<DuiMouseEventArgs>(this.duiemail_MouseMove);
            this.duiemail.MouseLeave += new EventHandler(this.duiemail_MouseLeave);
            this.duiuser.FocusedChanged += new EventHandler(this.duiuser_FocusedChanged);
            this.duiemail.FocusedChanged += new EventHandler(this.duiemail_FocusedChanged);
            this.duipass1.FocusedChanged += new EventHandler(this.duipass1_FocusedChanged);
            this.duipass2.FocusedChanged += new EventHandler(this.duipass2_FocusedChanged);
        }

        /// <summary>
        /// Escape closes the form; every key, Escape included, is then passed on to the base
        /// implementation, whose return value is returned unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result;
            Keys keys = keyData;
            if (keys != Keys.Escape)
            {
            }
            else
            {
                base.Close();
            }
            result = base.ProcessCmdKey(ref msg, keyData);
            return result;
        }

        /// <summary>
        /// Runs after the form has closed. When closeMode is 1 (set only by the login link), it
        /// shows the login form centered over the main form, then puts closeMode back to 0 so a
        /// later close does not open it again. A successful registration closes with closeMode
        /// still 0, so no login form follows.
        /// </summary>
        private void Form_Reg_Closed(object sender, EventArgs e)
        {
            if (this.closeMode == 1)
            {
                功能函数_新_.CenterShow(入口函数.主程序.f, My.MyProject.Forms.Form_Login2);
                this.closeMode = 0;
            }
        }
        // 事件：Click 已被 LinkLabel1_LinkClicked(Object, EventArgs) 处理

        private void LinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            // The flag must be set before Close, because Close raises Closed synchronously and the
            // Closed handler reads closeMode. Any exception is swallowed after being recorded and
            // cleared as the current VB project error.
            try
            {
                this.closeMode = 1;
                base.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }

        private void bg_Click(object sender, EventArgs e)
        {
        }

        private void DSkinButton4_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Submit path. It sends nothing unless checkForm returns 1; the three field values are
        /// percent-encoded into the query string, with null text replaced by an empty string first
        /// because EscapeDataString rejects null. The reply is compared case-sensitively: "ok"
        /// means success, "ko" means the name is taken, and any other reply, including an empty
        /// one, is reported as a network error.
        /// </summary>
        private void DSkinButton1_Click(object sender, EventArgs e)
        {
            string reg;
            bool flag = this.checkForm() != 1;
            if (!flag)
            {
                reg = mod_WebPic.getCode2(string.Format("http://www.falcon-web.example/browser_sql/reg.php?name={0}&pass={1}&email={2}", Uri.EscapeDataString(this.duiuser.Text ?? ""), Uri.EscapeDataString(this.duipass1.Text ?? ""), Uri.EscapeDataString(this.duiemail.Text ?? "")));
                // CompareString with false does a binary, case-sensitive comparison and returns 0
                // only on an exact match, so "OK" or "ok " fall through to the error branch.
                bool val = Operators.CompareString(reg, "ok", false) == 0;
                if (val)
                {
                    // On success the dialog closes first, then the shared login state and the
                    // avatar layer on the main form are updated from the account and first
                    // password fields.
                    base.Close();
                    登录信息保存.loginOK = 1;
                    登录信息保存.username = this.duiuser.Text;
                    登录信息保存.password = this.duipass1.Text;
                    入口函数.主程序.layer_头像窗体.logoButton.Left = 0;
                    入口函数.主程序.layer_头像窗体.BtnReg.Visible = false;
                    入口函数.主程序.layer_头像窗体.btnLogin.Visible = false;
                    // Places the info button just right of the logo button. Since Left was set to
                    // 0 on the line above, this is 0 × 2 + width; for a logo 40 pixels wide the
                    // info button lands at x 40. The checked context throws OverflowException if
                    // the sum leaves the int range.
                    入口函数.主程序.layer_头像窗体.BtnInfo.Left = checked(入口函数.主程序.layer_头像窗体.logoButton.Left * 2 + 入口函数.主程序.layer_头像窗体.logoButton.Width);
                    入口函数.主程序.layer_头像窗体.BtnInfo.Visible = true;
                    入口函数.主程序.layer_头像窗体.BtnInfo.Text = 登录信息保存.username;
                    // Settings are written through the VB SaveSetting store under the same
                    // application and section names, one key each for the login flag, the user
                    // name and the password; the password passes through 功能函数_新_.Protect before it
                    // is written.
                    Interaction.SaveSetting("ysbrowser", "islogin", "islogin", "1");
                    Interaction.SaveSetting("ysbrowser", "islogin", "username", 登录信息保存.username);
                    Interaction.SaveSetting("ysbrowser", "islogin", "password", 功能函数_新_.Protect(登录信息保存.password));
                }
                else
                {
                    bool val2 = Operators.CompareString(reg, "ko", false) == 0;
                    if (val2)
                    {
                        Interaction.MsgBox("用户已经存在！", MsgBoxStyle.OkOnly, null);
                    }
                    else
                    {
                        Interaction.MsgBox("网络异常！", MsgBoxStyle.OkOnly, null);
                    }
                }
            }
        }

        public int checkForm()
        {
            int result;
            int num = 1;
            if (功能函数_新_.HasChinese(this.duiuser.Text))
            {
                this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框3;
                num = 0;
                this.msg.Visible = true;
                this.msg.Text = "帐号名不能包含中文";
                result = num;
            }
            else
            {
                // CompareString treats a null string as equal to "", so an empty or null field
                // both count as empty here.
                if (Operators.CompareString(this.duiuser.Text, "", false) == 0)
                {
                    this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框3;
                    num = 0;
                    this.msg.Visible = true;
                    this.msg.Text = "请输入帐号";
                    result = num;
                }
                else
                {
                    if (Operators.CompareString(this.duiemail.Text, "", false) == 0)
                    {
                        this.DSkinPictureBox4.BackgroundImage = Resources.textbox边框3;
                        num = 0;
                        this.msg.Visible = true;
                        this.msg.Text = "请输入邮箱";
                        result = num;
                    }
                    else
                    {
                        if (Operators.CompareString(this.duipass1.Text, "", false) == 0)
                        {
                            this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框3;
                            num = 0;
                            this.msg.Visible = true;
                            this.msg.Text = "密码不能为空";
                            result = num;
                        }
                        else
                        {
                            if (Operators.CompareString(this.duipass2.Text, "", false) == 0)
                            {
                                this.DSkinPictureBox3.BackgroundImage = Resources.textbox边框3;
                                num = 0;
                                this.msg.Visible = true;
                                this.msg.Text = "再输一遍密码";
                                result = num;
                            }
                            else
                            {
                                // A mismatch marks both password frames because either one may
                                // hold the wrong text.
                                if (Operators.CompareString(this.duipass1.Text, this.duipass2.Text, false) != 0)
                                {
                                    this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框3;
                                    this.DSkinPictureBox3.BackgroundImage = Resources.textbox边框3;
                                    num = 0;
                                    this.msg.Visible = true;
                                    this.msg.Text = "两次密码输入不一致";
                                    result = num;
                                }
                                else
                                {
                                    // InStr returns the 1-based position of the match or 0 when
                                    // absent, so the test fails when either character is missing;
                                    // "a@bc" has no dot and is rejected. This only checks
                                    // presence, not order or position.
                                    if (Strings.InStr(this.duiemail.Text, "@", CompareMethod.Binary) <= 0 | Strings.InStr(this.duiemail.Text, ".", CompareMethod.Binary) <= 0)
                                    {
                                        this.DSkinPictureBox4.BackgroundImage = Resources.textbox边框3;
                                        num = 0;
                                        this.msg.Visible = true;
                                        this.msg.Text = "邮箱格式错误";
                                        result = num;
                                    }
                                    else
                                    {
                                        // Length counts UTF-16 characters, so six characters pass
                                        // whatever they are.
                                        if (this.duipass1.Text.Length < 6)
                                        {
                                            this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框3;
                                            this.DSkinPictureBox3.BackgroundImage = Resources.textbox边框3;
                                            num = 0;
                                            this.msg.Visible = true;
                                            this.msg.Text = "密码长度不足";
                                            result = num;
                                        }
                                        else
                                        {
                                            if (this.duiuser.Text.Length < 5)
                                            {
                                                this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框3;
                                                num = 0;
                                                this.msg.Visible = true;
                                                this.msg.Text = "用户名太短";
                                                result = num;
                                            }
                                            else
                                            {
                                                // num is still 1 on this path because every failing
                                                // branch returns earlier; hiding the message clears
                                                // any text left from a previous failed attempt.
                                                // Frames marked with the error image stay marked
                                                // until a hover or focus handler swaps them.
                                                if (num == 1)
                                                {
                                                    this.msg.Visible = false;
                                                }
                                                result = num;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        private void bg_Paint(object sender, PaintEventArgs e)
        {
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void 关闭按钮_Load(object sender, EventArgs e)
        {
        }

        private void 关闭按钮_myClick()
        {
            base.Close();
        }

        /// <summary>
        /// The register button does no work itself and hands its sender and arguments to
        /// DSkinButton1_Click, so both buttons share one submit path.
        /// </summary>
        private void DSkinButton4_Click_1(object sender, EventArgs e)
        {
            this.DSkinButton1_Click(RuntimeHelpers.GetObjectValue(sender), e);
        }
        /// <summary>
        /// Mouse movement over the account text box shows the hover frame through the helper below.
        /// </summary>
        [SpecialName]
        [DebuggerHidden()]
        private void duiuser_MouseMove(object sender, DuiMouseEventArgs e)
        {
            this.HighlightUserBoxOnHover();
        }
        /// <summary>
        /// Uses the hover image only when the box is not focused, so moving the mouse over the
        /// field being typed in keeps the focused image.
        /// </summary>
        [SpecialName]
        private void HighlightUserBoxOnHover()
        {
            if (this.duiuser.Focused)
            {
            }
            else
            {
                this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框4;
            }
        }
        [SpecialName]
        [DebuggerHidden()]
        private void duiuser_MouseLeave(object sender, EventArgs e)
        {
            this.ResetUserBoxOnLeave();
        }
        /// <summary>
        /// On leave the normal image returns only when the box is unfocused; a focused box keeps
        /// its focus image until focus changes.
        /// </summary>
        [SpecialName]
        private void ResetUserBoxOnLeave()
        {
            if (this.duiuser.Focused)
            {
            }
            else
            {
                this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框1;
            }
        }
        /// <summary>
        /// The three blocks below repeat the account pattern for the first password, second
        /// password and email fields, each tied to its own frame.
        /// </summary>
        [SpecialName]
        [DebuggerHidden()]
        private void duipass1_MouseMove(object sender, DuiMouseEventArgs e)
        {
            this.HighlightPassBoxOnHover();
        }
        /// <summary>
        /// Hover frame for the first password field, skipped while it has focus.
        /// </summary>
        [SpecialName]
        private void HighlightPassBoxOnHover()
        {
            if (this.duipass1.Focused)
            {
            }
            else
            {
                this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框4;
            }
        }
        [SpecialName]
        [DebuggerHidden()]
        private void duipass1_MouseLeave(object sender, EventArgs e)
        {
            this.ResetPassBoxOnLeave();
        }
        /// <summary>
        /// Restores the first password frame on leave unless the field has focus.
        /// </summary>
        [SpecialName]
        private void ResetPassBoxOnLeave()
        {
            if (this.duipass1.Focused)
            {
            }
            else
            {
                this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框1;
            }
        }
        [SpecialName]
        [DebuggerHidden()]
        private void duipass2_MouseMove(object sender, DuiMouseEventArgs e)
        {
            this.HighlightPass2BoxOnHover();
        }
        /// <summary>
        /// Hover frame for the confirmation field, skipped while it has focus.
        /// </summary>
        [SpecialName]
        private void HighlightPass2BoxOnHover()
        {
            if (this.duipass2.Focused)
            {
            }
            else
            {
                this.DSkinPictureBox3.BackgroundImage = Resources.textbox边框4;
            }
        }
        [SpecialName]
        [DebuggerHidden()]
        private void duipass2_MouseLeave(object sender, EventArgs e)
        {
            this.ResetPass2BoxOnLeave();
        }
        /// <summary>
        /// Restores the confirmation frame on leave unless the field has focus.
        /// </summary>
        [SpecialName]
        private void ResetPass2BoxOnLeave()
        {
            if (this.duipass2.Focused)
            {
            }
            else
            {
                this.DSkinPictureBox3.BackgroundImage = Resources.textbox边框1;
            }
        }
        [SpecialName]
        [DebuggerHidden()]
        private void duiemail_MouseMove(object sender, DuiMouseEventArgs e)
        {
            this.HighlightEmailBoxOnHover();
        }
        /// <summary>
        /// Hover frame for the email field, skipped while it has focus.
        /// </summary>
        [SpecialName]
        private void HighlightEmailBoxOnHover()
        {
            if (this.duiemail.Focused)
            {
            }
            else
            {
                this.DSkinPictureBox4.BackgroundImage = Resources.textbox边框4;
            }
        }
        [SpecialName]
        [DebuggerHidden()]
        private void duiemail_MouseLeave(object sender, EventArgs e)
        {
            this.ResetEmailBoxOnLeave();
        }
        /// <summary>
        /// Restores the email frame on leave unless the field has focus.
        /// </summary>
        [SpecialName]
        private void ResetEmailBoxOnLeave()
        {
            if (this.duiemail.Focused)
            {
            }
            else
            {
                this.DSkinPictureBox4.BackgroundImage = Resources.textbox边框1;
            }
        }
        /// <summary>
        /// Focus always wins: gaining focus shows the focused image and losing it shows the normal
        /// one, whatever hover or error image was there before. The four focus handlers differ only
        /// in which text box and frame they use.
        /// </summary>
        [SpecialName()]
        private void duiuser_FocusedChanged(object sender, EventArgs e)
        {
            if (this.duiuser.Focused)
            {
                this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框2;
            }
            else
            {
                this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框1;
            }
        }
        [SpecialName()]
        private void duiemail_FocusedChanged(object sender, EventArgs e)
        {
            if (this.duiemail.Focused)
            {
                this.DSkinPictureBox4.BackgroundImage = Resources.textbox边框2;
            }
            else
            {
                this.DSkinPictureBox4.BackgroundImage = Resources.textbox边框1;
            }
        }
        [SpecialName()]
        private void duipass1_FocusedChanged(object sender, EventArgs e)
        {
            if (this.duipass1.Focused)
            {
                this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框2;
            }
            else
            {
                this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框1;
            }
        }
        [SpecialName()]
        private void duipass2_FocusedChanged(object sender, EventArgs e)
        {
            if (this.duipass2.Focused)
            {
                this.DSkinPictureBox3.BackgroundImage = Resources.textbox边框2;
            }
            else
            {
                this.DSkinPictureBox3.BackgroundImage = Resources.textbox边框1;
            }
        }

        /// <summary>
        /// Backing fields for the control properties above; the attributes tie each field to its
        /// property name and hide it from the debugger's variable views.
        /// </summary>
        [AccessedThroughProperty("DSkinButton1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinButton _DSkinButton1;
        [AccessedThroughProperty("DSkinPictureBox1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinPictureBox3")]
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox3;
        [AccessedThroughProperty("DSkinPictureBox2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox2;
        [AccessedThroughProperty("Label1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinLabel _Label1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LinkLabel1")]
        private DSkin.Controls.DSkinLabel _LinkLabel1;
        [AccessedThroughProperty("duiemail")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.DirectUI.DuiTextBox _duiemail;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("duipass")]
        private DSkin.DirectUI.DuiTextBox _duipass;
        [AccessedThroughProperty("DuiPictureBox4")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DuiPictureBox2")]
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox2;
        [AccessedThroughProperty("DuiPictureBox3")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("duiuser")]
        private DSkin.DirectUI.DuiTextBox _duiuser;
        [AccessedThroughProperty("DuiPictureBox1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox1;
        [AccessedThroughProperty("DuiPictureBox5")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.DirectUI.DuiPictureBox _DuiPictureBox5;
        [AccessedThroughProperty("msg")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinLabel _msg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("duipass1")]
        private DSkin.DirectUI.DuiTextBox _duipass1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("duipass2")]
        private DSkin.DirectUI.DuiTextBox _duipass2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinButton4")]
        private DSkin.Controls.DSkinButton _DSkinButton4;
        [AccessedThroughProperty("DSkinPictureBox5")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinLabel1")]
        private DSkin.Controls.DSkinLabel _DSkinLabel1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DSkinPictureBox4")]
        private DSkin.Controls.DSkinPictureBox _DSkinPictureBox4;
        /// <summary>
        /// 1 asks the Closed handler to open the login form after this dialog closes; 0, the value
        /// set in the constructor and after each use, closes without opening anything.
        /// </summary>
        private int closeMode;
    }
}
