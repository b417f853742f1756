#region using

using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

using DSkin.DirectUI;
using DSkin.Common;
using DSkin;
using velronia.My;
using velronia.My.Resources;
using velronia.Xilium.CefGlue.Demo;
using static velronia.功能函数_新_;
using DSkin.Forms;
using System.ComponentModel;
using velronia.swf_控件组;

#endregion 

namespace velronia.DSkinChrome.ChromeTab
{
    /// <summary>
    /// A single tab header inside ChromeTab. Its children are created lazily by their getters and
    /// recreated if they have been disposed. The tab links itself to the browser, the address box
    /// and the control bar through public properties.
    /// </summary>
    public class ChromeTabItem : DuiButton //1
    {
        private Bitmap _chromeInactive;
        private Bitmap _chromeSelect;
        private Bitmap _chromeHover;
        public int TabItemWidth = 220;
        public Image loadingImage;
        public string itemStyleDesign = "0";
        private float opacityValue = 0;
        private bool isShow = false;
        public int itemCountStepIndex = 0;
        public int goClosing = 0;
        public Size nowLocation;
        public BrowserForm BrowserForm = null;
        public TabPage ParentForm = null;

        private velronia.Xilium.CefGlue.Demo.CefWebBrowser _cefbrowser;
        private 网址框 _网址框;
        private IContainer components;
        private 控制栏 _控制栏;

        public delegate void myitemmousedownEventHandler(MouseEventArgs e);

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }

        public event mymouseWheelEventHandler mymouseWheel;
        public delegate void mymouseWheelEventHandler(object sender, MouseEventArgs e);

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event myitemmousedownEventHandler myitemmousedown;


        public velronia.Xilium.CefGlue.Demo.CefWebBrowser cefBrowser
        {
            get
            {
                return _cefbrowser;
            }

            set
            {
                _cefbrowser = value;
            }
        }


        public int isSetIcon = 0;

        public 网址框 网址框
        {
            get
            {
                return _网址框;
            }

            set
            {
                _网址框 = value;
            }
        }

        public 控制栏 控制栏
        {
            get
            {
                return _控制栏;
            }

            set
            {
                _控制栏 = value;
            }
        }

        public Image Icon
        {
            get
            {
                return LoadingPictureBox.Image;
            }

            set
            {
                // A non-null icon ends loading: it stops the spinner thread, hides the spinner box
                // and shows the favicon scaled to the picture box size, for example 16x16. The
                // cast to Bitmap throws if the Image assigned is not a Bitmap.
                if (value != null)
                {
                    IsLoading = false;
                    LoadingPictureBox2.Visible = false;
                    LoadingPictureBox.Visible = true;
                    LoadingPictureBox.Image = SkinTools.ResizeBitmap((Bitmap)value, LoadingPictureBox.Width, LoadingPictureBox.Height);
                }
                else
                {
                    // A null icon shows the spinner box again, but it does not call startLoading,
                    // so the spinner only rotates if a loop is already running.
                    LoadingPictureBox2.Visible = true;
                    LoadingPictureBox.Visible = false;
                    LoadingPictureBox.Image = loadingImage;
                }
            }
        }

        public string Title
        {
            get
            {
                return Caption;
            }

            set
            {
                Caption = value;
            }
        }


        private string _url = "http://www.baidu.com";

        [Description("标签名称")]
        public string Caption
        {
            get
            {
                return LblTitle.Text;
            }

            set
            {
                // An empty or null title leaves the old label text in place, but the tooltip is
                // still overwritten with the new value.
                if (!string.IsNullOrEmpty(value))
                {
                    LblTitle.Text = value;
                }
                this.ToolTip = value;
                if (IsSelected)
                {
                    if (HostChromeTab != null)
                    {
                        // Only the selected tab passes its caption change on to the host, so title
                        // changes in background tabs do not reach the host's selected-caption
                        // display.
                        HostChromeTab.SelectedItemCaptionChanged(this);
                    }
                }
            }
        }

        [Description("标签对应的浏览器地址")]
        public string Url
        {
            get => _url; set
            {
                _url = value;
                if (HostChromeTab != null)
                {
                    // The shared address box only follows the URL of the selected tab; setting Url
                    // on a background tab just stores it.
                    if (HostChromeTab.SelectedItem == this)
                    {
                        HostChromeTab.TxtUrl.Text = _url;
                    }
                }
            }
        }

        public ChromeTab HostChromeTab
        {
            get
            {
                ChromeTab result;
                ChromeTab hostChromeTab = this.HostControl as ChromeTab;
                if (hostChromeTab != null)
                {
                    result = hostChromeTab;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }

        public bool _isLoading = false;

        [Description("标签对应的浏览器地址")]
        public bool IsLoading
        {
            get { return _isLoading; }
            set { _isLoading = value; }
        }

        public Image loadingTempImage = null;
        public float loadingTempAngel = 12f;
        public Point loadingTempSize = new Point(8, 8);

        int _nowTabPagIndex = -1;
        [Description("移动后标签的下标")]
        public int NewTabPageIndex { get => _nowTabPagIndex; set { _nowTabPagIndex = value; } }

        public Color bColor = Color.White;

        public bool _isSelected = false;

        private TabItemType _tabItemType = TabItemType.Html;

        private DSkinForm _urlForm = null;

        [Description("当前标签是否选中")]
        public bool IsSelected
        {
            get => _isSelected; set
            {
                // The visual state depends on the host's theme, so it is applied only when the tab
                // has already been added to a ChromeTab; without a host only the background image
                // is swapped.
                _isSelected = value;
                if (HostChromeTab != null)
                {
                    switch (HostChromeTab.ChromeTheme)
                    {
                        case ChromeTheme.QQWebbrowser:
                            this.Borders.AllColor = Color.Transparent;
                            this.Borders.RightColor = HostChromeTab.isBKG != true ? Color.Silver : Color.Transparent;
                            this.Borders.AllWidth = 1;
                            this.BackgroundImage = null;
                            this.BackColor = Color.Transparent;
                            this.BaseColor = _isSelected != true ? Color.FromArgb(100, 255, 255, 255) : bColor;
                            this.HoverColor = _isSelected != true ? Color.FromArgb(150, 255, 255, 255) : bColor;
                            PressColor = _isSelected != true ? Color.White : bColor;
                            Radius = 0;
                            this.BackgroundRender.BorderWidth = 1;
                            this.BackgroundRender.Radius = 0;
                            this.BackgroundRender.BorderColor = Color.Silver;
                            ShowButtonBorder = false;
                            IsPureColor = true;
                            if (HostChromeTab.isBKG == true)
                            {
                                this.LblTitle.ForeColor = _isSelected != true ? Color.Black : Color.Black;
                            }
                            this.Borders.BottomColor = Color.White;
                            if (itemStyleDesign == "1")
                            {
                                // Style "1" draws nine-slice tab images with 32 px side padding
                                // and tells the host to use a 32 px overlap, so neighbouring tabs
                                // share their slanted edges.
                                HostChromeTab._overlapWidth2 = 32;
                                this.BackgroundImage = null;
                                this.SudokuDrawBackImage = true;
                                this.AdaptImage = false;
                                this.DrawButtonSudoku = true;
                                this.DrawButtonSudokuPadding = new Padding(32, 3, 32, 3);
                                this.NormalImage = _isSelected != true ? _chromeInactive : _chromeSelect;
                                this.HoverImage = _isSelected != true ? _chromeHover : _chromeSelect;
                                this.PressedImage = _chromeSelect;
                                this.Borders.AllColor = Color.Transparent;
                            }
                            break;
                        case ChromeTheme.Chrome:
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    this.BackgroundImage = _isSelected != true ? _chromeInactive : _chromeSelect;
                }
                // Z-order is set in two steps: a selected tab is first sent to the back, then the
                // host reorders its controls and this tab is brought to the front. As a result the
                // tab being changed, selected or not, ends up on top.
                if (_isSelected == true)
                {
                    this.SendToBack();
                }
                if (HostChromeTab != null)
                {
                    HostChromeTab.ControlsBringToFront(0);
                    this.BringToFront();
                    if (HostChromeTab.SelectedItem == this)
                    {
                        if (HostChromeTab.TxtUrl != null)
                        {
                            HostChromeTab.TxtUrl.Text = _url;
                        }
                    }
                }
            }
        }

        [Description("当前标签内容")]
        public TabItemType TabItemType
        {
            get => _tabItemType; set
            {
                _tabItemType = value;
            }
        }

        [Description("当前标签嵌入的窗体")]
        public DSkinForm UrlForm
        {
            get => _urlForm; set
            {
                _urlForm = value;
            }
        }

        private string _text;

        public string 内容
        {
            get => _text;
            set
            {
                _text = value;
            }
        }

        public bool ChangedMove = false;

        private bool isleftdown = false;
        private float _btnOpacity = 1f;
        private Point MouseXY;
        public bool IsMove = false;
        private bool _isshowaddbutton = true;
        public DuiButton MovingOneItem = null;

        public void TabItemMouseDown(object sender, DuiMouseEventArgs e)
        {
            ChromeTab chromeTab = HostChromeTab;
            if (chromeTab == null)
            {

            }
            else
            {
                chromeTab.canMoveMode = 0;
                if (e.Button == MouseButtons.Left)
                {
                    isleftdown = true;
                    DuiButton duiButton = (DuiButton)sender;
                    MovingOneItem = duiButton;
                    if (chromeTab.SelectedItem != null)
                    {
                        // The previous selection is cleared before this tab is selected, so at
                        // most one tab holds IsSelected.
                        chromeTab.SelectedItem.IsSelected = false;
                    }
                    chromeTab.SelectedItem = this;
                    this.IsSelected = true;
                    // Tag keeps the slot position the dragged tab came from; MouseMove and MouseUp
                    // read it as the place to swap into and to snap back to. MouseXY stores the
                    // negated grab offset so the tab moves with the cursor without jumping.
                    duiButton.Tag = duiButton.Location;
                    MouseXY = new Point(-e.X, -e.Y);

                    //隐藏按钮
                    _isshowaddbutton = false;
                    chromeTab.BtnAdd.DoEffect(() =>
                    {
                        if (_isshowaddbutton == true)
                        {
                            return false;
                        }
                        else
                        {
                            if (_btnOpacity > 0)
                            {
                                _btnOpacity -= 0.1f;
                                chromeTab.BtnAdd.ImageAttribute = ImageEffects.ChangeOpacity(_btnOpacity);
                                return true;
                            }
                            return false;
                        }
                    });
                }
                else
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        chromeTab.MenuSelecteditem = this;
                        if (chromeTab.ItemMenu != null)
                        {
                            chromeTab.ItemMenu.Show(new Point(this.LocationToScreen.X + e.Location.X, this.LocationToScreen.Y + e.Location.Y));
                        }
                    }
                }
                ChromeTabItem.myitemmousedownEventHandler myitemmousedownEvent = this.myitemmousedown;
                if (myitemmousedownEvent != null)
                {
                    myitemmousedownEvent(e);
                    return;
                }
            }
        }

        private void TabItemMouseMove(object sender, DuiMouseEventArgs e)
        {

            try
            {
                // Pointing at the left overlap area sends this tab behind its neighbour, so the
                // overlapping edge belongs to the tab on the left. The catch covers the case where
                // no host exists.
                if (e.X < HostChromeTab._overlapWidth2)
                {
                    this.SendToBack();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            if (e.Button == MouseButtons.Left && isleftdown == true)
            {
                DuiButton duiButton = (DuiButton)sender;
                Point point = checked(duiButton.Tag != null ? (Point)duiButton.Tag : default(Point));
                ChromeTab chromeTab = HostChromeTab;
                bool flag2 = chromeTab == null;
                if (!flag2)
                {
                    // When the dragged tab passes over a neighbour, the two swap slot positions
                    // and NewTabPageIndex values. IsMove locks the neighbour until its 120 ms
                    // slide reaches the old slot, which stops it being swapped back and forth on
                    // every mouse move.
                    ChromeTabItem chromeTabItem = chromeTab.FindMoveItemForitem(this);
                    // 如果这个个标签没有移动过则换位置
                    bool flag3 = chromeTabItem != null && !chromeTabItem.IsMove;
                    int num;
                    if (flag3)
                    {
                        duiButton.Tag = chromeTabItem.Location;

                        num = chromeTabItem.NewTabPageIndex;
                        chromeTabItem.NewTabPageIndex = this.NewTabPageIndex;
                        this.NewTabPageIndex = num;
                        chromeTabItem.IsMove = true;
                        chromeTabItem.DoEffect(chromeTabItem.Left, point.X, 120, "Left", delegate (bool s)
                        {
                            bool arrived = chromeTabItem.Left == point.X;
                            if (arrived)
                            {
                                chromeTabItem.IsMove = false;
                            }
                        });
                    }
                    Point point2 = Control.MousePosition;
                    point2.Offset(MouseXY.X, MouseXY.Y);
                    Point point3 = chromeTab.PointToClient(point2);
                    // The drag is clamped to the host's width, between 0 and Width minus the tab
                    // width, and Y is always fixed at 0, so a tab cannot be dragged out of the
                    // strip.
                    if (point3.X > chromeTab.Width - duiButton.Width)
                    {
                        point3.X = chromeTab.Width - duiButton.Width;
                    }
                    if (point3.X < 0)
                    {
                        point3.X = 0;
                    }
                    if (point3.Y > 35 || point3.Y < -35)
                    {
                        duiButton.Location = new Point(point3.X, 0);
                    }
                    else
                    {
                        duiButton.Location = new Point(point3.X, 0);
                    }
                }
            }
        }

        private void TabItemMouseUp(object sender, DuiMouseEventArgs e)
        {
            if (HostChromeTab != null)
            {
                HostChromeTab.canMoveMode = 1;
            }
            if (e.Button == MouseButtons.Left)
            {
                isleftdown = false;
                ChromeTab chromeTab = HostChromeTab;
                bool flag2 = chromeTab == null;
                if (!flag2)
                {
                    //显示按钮
                    _isshowaddbutton = true;
                    chromeTab.BtnAdd.DoEffect(() =>
                    {
                        if (_isshowaddbutton == false)
                        {
                            return false;
                        }
                        else
                        {
                            if (_btnOpacity < 1)
                            {
                                _btnOpacity += 0.1f;
                                chromeTab.BtnAdd.ImageAttribute = ImageEffects.ChangeOpacity(_btnOpacity);
                                return true;
                            }

                            return false;
                        }
                    });

                    DuiButton duiButton = (DuiButton)sender;
                    // The snap-back reads this.Tag while MouseDown stored the start point in the
                    // sender's Tag. The two are the same object only when the sender is this tab,
                    // and that is the only case the constructor wires up.
                    Point point = this.Tag != null ? (Point)this.Tag : default(Point);

                    duiButton.DoEffect(duiButton.Left, point.X, 120, "Left", delegate (bool s)
                    {

                    });
                }
            }
        }

        public object startLoading()
        {
            object result;
            // Re-entrancy guard: while a spin loop is already running, IsLoading is true and a
            // second call returns at once, so only one worker thread rotates the image.
            if (IsLoading)
            {
                result = null;
            }
            else
            {
                LoadingPictureBox2.Visible = true;
                LoadingPictureBox.Visible = false;
                if (loadingTempImage == null)
                {
                    loadingTempImage = new Bitmap(loadingImage);
                }
                // The spinner runs on a worker thread started through MyThread; it loops until
                // IsLoading turns false, which happens when a non-null Icon is assigned. Every
                // image update is marshalled back with Invoke because the picture boxes belong to
                // the UI thread.
                // IsLoading is set before the worker starts, so a later call to startLoading fails
                // the guard and no second loop is started.
                IsLoading = true;
                MyThread(this, delegate (object s, EventArgs e)
                {
                    Image lastFrame = null;
                    while (IsLoading)
                    {
                        System.Threading.Thread.Sleep(22);
                        // The angle steps by 12 degrees every 22 ms and wraps back to 12 once it
                        // reaches 360, so one turn takes 30 frames, about 0.66 seconds.
                        if (loadingTempAngel < 360f)
                        {
                            loadingTempAngel += 12;
                        }
                        else
                        {
                            loadingTempAngel = 12;
                        }
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            Image frame = ImageEffects.RotateImage(loadingTempImage, loadingTempAngel, loadingTempSize);
                            LoadingPictureBox2.Image = frame;
                            if (lastFrame != null && lastFrame != frame)
                            {
                                lastFrame.Dispose();
                            }
                            lastFrame = frame;
                        }));
                    }
                    // After the loop ends, the rotated frame is cleared on the UI thread so the
                    // last spinner frame does not stay on screen behind the icon.
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        LoadingPictureBox2.Image = null;
                        if (lastFrame != null)
                        {
                            lastFrame.Dispose();
                            lastFrame = null;
                        }
                    }));
                });
                result = null;
            }
            return result;
        }

        private DuiButton _item;

        private DuiPictureBox _loadingPictureBox;

        public DuiPictureBox LoadingPictureBox
        {
            get
            {
                bool needCreate;
                if (_loadingPictureBox != null)
                {
                    needCreate = _loadingPictureBox.IsDisposed;
                }
                else
                {
                    needCreate = true;
                }
                if (needCreate)
                {
                    _loadingPictureBox = new DuiPictureBox();
                    _loadingPictureBox.AutoSize = false;
                    _loadingPictureBox.BackgroundImageLayout = ImageLayout.Center;
                    if (loadingTempImage == null)
                    {
                        loadingTempImage = new Bitmap(loadingImage);
                    }
                    _loadingPictureBox.Location = new Point(14, 9);
                    _loadingPictureBox.Size = new Size(16, 16);
                    _loadingPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    _loadingPictureBox.VisibleChanged += _loadingPictureBox_VisibleChanged;
                }
                return _loadingPictureBox;
            }
        }

        private void _loadingPictureBox_VisibleChanged(object s, EventArgs e)
        {
            标签内部布局();
        }

        private DuiPictureBox _loadingPictureBox2;

        public DuiPictureBox LoadingPictureBox2
        {
            get
            {
                bool needCreate;
                if (_loadingPictureBox2 != null)
                {
                    needCreate = _loadingPictureBox2.IsDisposed;
                }
                else
                {
                    needCreate = true;
                }
                if (needCreate)
                {
                    _loadingPictureBox2 = new DuiPictureBox();
                    _loadingPictureBox2.AutoSize = false;
                    _loadingPictureBox2.BackgroundImageLayout = ImageLayout.Center;
                    if (loadingTempImage == null)
                    {
                        loadingTempImage = new Bitmap(loadingImage);
                    }
                    _loadingPictureBox2.Location = new Point(14, 9);
                    _loadingPictureBox2.Size = new Size(16, 16);
                    _loadingPictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                return _loadingPictureBox2;
            }
        }

        private DuiLabel _lblTitle;

        public DuiLabel LblTitle
        {
            get
            {
                bool needCreate;
                if (_lblTitle != null)
                {
                    needCreate = _lblTitle.IsDisposed;
                }
                else
                {
                    needCreate = true;
                }
                DuiLabel result;
                try
                {
                    if (needCreate)
                    {
                        _lblTitle = new DuiLabel();
                        // The Font constructor's last argument, 134, is the GDI character set for
                        // this font.
                        _lblTitle.Text = "正在加载...";
                        _lblTitle.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
                        _lblTitle.TextAlign = ContentAlignment.MiddleLeft;
                        _lblTitle.TextInnerPadding = new Padding(12, 0, 0, 0);
                        _lblTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                        _lblTitle.AutoSize = false;
                        _lblTitle.Height = 18;
                        // The title starts after the icon when either picture box is visible and 5
                        // px from the left otherwise, and it leaves 26 px on the right for the
                        // close button. 标签内部布局 repeats this whenever the size or the icon
                        // visibility changes.
                        _lblTitle.Width = base.Width - 26 - ((!LoadingPictureBox.Visible && !LoadingPictureBox2.Visible) ? 10 : (LoadingPictureBox.Left + LoadingPictureBox.Width));
                        _lblTitle.Top = base.Height / 2 - _lblTitle.Height / 2;
                        _lblTitle.Left = ((!LoadingPictureBox.Visible && !LoadingPictureBox2.Visible) ? 5 : (LoadingPictureBox.Width + LoadingPictureBox.Left - 5));
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                result = _lblTitle;
                return result;
            }
        }

        private DuiButton _closeButton;

        public DuiButton CloseButton
        {
            get
            {
                bool needCreate;
                if (_closeButton != null)
                {
                    needCreate = _closeButton.IsDisposed;
                }
                else
                {
                    needCreate = true;
                }
                if (needCreate)
                {
                    _closeButton = new DuiButton();
                    _closeButton.Visible = true;
                    // MouseEventBubble is off so that pressing the close button does not start a
                    // select or drag on the tab under it. Its own handlers still switch
                    // canMoveMode.
                    _closeButton.MouseEventBubble = false;
                    _closeButton.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
                    _closeButton.NormalImage = Resources.ChromeClose;
                    _closeButton.HoverImage = Resources.ChromeCloseHover;
                    _closeButton.PressedImage = Resources.ChromeClosePress;
                    _closeButton.MouseDown += delegate (object s1, DuiMouseEventArgs e1)
                    {
                        if (HostChromeTab != null)
                        {
                            HostChromeTab.canMoveMode = 0;
                        }
                    };
                    _closeButton.MouseUp += delegate (object s1, DuiMouseEventArgs e1)
                    {
                        if (HostChromeTab != null)
                        {
                            HostChromeTab.canMoveMode = 1;
                        }
                    };
                    _closeButton.MouseClick += delegate (object s, DuiMouseEventArgs e)
                    {
                        ChromeTab chromeTab = HostChromeTab;
                        // A tab is only closed while at least two tabs exist, so the strip never
                        // becomes empty. goCloseClick applies the same rule for closing from code.
                        if (chromeTab != null && HostChromeTab.ChromeTabItems.Count >= 2)
                        {
                            chromeTab.DelItem(this);
                            chromeTab.canMoveMode = 1;
                        }
                    };
                }
                return _closeButton;
            }
        }

        public object goCloseClick()
        {
            object result;
            ChromeTab chromeTab = HostChromeTab;
            if (chromeTab != null && HostChromeTab.ChromeTabItems.Count >= 2)
            {
                chromeTab.DelItem(this);
                chromeTab.canMoveMode = 1;
                result = null;
            }
            else
            {
                result = null;
            }
            return result;
        }

        private void initFadeStyle(DuiButton btn)
        {
            DuiPictureBox pbFade = new DuiPictureBox();
            // The tab's own hover and press colours are cleared because the fade overlay below
            // takes over hover feedback. It is a 20-alpha grey layer that fills the tab.
            btn.HoverColor = new Color();
            btn.PressColor = new Color();
            pbFade.BackColor = Color.FromArgb(20, 50, 50, 50);
            pbFade.Size = btn.Size;
            pbFade.Left = 0;
            pbFade.Top = 0;
            pbFade.Dock = DockStyle.Fill;
            pbFade.ImageAttribute = ImageEffects.ChangeOpacity(0f);
            pbFade.MouseEnter += delegate (object s, MouseEventArgs e)
            {
                bool isSelected2 = this.IsSelected;
                if (isSelected2)
                {
                    pbFade.ImageAttribute = ImageEffects.ChangeOpacity(0f);
                }
                else
                {
                    // Hover fades the overlay in by 0.1 per step up to 0.8, and leaving or
                    // releasing fades it back down to 0. isShow is shared by both directions, so a
                    // new hover cancels a fade-out that is still running, and the reverse. The
                    // selected tab keeps the overlay fully transparent.
                    this.isShow = true;
                    ImageAttributes b;
                    b = pbFade.ImageAttribute;
                    b.DoEffect(delegate ()
                    {
                        bool flag6 = !this.isShow;
                        bool result2;
                        if (flag6)
                        {
                            result2 = false;
                        }
                        else
                        {
                            if (this.opacityValue < 0.8f)
                            {
                                this.opacityValue += 0.1f;
                                pbFade.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                                result2 = true;
                            }
                            else
                            {
                                this.opacityValue = 0.8f;
                                pbFade.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                                result2 = false;
                            }
                        }
                        return result2;
                    });
                }
            };
            pbFade.MouseDown += delegate (object s, DuiMouseEventArgs e)
            {
                bool isSelected2 = this.IsSelected;
                if (isSelected2)
                {
                    pbFade.ImageAttribute = ImageEffects.ChangeOpacity((float)0f);
                }
                else
                {
                    this.isShow = false;
                    this.isShow = true;
                    pbFade.ImageAttribute = ImageEffects.ChangeOpacity((float)1f);
                }
            };
            pbFade.MouseUp += delegate (object s, DuiMouseEventArgs e)
            {
                bool isSelected2 = this.IsSelected;
                if (isSelected2)
                {
                    pbFade.ImageAttribute = ImageEffects.ChangeOpacity(0f);
                }
                else
                {
                    this.isShow = false;
                    pbFade.DoEffect(delegate ()
                    {
                        bool flag3 = this.isShow;
                        bool result;
                        if (flag3)
                        {
                            result = false;
                        }
                        else
                        {
                            if (this.opacityValue >= 0.1f)
                            {
                                this.opacityValue -= 0.1f;
                                pbFade.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                                result = true;
                            }
                            else
                            {
                                pbFade.ImageAttribute = ImageEffects.ChangeOpacity(0f);
                                result = false;
                            }
                        }
                        return result;
                    });
                }
            };
            pbFade.MouseLeave += delegate (object s, EventArgs e)
            {
                bool isSelected2 = this.IsSelected;
                if (isSelected2)
                {
                    pbFade.ImageAttribute = ImageEffects.ChangeOpacity((float)0f);
                }
                else
                {
                    this.isShow = false;
                    pbFade.DoEffect(delegate ()
                    {
                        bool flag5 = this.isShow;
                        bool result2;
                        if (flag5)
                        {
                            result2 = false;
                        }
                        else
                        {
                            if (this.opacityValue >= 0.1f)
                            {
                                this.opacityValue -= 0.1f;
                                pbFade.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
                                result2 = true;
                            }
                            else
                            {
                                pbFade.ImageAttribute = ImageEffects.ChangeOpacity(0f);
                                result2 = false;
                            }
                        }
                        return result2;
                    });
                }
            };
            btn.Controls.Add(pbFade);
            pbFade.BringToFront();
        }



        private void 标签内部布局()
        {
            // Layout is applied twice. The second pass moves the close button to 32 px from the
            // right and the icon to x = 25, then the title width is worked out again to fill the
            // gap. For example, with a width of 267: the close button sits at 235, and the title
            // width is 267 - 25 - 16 - 32 = 194.
            CloseButton.Left = base.Width - 26;
            CloseButton.Top = base.Height / 2 - CloseButton.Height / 2;

            LoadingPictureBox.Location = new Point
            {
                X = 13,
                Y = base.Height / 2 - LoadingPictureBox.Height / 2
            };

            LblTitle.Width = base.Width - 26 - ((!LoadingPictureBox.Visible && !LoadingPictureBox2.Visible) ? 10 : (LoadingPictureBox.Left + LoadingPictureBox.Width));
            LblTitle.Top = base.Height / 2 - LblTitle.Height / 2;
            LblTitle.Left = ((!LoadingPictureBox.Visible && !LoadingPictureBox2.Visible) ? 5 : (LoadingPictureBox.Width + LoadingPictureBox.Left - 5));
            CloseButton.Left = base.Width - 32;
            LoadingPictureBox.Left = 25;
            LblTitle.Left = ((!LoadingPictureBox.Visible && !LoadingPictureBox2.Visible) ? 5 : (LoadingPictureBox.Width + LoadingPictureBox.Left - 5));

            LblTitle.Width = base.Width - LoadingPictureBox.Left - LoadingPictureBox.Width - (base.Width - CloseButton.Left);
            // The spinner box copies the favicon box position, so both share one slot and only
            // their Visible flags decide which one shows.
            LoadingPictureBox2.Location = LoadingPictureBox.Location;
        }

        public ChromeTabItem()
        {
            _chromeInactive = Resources.tab;
            _chromeSelect = Resources.tab2;
            _chromeHover = Resources.tab3;
            // loadingImage has to be set before any picture box getter runs, because those getters
            // copy it into loadingTempImage, and new Bitmap(null) would throw.
            this.loadingImage = ImageTool.ImageTool.颜色叠加(Resources.loading51, Color.DodgerBlue, 255);
            InitializeComponent();
            this.LoadingPictureBox2.Visible = true;
            this.LoadingPictureBox2.Image = Resources.loading11;
            this.AdaptImage = false;
            this.MouseEventBubble = true;
            this.Controls.Add(this.LoadingPictureBox);
            this.Controls.Add(this.LoadingPictureBox2);
            this.Controls.Add(this.LblTitle);
            this.Controls.Add(this.CloseButton);

            this.MouseDown += TabItemMouseDown;
            this.MouseUp += TabItemMouseUp;
            this.MouseMove += TabItemMouseMove;
            // The layout is recomputed on each resize because children are placed with fixed
            // offsets from the current Width and Height and do not use docking.
            this.SizeChanged += delegate
            {
                this.标签内部布局();
            };
            this.initFadeStyle(this);

            this.CloseButton.BringToFront();
            this.标签内部布局();
            // Every new tab starts in the loading state with its spinner running, until an icon is
            // assigned.
            startLoading();
        }

        private void InitializeComponent()
        {
            this.Borders.AllWidth = 0;
            this.Borders.BottomWidth = 0;
            this.Borders.LeftWidth = 0;
            this.Borders.RightWidth = 0;
            this.Borders.TopWidth = 0;
            this.Size = new Size(267, 38);
        }
    }
}
