using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.DirectUI;
using velronia.My.Resources;

using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	/// <summary>
	/// Borderless narrow bar holding four icon boxes, d1 to d4. Each icon's Tag chooses the image
	/// and portal page shown in the shared slide-out panel c.
	/// </summary>
	[DesignerGenerated]
	public class Form_侧边栏 : class_form
	{
		private System.ComponentModel.IContainer components;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("d1")]
		private DSkin.Controls.DSkinPictureBox _d1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("d2")]
		private DSkin.Controls.DSkinPictureBox _d2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("d3")]
		private DSkin.Controls.DSkinPictureBox _d3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("d4")]
		private DSkin.Controls.DSkinPictureBox _d4;
		/// <summary>
		/// Slide-out panel, created on first hover and reused for every icon after that.
		/// </summary>
		public Form_侧边栏_item c;
		private Action _clickAction;
		private DSkin.Controls.DSkinPictureBox lastHovered;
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
		/// Icons sit at y 32, 113, 195 and 275, each 68 high. Their Tags "1" to "4" must match the
		/// branches in dMouseMove. MaximumSize keeps the bar 54 wide while its height may grow to
		/// 5000.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.d1 = new DSkin.Controls.DSkinPictureBox();
			this.d2 = new DSkin.Controls.DSkinPictureBox();
			this.d3 = new  DSkin.Controls.DSkinPictureBox();
			this.d4 = new DSkin.Controls.DSkinPictureBox();
			base.SuspendLayout();
			this.d1.Image = null;
			this.d1.Images = null;
			this.d1.Location = new Point(2, 32);
			this.d1.Name = "d1";
			this.d1.Size = new Size(50, 68);
			this.d1.TabIndex = 87;
			this.d1.Tag = "1";
			((DSkin.Controls.DSkinBaseControl)this.d1).Text = "DSkinPictureBox1";
			this.d2.Image = null;
			this.d2.Images = null;
			this.d2.Location = new Point(2, 113);
			this.d2.Name = "d2";
			this.d2.Size = new Size(50, 68);
			this.d2.TabIndex = 87;
			this.d2.Tag = "2";
			((DSkin.Controls.DSkinBaseControl)this.d2).Text = "DSkinPictureBox1";
			this.d3.Image = null;
			this.d3.Images = null;
			this.d3.Location = new Point(2, 195);
			this.d3.Name = "d3";
			this.d3.Size = new Size(50, 68);
			this.d3.TabIndex = 87;
			this.d3.Tag = "3";
			((DSkin.Controls.DSkinBaseControl)this.d3).Text = "DSkinPictureBox1";
			this.d4.Image = null;
			this.d4.Images = null;
			this.d4.Location = new Point(2, 275);
			this.d4.Name = "d4";
			this.d4.Size = new Size(50, 68);
			this.d4.TabIndex = 88;
			this.d4.Tag = "4";
			((DSkin.Controls.DSkinBaseControl)this.d4).Text = "DSkinPictureBox1";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			((DSkin.Forms.DSkinForm)this).BackColor = Color.White;
			this.BackgroundImage = Resources._5;
			this.BackgroundImageLayout = ImageLayout.None;
			base.ClientSize = new Size(54, 670);
			base.Controls.Add(this.d4);
			base.Controls.Add(this.d3);
			base.Controls.Add(this.d2);
			base.Controls.Add(this.d1);
			DuiBackgroundRender.BorderColor = Color.Silver;
			this.MaximumSize = new Size(54, 5000);
			base.Name = "Form_侧边栏";
			base.Controls.SetChildIndex(this.d1, 0);
			base.Controls.SetChildIndex(this.d2, 0);
			base.Controls.SetChildIndex(this.d3, 0);
			base.Controls.SetChildIndex(this.d4, 0);
			base.ResumeLayout(false);
		}
		
		internal virtual DSkin.Controls.DSkinPictureBox d1
		{
			get
			{
				DSkin.Controls.DSkinPictureBox result = this._d1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._d1 = value;
			}
		}
		
		internal virtual DSkin.Controls.DSkinPictureBox d2
		{
			get
			{
				DSkin.Controls.DSkinPictureBox result = this._d2;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._d2 = value;
			}
		}
		
		internal virtual DSkin.Controls.DSkinPictureBox d3
		{
			get
			{
				DSkin.Controls.DSkinPictureBox result = this._d3;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._d3 = value;
			}
		}
		
		internal virtual DSkin.Controls.DSkinPictureBox d4
		{
			get
			{
				DSkin.Controls.DSkinPictureBox result = this._d4;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._d4 = value;
			}
		}
		public Form_侧边栏()
		{
			this.c = null;
			this.InitializeComponent();
			// Dragging, shadow and window buttons are turned off so the form acts as a fixed
			// strip.
			base.MoveMode = DSkin.Forms.MoveModes.None;
			base.ShowShadow = false;
			this._changeCloseStyle(2);
			this._showCloseBtn = false;
			base.ShowSystemButtons = false;
			this.d1.MouseMove += new MouseEventHandler(this.dMouseMove);
			this.d2.MouseMove += new MouseEventHandler(this.dMouseMove);
			this.d3.MouseMove += new MouseEventHandler(this.dMouseMove);
			this.d4.MouseMove += new MouseEventHandler(this.dMouseMove);
			// MouseLeave is a plain EventHandler, so it is routed through dMouseLeaveRelay to
			// reach dMouseLeave.
			this.d1.MouseLeave += new EventHandler(this.dMouseLeaveRelay);
			this.d2.MouseLeave += new EventHandler(this.dMouseLeaveRelay);
			this.d3.MouseLeave += new EventHandler(this.dMouseLeaveRelay);
			this.d4.MouseLeave += new EventHandler(this.dMouseLeaveRelay);
		}
		
		/// <summary>
		/// Runs on every MouseMove over an icon, not only on entry, so everything below repeats
		/// while the pointer moves.
		/// </summary>
		public void dMouseMove(object sender, MouseEventArgs e)
		{
			DSkin.Controls.DSkinPictureBox dSkinPictureBox = (DSkin.Controls.DSkinPictureBox)sender;
			int num;
			if (this.c == null)
			{
				this.c = new Form_侧边栏_item();
				this.c.myClick += delegate {
					if (this._clickAction != null)
					{
						this._clickAction();
					}
				};
			}
			if (this.c.Visible && this.lastHovered == dSkinPictureBox)
			{
				return;
			}
			this.lastHovered = dSkinPictureBox;
			this.c.Show(this);
			// The panel is placed one pixel inside the bar's left edge, over the icons.
			this.c.Left = base.Left + 1;
			Form_侧边栏_item arg_6E_0 = this.c;
			// The icon's Location is in this form's client coordinates, so PointToScreen gives the
			// screen Y that lines the panel up with the hovered icon.
			Point point = base.PointToScreen(dSkinPictureBox.Location);
			arg_6E_0.Top = point.Y;
			num = 252;
			this.c.DoEffect(1, num, 100, "Width", delegate(bool a)
			{
			});
			object tag = dSkinPictureBox.Tag;
			// Tag is compared as text with binary, case-sensitive comparison. A Tag outside "1" to
			// "4" still shows the panel but leaves its image and click action unchanged.
			if (Operators.ConditionalCompareObjectEqual(tag, "1", false))
			{
				this.c._image = Resources._1;
                this._clickAction = delegate {
                   // The selected tab is looked up when the click happens, not when the icon is
                   // hovered.
                   velronia.入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl("http://www.portal.example/browser_pc/left_bar.php?id=1");
                };
			}
			else if (Operators.ConditionalCompareObjectEqual(tag, "2", false))
			{
				this.c._image = Resources._2;
                this._clickAction = delegate {
                   velronia.入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl("http://www.portal.example/browser_pc/left_bar.php?id=2");
                };
			}
			else if (Operators.ConditionalCompareObjectEqual(tag, "3", false))
			{
				this.c._image = Resources._3;
                this._clickAction = delegate {
                   velronia.入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl("http://www.portal.example/browser_pc/left_bar.php?id=3");
                };
			}
			else if (Operators.ConditionalCompareObjectEqual(tag, "4", false))
			{
				this.c._image = Resources._4;
                this._clickAction = delegate {
                   velronia.入口函数.主程序.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl("http://www.portal.example/browser_pc/left_bar.php?id=4");
                };
			}
		}
		
		public void dMouseLeave(object sender, MouseEventArgs e)
		{
		}

		private void dMouseLeaveRelay(object sender, EventArgs e)
		{
			// e as MouseEventArgs yields null when the event carries plain EventArgs.
			this.dMouseLeave(sender, e as MouseEventArgs);
		}
	}
}
