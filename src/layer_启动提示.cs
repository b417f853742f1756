/*
 * Shows a small prompt window on the class_form base: a picture on the left, four visible text
 * labels, one hidden label and two buttons. InitializeComponent builds every control and assigns
 * it through the wrapper properties, and the two button setters attach each button's Click handler
 * at that moment. Once the form loads, both buttons also get hover handlers that turn their text
 * white on enter and black on leave. Either button closes the window and stores "1" under the
 * promote key of the onload section through Interaction.SaveSetting; one of them also opens a new
 * tab through the static 主程序 field.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;

namespace velronia
{
	/// <summary>
	/// The designer code below also sets base._showCloseBtn, a member of class_form, to true before
	/// the form's own sizes are applied.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class layer_启动提示 : class_form
	{
		private System.ComponentModel.IContainer components;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components is null when the designer added no non-visual components.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Runs in finally so the base form is disposed even if the container throws.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Runs once, from the constructor. Assigning DSkinButton1 and DSkinButton2 here goes
		/// through their property setters, which is how their Click handlers get attached. Each
		/// SetChildIndex call moves one control to index 0, the front of the z-order, so
		/// DSkinButton1, moved last, ends in front and DSkinPictureBox1, moved first, ends behind
		/// the labels and buttons. The picture box starts at x -2 and is 340 px tall, a little past
		/// the 337 px client height.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(layer_启动提示));
            this.DSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.DSkinButton2 = new DSkin.Controls.DSkinButton();
            this.DSkinButton1 = new DSkin.Controls.DSkinButton();
            this.DSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.SuspendLayout();
            //
            //DSkinLabel1
            //
            this.DSkinLabel1.DuiBackgroundRender.Radius = 36;
            this.DSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel1.Location = new System.Drawing.Point(40, 182);
            this.DSkinLabel1.Name = "DSkinLabel1";
            this.DSkinLabel1.Size = new System.Drawing.Size(140, 18);
            this.DSkinLabel1.TabIndex = 87;
            this.DSkinLabel1.Text = "做一款更快更好的浏览器";
            //
            //DSkinLabel2
            //
            this.DSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel2.Location = new System.Drawing.Point(11, 42);
            this.DSkinLabel2.Name = "DSkinLabel2";
            this.DSkinLabel2.Size = new System.Drawing.Size(198, 18);
            this.DSkinLabel2.TabIndex = 87;
            this.DSkinLabel2.Text = "游隼（sǔn）是世界上飞的最快的鸟";
            //
            //DSkinLabel3
            //
            this.DSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel3.Location = new System.Drawing.Point(57, 89);
            this.DSkinLabel3.Name = "DSkinLabel3";
            this.DSkinLabel3.Size = new System.Drawing.Size(103, 18);
            this.DSkinLabel3.TabIndex = 87;
            this.DSkinLabel3.Text = "它代表我们的梦想";
            //
            //DSkinLabel4
            //
            this.DSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel4.Location = new System.Drawing.Point(59, 134);
            this.DSkinLabel4.Name = "DSkinLabel4";
            this.DSkinLabel4.Size = new System.Drawing.Size(91, 18);
            this.DSkinLabel4.TabIndex = 87;
            this.DSkinLabel4.Text = "我们的梦想就是";
            //
            //DSkinLabel5
            //
            this.DSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinLabel5.Location = new System.Drawing.Point(11, 321);
            this.DSkinLabel5.Name = "DSkinLabel5";
            this.DSkinLabel5.Size = new System.Drawing.Size(171, 18);
            this.DSkinLabel5.TabIndex = 87;
            this.DSkinLabel5.Text = "游隼（sǔn）是鸟，不止是快~";
            this.DSkinLabel5.Visible = false;
            //
            //DSkinButton2
            //
            this.DSkinButton2.AdaptImage = true;
            this.DSkinButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinButton2.BaseColor = System.Drawing.Color.White;
            this.DSkinButton2.ButtonBorderColor = System.Drawing.Color.LightGray;
            this.DSkinButton2.ButtonBorderWidth = 1;
            this.DSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton2.DuiBackgroundRender.BorderColor = System.Drawing.Color.Silver;
            this.DSkinButton2.DuiBackgroundRender.Radius = 36;
            this.DSkinButton2.DuiBackgroundRender.RenderBorders = true;
            this.DSkinButton2.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton2.HoverColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.DSkinButton2.HoverImage = null;
            this.DSkinButton2.IsPureColor = true;
            this.DSkinButton2.Location = new System.Drawing.Point(11, 233);
            this.DSkinButton2.Name = "DSkinButton2";
            this.DSkinButton2.NormalImage = null;
            this.DSkinButton2.PressColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.DSkinButton2.PressedImage = null;
            this.DSkinButton2.Radius = 0;
            this.DSkinButton2.ShowButtonBorder = false;
            this.DSkinButton2.Size = new System.Drawing.Size(195, 36);
            this.DSkinButton2.TabIndex = 88;
            this.DSkinButton2.Text = "别烦我";
            this.DSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton2.TextPadding = 0;
            //
            //DSkinButton1
            //
            this.DSkinButton1.AdaptImage = true;
            this.DSkinButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DSkinButton1.BaseColor = System.Drawing.Color.White;
            this.DSkinButton1.ButtonBorderColor = System.Drawing.Color.LightGray;
            this.DSkinButton1.ButtonBorderWidth = 1;
            this.DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DSkinButton1.DuiBackgroundRender.BorderColor = System.Drawing.Color.Silver;
            this.DSkinButton1.DuiBackgroundRender.Radius = 36;
            this.DSkinButton1.DuiBackgroundRender.RenderBorders = true;
            this.DSkinButton1.Font = new System.Drawing.Font("微软雅黑", 12.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.DSkinButton1.HoverColor = System.Drawing.Color.DodgerBlue;
            this.DSkinButton1.HoverImage = null;
            this.DSkinButton1.IsPureColor = true;
            this.DSkinButton1.Location = new System.Drawing.Point(11, 279);
            this.DSkinButton1.Name = "DSkinButton1";
            this.DSkinButton1.NormalImage = null;
            this.DSkinButton1.PressColor = System.Drawing.Color.SteelBlue;
            this.DSkinButton1.PressedImage = null;
            this.DSkinButton1.Radius = 0;
            this.DSkinButton1.ShowButtonBorder = false;
            this.DSkinButton1.Size = new System.Drawing.Size(195, 36);
            this.DSkinButton1.TabIndex = 88;
            this.DSkinButton1.Text = "带我飞";
            this.DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSkinButton1.TextPadding = 0;
            //
            //DSkinPictureBox1
            //
            this.DSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Image")));
            this.DSkinPictureBox1.Images = new System.Drawing.Image[] {((System.Drawing.Image)(resources.GetObject("DSkinPictureBox1.Images")))};
            this.DSkinPictureBox1.Location = new System.Drawing.Point(-2, 0);
            this.DSkinPictureBox1.Name = "DSkinPictureBox1";
            this.DSkinPictureBox1.Size = new System.Drawing.Size(109, 340);
            this.DSkinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DSkinPictureBox1.TabIndex = 89;
            this.DSkinPictureBox1.Text = "DSkinPictureBox1";
            //
            //layer_启动提示
            //
            base._showCloseBtn = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(221, 337);
            this.Controls.Add(this.DSkinButton1);
            this.Controls.Add(this.DSkinButton2);
            this.Controls.Add(this.DSkinLabel4);
            this.Controls.Add(this.DSkinLabel3);
            this.Controls.Add(this.DSkinLabel2);
            this.Controls.Add(this.DSkinLabel5);
            this.Controls.Add(this.DSkinLabel1);
            this.Controls.Add(this.DSkinPictureBox1);
            this.Name = "layer_启动提示";
            this.Text = "layer_启动提示";
            this.Controls.SetChildIndex(this.DSkinPictureBox1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel1, 0);
            this.Controls.SetChildIndex(this.DSkinLabel5, 0);
            this.Controls.SetChildIndex(this.DSkinLabel2, 0);
            this.Controls.SetChildIndex(this.DSkinLabel3, 0);
            this.Controls.SetChildIndex(this.DSkinLabel4, 0);
            this.Controls.SetChildIndex(this.DSkinButton2, 0);
            this.Controls.SetChildIndex(this.DSkinButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		/// <summary>
		/// The properties below wrap the backing fields; the label and picture box ones only store
		/// the value, while the two button setters also move the Click subscription.
		/// </summary>
		internal virtual DSkinLabel DSkinLabel1
		{
			get
			{
                return this._DSkinLabel1;
			}

			// Synchronized locks this instance while the setter runs.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel1 = value;
			}
		}

		internal virtual DSkinLabel DSkinLabel2
		{
			get
			{
                return this._DSkinLabel2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel2 = value;
			}
		}
		internal virtual DSkinLabel DSkinLabel3
		{
			get
			{
                return this._DSkinLabel3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel3 = value;
			}
		}
		internal virtual DSkinLabel DSkinLabel4
		{
			get
			{
                return this._DSkinLabel4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel4 = value;
			}
		}
		internal virtual DSkinLabel DSkinLabel5
		{
			get
			{
                return this._DSkinLabel5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinLabel5 = value;
			}
		}
		internal virtual DSkinButton DSkinButton2
		{
			get
			{
                return this._DSkinButton2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                // Detaching from the old button and attaching to the new one keeps exactly one
                // Click subscription, even when the designer or later code swaps the control. A
                // fresh delegate for the same method and target compares equal, so -= removes the
                // earlier one.
                EventHandler handler = new EventHandler(this.DSkinButton2_Click);
                DSkinButton dSkinButton = this._DSkinButton2;
				if (dSkinButton != null)
				{
					dSkinButton.Click -= handler;
				}
				this._DSkinButton2 = value;
                dSkinButton = this._DSkinButton2;
				if (dSkinButton != null)
				{
					dSkinButton.Click += handler;
				}
			}
		}
		internal virtual DSkinButton DSkinButton1
		{
			get
			{
                return this._DSkinButton1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                // Same swap rule as DSkinButton2: at most one Click handler per assigned button.
                EventHandler handler = new EventHandler(this.DSkinButton1_Click);
                DSkinButton dSkinButton = this._DSkinButton1;
				if (dSkinButton != null)
				{
					dSkinButton.Click -= handler;
				}
				this._DSkinButton1 = value;
                dSkinButton = this._DSkinButton1;
				if (dSkinButton != null)
				{
					dSkinButton.Click += handler;
				}
			}
		}
		internal virtual DSkinPictureBox DSkinPictureBox1
		{
			get
			{
                return _DSkinPictureBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._DSkinPictureBox1 = value;
			}
		}

        /// <summary>
        /// AccessedThroughProperty ties each backing field to the property it names, and
        /// DebuggerBrowsable hides the field from debugger views so only the property shows.
        /// </summary>
        [AccessedThroughProperty("DSkinLabel1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinLabel _DSkinLabel1;

        [AccessedThroughProperty("DSkinLabel2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinLabel _DSkinLabel2;

        [AccessedThroughProperty("DSkinLabel3")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinLabel _DSkinLabel3;

        [AccessedThroughProperty("DSkinLabel4")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinLabel _DSkinLabel4;

        [AccessedThroughProperty("DSkinLabel5")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinLabel _DSkinLabel5;

        [AccessedThroughProperty("DSkinButton2")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinButton _DSkinButton2;

        [AccessedThroughProperty("DSkinButton1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinButton _DSkinButton1;

        [AccessedThroughProperty("DSkinPictureBox1")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DSkinPictureBox _DSkinPictureBox1;

        /// <summary>
        /// The field has the same name as its type; in 主程序.Newtab inside DSkinButton1_Click the
        /// instance method call binds to this field, not to the type.
        /// </summary>
        internal static 主程序 主程序;
        public layer_启动提示()
		{
			// Subscribed before InitializeComponent, so the handler is in place before the form
			// can load.
			this.Load += new EventHandler(this.layer_启动提示_Load);
			// 此调用是设计器所必需的。
			this.InitializeComponent();
		}

		private void layer_启动提示_Load(object sender, EventArgs e)
		{
			// These run after InitializeComponent has created both buttons. Subscribing here
			// rather than in the setters means a button assigned after Load gets no hover colours.
			DSkinButton1.MouseEnter += (s, args) => this.btnHover(s, args);
            DSkinButton1.MouseLeave += (s, args) => this.btnLeave(s, args);
            DSkinButton2.MouseEnter += (s, args) => this.btnHover(s, args);
            DSkinButton2.MouseLeave += (s, args) => this.btnLeave(s, args);

		}

		public object btnHover(object s, EventArgs e)
		{
            // The cast relies on this being wired only to DSkinButton events, as in the Load
            // handler.
            DSkinButton butt = (DSkinButton)s;
            butt.ForeColor = Color.White ;
            return null;
		}
		/// <summary>
		/// Counterpart of btnHover for MouseLeave, restoring black text. Both return null only to
		/// satisfy the object return type; the lambdas in the Load handler discard the value.
		/// </summary>
		public object btnLeave(object s, EventArgs e)
		{
            DSkinButton butt = (DSkinButton)s;
            butt.ForeColor = Color.Black ;
            return null;
		}
		private void DSkinButton1_Click(object sender, System.EventArgs e)
		{
            // Both buttons save the setting; this one also opens the skin gallery.
            this.Close();
            //修改标识
            Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
			// 主程序 is static and is not assigned in this class, so it must be set before the button
			// is clicked.
			主程序.Newtab("http://www.skinportal.example/browser_pc/skin/index.php", null);
		}

		/// <summary>
		/// Same close and setting write as DSkinButton1_Click, without opening a tab. Close does
		/// not end the method, so SaveSetting still runs after it.
		/// </summary>
		private void DSkinButton2_Click(object sender, System.EventArgs e){
            this.Close();
            //修改标识
            Interaction.SaveSetting("ysbrowser", "onload", "promote", "1");
		}
	}

}
