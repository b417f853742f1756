using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using velronia.DSkinChrome.ChromeTab;
using velronia.Xilium.CefGlue;
using velronia.Xilium.CefGlue.Demo;
using DSkin.Forms;
using DSkin;
using DSkin.Web;
using Microsoft.VisualBasic.CompilerServices;
using DSkin.Common;
using System.Data.SQLite;
using velronia.GDIUI;
using ImageFill;

namespace velronia
{
    [DesignerGenerated()]
	public partial class 主程序 : DSkin.Forms.DSkinForm
	{
        private CefWebBrowser browser;
        
        public f f = null;
        public form_收藏管理 form_收藏管理 = null;
        public form_历史管理 form_历史管理 = null;
        public layer_chrome菜单 谷歌菜单 = null;
        public layer_chrome菜单2 谷歌菜单2 = null;

        public int loadingOK =0;
        public int newTabOK = 0;
        public Form Form_Temp;
        public string downloadName = "";

        private System.ComponentModel.BackgroundWorker AddressChanged_WebInfo_Thread = null;
        private System.ComponentModel.BackgroundWorker AddressChanged_Favor_Thread = null;

        private System.ComponentModel.BackgroundWorker AddressChangedTread = null;
        private System.ComponentModel.BackgroundWorker LoadingStateChangedTread = null;


        int isRightMouseDown = 0;
        int addIng = 0;
        public layer_头像窗体 layer_头像窗体 = null;
        public Form_标签大图 Form_标签大图 = null;

        int needDownload = 0;
        int ShowIng = 0;

        private MouseGestures.MouseGestures 识别器;

        public Image loadingTempImage = null;
        public float loadingTempAngel = 0;
        public Point loadingTempSize = new Point(26,26);
        public int loadingRotateTime = 0;

        private Point mouseOff;
        private bool leftFlag;

        public int resizeOn = 1;

        /// <summary>
        /// These are the Win32 WM_NCHITTEST codes HTLEFT (10) through HTBOTTOMRIGHT (17). Windows
        /// reads them as the edges and corners of a borderless frame, so the numbers must stay
        /// exactly as they are.
        /// </summary>
        public IntPtr Guying_HTLEFT = (IntPtr)10;
        public IntPtr Guying_HTRIGHT = (IntPtr)11;
        public IntPtr Guying_HTTOP = (IntPtr)12;
        public IntPtr Guying_HTTOPLEFT = (IntPtr)13;
        public IntPtr Guying_HTTOPRIGHT = (IntPtr)14;
        public IntPtr Guying_HTBOTTOM = (IntPtr)15;
        public IntPtr Guying_HTBOTTOMLEFT = (IntPtr)16;
        public IntPtr Guying_HTBOTTOMRIGHT = (IntPtr)17;
        public global::Xilium.CefGlue.CefMouseEvent mouseEventProxy;
        public int isFullScreen = 0;
        public Form_搜索框 Form_搜索框 = null;

        int delIng = 0;

        class_layer菜单类 菜单;
        private string starturl = "";
        private CefWebBrowser startbrowser = null;
        public layer_chrome标题菜单 layer_chrome标题菜单 = null;
        private float opacity1 = 1;

        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinPanel _BrowserPanel;
        private 按钮 _清理按钮;
        private velronia.DSkinChrome.ChromeTab.ChromeTab _ChromeTab;
        private 按钮 _按钮1;
        private 按钮 _按钮2;
        private 按钮 _按钮3;
        private DSkin.Controls.DSkinPanel _HeaderPanel;
        private 搜索框 _搜索框1;
        private DSkin.Controls.DSkinPanel _网址框Panel;
        private 按钮 _按钮8;
        private 按钮 _按钮9;
        private 按钮 _按钮10;
        private DSkin.Controls.DSkinPanel _Panel控制栏;
        private FavorBar _FavorBar1;
        private 按钮 _按钮4;
        private 按钮 _按钮5;
        private 按钮 _大图按钮;
        private DSkin.Controls.DSkinContextMenuStrip _主菜单;
        private ToolStripMenuItem _复制ToolStripMenuItem;
        private ToolStripMenuItem _后退ToolStripMenuItem;
        private ToolStripMenuItem _刷新ToolStripMenuItem;
        private ToolStripMenuItem _全选ToolStripMenuItem;
        private ToolStripMenuItem _查看源码ToolStripMenuItem;
        private DSkin.Controls.DSkinContextMenuStrip _标签栏菜单;
        private ToolStripMenuItem _关闭右侧菜单ToolStripMenuItem;
        private ToolStripMenuItem _ToolStripMenuItem2;
        private ToolStripMenuItem _ToolStripMenuItem3;
        private DSkin.Controls.DSkinContextMenuStrip _文本框菜单;
        private ToolStripMenuItem _复制ToolStripMenuItem1;
        private ToolStripMenuItem _全选ToolStripMenuItem1;
        private ToolStripMenuItem _剪切ToolStripMenuItem;
        private ToolStripMenuItem _粘贴ToolStripMenuItem;
        private DSkin.Controls.DSkinContextMenuStrip _主菜单2;
        private ToolStripSeparator _ToolStripSeparator1;
        private ToolStripMenuItem _ToolStripMenuItem4;
        private ToolStripSeparator _ToolStripSeparator3;
        private ToolStripSeparator _ToolStripSeparator2;
        private ToolStripMenuItem _ToolStripMenuItem5;
        private ToolStripMenuItem _ToolStripMenuItem6;
        private ToolStripSeparator _ToolStripSeparator4;
        private ToolStripMenuItem _ToolStripMenuItem7;
        private ToolStripMenuItem _ToolStripMenuItem8;
        private ToolStripMenuItem _ToolStripMenuItem1;
        private DSkin.DirectUI.DuiPictureBox _Logo;
        private 进度器 _进度器1;
        private DSkin.Controls.DSkinContextMenuStrip _恢复记录菜单;
        private 按钮 _按钮11;
        private 按钮 _按钮7;
        private 按钮 _FavorbarManager;
        private DSkin.Controls.DSkinButton _logoButton;
        private DSkin.Controls.DSkinPanel _logoPanel;

        /// <summary>
        /// Opens the window at a start address. The handlers are attached before
        /// InitializeComponent, and the url is stored before it. startbrowser stays null here,
        /// which is what sets this start mode apart from the one that takes an existing page.
        /// </summary>
        public 主程序(string url)
		{
            this.Load += new EventHandler(Form1_Load);
            this.DoubleClick += new EventHandler(主程序_DoubleClick);
            this.SizeChanged += new EventHandler(主程序_SizeChanged);
            this.BackgroundImageChanged += new EventHandler(主程序_BackgroundImageChanged);
            this.MouseDown += new MouseEventHandler(主程序_MouseDown);
            this.Closing += new CancelEventHandler(主程序_Closing);
            this.Activated += new EventHandler(主程序_Activated);

            starturl = url;
            InitializeComponent();
        
            this.ShowSystemButtons = false;
            this.ShowIcon = false;
            // The caption and icon rectangle are moved 1000 pixels above the form, so DSkin's own
            // title text and icon are never visible; the window draws its own header instead.
            this.CaptionOffset = new Point(0, -1000);
            this.IconRectangle = new Rectangle(0, -1000, 1, 1);
            this.EnableAnimation = false;
            this.ShowShadow = true;
            this.ShadowWidth = 18;
            // FromArgb takes alpha first. The shadow is opaque dark gray (50, 50, 50), and the
            // border is the same gray at alpha 90, about 35% opaque.
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.MoveMode = MoveModes.Whole;


            // With no system border and a layered window, the visible frame and shadow come only
            // from DSkin's drawing. The hit-test codes above are what give the edges their resize
            // behaviour.
            this.FormBorderStyle = FormBorderStyle.None;
            this.IsLayeredWindowForm = true;
        }
        /// <summary>
        /// Hands 直接打开恢复页面 to 功能函数_新_.MyThread along with this form. Any exception is recorded in
        /// the Visual Basic runtime's ProjectData, cleared and then dropped. A failure here never
        /// reaches the caller and leaves no error state behind.
        /// </summary>
        internal void 打开恢复页面()
		{
            try {
                功能函数_新_.MyThread(this, RestoreLast_Click, null);
            }
            catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                Exception e = ex;
                ProjectData.ClearProjectError();
            }
		}

        /// <summary>
        /// Opens the window around an existing browser page, and starturl stays empty. Unlike the
        /// url constructor, this one does not set EnableAnimation, so DSkin's default applies.
        /// </summary>
        public 主程序(CefWebBrowser browser)
        {
            this.Load += new EventHandler(Form1_Load);
            this.DoubleClick += new EventHandler(主程序_DoubleClick);
            this.SizeChanged += new EventHandler(主程序_SizeChanged);
            this.BackgroundImageChanged += new EventHandler(主程序_BackgroundImageChanged);
            this.MouseDown += new MouseEventHandler(主程序_MouseDown);
            this.Closing += new CancelEventHandler(主程序_Closing);
            this.Activated += new EventHandler(主程序_Activated);

            // This is stored before InitializeComponent, so it is already set when the Load
            // handler wired above runs.
            this.startbrowser = browser;
            InitializeComponent();
            this.ShowSystemButtons = false;
            this.ShowIcon = false;
            this.CaptionOffset = new Point(0, -1000);
            this.IconRectangle = new Rectangle(0, -1000, 1, 1);
            this.ShowShadow = true;
            this.ShadowWidth = 18;
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.MoveMode = MoveModes.Whole;


            this.FormBorderStyle = FormBorderStyle.None;
            this.IsLayeredWindowForm = true;


        }

    }
}
