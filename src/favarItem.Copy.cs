/*
 * A favourites-bar entry that hosts a 16×16 icon and a title label inside a DSkin button filling
 * the whole control. The control then sizes its own width to fit the title. Mouse moves on the
 * inner button are passed straight on as barItemMove, and left presses raise barItemClick with the
 * _url field. calc does all positioning: it runs on Load, on every later SizeChanged and from
 * setText, which also caps wide titles with an ellipsis.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	[DesignerGenerated]
	public class favarItem : DSkin.Controls.DSkinUserControl
	{
		public delegate void barItemClickEventHandler(string url);

		public delegate void barItemMoveEventHandler(object sender, System.Windows.Forms.MouseEventArgs e);

		internal System.ComponentModel.IContainer components;

		[AccessedThroughProperty("DSkinButton1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinButton _DSkinButton1;

		[AccessedThroughProperty("Title")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiLabel _Title;

		[AccessedThroughProperty("Icon")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiPictureBox _Icon;

		private Image down_pic;

		private Image from_pic;

		private Image default_pic;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private barItemMoveEventHandler barItemMoveEvent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private barItemClickEventHandler barItemClickEvent;

		public string _url;
		public string _pic;
		public string _name;
		
		/// <summary>
		/// The setter unhooks both mouse handlers from the previous button before hooking the new
		/// one, so swapping buttons never leaves handlers attached twice or on a discarded button.
		/// </summary>
		internal virtual DSkin.Controls.DSkinButton DSkinButton1
		{
			get
			{
				return _DSkinButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.Windows.Forms.MouseEventHandler value2 = DSkinButton1_MouseMove;
				System.Windows.Forms.MouseEventHandler value3 = DSkinButton1_MouseDown;
				DSkin.Controls.DSkinButton dSkinButton = _DSkinButton1;
				if (dSkinButton != null)
				{
					dSkinButton.MouseMove -= value2;
					dSkinButton.MouseDown -= value3;
				}
				_DSkinButton1 = value;
				dSkinButton = _DSkinButton1;
				if (dSkinButton != null)
				{
					dSkinButton.MouseMove += value2;
					dSkinButton.MouseDown += value3;
				}
			}
		}

		internal virtual DSkin.DirectUI.DuiLabel Title
		{
			get
			{
				return _Title;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Title = value;
			}
		}

		internal virtual DSkin.DirectUI.DuiPictureBox Icon
		{
			get
			{
				return _Icon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Icon = value;
			}
		}

		/// <summary>
		/// Load is subscribed here, but calc first runs from favarItem_Load, after the child
		/// controls exist and have their designer sizes.
		/// </summary>
		public favarItem()
		{
			Load += favarItem_Load;
			down_pic = velronia.My.Resources.Resources.favorDown;
			from_pic = velronia.My.Resources.Resources.favorFrom;
			default_pic = velronia.My.Resources.Resources.favarDefault;
			InitializeComponent();
		}

		/// <summary>
		/// The finally block makes the base class dispose even if disposing components throws.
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
		/// The designer locations of Icon and Title are only starting values; calc overwrites
		/// Icon.Left, both Tops and Title.Left.
		/// </summary>
		[DebuggerStepThrough]
		internal void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(favarItem));
			DSkinButton1 = new FlashButton();
			Icon = new DSkin.DirectUI.DuiPictureBox();
			Title = new DSkin.DirectUI.DuiLabel();
			SuspendLayout();
			DSkinButton1.AdaptImage = false;
			DSkinButton1.BaseColor = Color.FromArgb(0, 240, 240, 240);
			DSkinButton1.ButtonBorderColor = Color.Gray;
			DSkinButton1.ButtonBorderWidth = 1;
			DSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
			DSkinButton1.Dock = System.Windows.Forms.DockStyle.Fill;
			DSkinButton1.DrawButtonSudoku = true;
			DSkinButton1.DUIControls.AddRange(new DSkin.DirectUI.DuiBaseControl[2] { Icon, Title });
			DSkinButton1.HoverColor = Color.Empty;
			DSkinButton1.HoverImage = (System.Drawing.Image)resources.GetObject("DSkinButton1.HoverImage");
			DSkinButton1.IsPureColor = true;
			DSkinButton1.Location = new System.Drawing.Point(0, 0);
			DSkinButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			DSkinButton1.Name = "DSkinButton1";
			DSkinButton1.NormalImage = (System.Drawing.Image)resources.GetObject("DSkinButton1.NormalImage");
			DSkinButton1.PressColor = Color.Empty;
			DSkinButton1.PressedImage = (System.Drawing.Image)resources.GetObject("DSkinButton1.PressedImage");
			DSkinButton1.Radius = 10;
			DSkinButton1.RoundStyle = DSkin.Common.RoundStyle.None;
			DSkinButton1.ShowButtonBorder = true;
			DSkinButton1.Size = new System.Drawing.Size(150, 24);
			DSkinButton1.SudokuDrawBackImage = true;
			DSkinButton1.TabIndex = 0;
			DSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			DSkinButton1.TextPadding = 0;
			DSkinButton1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			Icon.AutoSize = false;
			Icon.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			Icon.Image = My.Resources.Resources.baidu;
			Icon.Images = new System.Drawing.Image[] { My.Resources.Resources.baidu };
			Icon.Location = new System.Drawing.Point(3, 4);
			Icon.Name = "Icon";
			Icon.Size = new System.Drawing.Size(16, 16);
			Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			Title.AutoSize = true;
			Title.DesignModeCanResize = false;
			Title.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			Title.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			Title.Location = new System.Drawing.Point(21, 3);
			Title.Name = "Title";
			Title.Size = new System.Drawing.Size(74, 18);
			Title.Text = "Dui设计模式";
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(DSkinButton1);
			Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.Name = "favarItem";
			base.Size = new System.Drawing.Size(150, 24);
			ResumeLayout(false);
		}

		/// <summary>
		/// Both accessors use a compare-exchange loop that retries until no other thread has
		/// replaced the delegate between the read and the swap.
		/// </summary>
		public event barItemMoveEventHandler barItemMove
		{
			add
			{
				barItemMoveEventHandler barItemMoveEventHandler2 = barItemMoveEvent;
				barItemMoveEventHandler barItemMoveEventHandler3;
				do
				{
					barItemMoveEventHandler3 = barItemMoveEventHandler2;
					barItemMoveEventHandler barItemMoveEventHandler4 = (barItemMoveEventHandler)Delegate.Combine(barItemMoveEventHandler3, value);
					barItemMoveEventHandler2 = System.Threading.Interlocked.CompareExchange(ref barItemMoveEvent, barItemMoveEventHandler4, barItemMoveEventHandler3);
				}
				while ((object)barItemMoveEventHandler2 != barItemMoveEventHandler3);
			}
			remove
			{
				barItemMoveEventHandler barItemMoveEventHandler2 = barItemMoveEvent;
				barItemMoveEventHandler barItemMoveEventHandler3;
				do
				{
					barItemMoveEventHandler3 = barItemMoveEventHandler2;
					barItemMoveEventHandler barItemMoveEventHandler4 = (barItemMoveEventHandler)Delegate.Remove(barItemMoveEventHandler3, value);
					barItemMoveEventHandler2 = System.Threading.Interlocked.CompareExchange(ref barItemMoveEvent, barItemMoveEventHandler4, barItemMoveEventHandler3);
				}
				while ((object)barItemMoveEventHandler2 != barItemMoveEventHandler3);
			}
		}

		public event barItemClickEventHandler barItemClick
		{
			add
			{
				barItemClickEventHandler barItemClickEventHandler2 = barItemClickEvent;
				barItemClickEventHandler barItemClickEventHandler3;
				do
				{
					barItemClickEventHandler3 = barItemClickEventHandler2;
					barItemClickEventHandler barItemClickEventHandler4 = (barItemClickEventHandler)Delegate.Combine(barItemClickEventHandler3, value);
					barItemClickEventHandler2 = System.Threading.Interlocked.CompareExchange(ref barItemClickEvent, barItemClickEventHandler4, barItemClickEventHandler3);
				}
				while ((object)barItemClickEventHandler2 != barItemClickEventHandler3);
			}
			remove
			{
				barItemClickEventHandler barItemClickEventHandler2 = barItemClickEvent;
				barItemClickEventHandler barItemClickEventHandler3;
				do
				{
					barItemClickEventHandler3 = barItemClickEventHandler2;
					barItemClickEventHandler barItemClickEventHandler4 = (barItemClickEventHandler)Delegate.Remove(barItemClickEventHandler3, value);
					barItemClickEventHandler2 = System.Threading.Interlocked.CompareExchange(ref barItemClickEvent, barItemClickEventHandler4, barItemClickEventHandler3);
				}
				while ((object)barItemClickEventHandler2 != barItemClickEventHandler3);
			}
		}

		private void DSkinButton1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Copying to a local keeps an unsubscribe that lands after the null check from making
			// the invoke fail.
			barItemMoveEventHandler barItemMoveEvent = this.barItemMoveEvent;
			if (barItemMoveEvent != null)
			{
				barItemMoveEvent(RuntimeHelpers.GetObjectValue(sender), e);
			}
		}

		private void DSkinButton1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The event fires on press, not release, and right or middle presses are ignored.
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				barItemClickEventHandler barItemClickEvent = this.barItemClickEvent;
				if (barItemClickEvent != null)
				{
					barItemClickEvent(_url);
				}
			}
		}

		/// <summary>
		/// Always returns null. Example: with a 16-wide icon Title.Left is 32, so a title 120 wide
		/// makes the width 160. That exceeds 135, so the label gets width 135 − 32 − 8 = 95 and
		/// calc brings the control back to 135.
		/// </summary>
		public object setText(string text)
		{
			Title.Text = text;
			calc();
			object result = null;
			if (base.Width > 135)
			{
				Title.AutoSize = false;
				Title.AutoEllipsis = true;
				// checked makes an overflowing subtraction throw instead of wrapping.
				Title.Width = checked(135 - Title.Left - 8);
				calc();
				return result;
			}
			return result;
		}

		private void favarItem_Load(object sender, EventArgs e)
		{
			calc();
			// SizeChanged is hooked only after the first calc, so sizing changes before Load don't
			// trigger layout.
			base.SizeChanged += favarItem_SizeChanged;
		}

		public object calc()
		{
			// Centres the title vertically: height 24 and title height 18 give Top 3. Math.Round
			// rounds halves to even, so a gap of 7 gives 4.
			Title.Top = unchecked((int)Math.Round(unchecked((double)checked(base.Height - Title.Height) / 2.0)));
			Icon.Top = Title.Top;
			Icon.Left = 8;
			// Icon width plus 16 leaves an 8-pixel gap after an icon placed at 8, so a 16-wide
			// icon puts the title at 32.
			Title.Left = checked(Icon.Width + 16);
			// Setting Width raises SizeChanged after Load, which runs calc again. That second pass
			// computes the same width, so no further event follows.
			base.Width = checked(Title.Left + Title.Width + 8);
			object result = null;
			return result;
		}

		private void favarItem_SizeChanged(object sender, EventArgs e)
		{
			calc();
		}
	}
}
