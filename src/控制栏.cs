/*
 * Builds a browser toolbar whose back, forward, refresh, home and restore buttons drive the
 * CefBrowser reached through 网址框, or open windows owned by the main form. Each button property's
 * setter moves the click subscription from the old instance to the new one, and
 * InitializeComponent assigns every button through those setters. The restore button has two
 * events: one opens the recovery page on the main form, and the other fills the form's shared menu
 * with recovery records plus a history-manager entry. The main form is supplied to the
 * constructor, but 网址框 must be set separately before any browser button is clicked.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin;


using System.Data.SQLite;
using System.Runtime.CompilerServices;
using velronia.swf_控件组;

namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class 控制栏 : DSkinUserControl
	{
		//UserControl 重写释放以清理组件列表。
		[DebuggerNonUserCode()]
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
				// Runs in finally, so the base control is released even if disposing the
				// components throws.
				base.Dispose(disposing);
			}
		}

		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components;

		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它。
		//不要使用代码编辑器修改它。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(控制栏));
			this.Back = new 按钮();
			this.tohome = new 按钮();
			this.Fresh = new 按钮();
			this.Forward = new 按钮();
			this.restore = new 按钮2();
			this.SuspendLayout();
			//
			//Back
			//
			this.Back._cursor = Cursors.Default;
			this.Back._hoverColor = Color.Empty;
			this.Back._Hoverpic = (Image)resources.GetObject("Back._Hoverpic");
			this.Back._offset = new Point(0, 0);
			this.Back._pic = (Image)resources.GetObject("Back._pic");
			this.Back._PressColor = Color.Empty;
			this.Back._ratio = 0;
			this.Back.BackColor = Color.Transparent;
			this.Back.BitmapCache = false;
			this.Back.Location = new Point(0, 0);
			this.Back.Margin = new Padding(2, 3, 2, 3);
			this.Back.Name = "Back";
			this.Back.RightBottom = (Image)resources.GetObject("Back.RightBottom");
			this.Back.Size = new Size(27, 27);
			this.Back.TabIndex = 71;
			//
			//tohome
			//
			this.tohome._cursor = Cursors.Default;
			this.tohome._hoverColor = Color.Empty;
			this.tohome._Hoverpic = (Image)resources.GetObject("tohome._Hoverpic");
			this.tohome._offset = new Point(0, -1);
			this.tohome._pic = (Image)resources.GetObject("tohome._pic");
			this.tohome._PressColor = Color.Empty;
			this.tohome._ratio = 0;
			this.tohome.BackColor = Color.Transparent;
			this.tohome.BitmapCache = false;
			this.tohome.Location = new Point(87, 0);
			this.tohome.Margin = new Padding(2, 3, 2, 3);
			this.tohome.Name = "tohome";
			this.tohome.RightBottom = (Image)resources.GetObject("tohome.RightBottom");
			this.tohome.Size = new Size(27, 27);
			this.tohome.TabIndex = 72;
			//
			//Fresh
			//
			this.Fresh._cursor = Cursors.Default;
			this.Fresh._hoverColor = Color.Empty;
			this.Fresh._Hoverpic = (Image)resources.GetObject("Fresh._Hoverpic");
			this.Fresh._offset = new Point(0, 0);
			this.Fresh._pic = (Image)resources.GetObject("Fresh._pic");
			this.Fresh._PressColor = Color.Empty;
			this.Fresh._ratio = 0;
			this.Fresh.BackColor = Color.Transparent;
			this.Fresh.BitmapCache = false;
			this.Fresh.Location = new Point(58, 0);
			this.Fresh.Margin = new Padding(2, 3, 2, 3);
			this.Fresh.Name = "Fresh";
			this.Fresh.RightBottom = (Image)resources.GetObject("Fresh.RightBottom");
			this.Fresh.Size = new Size(27, 27);
			this.Fresh.TabIndex = 73;
			//
			//Forward
			//
			this.Forward._cursor = Cursors.Default;
			this.Forward._hoverColor = Color.Empty;
			this.Forward._Hoverpic = (Image)resources.GetObject("Forward._Hoverpic");
			this.Forward._offset = new Point(0, 0);
			this.Forward._pic = (Image)resources.GetObject("Forward._pic");
			this.Forward._PressColor = Color.Empty;
			this.Forward._ratio = 0;
			this.Forward.BackColor = Color.Transparent;
			this.Forward.BitmapCache = false;
			this.Forward.Location = new Point(29, 0);
			this.Forward.Margin = new Padding(2, 3, 2, 3);
			this.Forward.Name = "Forward";
			this.Forward.RightBottom = (Image)resources.GetObject("Forward.RightBottom");
			this.Forward.Size = new Size(27, 27);
			this.Forward.TabIndex = 74;
			//
			//restore
			//
			this.restore._cursor = Cursors.Default;
			this.restore._hoverColor = Color.FromArgb(224, 224, 224);
			this.restore._Hoverpic = (Image)resources.GetObject("restore._Hoverpic");
			this.restore._offset = new Point(0, 0);
			this.restore._offset2 = new Point(0, 0);
			this.restore._pic = (Image)resources.GetObject("restore._pic");
			this.restore._PressColor = Color.Silver;
			this.restore._ratio = 0;
			this.restore.BackColor = Color.Transparent;
			this.restore.BitmapCache = false;
			this.restore.Location = new Point(116, 0);
			this.restore.Margin = new Padding(2, 3, 2, 3);
			this.restore.Name = "restore";
			this.restore.RightBottom = (Image)resources.GetObject("restore.RightBottom");
			this.restore.Size = new Size(48, 27);
			this.restore.TabIndex = 75;
			//
			//控制栏
			//
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.restore);
			this.Controls.Add(this.Back);
			this.Controls.Add(this.tohome);
			this.Controls.Add(this.Fresh);
			this.Controls.Add(this.Forward);
			this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, Convert.ToByte(134));
			this.Margin = new Padding(2, 3, 2, 3);
			this.Name = "控制栏";
			this.Size = new Size(169, 27);
			this.ResumeLayout(false);

		}
		internal virtual 按钮 Back
		{
			get
			{
				return _Back;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The old button is unhooked before the field changes, so replacing a button never
				// leaves a handler subscribed twice; every button property here follows this
				// pattern.
				按钮.myClickEventHandler obj = this.按钮5_myClick;
				if (_Back != null)
				{
					_Back.myClick -= obj;
				}
				_Back = value;
				if (_Back != null)
				{
					_Back.myClick += obj;
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _Back;

		internal virtual 按钮 tohome
		{
			get
			{
				return _tohome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				按钮.myClickEventHandler obj = this.tohome_myClick;
				if (_tohome != null)
				{
					_tohome.myClick -= obj;
				}
				_tohome = value;
				if (_tohome != null)
				{
					_tohome.myClick += obj;
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _tohome;

		internal virtual 按钮 Fresh
		{
			get
			{
				return _Fresh;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				按钮.myClickEventHandler obj = this.Fresh_myClick;
				if (_Fresh != null)
				{
					_Fresh.myClick -= obj;
				}
				_Fresh = value;
				if (_Fresh != null)
				{
					_Fresh.myClick += obj;
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _Fresh;

		internal virtual 按钮 Forward
		{
			get
			{
				return _Forward;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				按钮.myClickEventHandler obj = this.Forward_myClick;
				if (_Forward != null)
				{
					_Forward.myClick -= obj;
				}
				_Forward = value;
				if (_Forward != null)
				{
					_Forward.myClick += obj;
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _Forward;


		public 主程序 form;
		/// <summary>
		/// Not set in the constructor; every browser button handler dereferences it without a null
		/// check, so it must be assigned before the first click.
		/// </summary>
		public 网址框 网址框;
		public int isAddHandler;

		internal virtual 按钮2 restore
		{
			get
			{
				return _restore;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Both events are unhooked and rehooked together, so a replacement restore button
				// keeps the recovery-page click and the recovery-menu click.
				按钮2.myClickEventHandler obj = restore_myClick;
				按钮2.myClick2EventHandler obj2 = restore_myClick2;
				if (_restore != null)
				{
					_restore.myClick -= obj;
					_restore.myClick2 -= obj2;
				}
				_restore = value;
				if (_restore != null)
				{
					_restore.myClick += obj;
					_restore.myClick2 += obj2;
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮2 _restore;

		public 控制栏(主程序 主程序)
		{
			this.Load += this.控制栏_Load;

			isAddHandler = 0;
			InitializeComponent();
			this.form = 主程序;
			// These run after InitializeComponent and replace the images it loaded; normal and
			// hover images are the same, so hovering does not change the picture.
			Back._pic = My.Resources.Resources.back_1;
			Back._Hoverpic = My.Resources.Resources.back_1;
			Forward._pic = My.Resources.Resources.next_1;
			Forward._Hoverpic = My.Resources.Resources.next_1;
			tohome._pic = My.Resources.Resources.home_1;
			tohome._Hoverpic = My.Resources.Resources.home_1;
			restore._pic = My.Resources.Resources.撤销1;
			restore._Hoverpic = My.Resources.Resources.撤销1;
			Fresh._pic = My.Resources.Resources.refresh_11;
			Fresh._Hoverpic = My.Resources.Resources.refresh_11;
		}
		private void 按钮5_myClick()
		{
			// Navigation is skipped when no browser is attached or a page is still loading.
			if (网址框.browser != null && !网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
			{
				网址框.browser.Browser_WebBrowser.CefBrowser.GoBack();
			}
		}
		private void tohome_myClick()
		{
			// For example, a bkgUrl of "a b" loads homePage + "&bkg=a%20b", while an empty or
			// all-blank setting loads homePage unchanged.
			string bkgUrl = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
			if ((Strings.Trim(bkgUrl) == ""))
			{
				if (网址框.browser != null && !网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
				{
					网址框.browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
				}
			}
			else
			{
				if (网址框.browser != null && !网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
				{
					网址框.browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage + "&bkg=" + Uri.EscapeDataString(bkgUrl));
				}
			}
		}
		private void Forward_myClick()
		{
			if (网址框.browser != null && !网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
			{
				网址框.browser.Browser_WebBrowser.CefBrowser.GoForward();
			}
		}
		private void Fresh_myClick()
		{
			if (网址框.browser != null && !网址框.browser.Browser_WebBrowser.CefBrowser.IsLoading)
			{
				网址框.browser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
			}
		}

		private void viewbook_myClick()
		{
			// Toggles the favorites manager, placing it at the form's left edge below FavorBar1
			// and filling down to FooterPanel; a form height of 600, bar top of 60, bar height of
			// 30 and footer of 25 give a height of 485.
			if (form.form_收藏管理.Visible == false)
			{
				form.form_收藏管理.Show(form.f);
				form.form_收藏管理.TopMost = form.f.TopMost;
				form.form_收藏管理.Left = form.Left;
				form.form_收藏管理.Top = form.Top + form.FavorBar1.Top + (form.FavorBar1).Height;
				form.form_收藏管理.Height = form.Height - form.FavorBar1.Top - form.FavorBar1.Height - form.f.FooterPanel.Height;
				form.form_收藏管理.refreshALL();
			}
			else
			{
				form.form_收藏管理.Visible = false;
			}
		}
		private void restore_myClick()
		{
			form.打开恢复页面();
		}
		private void 控制栏_Load(System.Object sender, System.EventArgs e)
		{

		}
		private void restore_myClick2()
		{
			// Set to 1 once any recovery record is read; it decides below whether the menu is
			// shown.
			int yyy = 0;
			if (form.谷歌菜单2 == null)
			{
				form.谷歌菜单2 = new layer_chrome菜单2(form);
			}
			form.谷歌菜单2.Width = 350;
			form.谷歌菜单2.DSkinListBox3.Items.Clear();
			var data = mod_恢复记录.恢复get();
			while (data.Read())
			{
				yyy = 1;
				var pic = mod_WebPic.getCacheImage(data["url"].ToString(), 0, "");
				string text = Conversions.ToString(功能函数_新_.toPC(data["time"].ToString()));
				// Each item's str joins the record id and url with "[]", which the click handler
				// splits apart.
				form.谷歌菜单2._add菜单项目(data["name"].ToString(), (object s1, DSkin.DirectUI.DuiMouseEventArgs e1) =>
				{
					string str = ((listItem2)s1).str;
					string url = Strings.Split(str, "[]")[1];
					功能函数_新_.MyThread(this, (object a0, EventArgs a1) =>
					{
						// The record deletion goes to 功能函数_新_.MyThread, and the url opens in a new
						// tab in the same click.
						mod_恢复记录.恢复del(url);
					});
					form.Newtab(url);
					form.谷歌菜单2.mh.Enabled = false;
					form.谷歌菜单2.Hide();
				}, data["id"].ToString() + "[]" + data["url"].ToString(), pic, text);
			}
			// The history manager opens from the menu's last row; nothing else in the program shows it.
			form.谷歌菜单2._add菜单项目("查看所有历史记录", (s1, e1) =>
			{
				form.form_历史管理.Show(form.f);
				form.form_历史管理.TopMost = form.f.TopMost;
				form.form_历史管理.Left = form.Left;
				form.form_历史管理.Top = form.Top + form.FavorBar1.Top + form.FavorBar1.Height;
				form.form_历史管理.Height = form.Height - form.FavorBar1.Top - form.FavorBar1.Height - form.f.FooterPanel.Height;
				form.form_历史管理.refreshALL();
				form.谷歌菜单2.mh.Enabled = false;
				form.谷歌菜单2.Hide();
			}, "", My.Resources.Resources.q2, "");
			// With no records the menu is left filled but not shown, so the history entry is
			// reachable only when recovery records exist.
			if (yyy == 0)
			{
				return;
			}
			// The menu's left edge sits one restore width in from Panel控制栏's right edge, and its
			// top sits just below the button, in screen coordinates built from the form,
			// HeaderPanel and Panel控制栏 offsets.
			form.谷歌菜单2.Location = new Point(form.Left + form.Panel控制栏.Left + form.HeaderPanel.Left + form.Panel控制栏.Width - restore.Width, form.Top + form.Panel控制栏.Top + form.HeaderPanel.Top + restore.Height);
			form.谷歌菜单2.Show(form);
			if (form.谷歌菜单2.mh != null)
			{
				form.谷歌菜单2.mh.Enabled = true;
			}

		}

		private void viewbook_Load(object sender, EventArgs e)
		{

		}

	}
}
