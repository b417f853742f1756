/*
 * Declares the state and control fields of the browser's main window, a borderless DSkin form, and
 * gives it two ways to be built: from a start address or from an existing CefWebBrowser. Both
 * constructors first subscribe the same nine form events and reset most fields to fixed defaults.
 * Each then stores its own argument and runs InitializeComponent. After that, each overrides the
 * window chrome so that no system buttons, icon or native frame remain and DSkin draws a shadow
 * and border instead. The start address and the start browser are kept in separate fields, and
 * each constructor fills only one of them. 打开恢复页面 passes the form and the uy handler to
 * 功能函数_新_.MyThread and silently drops any exception.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class 主程序 : DSkin.Forms.DSkinForm
	{
		
		
		/// <summary>
		/// Neither constructor assigns this, so it stays null until other code sets it; it is
		/// separate from startbrowser, which only the CefWebBrowser constructor fills.
		/// </summary>
		private velronia.Xilium.CefGlue.Demo.CefWebBrowser browser;
		public f f;
		public form_收藏管理 form_收藏管理;
		public form_历史管理 form_历史管理;
		public layer_chrome菜单 谷歌菜单;
		public layer_chrome菜单2 谷歌菜单2;
		public int loadingOK;
		public int newTabOK;
		public System.Windows.Forms.Form Form_Temp;
		public string downloadName;
		private int ShowIng;
		private int isRightMouseDown;
		private int addIng;
		private MouseGestures.MouseGestures 识别器;
		/// <summary>
		/// Both constructors start this group at no image, angle 0, a 26 by 26 size and rotate time
		/// 0. The size is held in a Point, so X is the width and Y is the height.
		/// </summary>
		public System.Drawing.Image loadingTempImage;
		public float loadingTempAngel;
		public System.Drawing.Point loadingTempSize;
		public int loadingRotateTime;
		/// <summary>
		/// Neither constructor touches mouseOff or leftFlag, so they begin as Point.Empty and
		/// false.
		/// </summary>
		private System.Drawing.Point mouseOff;
		private bool leftFlag;
		public int resizeOn;
		/// <summary>
		/// The eight handles hold the Win32 WM_NCHITTEST codes 10 to 17, in the same order as
		/// HTLEFT through HTBOTTOMRIGHT. For example, Guying_HTTOPLEFT is 13 and
		/// Guying_HTBOTTOMRIGHT is 17, so changing a number changes which edge or corner the value
		/// names.
		/// </summary>
		public IntPtr Guying_HTLEFT;
		public IntPtr Guying_HTRIGHT;
		public IntPtr Guying_HTTOP;
		public IntPtr Guying_HTTOPLEFT;
		public IntPtr Guying_HTTOPRIGHT;
		public IntPtr Guying_HTBOTTOM;
		public IntPtr Guying_HTBOTTOMLEFT;
		public IntPtr Guying_HTBOTTOMRIGHT;
		/// <summary>
		/// Starts as the default struct, with every member zero, in both constructors.
		/// </summary>
		public global::Xilium.CefGlue.CefMouseEvent mouseEventProxy;
		public int isFullScreen;
		public Form_搜索框 Form_搜索框;
		private int delIng;
		private layer_菜单 菜单;
		/// <summary>
		/// The url constructor stores its argument here and leaves startbrowser null. The browser
		/// constructor stores its argument in startbrowser and leaves this as "".
		/// </summary>
		private string starturl;
		private velronia.Xilium.CefGlue.Demo.CefWebBrowser startbrowser;
		public layer_chrome标题菜单 layer_chrome标题菜单;
		/// <summary>
		/// Both constructors start this at 1f.
		/// </summary>
		private float opacity1;
		public layer_头像窗体 layer_头像窗体;
		public Form_标签大图 Form_标签大图;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each underscore-prefixed control field below has AccessedThroughProperty, which marks it
		/// as the backing store of the property named in the attribute. It also has
		/// DebuggerBrowsable Never, which hides the raw field in the debugger so only that property
		/// shows.
		/// </summary>
		[AccessedThroughProperty("BrowserPanel")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinPanel _BrowserPanel;

		[AccessedThroughProperty("清理按钮")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _清理按钮;

		[AccessedThroughProperty("ChromeTab")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private velronia.DSkinChrome.ChromeTab.ChromeTab _ChromeTab;

		[AccessedThroughProperty("按钮1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮1;

		[AccessedThroughProperty("按钮2")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮2;

		[AccessedThroughProperty("按钮3")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮3;

		[AccessedThroughProperty("HeaderPanel")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinPanel _HeaderPanel;

		[AccessedThroughProperty("搜索框1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 搜索框 _搜索框1;

		[AccessedThroughProperty("网址框Panel")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinPanel _网址框Panel;

		[AccessedThroughProperty("按钮8")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮8;

		[AccessedThroughProperty("按钮9")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮9;

		[AccessedThroughProperty("按钮10")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮10;

		[AccessedThroughProperty("Panel控制栏")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinPanel _Panel控制栏;

		[AccessedThroughProperty("FavorBar1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private FavorBar _FavorBar1;

		[AccessedThroughProperty("按钮4")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮4;

		[AccessedThroughProperty("按钮5")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮5;

		[AccessedThroughProperty("按钮6")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮6;

		/// <summary>
		/// Five DSkinContextMenuStrip fields are declared here (主菜单, 标签栏菜单, 文本框菜单, 主菜单2, 恢复记录菜单).
		/// The ToolStripMenuItem and separator fields declared between them are menu entries, but
		/// their position in this list does not fix which strip holds them.
		/// </summary>
		[AccessedThroughProperty("主菜单")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinContextMenuStrip _主菜单;

		[AccessedThroughProperty("复制ToolStripMenuItem")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _复制ToolStripMenuItem;

		[AccessedThroughProperty("后退ToolStripMenuItem")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _后退ToolStripMenuItem;

		[AccessedThroughProperty("刷新ToolStripMenuItem")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _刷新ToolStripMenuItem;

		[AccessedThroughProperty("全选ToolStripMenuItem")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _全选ToolStripMenuItem;

		[AccessedThroughProperty("查看源码ToolStripMenuItem")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _查看源码ToolStripMenuItem;

		[AccessedThroughProperty("标签栏菜单")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinContextMenuStrip _标签栏菜单;

		[AccessedThroughProperty("关闭右侧菜单ToolStripMenuItem")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _关闭右侧菜单ToolStripMenuItem;

		[AccessedThroughProperty("ToolStripMenuItem2")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem2;

		[AccessedThroughProperty("ToolStripMenuItem3")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem3;

		[AccessedThroughProperty("文本框菜单")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinContextMenuStrip _文本框菜单;

		[AccessedThroughProperty("复制ToolStripMenuItem1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _复制ToolStripMenuItem1;

		[AccessedThroughProperty("全选ToolStripMenuItem1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _全选ToolStripMenuItem1;

		[AccessedThroughProperty("剪切ToolStripMenuItem")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _剪切ToolStripMenuItem;

		[AccessedThroughProperty("粘贴ToolStripMenuItem")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _粘贴ToolStripMenuItem;

		[AccessedThroughProperty("主菜单2")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinContextMenuStrip _主菜单2;

		[AccessedThroughProperty("ToolStripSeparator1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;

		[AccessedThroughProperty("ToolStripMenuItem4")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem4;

		[AccessedThroughProperty("ToolStripSeparator3")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;

		[AccessedThroughProperty("ToolStripSeparator2")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;

		[AccessedThroughProperty("ToolStripMenuItem5")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem5;

		[AccessedThroughProperty("ToolStripMenuItem6")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem6;

		[AccessedThroughProperty("ToolStripSeparator4")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator4;

		[AccessedThroughProperty("ToolStripMenuItem7")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem7;

		[AccessedThroughProperty("ToolStripMenuItem8")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem8;

		[AccessedThroughProperty("ToolStripMenuItem1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem1;

		[AccessedThroughProperty("Logo")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.DirectUI.DuiPictureBox _Logo;

		[AccessedThroughProperty("进度器1")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 进度器 _进度器1;

		[AccessedThroughProperty("恢复记录菜单")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinContextMenuStrip _恢复记录菜单;

		[AccessedThroughProperty("按钮11")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮11;

		[AccessedThroughProperty("按钮7")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _按钮7;

		[AccessedThroughProperty("FavorbarManager")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private 按钮 _FavorbarManager;

		[AccessedThroughProperty("logoButton")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinButton _logoButton;

		[AccessedThroughProperty("logoPanel")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DSkin.Controls.DSkinPanel _logoPanel;
		
		/// <summary>
		/// Wraps a single call in a VB-style handler, so the caller never learns whether the call
		/// failed.
		/// </summary>
		internal void 打开恢复页面()
		{
			try
			{
				// Passes this form and a handler bound to uy to 功能函数_新_.MyThread; how and when uy
				// runs is decided there.
				功能函数_新_.MyThread(this, new EventHandler(uy));
			}
			catch (Exception ex)
			{
				// SetProjectError followed at once by ClearProjectError leaves no Err state
				// behind, so nothing afterwards can observe the exception.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Builds the window for a start address and leaves startbrowser null. Events are wired
		/// before InitializeComponent, and the chrome settings come after it, so those settings
		/// override any values assigned earlier.
		/// </summary>
		public 主程序(string url)
		{
			// Load fires before the form is first shown, after this constructor returns, so
			// Form1_Load sees every value set here.
			base.Load += new EventHandler(this.Form1_Load);
			base.DoubleClick += new EventHandler(this.主程序_DoubleClick);
			base.SizeChanged += new EventHandler(this.主程序_SizeChanged);
			base.DragDrop += new DragEventHandler(this.主程序_DragDrop);
			base.MouseUp += new MouseEventHandler(this.主程序_MouseUp);
			base.BackgroundImageChanged += new EventHandler(this.主程序_BackgroundImageChanged);
			base.MouseDown += new MouseEventHandler(this.主程序_MouseDown);
			// Closing uses CancelEventHandler, so 主程序_Closing can set e.Cancel to keep the window
			// open.
			base.Closing += new CancelEventHandler(this.主程序_Closing);
			base.Activated += new EventHandler(this.主程序_Activated);
			this.f = null;
			this.form_收藏管理 = null;
			this.form_历史管理 = null;
			this.谷歌菜单 = null;
			this.谷歌菜单2 = null;
			this.loadingOK = 0;
			this.newTabOK = 0;
			this.downloadName = "";
			this.ShowIng = 0;
			this.isRightMouseDown = 0;
			this.addIng = 0;
			this.loadingTempImage = null;
			this.loadingTempAngel = 0f;
			this.loadingTempSize = new Point(26, 26);
			this.loadingRotateTime = 0;
			// Both constructors start resizeOn at 1, not 0.
			this.resizeOn = 1;
			this.Guying_HTLEFT = new IntPtr(10);
			this.Guying_HTRIGHT = new IntPtr(11);
			this.Guying_HTTOP = new IntPtr(12);
			this.Guying_HTTOPLEFT = new IntPtr(13);
			this.Guying_HTTOPRIGHT = new IntPtr(14);
			this.Guying_HTBOTTOM = new IntPtr(15);
			this.Guying_HTBOTTOMLEFT = new IntPtr(16);
			this.Guying_HTBOTTOMRIGHT = new IntPtr(17);
			this.mouseEventProxy = default(global::Xilium.CefGlue.CefMouseEvent);
			this.isFullScreen = 0;
			this.Form_搜索框 = null;
			this.delIng = 0;
			this.菜单 = null;
			this.starturl = "";
			this.startbrowser = null;
			this.layer_chrome标题菜单 = null;
			this.opacity1 = 1f;
			this.layer_头像窗体 = null;
			this.Form_标签大图 = null;
			// starturl is first reset to "" and then overwritten here, so after this constructor
			// it holds exactly the argument, even when that argument is null or empty.
			this.starturl = url;
			// Runs after the field defaults, so anything the designer code triggers already sees
			// them initialized.
			this.InitializeComponent();
			base.ShowSystemButtons = false;
			base.ShowIcon = false;
			// With system buttons and icon turned off, the caption and icon areas are placed 1000
			// pixels above the form's top edge, outside its visible area.
			base.CaptionOffset = new Point(0, -1000);
			base.IconRectangle = new Rectangle(0, -1000, 1, 1);
			// Only the url constructor turns animation off; the browser constructor leaves
			// EnableAnimation at whatever value it had before.
			base.EnableAnimation = false;
			base.ShowShadow = true;
			// The shadow extends 18 pixels and is opaque grey (50, 50, 50). The border uses the
			// same grey at alpha 90 of 255, about 35 percent opacity.
			base.ShadowWidth = 18;
			base.ShadowColor = Color.FromArgb(255, 50, 50, 50);
			base.BorderColor = Color.FromArgb(90, 50, 50, 50);
			base.MoveMode = DSkin.Forms.MoveModes.Whole;
			// No native frame or caption remains after this, so the native title bar cannot be
			// used to move or resize the window.
			base.FormBorderStyle = FormBorderStyle.None;
			base.IsLayeredWindowForm = true;
		}
		
		/// <summary>
		/// Builds the window around an existing CefWebBrowser and leaves starturl as "". The steps
		/// match the url constructor, except that this one stores startbrowser and never sets
		/// EnableAnimation.
		/// </summary>
		public 主程序(velronia.Xilium.CefGlue.Demo.CefWebBrowser browser)
		{
			base.Load += new EventHandler(this.Form1_Load);
			base.DoubleClick += new EventHandler(this.主程序_DoubleClick);
			base.SizeChanged += new EventHandler(this.主程序_SizeChanged);
			base.DragDrop += new DragEventHandler(this.主程序_DragDrop);
			base.MouseUp += new MouseEventHandler(this.主程序_MouseUp);
			base.BackgroundImageChanged += new EventHandler(this.主程序_BackgroundImageChanged);
			base.MouseDown += new MouseEventHandler(this.主程序_MouseDown);
			base.Closing += new CancelEventHandler(this.主程序_Closing);
			base.Activated += new EventHandler(this.主程序_Activated);
			this.f = null;
			this.form_收藏管理 = null;
			this.form_历史管理 = null;
			this.谷歌菜单 = null;
			this.谷歌菜单2 = null;
			this.loadingOK = 0;
			this.newTabOK = 0;
			this.downloadName = "";
			this.ShowIng = 0;
			this.isRightMouseDown = 0;
			this.addIng = 0;
			this.loadingTempImage = null;
			this.loadingTempAngel = 0f;
			this.loadingTempSize = new Point(26, 26);
			this.loadingRotateTime = 0;
			this.resizeOn = 1;
			this.Guying_HTLEFT = new IntPtr(10);
			this.Guying_HTRIGHT = new IntPtr(11);
			this.Guying_HTTOP = new IntPtr(12);
			this.Guying_HTTOPLEFT = new IntPtr(13);
			this.Guying_HTTOPRIGHT = new IntPtr(14);
			this.Guying_HTBOTTOM = new IntPtr(15);
			this.Guying_HTBOTTOMLEFT = new IntPtr(16);
			this.Guying_HTBOTTOMRIGHT = new IntPtr(17);
			this.mouseEventProxy = default(global::Xilium.CefGlue.CefMouseEvent);
			this.isFullScreen = 0;
			this.Form_搜索框 = null;
			this.delIng = 0;
			this.菜单 = null;
			this.starturl = "";
			this.startbrowser = null;
			this.layer_chrome标题菜单 = null;
			this.opacity1 = 1f;
			this.layer_头像窗体 = null;
			this.Form_标签大图 = null;
			// Overwrites the null set above; a non-null startbrowser therefore shows that this
			// constructor built the form.
			this.startbrowser = browser;
			// As in the url constructor, this runs after all defaults and after startbrowser is
			// stored, so designer code sees both.
			this.InitializeComponent();
			base.ShowSystemButtons = false;
			base.ShowIcon = false;
			base.CaptionOffset = new Point(0, -1000);
			base.IconRectangle = new Rectangle(0, -1000, 1, 1);
			// The shadow and border values are the same as in the url constructor: 18 pixels of
			// opaque grey shadow and a grey border at alpha 90.
			base.ShowShadow = true;
			base.ShadowWidth = 18;
			base.ShadowColor = Color.FromArgb(255, 50, 50, 50);
			base.BorderColor = Color.FromArgb(90, 50, 50, 50);
			base.MoveMode = DSkin.Forms.MoveModes.Whole;
			base.FormBorderStyle = FormBorderStyle.None;
			// The layered-window flag is set last in both constructors, after the frame style has
			// been set to None.
			base.IsLayeredWindowForm = true;
		}
	}
}
