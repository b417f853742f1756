using DSkin.Common;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	/// <summary>
	/// List row with a 16×16 icon, a main caption and an optional grey right caption that takes the
	/// right half of the row. The background shows hover and press states.
	/// </summary>
	[DesignerGenerated]
	public class listItem2 : DuiBaseControl
	{
		private IContainer components;

		[AccessedThroughProperty("Text")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DuiLabel _Text;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Icon")]
		private DuiPictureBox _Icon;

		[AccessedThroughProperty("rightLabel")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DuiLabel _rightLabel;

		internal string str;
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Icon = new DuiPictureBox();
			this.Text = new DuiLabel();
			this.rightLabel = new DuiLabel();
			this.Icon.AutoSize = false;
			this.Icon.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Icon.Images = null;
			this.Icon.Location = new Point(6, 3);
			this.Icon.Name = "Icon";
			this.Icon.Size = new Size(16, 16);
			this.Icon.SizeMode = PictureBoxSizeMode.Normal;
			this.Text.AutoSize = true;
			this.Text.DesignModeCanResize = false;
			this.Text.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.Text.Location = new Point(100, 2);
			this.Text.Name = "Text";
			this.Text.Size = new Size(74, 18);
			this.Text.Text = "Dui设计模式";
			this.rightLabel.AutoSize = true;
			this.rightLabel.DesignModeCanResize = false;
			this.rightLabel.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
			this.rightLabel.ForeColor = Color.Silver;
			this.rightLabel.Location = new Point(200, 2);
			this.rightLabel.Name = "rightLabel";
			this.rightLabel.Size = new Size(2, 16);
			base.Controls.Add(this.Icon);
			base.Controls.Add(this.Text);
			base.Controls.Add(this.rightLabel);
			base.Size = new Size(280, 28);
		}
		
		internal virtual DuiLabel Text
		{
			get
			{
				DuiLabel result = this._Text;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Text = value;
			}
		}
		
		internal virtual DuiPictureBox Icon
		{
			get
			{
				DuiPictureBox result = this._Icon;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Icon = value;
			}
		}
		
		internal virtual DuiLabel rightLabel
		{
			get
			{
				DuiLabel result = this._rightLabel;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._rightLabel = value;
			}
		}
		
		public bool setEnable
		{
			get
			{
				bool enabled = base.Enabled;
				return enabled;
			}
			set
			{
				bool flag = value;
				// The caption colour is set before Enabled changes; a disabled row shows it light
				// grey.
				if (flag)
				{
					this.Text.ForeColor = Color.Black;
				}
				else
				{
					this.Text.ForeColor = Color.LightGray;
				}
				base.Enabled = value;
			}
		}
		
		public bool rightTextEnable
		{
			get
			{
				bool visible = this.rightLabel.Visible;
				return visible;
			}
			set
			{
				this.rightLabel.Visible = value;
			}
		}
		public listItem2()
		{
			this.Load += new EventHandler(this.listItem1_Load);
			this.str = "";
			this.InitializeComponent();
			this.MouseLeave += new EventHandler(this._DuiEvent_MouseLeave);
			this.MouseEnter += new EventHandler<MouseEventArgs>(this._DuiEvent_MouseEnter);
			this.MouseDown += new EventHandler<DuiMouseEventArgs>(this._DuiEvent_MouseDown);
			this.MouseUp += new EventHandler<DuiMouseEventArgs>(this._DuiEvent_MouseUp);
			this.FontChanged += new EventHandler(this._DuiEvent_FontChanged);
			// The right caption stays hidden until setText2 is called.
			this.rightLabel.Visible = false;
		}
		
		public object setImage(Image image)
		{
			// The cast throws InvalidCastException for an Image that is not a Bitmap. The picture
			// is always scaled to 16×16 to fit the icon box.
			this.Icon.Image = SkinTools.ResizeBitmap((Bitmap)image, 16, 16);
			object result = null;
			return result;
		}
		
		public object setText(string text)
		{
			this.Text.Text = text;
			object result = null;
			return result;
		}
		
		public object setText2(string text)
		{
			this.rightLabel.Text = text;
			this.rightLabel.Visible = true;
			// The right caption fills the right half of the row. At Width 280 it gets Left 140 and
			// Width 140; at Width 281, Math.Round rounds 140.5 down to 140.
			this.rightLabel.Left = checked((int)Math.Round(base.Width / 2.0));
			this.rightLabel.Width = checked((int)Math.Round(base.Width / 2.0));
			object result = null;
			// The right caption is hidden when the main caption would come within 24 px of it. At
			// Width 280 the main caption must end by x 116.
			if (checked(this.Text.Left + TextRenderer.MeasureText(this.Text.Text, this.Text.Font).Width > base.Width - this.rightLabel.Width - 24))
			{
				this.rightTextEnable = false;
			}
			else
			{
				this.rightTextEnable = true;
			}
			return result;
		}
		
		private void listItem1_Load(object sender, EventArgs e)
		{
			// Both settings are fixed before the first layout so the widths set by resizeAll hold.
			// SizeChanged is hooked only after that first pass.
			this.rightLabel.AutoEllipsis = true;
			this.rightLabel.AutoSize = false;
			this.resizeAll();
			this.SizeChanged += new EventHandler(this._DuiEvent_SizeChanged);
		}
		
		public object resizeAll()
		{
			this.Text.AutoSize = false;
			this.Text.AutoEllipsis = true;
			// Centres the icon vertically and reuses that gap on the left, so at Height 28 the
			// icon sits at (6, 6). The checked casts throw OverflowException on overflow.
			this.Icon.Top = checked((int)Math.Round((double)(base.Height - this.Icon.Height) / 2.0));
			this.Icon.Left = this.Icon.Top;
			this.Text.Height = this.Icon.Height;
			this.Text.Top = checked((int)Math.Round((double)(base.Height - this.Text.Height) / 2.0));
			// The caption starts one gap after the icon: 6*2+16 = 28.
			this.Text.Left = checked(this.Icon.Left * 2 + this.Icon.Width);
			this.rightLabel.Left = checked((int)Math.Round(base.Width / 2.0));
			this.rightLabel.Width = checked((int)Math.Round(base.Width / 2.0));
			this.rightLabel.Top = checked((int)Math.Round((double)(base.Height - this.rightLabel.Height) / 2.0));
			object result = null;
			// This test reads Text.Width as it stands before the width is recomputed below.
			if (checked(this.Text.Left + this.Text.Width > base.Width - this.rightLabel.Width - 24))
			{
				this.rightTextEnable = false;
			}
			else
			{
				this.rightTextEnable = true;
			}
			// The caption fills the row minus the icon and four gaps: 280 - (24+16) = 240.
			this.Text.Width = checked(base.Width - (this.Icon.Left * 4 + this.Icon.Width));
			return result;
		}
		
		private void _DuiEvent_MouseLeave(object sender, EventArgs e)
		{
			this.BackColor = Color.Transparent;
		}
		
		private void _DuiEvent_MouseEnter(object sender, MouseEventArgs e)
		{
			this.BackColor = Color.FromArgb(235, 235, 235);
		}
		
		private void _DuiEvent_MouseDown(object sender, DuiMouseEventArgs e)
		{
			// The press colour (239) is lighter than the hover colour (235); MouseUp returns to
			// hover.
			this.BackColor = Color.FromArgb(239, 239, 239);
		}
		
		private void _DuiEvent_MouseUp(object sender, DuiMouseEventArgs e)
		{
			this.BackColor = Color.FromArgb(235, 235, 235);
		}
		
		private void _DuiEvent_FontChanged(object sender, EventArgs e)
		{
			// A font change clears any hover or press colour.
			this.BackColor = Color.Transparent;
		}
		
		private void _DuiEvent_SizeChanged(object sender, EventArgs e)
		{
			this.resizeAll();
		}
	}
}
