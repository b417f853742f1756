/*
 * Implements one tab of a tab strip as a DSkin button. It builds its own child controls: a static
 * icon box, a spinner box, a title label, a close button and a translucent hover mask. Styling,
 * the address box text and deletion go through the hosting ChromeTab, and each of those steps is
 * skipped when the host is absent. A background loop rotates the spinner image until IsLoading
 * turns false. Dragging runs through three handlers: MouseDown records the starting slot in Tag
 * and the grab offset, MouseMove follows the pointer and swaps slots with the neighbour the host
 * reports, and MouseUp animates the tab back to its slot in Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DSkin.DirectUI;
using DSkin.Common;
using velronia.My.Resources;
using velronia.Xilium.CefGlue.Demo;
using ImageTool;
using DSkin;
using velronia.DSkinChrome.ChromeTab;

namespace velronia.DSkinChrome.ChromeTab
{
	/// <summary>
	/// Tab item whose HostControl is expected to be a ChromeTab. HostChromeTab returns null for any
	/// other host.
	/// </summary>
	public class ChromeTabItem : DuiButton
	{
		#region 字段
		/// <summary>
		/// Delegate for myitemmousedown, which TabItemMouseDown raises last for every button, after
		/// its own selection or menu handling.
		/// </summary>
		public delegate void myitemmousedownEventHandler(MouseEventArgs e);
		public delegate void mymouseWheelEventHandler(object sender, MouseEventArgs e);
		public event myitemmousedownEventHandler myitemmousedown;
		public event mymouseWheelEventHandler mymouseWheel;
		/// <summary>
		/// The three tab bitmaps are assigned in the constructor. They are used when the
		/// QQWebbrowser theme runs with itemStyleDesign "1", and for the background when there is
		/// no host.
		/// </summary>
		private Bitmap _chromeInactive;
		private Bitmap _chromeSelect;
		private Bitmap _chromeHover;
		public int TabItemWidth = 220;
		private CefWebBrowser _cefbrowser;
		private swf_控件组.网址框 _网址框;
		/// <summary>
		/// Spinner source tinted DodgerBlue at full alpha. A copy of it goes into loadingTempImage
		/// for rotation, and the Icon setter puts it in the static box when the icon is set to
		/// null.
		/// </summary>
		public Image loadingImage = ImageTool.ImageTool.颜色叠加(My.Resources.Resources.loading51, Color.DodgerBlue, 255);
		/// <summary>
		/// The value "1" switches the QQWebbrowser theme from flat colours to nine-slice tab
		/// images.
		/// </summary>
		public string itemStyleDesign = "0";
		public int isSetIcon = 0;
		private string _url = "http://www.baidu.com";
		public bool _isLoading = false;
		public Image loadingTempImage = null;
		/// <summary>
		/// Rotation angle that the spinner thread advances by 12 degrees every 22 ms: 12, 24 … 360,
		/// then back to 12, which gives 30 frames per turn.
		/// </summary>
		public float loadingTempAngel = 12f;
		public Point loadingTempSize = new Point(8, 8);
		/// <summary>
		/// opacityValue and isShow are shared by all the hover-mask handlers. A running fade loop
		/// checks isShow on each step and stops as soon as another handler flips it.
		/// </summary>
		private float opacityValue = 0;
		private bool isShow = false;
		/// <summary>
		/// Stays -1 until the host assigns an index. Dragging swaps this value between two tabs.
		/// </summary>
		private int _nowTabPagIndex = -1;
		public int itemCountStepIndex = 0;
		public Color bColor = Color.White;
		/// <summary>
		/// Writing this field directly skips the restyling and host updates that the IsSelected
		/// setter performs.
		/// </summary>
		public bool _isSelected = false;
		private TabItemType _tabItemType = TabItemType.Html;
		private DSkin.Forms.DSkinForm _urlForm = null;
		private string _text;
		public bool ChangedMove = false;
		private DuiButton _item;
		private velronia.DSkinChrome.ChromeTab.控制栏 _控制栏;
		/// <summary>
		/// Set by a left press and cleared by a left release. MouseMove drags only while it is
		/// true.
		/// </summary>
		private bool isleftdown = false;
		/// <summary>
		/// Opacity of the host's add button, shared by the fade-out on press and the fade-in on
		/// release. It moves in steps of 0.1.
		/// </summary>
		private float _btnOpacity = 1f;
		/// <summary>
		/// Negated press point inside the tab. Adding it to the screen mouse position gives the
		/// tab's top-left corner while dragging.
		/// </summary>
		private Point MouseXY;
		public bool IsMove = false;
		/// <summary>
		/// Direction flag for the add-button fade. Each fade loop ends on the step after the flag
		/// flips.
		/// </summary>
		private bool _isshowaddbutton = true;
		public DuiButton MovingOneItem = null;
		public int goClosing = 0;
		public Size nowLocation;
		public BrowserForm BrowserForm = null;
		public TabPage ParentForm = null;
		private System.ComponentModel.IContainer components;
		private DuiPictureBox _loadingPictureBox = null;
		private DuiPictureBox _loadingPictureBox2 = null;
		private DuiLabel _lblTitle = null;
		private DuiButton _closeButton = null;
		#endregion
		#region 属性
		public CefWebBrowser cefBrowser {
			get {
				return this._cefbrowser;
			}

			set {
				this._cefbrowser = value;
			}
		}

		public velronia.swf_控件组.网址框 网址框 {
			get {
				return this._网址框;
			}

			set {
				this._网址框 = value;
			}
		}

		/// <summary>
		/// Spinner box, created on first use and created again if it was disposed. It starts with
		/// the same 16x16 size at (14,9) as LoadingPictureBox. The layout method then copies
		/// LoadingPictureBox's location to it.
		/// </summary>
		public DuiPictureBox LoadingPictureBox2 {
			get {
				if ((this._loadingPictureBox2 == null) || this._loadingPictureBox2.IsDisposed) {
					this._loadingPictureBox2 = new DuiPictureBox();
					this._loadingPictureBox2.AutoSize = false;
					this._loadingPictureBox2.BackgroundImageLayout = ImageLayout.Center;
					if (this.loadingTempImage == null)
						this.loadingTempImage = new Bitmap(this.loadingImage);
					this._loadingPictureBox2.Location = new Point(14, 9);
					this._loadingPictureBox2.Size = new Size(16, 16);
					this._loadingPictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
				}
				return this._loadingPictureBox2;
			}
		}

		public 控制栏 控制栏 {
			get {
				return this._控制栏;
			}

			set {
				this._控制栏 = value;
			}
		}

		/// <summary>
		///     当前标签嵌入的窗体
		/// </summary>
		[Description("当前标签嵌入的窗体")]
		public DSkin.Forms.DSkinForm UrlForm {
			get {
				return this._urlForm;
			}

			set {
				this._urlForm = value;
			}
		}

		/// <summary>
		/// A non-null icon sets IsLoading to false, which ends the spinner loop; it then hides the
		/// spinner and shows the icon resized to the box. The value must be a Bitmap or the cast
		/// throws. A null icon shows the spinner box again but does not restart the loop;
		/// startLoading does that.
		/// </summary>
		public Image Icon {
			get {
				return this.LoadingPictureBox.Image;
			}

			set {
				if (value != null) {
					IsLoading = false;
					LoadingPictureBox2.Visible = false;
					LoadingPictureBox.Visible = true;
					LoadingPictureBox.Image = SkinTools.ResizeBitmap((Bitmap)value, LoadingPictureBox.Width, LoadingPictureBox.Height);
				}
				else {
					LoadingPictureBox2.Visible = true;
					LoadingPictureBox.Visible = false;
					LoadingPictureBox.Image = loadingImage;
				}
			}
		}
		public string Title {
			get {
				return this.Caption;
			}

			set {
				this.Caption = value;
			}
		}

		/// <summary>
		///     标签名称
		/// </summary>
		[Description("标签名称")]
		public string Caption {
			get {
				return this.LblTitle.Text;
			}

			set {
				if (!string.IsNullOrEmpty(value))
					this.LblTitle.Text = value;
				this.ToolTip = value;
				if (this.IsSelected) {
					if (this.HostChromeTab != null)
						this.HostChromeTab.SelectedItemCaptionChanged(this);
				}
			}
		}

		/// <summary>
		///     标签对应的浏览器地址
		/// </summary>
		[Description("标签对应的浏览器地址")]
		public string Url {
			get {
				return this._url;
			}

			// The host's address box is updated only when this tab is the host's SelectedItem.
			set {
				this._url = value;
				if (this.HostChromeTab != null) {
					if (this.HostChromeTab.SelectedItem == this) {
						this.HostChromeTab.TxtUrl.Text = this._url;
					}
				}
			}
		}

		public ChromeTab HostChromeTab {
			get {
				var hostChromeTab = this.HostControl as ChromeTab;
				 if(hostChromeTab != null) {
					return hostChromeTab;
				} else {
					return null;
				}
				
			}
		}

		/// <summary>
		///     标签对应的浏览器地址
		/// </summary>
		[Description("标签对应的浏览器地址")]
		public bool IsLoading {
			get {
				return this._isLoading;
			}

			set {
				this._isLoading = value;
			}
		}

		/// <summary>
		///     移动后标签的下标
		/// </summary>
		[Description("移动后标签的下标")]
		public int NewTabPageIndex {
			get {
				return this._nowTabPagIndex;
			}

			set {
				this._nowTabPagIndex = value;
			}
		}

		/// <summary>
		///     当前标签是否选中
		/// </summary>
		[Description("当前标签是否选中")]
		public bool IsSelected {
			get {
				return this._isSelected;
			}

			// Under the QQWebbrowser theme, an unselected tab uses white at alpha 100, 150 and 255
			// for base, hover and press, and a selected tab uses bColor for all three. The right
			// border is Silver unless the host's isBKG is set. The Chrome theme changes nothing
			// here. Without a host, only the background image is swapped.
			set {
				this._isSelected = value;
				if (this.HostChromeTab != null) {
					switch (this.HostChromeTab.ChromeTheme) {
						case ChromeTheme.QQWebbrowser:
							this.Borders.AllColor = Color.Transparent;
							this.Borders.RightColor = (HostChromeTab.isBKG == false) ? Color.Silver : Color.Transparent;
							this.Borders.AllWidth = 1;
							this.BackgroundImage = null;
							this.BackColor = Color.Transparent;
							this.BaseColor = (this._isSelected == false) ? Color.FromArgb(100, 255, 255, 255) : bColor;
							this.HoverColor = (this._isSelected == false) ? Color.FromArgb(150, 255, 255, 255) : bColor;
							this.PressColor = (this._isSelected == false) ? Color.FromArgb(255, 255, 255, 255) : bColor;
							this.Radius = 0;
							this.BackgroundRender.BorderWidth = 1;
							this.BackgroundRender.Radius = 0;
							this.BackgroundRender.BorderColor = Color.Silver;
							this.ShowButtonBorder = false;
							this.IsPureColor = true;
							if (this.HostChromeTab.isBKG) {
								this.LblTitle.ForeColor = (this._isSelected == false) ? Color.Black : Color.Black;
							}
							this.Borders.BottomColor = Color.White;
							// Nine-slice mode: 32 pixels at each side stay unstretched, and the
							// same 32 is written to the host's overlap width, which MouseMove
							// uses.
							if (itemStyleDesign == "1") {
								HostChromeTab._overlapWidth2 = 32;
								this.BackgroundImage = null;
								this.SudokuDrawBackImage = true;
								this.AdaptImage = false;
								this.DrawButtonSudoku = true;
								this.DrawButtonSudokuPadding = new Padding(32, 3, 32, 3);
								this.NormalImage = (this._isSelected == false) ? this._chromeInactive : this._chromeSelect;
								this.HoverImage = (this._isSelected == false) ? this._chromeHover : this._chromeSelect;
								this.PressedImage = this._chromeSelect;
								this.Borders.AllColor = Color.Transparent;

							}

							break;
						case ChromeTheme.Chrome:

							break;
					}

				}
				else {
					this.BackgroundImage = ((this._isSelected == false) ? this._chromeInactive : this._chromeSelect);
				}
				// When a host exists, the BringToFront that follows brings this same control
				// forward again.
				if (_isSelected) {
					SendToBack();
				}
				if (HostChromeTab != null) {

					HostChromeTab.ControlsBringToFront(0);
					BringToFront();
					// The address box follows only the host's SelectedItem, so deselecting a tab
					// leaves the text unchanged.
					if (this.HostChromeTab.SelectedItem == this) {
						if (this.HostChromeTab.TxtUrl != null) {
							this.HostChromeTab.TxtUrl.Text = this._url;
						}
					}
				}

			}
		}

		/// <summary>
		///     当前标签内容
		/// </summary>
		[Description("当前标签内容")]
		public TabItemType TabItemType {
			get {
				return this._tabItemType;
			}

			set {
				this._tabItemType = value;
			}
		}



		public string 内容 {
			get {
				string functionReturnValue = null;
				return functionReturnValue;
			}

			set {
				this._text = value;
			}
		}
		#endregion

		/// <summary>
		/// InitializeComponent sets the 267x38 size before the children are created, so their first
		/// layout uses that size. Since IsLoading starts false, the startLoading call at the end
		/// always starts the spinner.
		/// </summary>
		public ChromeTabItem() {
			this.InitializeComponent();
			LoadingPictureBox2.Visible = true;
			// The spinner thread replaces this image on every frame.
			LoadingPictureBox2.Image = Resources.loading11;
			this.AdaptImage = false;
			this.MouseEventBubble = true;
			this._chromeInactive = My.Resources.Resources.tab;
			this._chromeSelect = My.Resources.Resources.tab2;
			this._chromeHover = My.Resources.Resources.tab3;
			this.Controls.Add(this.LoadingPictureBox);
			this.Controls.Add(this.LoadingPictureBox2);
			this.Controls.Add(this.LblTitle);
			this.Controls.Add(this.CloseButton);
			this.MouseDown += this.TabItemMouseDown;
			this.MouseUp += this.TabItemMouseUp;
			this.MouseMove += this.TabItemMouseMove;
			this.SizeChanged += (a, b) => {
				标签内部布局();
			};
			// The mask is added after the other children and brought to the front. The next line
			// lifts the close button above it so that it can still be clicked.
			this.initFadeStyle(this);
			this.CloseButton.BringToFront();
			this.标签内部布局();
			this.startLoading();
		}

		/// <summary>
		/// Static icon box, created on first use. Showing or hiding it re-runs the layout, so the
		/// title width takes the icon into account.
		/// </summary>
		public DuiPictureBox LoadingPictureBox {
			get {
				if ((this._loadingPictureBox == null) || this._loadingPictureBox.IsDisposed) {
					this._loadingPictureBox = new DuiPictureBox();
					this._loadingPictureBox.AutoSize = false;
					this._loadingPictureBox.BackgroundImageLayout = ImageLayout.Center;
					if (this.loadingTempImage == null)
						this.loadingTempImage = new Bitmap(loadingImage);
					this._loadingPictureBox.Location = new Point(14, 9);
					this._loadingPictureBox.Size = new Size(16, 16);
					this._loadingPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
					this._loadingPictureBox.VisibleChanged += (s, e) => {
						标签内部布局();
					};
				}
				return this._loadingPictureBox;
			}
		}

		public DuiLabel LblTitle {
			get {
				if ((this._lblTitle == null) || this._lblTitle.IsDisposed) {
					try {
						this._lblTitle = new DuiLabel();
						this._lblTitle.Text = "正在加载...";
						this._lblTitle.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
						this._lblTitle.TextAlign = ContentAlignment.MiddleLeft;
						this._lblTitle.TextInnerPadding = new Padding(12, 0, 0, 0);
						this._lblTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
						this._lblTitle.AutoSize = false;
						this._lblTitle.Height = 18;
						// For example, with width 267, the icon visible, Left 14 and Width 16: 267
						// - 26 - 30 = 211.
						this._lblTitle.Width = this.Width - 26 - ((!(this.LoadingPictureBox.Visible || this.LoadingPictureBox2.Visible)) ? 10 : (this.LoadingPictureBox.Left + this.LoadingPictureBox.Width));
						this._lblTitle.Top = this.Height / 2 - this._lblTitle.Height / 2;
						// With the icon visible: 16 + 14 - 5 = 25. With no icon shown: 5.
						this._lblTitle.Left = this._lblTitle.Left = (!(this.LoadingPictureBox.Visible || this.LoadingPictureBox2.Visible)) ? 5 : (this.LoadingPictureBox.Width + this.LoadingPictureBox.Left - 5);
					} catch (Exception ex) {
					}
				}
				return this._lblTitle;
			}
		}

		/// <summary>
		/// Close button with MouseEventBubble turned off. Its press and release set the host's
		/// canMoveMode to 0 and back to 1 around the click.
		/// </summary>
		public DuiButton CloseButton {
			get {
				if ((this._closeButton == null) || this._closeButton.IsDisposed) {
					this._closeButton = new DuiButton();
					this._closeButton.Visible = true;
					this._closeButton.MouseEventBubble = false;
					this._closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
					this._closeButton.NormalImage = Resources.ChromeClose;
					this._closeButton.HoverImage = Resources.ChromeCloseHover;
					this._closeButton.PressedImage = Resources.ChromeClosePress;
					this._closeButton.MouseDown += (s1, e1) => {
						if (this.HostChromeTab != null)
							this.HostChromeTab.canMoveMode = 0;
					};
					this._closeButton.MouseUp += (s1, e1) => {
						if (this.HostChromeTab != null)
							this.HostChromeTab.canMoveMode = 1;
					};
					this._closeButton.MouseClick += (s, e) => {
						ChromeTab chromeTab = this.HostChromeTab;
						// The last remaining tab is never deleted by this button.
						if ((chromeTab != null) && this.HostChromeTab.ChromeTabItems.Count >= 2) {

							chromeTab.DelItem(this);
							chromeTab.canMoveMode = 1;
						}
					};
				}
				return this._closeButton;
			}
		}

		/// <summary>
		/// A left press deselects the previous item, selects this one and starts fading out the
		/// host's add button. A right press records this tab as the menu target and opens ItemMenu
		/// at the click point on screen. Both cases then raise myitemmousedown.
		/// </summary>
		public void TabItemMouseDown(object sender, DuiMouseEventArgs e) {
			ChromeTab chromeTab = this.HostChromeTab;
			if (chromeTab == null)
				return;
			chromeTab.canMoveMode = 0;

			if (e.Button == MouseButtons.Left) {
				this.isleftdown = true;
				var item = (DuiButton)sender;
				this.MovingOneItem = item;
				if (chromeTab.SelectedItem != null) {
					chromeTab.SelectedItem.IsSelected = false;

				}
				chromeTab.SelectedItem = this;
				this.IsSelected = true;

				// Tag holds the slot position the tab returns to on release. MouseMove replaces it
				// when it swaps with a neighbour.
				item.Tag = item.Location;
				// For example, a press at (40,10) inside the tab stores (-40,-10).
				this.MouseXY = new Point(-e.X, -e.Y);
				this._isshowaddbutton = false;
				// DoEffect keeps calling the callback while it returns true. Opacity falls by 0.1
				// per step from its current value, and a release that sets _isshowaddbutton stops
				// the loop early.
				chromeTab.BtnAdd.DoEffect(()=> {
					if (this._isshowaddbutton) {
						return false;
					} else {
						if (this._btnOpacity > 0f) {
							// 透明度减一
							this._btnOpacity -= 0.1f;
							chromeTab.BtnAdd.ImageAttribute = ImageEffects.ChangeOpacity(this._btnOpacity);
							return true;
						} else {
							return false;
						}
					}
				});
			} else if (e.Button == MouseButtons.Right) {

				chromeTab.MenuSelecteditem = this;
				if (chromeTab.ItemMenu != null) {
					chromeTab.ItemMenu.Show(new Point(this.LocationToScreen.X + e.Location.X, this.LocationToScreen.Y + e.Location.Y));
				}

			}
			if (this.myitemmousedown != null) {
				this.myitemmousedown(e);
			}
		}

		private void TabItemMouseMove(object sender, DuiMouseEventArgs e) {
			try {
				// A pointer within the overlap width at the left edge sends the tab behind its
				// neighbour.
				if (e.X < this.HostChromeTab._overlapWidth2) {
					this.SendToBack();
				}
			} catch (Exception ex) {

			}
			if (e.Button == MouseButtons.Left && this.isleftdown) {

				var item = (DuiButton)sender;
				Point newLocation = (Point)(item.Tag ?? default(Point));
				// 获取并存储当前显示的 TabItem
				var chromeTab = this.HostChromeTab;
				if (chromeTab == null)
					return;
				// 计算新的 PictureLocation
				var newMyLocation = chromeTab.FindMoveItemForitem(this);
				if (newMyLocation != null && !newMyLocation.IsMove) {
					item.Tag = newMyLocation.Location;
					// 交换 _tabItems 的位置
					var temp = newMyLocation.NewTabPageIndex;
					newMyLocation.NewTabPageIndex = this.NewTabPageIndex;
					this.NewTabPageIndex = temp;
					// 重新位置 TabItem
					newMyLocation.IsMove = true;
					newMyLocation.DoEffect(newMyLocation.Left, newLocation.X, 120, "Left", (a) => {
						// 特效结束
						if (newMyLocation.Left == newLocation.X) {
							newMyLocation.IsMove = false;
						}
					});

				}

				// 计算 Item 在屏幕上的位置
				Point screen = Control.MousePosition;
				// For example, mouse at (500,20) on screen with offset (-40,-10) gives (460,10),
				// which is then converted to host coordinates.
				screen.Offset(this.MouseXY.X, this.MouseXY.Y);
				// 计算 Item 在容器中的位置（相对于底部容器）
				Point client = chromeTab.PointToClient(screen);
				// 限制 X 属性
				if (client.X > chromeTab.Width - item.Width) {
					client.X = chromeTab.Width - item.Width;
				}
				if (client.X < 0) {
					client.X = 0;
				}
				// 限制 Y 属性
				if ((client.Y > 35) | (client.Y < -35)) {
					item.Location = new Point(client.X, 0);
				} else {
					item.Location = new Point(client.X, 0);
				}

				// 改变 Item 的 X 属性
			}
		}

		/// <summary>
		/// A left release ends the drag, fades the add button back in by 0.1 per step up to 1, and
		/// animates Left to the X stored in Tag.
		/// </summary>
		private void TabItemMouseUp(object sender, DuiMouseEventArgs e) {
			if (this.HostChromeTab != null)
				this.HostChromeTab.canMoveMode = 1;
			if (e.Button == MouseButtons.Left) {

				this.isleftdown = false;

				var chromeTab = this.HostChromeTab;
				if (chromeTab == null)
					return;

				this._isshowaddbutton = true;
				chromeTab.BtnAdd.DoEffect(()=> {
					if (!this._isshowaddbutton) {
						return false;
					} else {
						if (this._btnOpacity < 1) {
							// 透明度加一
							this._btnOpacity += 0.1f;
							chromeTab.BtnAdd.ImageAttribute = ImageEffects.ChangeOpacity(this._btnOpacity);
							return true;
						} else {
							return false;
						}
					}
				});

				// 计算新的 TabItem 在容器的位置
				var item = (DuiButton)sender;
				var newLocation = (Point)(this.Tag ?? default(Point));
				item.DoEffect(item.Left, newLocation.X, 120, "Left", (a) => { });
			}
		}

		/// <summary>
		/// Always returns null. It does nothing while IsLoading is true. Otherwise it shows the
		/// spinner box and runs a loop through MyThread. Each frame sleeps 22 ms, rotates
		/// loadingTempImage and sets the image on the UI thread through Invoke.
		/// </summary>
		public object startLoading() {
			object functionReturnValue = null;
			if (this.IsLoading)
				return functionReturnValue;
			this.LoadingPictureBox2.Visible = true;
			this.LoadingPictureBox.Visible = false;
			if (this.loadingTempImage == null)
				this.loadingTempImage = new Bitmap(this.loadingImage);

			// 设置线程状态
			this.IsLoading = true;
			功能函数_新_.MyThread(this, (s, e) => {
				while (this.IsLoading) {
					// 休眠一数ms
					Thread.Sleep(22);
					// At 348 the angle steps to 360. The next frame fails the check and resets it
					// to 12.
					if (this.loadingTempAngel < 360f) {
						this.loadingTempAngel += 12f;
					} else {
						this.loadingTempAngel = 12f;
					}
					this.Invoke(new MethodInvoker(() => {
						Image oldImage = this.LoadingPictureBox2.Image;
						this.LoadingPictureBox2.Image = ImageEffects.RotateImage(this.loadingTempImage, this.loadingTempAngel, this.loadingTempSize);
						if (oldImage != null)
							oldImage.Dispose();
					}));
				}
				// Runs once the loop exits, so a tab that has stopped loading shows no spinner
				// frame.
				this.Invoke(new MethodInvoker(() => {
					this.LoadingPictureBox2.Image = null;
				}));
			}, null);
			return functionReturnValue;
		}

		/// <summary>
		/// Same rule as the close button: deletes only while the host has at least two items.
		/// Always returns null.
		/// </summary>
		public object goCloseClick() {
			object functionReturnValue = null;
			ChromeTab chromeTab = this.HostChromeTab;
			if ((chromeTab != null) && this.HostChromeTab.ChromeTabItems.Count >= 2) {

				chromeTab.DelItem(this);
				chromeTab.canMoveMode = 1;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Puts a dark mask (alpha 20) docked over the tab and fades its opacity. Hovering raises
		/// it by 0.1 up to 0.8, a press jumps to 1, and release or leave lowers it by 0.1 to 0. A
		/// selected tab keeps the mask at 0.
		/// </summary>
		private void initFadeStyle(DuiButton btn) {
			btn.HoverColor = new Color();
			btn.PressColor = new Color();
			// 初始化 MaskPictureBox
			DuiPictureBox picture = new DuiPictureBox();
			picture.BackColor = Color.FromArgb(20, 50, 50, 50);
			picture.Size = btn.Size;
			picture.Left = 0;
			picture.Top = 0;
			picture.Dock = DockStyle.Fill;
			picture.ImageAttribute = ImageEffects.ChangeOpacity(0f);
			picture.MouseEnter += (s, e) => {
				if (this.IsSelected) {
					picture.ImageAttribute = ImageEffects.ChangeOpacity(0f);
				} else {
					this.isShow = true;
					picture.DoEffect(() => {
						if (!isShow) {
							return false;
						} else {
							// Eight steps from 0 reach about 0.8. The else branch then pins the
							// value to exactly 0.8.
							if (this.opacityValue < 0.8f) {
								// 透明度加一
								this.opacityValue += 0.1f;
								picture.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
								return true;
							} else {
								this.opacityValue = 0.8f;
								picture.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
								return false;
							}
						}
					});
				}
			};
			picture.MouseDown += (s, e) => {
				if (this.IsSelected) {
					picture.ImageAttribute = ImageEffects.ChangeOpacity(0f);
				} else {
					// Setting isShow to true stops any running fade-out. opacityValue is left
					// unchanged, so the next fade-out starts from that value rather than from 1.
					this.isShow = false;
					this.isShow = true;
					picture.ImageAttribute = ImageEffects.ChangeOpacity(1f);
				}
			};
			picture.MouseUp += (s, e) => {
				if (this.IsSelected) {
					picture.ImageAttribute = ImageEffects.ChangeOpacity(0f);
				} else {
					this.isShow = false;
					picture.DoEffect(() => {
						if (isShow) {
							return false;
						} else {
							// Below 0.1 the mask is set to exactly 0 and the loop ends, which
							// absorbs float drift from the repeated subtractions.
							if (this.opacityValue < 0.1f) {
								picture.ImageAttribute = ImageEffects.ChangeOpacity(0f);
								return false;
							} else {
								// 透明度减一
								this.opacityValue -= 0.1f;
								picture.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
								return true;
							}

						}
					});
				}
			};
			picture.MouseLeave += (s, e) => {
				if (this.IsSelected) {
					picture.ImageAttribute = ImageEffects.ChangeOpacity(0f);
				} else {
					this.isShow = false;
					picture.DoEffect(() => {
						if (isShow) {
							return false;
						} else {
							if (this.opacityValue < 0.1f) {
								picture.ImageAttribute = ImageEffects.ChangeOpacity(0f);
								return false;
							} else {
								// 透明度减一
								this.opacityValue -= 0.1f;
								picture.ImageAttribute = ImageEffects.ChangeOpacity(this.opacityValue);
								return true;
							}

						}
					});
				}
			};
			btn.Controls.Add(picture);
			picture.BringToFront();
		}

		/// <summary>
		/// Later assignments override earlier ones. For a 267x38 tab with the icon visible: close
		/// Left 242, icon at (25,11), title Left 16 + 25 - 5 = 36. The spinner box copies the icon
		/// location.
		/// </summary>
		private void 标签内部布局() {
			this.CloseButton.Left = this.Width - 25;
			this.CloseButton.Top = this.Height / 2 - this.CloseButton.Height / 2;
			this.LoadingPictureBox.Location = new Point(13, this.Height / 2 - this.LoadingPictureBox.Height / 2);
			this.LblTitle.Width = this.Width - 26 - ((!(this.LoadingPictureBox.Visible || this.LoadingPictureBox2.Visible)) ? 10 : (this.LoadingPictureBox.Left + this.LoadingPictureBox.Width));
			this.LblTitle.Top = this.Height / 2 - this.LblTitle.Height / 2;
			this.LblTitle.Left = this.LblTitle.Left = (!(this.LoadingPictureBox.Visible || this.LoadingPictureBox2.Visible)) ? 5 : (this.LoadingPictureBox.Width + this.LoadingPictureBox.Left - 5);
			this.CloseButton.Left = this.Width - 25;
			this.LoadingPictureBox.Left = 25;
			this.LblTitle.Left = this.LblTitle.Left = (!(this.LoadingPictureBox.Visible || this.LoadingPictureBox2.Visible)) ? 5 : (this.LoadingPictureBox.Width + this.LoadingPictureBox.Left - 5);
			// The title fills the gap from the icon's right edge to the close button: 267 - 25 -
			// 16 - (267 - 242) = 201.
			this.LblTitle.Width = this.Width - this.LoadingPictureBox.Left - this.LoadingPictureBox.Width - (this.Width - this.CloseButton.Left);
			this.LoadingPictureBox2.Location = this.LoadingPictureBox.Location;
		}

		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Borders.AllWidth = 0;
			this.Borders.BottomWidth = 0;
			this.Borders.LeftWidth = 0;
			this.Borders.RightWidth = 0;
			this.Borders.TopWidth = 0;
			this.Size = new Size(267, 38);
		}

		private System.Windows.Forms.Timer _Timer1;

		internal virtual System.Windows.Forms.Timer Timer1 {
			get {
				return _Timer1;
			}
			// A Synchronized instance accessor takes a lock on this instance, so concurrent sets
			// run one at a time.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				this._Timer1 = value;
			}
		}
	}
}
