/*
 * Runs a small login dialog. It has a user box and a password box, and each box sits inside a
 * picture-box frame whose background image changes on hover, on focus and on failed checks.
 * Clicking the login button goes through DSkinButton5_Click into DSkinButton1_Click. That method
 * checks that both boxes are filled and sends them to a web endpoint through mod_WebPic.getCode2.
 * On an "ok" reply it closes the form, stores the login in 登录信息保存, rearranges the main window's
 * avatar-layer buttons and saves the state with SaveSetting. The register link and
 * Form_Login_Closed share only closeMode, which decides whether closing opens Form_Reg. showPrompt
 * shows a label that TimerPrompt hides again on its first tick.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using velronia.My;
using velronia.My.Resources;
namespace velronia
{
	[DesignerGenerated]
	public class Form_Login2 : class_form
	{
		private IContainer components;

		[AccessedThroughProperty("DSkinPictureBox2")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinPictureBox _DSkinPictureBox2;

		[AccessedThroughProperty("DuiPictureBox1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DuiPictureBox _DuiPictureBox1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("duipass")]
		private DuiTextBox _duipass;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("duiuser")]
		private DuiTextBox _duiuser;

		[AccessedThroughProperty("Label1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinLabel _Label1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("LinkLabel1")]
		private DSkinLabel _LinkLabel1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DSkinCheckBox7")]
		private DSkinCheckBox _DSkinCheckBox7;

		[AccessedThroughProperty("DuiPictureBox3")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DuiPictureBox _DuiPictureBox3;

		[AccessedThroughProperty("DSkinButton5")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinButton _DSkinButton5;

		[AccessedThroughProperty("DSkinPictureBox3")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinPictureBox _DSkinPictureBox3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("DSkinLabel1")]
		private DSkinLabel _DSkinLabel1;

		[AccessedThroughProperty("DSkinLabel2")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinLabel _DSkinLabel2;

		[AccessedThroughProperty("TimerPrompt")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Timer _TimerPrompt;

		[AccessedThroughProperty("DSkinPictureBox1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkinPictureBox _DSkinPictureBox1;

		/// <summary>
		/// Holds 0 for a plain close and 1 when the register link closed the form.
		/// Form_Login_Closed reads it, opens the registration form when it is 1, and then resets it
		/// to 0.
		/// </summary>
		private int closeMode;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// TimerPrompt is created with components as its container, so disposing components
				// here also disposes the timer.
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
		/// Each of the two frames hosts an icon and a DirectUI text box in its DUIControls, so the
		/// text box locations are relative to the frame, not to the form. The password box masks
		/// input with '*', and TimerPrompt gets a 2000 ms interval. SetChildIndex(x, 0) moves each
		/// control to the front in turn, so DSkinLabel2, moved last, paints above all the others.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(velronia.Form_Login2));
			this.DSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
			this.DuiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
			this.duipass = new DSkin.DirectUI.DuiTextBox();
			this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
			this.DuiPictureBox3 = new DSkin.DirectUI.DuiPictureBox();
			this.duiuser = new DSkin.DirectUI.DuiTextBox();
			this.Label1 = new DSkin.Controls.DSkinLabel();
			this.LinkLabel1 = new DSkin.Controls.DSkinLabel();
			this.DSkinCheckBox7 = new DSkin.Controls.DSkinCheckBox();
			this.DSkinButton5 = new DSkin.Controls.DSkinButton();
			this.DSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
			this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
			this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
			this.TimerPrompt = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			this.DSkinPictureBox2.BackColor = System.Drawing.Color.White;
			this.DSkinPictureBox2.BackgroundImage = (System.Drawing.Image)resources.GetObject("DSkinPictureBox2.BackgroundImage");
			this.DSkinPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.DSkinPictureBox2.DUIControls.Add(this.DuiPictureBox1);
			this.DSkinPictureBox2.DUIControls.Add(this.duipass);
			this.DSkinPictureBox2.Image = null;
			this.DSkinPictureBox2.Images = new System.Drawing.Image[1];
			this.DSkinPictureBox2.Location = new System.Drawing.Point(19, 210);
			this.DSkinPictureBox2.Name = "DSkinPictureBox2";
			this.DSkinPictureBox2.Size = new System.Drawing.Size(220, 32);
			this.DSkinPictureBox2.SudokuDrawBackImage = true;
			this.DSkinPictureBox2.TabIndex = 1;
			this.DSkinPictureBox2.TabStop = false;
			this.DSkinPictureBox2.Text = "DSkinPictureBox1";
			this.DuiPictureBox1.AutoSize = false;
			this.DuiPictureBox1.Font = new System.Drawing.Font("微软雅黑", 9.134328f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.DuiPictureBox1.Image = (System.Drawing.Image)resources.GetObject("DuiPictureBox1.Image");
			this.DuiPictureBox1.Images = new System.Drawing.Image[]
			{
				(System.Drawing.Image)resources.GetObject("DuiPictureBox1.Images")
			};
			this.DuiPictureBox1.Location = new System.Drawing.Point(9, 6);
			this.DuiPictureBox1.Name = "DuiPictureBox1";
			this.DuiPictureBox1.Size = new System.Drawing.Size(20, 20);
			this.DuiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.duipass.AutoSize = false;
			this.duipass.Controls.Add(this.duipass.InnerScrollBar);
			this.duipass.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.duipass.Font = new System.Drawing.Font("微软雅黑", 9.134328f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.duipass.Location = new System.Drawing.Point(32, 3);
			this.duipass.Name = "duipass";
			this.duipass.PasswordChar = '*';
			this.duipass.Size = new System.Drawing.Size(183, 26);
			this.duipass.TabIndex = 1;
			this.DSkinPictureBox1.BackColor = System.Drawing.Color.White;
			this.DSkinPictureBox1.BackgroundImage = (System.Drawing.Image)resources.GetObject("DSkinPictureBox1.BackgroundImage");
			this.DSkinPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.DSkinPictureBox1.DUIControls.Add(this.DuiPictureBox3);
			this.DSkinPictureBox1.DUIControls.Add(this.duiuser);
			this.DSkinPictureBox1.Image = null;
			this.DSkinPictureBox1.Images = null;
			this.DSkinPictureBox1.Location = new System.Drawing.Point(19, 164);
			this.DSkinPictureBox1.Name = "DSkinPictureBox1";
			this.DSkinPictureBox1.Size = new System.Drawing.Size(220, 32);
			this.DSkinPictureBox1.SudokuDrawBackImage = true;
			this.DSkinPictureBox1.TabIndex = 0;
			this.DSkinPictureBox1.TabStop = false;
			this.DSkinPictureBox1.Text = "DSkinPictureBox1";
			this.DuiPictureBox3.AutoSize = false;
			this.DuiPictureBox3.Font = new System.Drawing.Font("微软雅黑", 9.134328f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.DuiPictureBox3.Image = (System.Drawing.Image)resources.GetObject("DuiPictureBox3.Image");
			this.DuiPictureBox3.Images = new System.Drawing.Image[]
			{
				(System.Drawing.Image)resources.GetObject("DuiPictureBox3.Images")
			};
			this.DuiPictureBox3.Location = new System.Drawing.Point(8, 5);
			this.DuiPictureBox3.Name = "DuiPictureBox3";
			this.DuiPictureBox3.Size = new System.Drawing.Size(20, 20);
			this.DuiPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.duiuser.AutoSize = false;
			this.duiuser.Controls.Add(this.duiuser.InnerScrollBar);
			this.duiuser.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.duiuser.Font = new System.Drawing.Font("微软雅黑", 9.134328f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.duiuser.Location = new System.Drawing.Point(32, 4);
			this.duiuser.Name = "duiuser";
			this.duiuser.Size = new System.Drawing.Size(184, 25);
			this.Label1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.Label1.Location = new System.Drawing.Point(20, 261);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(57, 18);
			this.Label1.TabIndex = 28;
			this.Label1.TabStop = false;
			this.Label1.Text = "没有账号,";
			this.LinkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.LinkLabel1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.LinkLabel1.Location = new System.Drawing.Point(74, 261);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new System.Drawing.Size(42, 18);
			this.LinkLabel1.TabIndex = 27;
			this.LinkLabel1.TabStop = false;
			this.LinkLabel1.Text = "去注册";
			this.DSkinCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DSkinCheckBox7.Checked = true;
			this.DSkinCheckBox7.CheckedHover = (System.Drawing.Image)resources.GetObject("DSkinCheckBox7.CheckedHover");
			this.DSkinCheckBox7.CheckedNormal = (System.Drawing.Image)resources.GetObject("DSkinCheckBox7.CheckedNormal");
			this.DSkinCheckBox7.CheckedPressed = (System.Drawing.Image)resources.GetObject("DSkinCheckBox7.CheckedPressed");
			this.DSkinCheckBox7.CheckFlagColor = System.Drawing.Color.FromArgb(93, 151, 2);
			this.DSkinCheckBox7.CheckFlagColorDisabled = System.Drawing.Color.Gray;
			this.DSkinCheckBox7.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
			this.DSkinCheckBox7.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(246, 239, 219);
			this.DSkinCheckBox7.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(246, 239, 219);
			this.DSkinCheckBox7.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(239, 226, 188);
			this.DSkinCheckBox7.CheckRectColor = System.Drawing.Color.DodgerBlue;
			this.DSkinCheckBox7.CheckRectColorDisabled = System.Drawing.Color.Gray;
			this.DSkinCheckBox7.CheckRectWidth = 14;
			this.DSkinCheckBox7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.DSkinCheckBox7.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.DSkinCheckBox7.InnerPaddingWidth = 2;
			this.DSkinCheckBox7.InnerRectInflate = 3;
			this.DSkinCheckBox7.Location = new System.Drawing.Point(169, 257);
			this.DSkinCheckBox7.Name = "DSkinCheckBox7";
			this.DSkinCheckBox7.Size = new System.Drawing.Size(75, 21);
			this.DSkinCheckBox7.SpaceBetweenCheckMarkAndText = 3;
			this.DSkinCheckBox7.TabIndex = 156;
			this.DSkinCheckBox7.TabStop = false;
			this.DSkinCheckBox7.Text = "记住密码";
			this.DSkinCheckBox7.TextColorDisabled = System.Drawing.Color.Gray;
			this.DSkinCheckBox7.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.DSkinCheckBox7.UncheckedHover = (System.Drawing.Image)resources.GetObject("DSkinCheckBox7.UncheckedHover");
			this.DSkinCheckBox7.UncheckedNormal = (System.Drawing.Image)resources.GetObject("DSkinCheckBox7.UncheckedNormal");
			this.DSkinCheckBox7.UncheckedPressed = (System.Drawing.Image)resources.GetObject("DSkinCheckBox7.UncheckedPressed");
			this.DSkinButton5.AdaptImage = false;
			this.DSkinButton5.BaseColor = System.Drawing.Color.FromArgb(133, 186, 233);
			this.DSkinButton5.ButtonBorderColor = System.Drawing.Color.Gray;
			this.DSkinButton5.ButtonBorderWidth = 1;
			this.DSkinButton5.DialogResult = System.Windows.Forms.DialogResult.None;
			this.DSkinButton5.DrawButtonSudoku = true;
			this.DSkinButton5.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.DSkinButton5.HoverColor = System.Drawing.Color.Empty;
			this.DSkinButton5.HoverImage = (System.Drawing.Image)resources.GetObject("DSkinButton5.HoverImage");
			this.DSkinButton5.IsPureColor = false;
			this.DSkinButton5.Location = new System.Drawing.Point(19, 298);
			this.DSkinButton5.Name = "DSkinButton5";
			this.DSkinButton5.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton5.NormalImage");
			this.DSkinButton5.PressColor = System.Drawing.Color.Empty;
			this.DSkinButton5.PressedImage = (System.Drawing.Image)resources.GetObject("DSkinButton5.PressedImage");
			this.DSkinButton5.Radius = 0;
			this.DSkinButton5.ShowButtonBorder = true;
			this.DSkinButton5.Size = new System.Drawing.Size(220, 35);
			this.DSkinButton5.TabIndex = 158;
			this.DSkinButton5.TabStop = false;
			this.DSkinButton5.Text = "登录";
			this.DSkinButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DSkinButton5.TextPadding = 0;
			this.DSkinPictureBox3.Image = Resources.阴影LOGO;
			this.DSkinPictureBox3.Images = new System.Drawing.Image[]
			{
				Resources.阴影LOGO
			};
			this.DSkinPictureBox3.Location = new System.Drawing.Point(107, 31);
			this.DSkinPictureBox3.Name = "DSkinPictureBox3";
			this.DSkinPictureBox3.Size = new System.Drawing.Size(46, 80);
			this.DSkinPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.DSkinPictureBox3.TabIndex = 159;
			this.DSkinPictureBox3.Text = "DSkinPictureBox3";
			this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.DSkinLabel1.Location = new System.Drawing.Point(60, 117);
			this.DSkinLabel1.Name = "DSkinLabel1";
			this.DSkinLabel1.Size = new System.Drawing.Size(143, 24);
			this.DSkinLabel1.TabIndex = 160;
			this.DSkinLabel1.Text = "更多功能 登录开启";
			this.DSkinLabel2.BackColor = System.Drawing.Color.Red;
			this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.DSkinLabel2.ForeColor = System.Drawing.Color.White;
			this.DSkinLabel2.Location = new System.Drawing.Point(8, 9);
			this.DSkinLabel2.Name = "DSkinLabel2";
			this.DSkinLabel2.Size = new System.Drawing.Size(54, 18);
			this.DSkinLabel2.TabIndex = 161;
			this.DSkinLabel2.Text = "请先登录";
			this.DSkinLabel2.Visible = false;
			this.TimerPrompt.Interval = 2000;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(258, 358);
			base.Controls.Add(this.DSkinLabel2);
			base.Controls.Add(this.DSkinLabel1);
			base.Controls.Add(this.DSkinPictureBox3);
			base.Controls.Add(this.DSkinButton5);
			base.Controls.Add(this.DSkinCheckBox7);
			base.Controls.Add(this.LinkLabel1);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.DSkinPictureBox1);
			base.Controls.Add(this.DSkinPictureBox2);
			base.Name = "Form_Login2";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "登录";
			base.Controls.SetChildIndex(this.DSkinPictureBox2, 0);
			base.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
			base.Controls.SetChildIndex(this.Label1, 0);
			base.Controls.SetChildIndex(this.LinkLabel1, 0);
			base.Controls.SetChildIndex(this.DSkinCheckBox7, 0);
			base.Controls.SetChildIndex(this.DSkinButton5, 0);
			base.Controls.SetChildIndex(this.DSkinPictureBox3, 0);
			base.Controls.SetChildIndex(this.DSkinLabel1, 0);
			base.Controls.SetChildIndex(this.DSkinLabel2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual DSkinPictureBox DSkinPictureBox2
		{
			[CompilerGenerated]
			get
			{
				return this._DSkinPictureBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._DSkinPictureBox2 = value;
			}
		}

		private DuiPictureBox DuiPictureBox1
		{
			[CompilerGenerated]
			get
			{
				return this._DuiPictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._DuiPictureBox1 = value;
			}
		}

		private DuiTextBox duipass
		{
			[CompilerGenerated]
			get
			{
				return this._duipass;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._duipass = value;
			}
		}

		private DuiTextBox duiuser
		{
			[CompilerGenerated]
			get
			{
				return this._duiuser;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._duiuser = value;
			}
		}

		private DSkinLabel Label1
		{
			[CompilerGenerated]
			get
			{
				return this._Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._Label1 = value;
			}
		}

		private DSkinLabel LinkLabel1
		{
			[CompilerGenerated]
			get
			{
				return this._LinkLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				// Moves LinkLabel1_LinkClicked from the old label to the new one. The assignment
				// in InitializeComponent is therefore what wires the click, and -= finds the
				// earlier handler because delegates with the same target and method compare equal.
				EventHandler handler = new EventHandler(this.LinkLabel1_LinkClicked);
				DSkinLabel label = this._LinkLabel1;
				if (label != null)
				{
					label.Click -= handler;
				}
				this._LinkLabel1 = value;
				label = this._LinkLabel1;
				if (label != null)
				{
					label.Click += handler;
				}
			}
		}

		private DSkinCheckBox DSkinCheckBox7
		{
			[CompilerGenerated]
			get
			{
				return this._DSkinCheckBox7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._DSkinCheckBox7 = value;
			}
		}

		private DuiPictureBox DuiPictureBox3
		{
			[CompilerGenerated]
			get
			{
				return this._DuiPictureBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._DuiPictureBox3 = value;
			}
		}

		private DSkinButton DSkinButton5
		{
			[CompilerGenerated]
			get
			{
				return this._DSkinButton5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				// Rewires DSkinButton5_Click the same way on each assignment, so the login click
				// exists only after InitializeComponent sets this property.
				EventHandler handler = new EventHandler(this.DSkinButton5_Click);
				DSkinButton button = this._DSkinButton5;
				if (button != null)
				{
					button.Click -= handler;
				}
				this._DSkinButton5 = value;
				button = this._DSkinButton5;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual DSkinPictureBox DSkinPictureBox3
		{
			[CompilerGenerated]
			get
			{
				return this._DSkinPictureBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._DSkinPictureBox3 = value;
			}
		}

		internal virtual DSkinLabel DSkinLabel1
		{
			[CompilerGenerated]
			get
			{
				return this._DSkinLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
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
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._DSkinLabel2 = value;
			}
		}

		internal virtual Timer TimerPrompt
		{
			[CompilerGenerated]
			get
			{
				return this._TimerPrompt;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				// Moves the Tick handler to the new timer, so only the timer currently assigned
				// hides the prompt.
				EventHandler handler = new EventHandler(this.TimerPrompt_Tick);
				Timer timer = this._TimerPrompt;
				if (timer != null)
				{
					timer.Tick -= handler;
				}
				this._TimerPrompt = value;
				timer = this._TimerPrompt;
				if (timer != null)
				{
					timer.Tick += handler;
				}
			}
		}

		internal virtual DSkinPictureBox DSkinPictureBox1
		{
			[CompilerGenerated]
			get
			{
				return this._DSkinPictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				this._DSkinPictureBox1 = value;
			}
		}

		/// <summary>
		/// Load and Closed are subscribed before InitializeComponent, and closeMode starts at 0 so
		/// a normal close opens nothing else.
		/// </summary>
		public Form_Login2()
		{
			base.Load += new EventHandler(this.Form_Browser_Load);
			base.Closed += new EventHandler(this.Form_Login_Closed);
			this.closeMode = 0;
			this.InitializeComponent();
		}

		/// <summary>
		/// Each Load puts the user frame back to textbox边框1 and empties both boxes. It also
		/// attaches the hover and focus handlers here rather than in InitializeComponent.
		/// </summary>
		private void Form_Browser_Load(object sender, EventArgs e)
		{
			this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框1;
			this.duiuser.Text = "";
			this.duipass.Text = "";
			this.duiuser.MouseMove += new EventHandler<DuiMouseEventArgs>(this.duiuser_MouseMove);
			this.duiuser.MouseLeave += new EventHandler(this.duiuser_MouseLeave);
			this.duipass.MouseMove += new EventHandler<DuiMouseEventArgs>(this.duipass_MouseMove);
			this.duipass.MouseLeave += new EventHandler(this.duipass_MouseLeave);
			this.duiuser.FocusedChanged += new EventHandler(this.duiuser_FocusedChanged);
			this.duipass.FocusedChanged += new EventHandler(this.duipass_FocusedChanged);
		}

		/// <summary>
		/// Escape closes the form but still passes the key on to the base class. closeMode is left
		/// as it is, so no registration form follows.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool result;
			switch (keyData)
			{
			case Keys.Escape:
				base.Close();
				break;
			}
			result = base.ProcessCmdKey(ref msg, keyData);
			return result;
		}

		private void Form_Login_Closed(object sender, EventArgs e)
		{
			if (this.closeMode == 1)
			{
				功能函数_新_.CenterShow(入口函数.主程序.f, MyProject.Forms.Form_Reg);
				this.closeMode = 0;
			}
		}

		private void LinkLabel1_LinkClicked(object sender, EventArgs e)
		{
			try
			{
				// closeMode must be set before Close, because the Closed handler reads it to
				// decide whether to open Form_Reg.
				this.closeMode = 1;
				base.Close();
			}
			catch (Exception ex)
			{
				// Any exception from closing is recorded and cleared at once, so the click ends
				// quietly.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void DSkinButton4_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void DSkinButton4_Click_1(object sender, EventArgs e)
		{
			base.Close();
		}

		private void bg_Paint(object sender, PaintEventArgs e)
		{
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void DSkinButton1_Click(object sender, EventArgs e)
		{
			// An empty user name marks only the user frame with textbox边框3 and returns without
			// looking at the password. For example, user "a" with an empty password marks the
			// password frame instead, and no request is sent.
			if (Operators.CompareString(this.duiuser.Text, "", false) == 0)
			{
				this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框3;
			}
			else
			{
				if (Operators.CompareString(this.duipass.Text, "", false) == 0)
				{
					this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框3;
				}
				else
				{
					// Uri.EscapeDataString keeps the values from breaking the query. For example,
					// a password "a&b" is sent as "a%26b" and does not start a new parameter.
					string text = mod_WebPic.getCode2(string.Format("http://www.falconsite.example/browser_sql/login.php?name={0}&pass={1}", Uri.EscapeDataString(this.duiuser.Text), Uri.EscapeDataString(this.duipass.Text)));
					// The comparison is binary, so only the exact reply "ok" counts as success.
					// "ko" gets its own message box, and every other reply, including an empty
					// one, gets the second message.
					if (Operators.CompareString(text, "ok", false) == 0)
					{
						// Close does not end this method, so the steps below still run after the
						// form starts closing.
						base.Close();
						登录信息保存.loginOK = 1;
						登录信息保存.username = this.duiuser.Text;
						登录信息保存.password = this.duipass.Text;
						入口函数.主程序.layer_头像窗体.logoButton.Left = 25;
						入口函数.主程序.layer_头像窗体.BtnReg.Visible = false;
						入口函数.主程序.layer_头像窗体.btnLogin.Visible = false;
						checked
						{
							// Places BtnInfo one logo-left gap to the right of the logo button.
							// With Left 25 and a logo width of 40, it lands at 25*2+40 = 90, and
							// checked makes an overflow throw instead of wrapping.
							入口函数.主程序.layer_头像窗体.BtnInfo.Left = 入口函数.主程序.layer_头像窗体.logoButton.Left * 2 + 入口函数.主程序.layer_头像窗体.logoButton.Width;
						}
						入口函数.主程序.layer_头像窗体.BtnInfo.Visible = true;
						入口函数.主程序.layer_头像窗体.BtnInfo.Text = 登录信息保存.username;
						// The three values go into the application settings under "ysbrowser",
						// section "islogin". The password is passed through 功能函数_新_.Protect before
						// it is written.
						Interaction.SaveSetting("ysbrowser", "islogin", "islogin", "1");
						Interaction.SaveSetting("ysbrowser", "islogin", "username", 登录信息保存.username);
						Interaction.SaveSetting("ysbrowser", "islogin", "password", 功能函数_新_.Protect(登录信息保存.password));
					}
					else
					{
						if (Operators.CompareString(text, "ko", false) == 0)
						{
							Interaction.MsgBox("密码错误！", MsgBoxStyle.OkOnly, null);
						}
						else
						{
							Interaction.MsgBox("网络异常！", MsgBoxStyle.OkOnly, null);
						}
					}
				}
			}
		}

		private void 关闭按钮_myClick()
		{
			base.Close();
		}

		private void DSkinButton5_Click(object sender, EventArgs e)
		{
			// Hands the click on to DSkinButton1_Click, which does the whole validation and login.
			this.DSkinButton1_Click(RuntimeHelpers.GetObjectValue(sender), e);
		}

		/// <summary>
		/// Shows the text on the red prompt label and starts TimerPrompt, so the label disappears
		/// on the first tick about 2 s later. The return value is always null.
		/// </summary>
		public object showPrompt(string content)
		{
			this.DSkinLabel2.Text = content;
			this.DSkinLabel2.Visible = true;
			this.TimerPrompt.Enabled = true;
			object result = null;
			return result;
		}

		/// <summary>
		/// Stops the timer as well as hiding the label, so each showPrompt call leads to a single
		/// hide.
		/// </summary>
		private void TimerPrompt_Tick(object sender, EventArgs e)
		{
			this.DSkinLabel2.Visible = false;
			this.TimerPrompt.Enabled = false;
		}

		[DebuggerHidden]
		private void duiuser_MouseMove(object s1, DuiMouseEventArgs e1)
		{
			this.ShowUserHoverBorder();
		}

		/// <summary>
		/// The hover border textbox边框4 is applied only when the box has no focus, so hovering over
		/// a focused box keeps its focus border.
		/// </summary>
		private void ShowUserHoverBorder()
		{
			if (!this.duiuser.Focused)
			{
				this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框4;
			}
		}

		[DebuggerHidden]
		private void duiuser_MouseLeave(object s2, EventArgs e2)
		{
			this.ShowUserNormalBorder();
		}

		/// <summary>
		/// Restores textbox边框1 on mouse leave, but only when unfocused, so leaving a focused box
		/// keeps its focus border.
		/// </summary>
		private void ShowUserNormalBorder()
		{
			if (!this.duiuser.Focused)
			{
				this.DSkinPictureBox1.BackgroundImage = Resources.textbox边框1;
			}
		}

		[DebuggerHidden]
		private void duipass_MouseMove(object s3, DuiMouseEventArgs e3)
		{
			this.ShowPassHoverBorder();
		}

		/// <summary>
		/// The password twin of ShowUserHoverBorder, acting on DSkinPictureBox2.
		/// </summary>
		private void ShowPassHoverBorder()
		{
			if (!this.duipass.Focused)
			{
				this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框4;
			}
		}

		[DebuggerHidden]
		private void duipass_MouseLeave(object s4, EventArgs e4)
		{
			this.ShowPassNormalBorder();
		}

		/// <summary>
		/// The password twin of ShowUserNormalBorder, acting on DSkinPictureBox2.
		/// </summary>
		private void ShowPassNormalBorder()
		{
			if (!this.duipass.Focused)
			{
				this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框1;
			}
		}

		private void duiuser_FocusedChanged(object s1, EventArgs e1)
		{
			try
			{
				// Runs the border update through Invoke on the form's thread, and swallows any
				// exception from it.
				base.Invoke(new MethodInvoker(this.UpdateUserFocusBorder));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Gaining focus shows textbox边框2. Losing focus shows textbox边框1 even if the mouse is still
		/// over the box, and that also clears a textbox边框3 left by a failed empty check.
		/// </summary>
		private void UpdateUserFocusBorder()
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

		private void duipass_FocusedChanged(object s1, EventArgs e1)
		{
			try
			{
				base.Invoke(new MethodInvoker(this.UpdatePassFocusBorder));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Same focus rule for the password frame DSkinPictureBox2.
		/// </summary>
		private void UpdatePassFocusBorder()
		{
			if (this.duipass.Focused)
			{
				this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框2;
			}
			else
			{
				this.DSkinPictureBox2.BackgroundImage = Resources.textbox边框1;
			}
		}
	}
}
