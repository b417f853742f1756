/*
 * Runs a tab strip drawn with DSkin's DirectUI layer. It keeps a collection of ChromeTabItem
 * objects, adds each new item as a DUI child and as a ChromeWebTabPage in a linked
 * DSkinTabControl, and places items by their NewTabPageIndex slot rather than their collection
 * position. Adding an item starts a grow animation that blocks SetPositions through isSetPosition
 * until it finishes. Closing goes through DelItem, which moves the selection, shifts later slots
 * down, raises ItemRemove and disposes the item's browser, panels and form. SetPositions shares
 * the strip width among the tabs and can hand its final rearrange to a background watcher, which a
 * version counter cancels. Mouse, drag-drop and add-button input reach subscribers through events
 * with hand-written compare-exchange accessors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DSkin;
using DSkin.Common;
using DSkin.Forms;
using velronia.DSkinChrome.MyDSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using Resources = velronia.My.Resources.Resources;

namespace velronia.DSkinChrome.ChromeTab
{
    /// <summary>
    /// Tab strip control whose tabs and add button are DirectUI children in DUIControls. It
    /// implements ISupportInitialize so that EndInit can run a first layout once designer-set items
    /// and properties are in place.
    /// </summary>
    [Designer(typeof(ChromeTabDesigner))]
    [ToolboxBitmap(typeof(TabControl))]
    public class ChromeTab : DSkinBaseControl, ISupportInitialize
    {

        /// <summary>
        /// The five underscore-prefixed delegate types back the underscore-prefixed events below.
        /// Of these, _mouseDown and _mouseDoubleClick are raised from this control's own MouseDown
        /// and DoubleClick handlers.
        /// </summary>
        public new delegate void _mouseMoveEventHandler(object sender, MouseEventArgs e);

        public new delegate void _mouseDownEventHandler(object sender, MouseEventArgs e);

        public new delegate void _mouseUpEventHandler();

        public new delegate void _mouseWheelEventHandler(object sender, MouseEventArgs e);

        public new delegate void _mouseDoubleClickEventHandler();

        /// <summary>
        /// Carries only the MouseEventArgs, with no sender, unlike _mouseDownEventHandler.
        /// </summary>
        public delegate void itemmousedownEventHandler(MouseEventArgs e);


        /// <summary>
        /// Takes no arguments: the click on BtnAdd is reported, and creating the tab is left to
        /// subscribers.
        /// </summary>
        public delegate void addClickEventHandler();

        /// <summary>
        /// Shared signature of ItemTabIndexChangedEven, SelectedItemCaptionChangedEven,
        /// AddTabItemsEven and DelTabItemsEven, each passing the tab concerned.
        /// </summary>
        public delegate void TabItemEvenHandle(ChromeTabItem e);

        /// <summary>
        /// DelItem fills url with the closing tab's main-frame URL and name with its Title.
        /// </summary>
        public delegate void ItemRemoveEventHandler(string url, string name);

        /// <summary>
        /// The two flags report whether back and forward navigation are possible. The SelectedItem
        /// setter reads them from the selected page's WebBrowser.
        /// </summary>
        public delegate void BorwserHandle(ChromeTabItem e, bool iscanback, bool iscanforword);



        /// <summary>
        /// Upper bound on a tab's width in all three width computations. It is also the slot pitch
        /// used for the starting Left of a new tab and of BtnAdd. For example, with 3 tabs a new
        /// tab starts at Left 440.
        /// </summary>
        public int TabItemWidth = 220;

        /// <summary>
        /// Pixels per animation step. The add animation adds it to the width and the close
        /// animation subtracts it. The field is shared and never reset, so any change made by one
        /// animation carries into the next.
        /// </summary>
        public int animationSpeed = 35;
        /// <summary>
        /// Added to animationSpeed on each grow step and subtracted on each shrink step. At the
        /// default 0 both animations move at a constant speed.
        /// </summary>
        public int animation加速度 = 0;
        /// <summary>
        /// Passed as the third argument of the DoEffect calls in SetPositions and SetPosition2.
        /// </summary>
        public int animation间隔 = 100;

        public int canMoveMode = 1;
        /// <summary>
        /// Backing delegates of the custom events. The accessors below replace them with
        /// compare-exchange, and the raisers in this class invoke the field directly after a null
        /// test.
        /// </summary>
        private _mouseMoveEventHandler _mouseMoveEvent;
        private _mouseDownEventHandler _mouseDownEvent;
        private _mouseUpEventHandler _mouseUpEvent;
        private _mouseWheelEventHandler _mouseWheelEvent;
        private _mouseDoubleClickEventHandler _mouseDoubleClickEvent;

        private itemmousedownEventHandler itemmousedownEvent;

        private addClickEventHandler addClickEvent;

        private ItemRemoveEventHandler ItemRemoveEvent;



        /// <summary>
        /// Every custom event in this class uses this same accessor pair. A subscriber added twice
        /// is called twice, because Delegate.Combine keeps duplicates.
        /// </summary>
        public event _mouseMoveEventHandler _mouseMove
        {
            add
            {
                _mouseMoveEventHandler mouseMoveEventHandler = this._mouseMoveEvent;
                _mouseMoveEventHandler mouseMoveEventHandler2;
                do
                {
                    mouseMoveEventHandler2 = mouseMoveEventHandler;
                    _mouseMoveEventHandler value2 = (_mouseMoveEventHandler)Delegate.Combine(mouseMoveEventHandler2, value);
                    // CompareExchange retries until no other thread has changed the handler list
                    // between the read and the write, so a concurrent subscription is never lost.
                    mouseMoveEventHandler = Interlocked.CompareExchange<_mouseMoveEventHandler>(ref this._mouseMoveEvent, value2, mouseMoveEventHandler2);
                }
                while (mouseMoveEventHandler != mouseMoveEventHandler2);
            }
            // Delegate.Remove takes out the last matching entry in the invocation list. Removing a
            // handler that was never added returns the list unchanged, so the loop ends after one
            // pass.
            remove
            {
                _mouseMoveEventHandler mouseMoveEventHandler = this._mouseMoveEvent;
                _mouseMoveEventHandler mouseMoveEventHandler2;
                do
                {
                    mouseMoveEventHandler2 = mouseMoveEventHandler;
                    _mouseMoveEventHandler value2 = (_mouseMoveEventHandler)Delegate.Remove(mouseMoveEventHandler2, value);
                    mouseMoveEventHandler = Interlocked.CompareExchange<_mouseMoveEventHandler>(ref this._mouseMoveEvent, value2, mouseMoveEventHandler2);
                }
                while (mouseMoveEventHandler != mouseMoveEventHandler2);
            }
        }

        /// <summary>
        /// Raised by 控件物体控制_MouseDown with the original sender and MouseEventArgs of the control's
        /// MouseDown.
        /// </summary>
        public event _mouseDownEventHandler _mouseDown
        {
            add
            {
                _mouseDownEventHandler mouseDownEventHandler = this._mouseDownEvent;
                _mouseDownEventHandler mouseDownEventHandler2;
                do
                {
                    mouseDownEventHandler2 = mouseDownEventHandler;
                    _mouseDownEventHandler value2 = (_mouseDownEventHandler)Delegate.Combine(mouseDownEventHandler2, value);
                    mouseDownEventHandler = Interlocked.CompareExchange<_mouseDownEventHandler>(ref this._mouseDownEvent, value2, mouseDownEventHandler2);
                }
                while (mouseDownEventHandler != mouseDownEventHandler2);
            }
            remove
            {
                _mouseDownEventHandler mouseDownEventHandler = this._mouseDownEvent;
                _mouseDownEventHandler mouseDownEventHandler2;
                do
                {
                    mouseDownEventHandler2 = mouseDownEventHandler;
                    _mouseDownEventHandler value2 = (_mouseDownEventHandler)Delegate.Remove(mouseDownEventHandler2, value);
                    mouseDownEventHandler = Interlocked.CompareExchange<_mouseDownEventHandler>(ref this._mouseDownEvent, value2, mouseDownEventHandler2);
                }
                while (mouseDownEventHandler != mouseDownEventHandler2);
            }
        }

        /// <summary>
        /// Subscribers of this event receive no arguments.
        /// </summary>
        public event _mouseUpEventHandler _mouseUp
        {
            add
            {
                _mouseUpEventHandler mouseUpEventHandler = this._mouseUpEvent;
                _mouseUpEventHandler mouseUpEventHandler2;
                do
                {
                    mouseUpEventHandler2 = mouseUpEventHandler;
                    _mouseUpEventHandler value2 = (_mouseUpEventHandler)Delegate.Combine(mouseUpEventHandler2, value);
                    mouseUpEventHandler = Interlocked.CompareExchange<_mouseUpEventHandler>(ref this._mouseUpEvent, value2, mouseUpEventHandler2);
                }
                while (mouseUpEventHandler != mouseUpEventHandler2);
            }
            remove
            {
                _mouseUpEventHandler mouseUpEventHandler = this._mouseUpEvent;
                _mouseUpEventHandler mouseUpEventHandler2;
                do
                {
                    mouseUpEventHandler2 = mouseUpEventHandler;
                    _mouseUpEventHandler value2 = (_mouseUpEventHandler)Delegate.Remove(mouseUpEventHandler2, value);
                    mouseUpEventHandler = Interlocked.CompareExchange<_mouseUpEventHandler>(ref this._mouseUpEvent, value2, mouseUpEventHandler2);
                }
                while (mouseUpEventHandler != mouseUpEventHandler2);
            }
        }

        public event _mouseWheelEventHandler _mouseWheel
        {
            add
            {
                _mouseWheelEventHandler mouseWheelEventHandler = this._mouseWheelEvent;
                _mouseWheelEventHandler mouseWheelEventHandler2;
                do
                {
                    mouseWheelEventHandler2 = mouseWheelEventHandler;
                    _mouseWheelEventHandler value2 = (_mouseWheelEventHandler)Delegate.Combine(mouseWheelEventHandler2, value);
                    mouseWheelEventHandler = Interlocked.CompareExchange<_mouseWheelEventHandler>(ref this._mouseWheelEvent, value2, mouseWheelEventHandler2);
                }
                while (mouseWheelEventHandler != mouseWheelEventHandler2);
            }
            remove
            {
                _mouseWheelEventHandler mouseWheelEventHandler = this._mouseWheelEvent;
                _mouseWheelEventHandler mouseWheelEventHandler2;
                do
                {
                    mouseWheelEventHandler2 = mouseWheelEventHandler;
                    _mouseWheelEventHandler value2 = (_mouseWheelEventHandler)Delegate.Remove(mouseWheelEventHandler2, value);
                    mouseWheelEventHandler = Interlocked.CompareExchange<_mouseWheelEventHandler>(ref this._mouseWheelEvent, value2, mouseWheelEventHandler2);
                }
                while (mouseWheelEventHandler != mouseWheelEventHandler2);
            }
        }

        /// <summary>
        /// Raised only from 用于实现控件双击最大化, and only after its cursor-position test passes.
        /// </summary>
        public event _mouseDoubleClickEventHandler _mouseDoubleClick
        {
            add
            {
                _mouseDoubleClickEventHandler mouseDoubleClickEventHandler = this._mouseDoubleClickEvent;
                _mouseDoubleClickEventHandler mouseDoubleClickEventHandler2;
                do
                {
                    mouseDoubleClickEventHandler2 = mouseDoubleClickEventHandler;
                    _mouseDoubleClickEventHandler value2 = (_mouseDoubleClickEventHandler)Delegate.Combine(mouseDoubleClickEventHandler2, value);
                    mouseDoubleClickEventHandler = Interlocked.CompareExchange<_mouseDoubleClickEventHandler>(ref this._mouseDoubleClickEvent, value2, mouseDoubleClickEventHandler2);
                }
                while (mouseDoubleClickEventHandler != mouseDoubleClickEventHandler2);
            }
            remove
            {
                _mouseDoubleClickEventHandler mouseDoubleClickEventHandler = this._mouseDoubleClickEvent;
                _mouseDoubleClickEventHandler mouseDoubleClickEventHandler2;
                do
                {
                    mouseDoubleClickEventHandler2 = mouseDoubleClickEventHandler;
                    _mouseDoubleClickEventHandler value2 = (_mouseDoubleClickEventHandler)Delegate.Remove(mouseDoubleClickEventHandler2, value);
                    mouseDoubleClickEventHandler = Interlocked.CompareExchange<_mouseDoubleClickEventHandler>(ref this._mouseDoubleClickEvent, value2, mouseDoubleClickEventHandler2);
                }
                while (mouseDoubleClickEventHandler != mouseDoubleClickEventHandler2);
            }
        }

        public event itemmousedownEventHandler itemmousedown
        {
            add
            {
                itemmousedownEventHandler itemmousedownEventHandler = this.itemmousedownEvent;
                itemmousedownEventHandler itemmousedownEventHandler2;
                do
                {
                    itemmousedownEventHandler2 = itemmousedownEventHandler;
                    itemmousedownEventHandler value2 = (itemmousedownEventHandler)Delegate.Combine(itemmousedownEventHandler2, value);
                    itemmousedownEventHandler = Interlocked.CompareExchange<itemmousedownEventHandler>(ref this.itemmousedownEvent, value2, itemmousedownEventHandler2);
                }
                while (itemmousedownEventHandler != itemmousedownEventHandler2);
            }
            remove
            {
                itemmousedownEventHandler itemmousedownEventHandler = this.itemmousedownEvent;
                itemmousedownEventHandler itemmousedownEventHandler2;
                do
                {
                    itemmousedownEventHandler2 = itemmousedownEventHandler;
                    itemmousedownEventHandler value2 = (itemmousedownEventHandler)Delegate.Remove(itemmousedownEventHandler2, value);
                    itemmousedownEventHandler = Interlocked.CompareExchange<itemmousedownEventHandler>(ref this.itemmousedownEvent, value2, itemmousedownEventHandler2);
                }
                while (itemmousedownEventHandler != itemmousedownEventHandler2);
            }
        }



        /// <summary>
        /// Raised by BtnAdd_MouseClick on each click of the add button.
        /// </summary>
        public event addClickEventHandler addClick
        {
            add
            {
                addClickEventHandler addClickEventHandler = this.addClickEvent;
                addClickEventHandler addClickEventHandler2;
                do
                {
                    addClickEventHandler2 = addClickEventHandler;
                    addClickEventHandler value2 = (addClickEventHandler)Delegate.Combine(addClickEventHandler2, value);
                    addClickEventHandler = Interlocked.CompareExchange<addClickEventHandler>(ref this.addClickEvent, value2, addClickEventHandler2);
                }
                while (addClickEventHandler != addClickEventHandler2);
            }
            remove
            {
                addClickEventHandler addClickEventHandler = this.addClickEvent;
                addClickEventHandler addClickEventHandler2;
                do
                {
                    addClickEventHandler2 = addClickEventHandler;
                    addClickEventHandler value2 = (addClickEventHandler)Delegate.Remove(addClickEventHandler2, value);
                    addClickEventHandler = Interlocked.CompareExchange<addClickEventHandler>(ref this.addClickEvent, value2, addClickEventHandler2);
                }
                while (addClickEventHandler != addClickEventHandler2);
            }
        }

        /// <summary>
        /// Raised on both close paths of DelItem, after the item leaves ChromeTabItems and before
        /// its browser is disposed.
        /// </summary>
        public event ItemRemoveEventHandler ItemRemove
        {
            add
            {
                ItemRemoveEventHandler ItemRemoveEventHandler = this.ItemRemoveEvent;
                ItemRemoveEventHandler ItemRemoveEventHandler2;
                do
                {
                    ItemRemoveEventHandler2 = ItemRemoveEventHandler;
                    ItemRemoveEventHandler value2 = (ItemRemoveEventHandler)Delegate.Combine(ItemRemoveEventHandler2, value);
                    ItemRemoveEventHandler = Interlocked.CompareExchange<ItemRemoveEventHandler>(ref this.ItemRemoveEvent, value2, ItemRemoveEventHandler2);
                }
                while (ItemRemoveEventHandler != ItemRemoveEventHandler2);
            }
            remove
            {
                ItemRemoveEventHandler ItemRemoveEventHandler = this.ItemRemoveEvent;
                ItemRemoveEventHandler ItemRemoveEventHandler2;
                do
                {
                    ItemRemoveEventHandler2 = ItemRemoveEventHandler;
                    ItemRemoveEventHandler value2 = (ItemRemoveEventHandler)Delegate.Remove(ItemRemoveEventHandler2, value);
                    ItemRemoveEventHandler = Interlocked.CompareExchange<ItemRemoveEventHandler>(ref this.ItemRemoveEvent, value2, ItemRemoveEventHandler2);
                }
                while (ItemRemoveEventHandler != ItemRemoveEventHandler2);
            }
        }



        /// <summary>
        /// Set to the newly added item when that item's grow animation finishes.
        /// </summary>
        public ChromeTabItem rightestItem; //最右边的标签
        public ChromeTabItem rightest2Item;
        internal bool isBKG;
        /// <summary>
        /// Applied by setForeColor to the title label of every tab that is not selected.
        /// </summary>
        public Color titleForeColor = Color.Black;
        public int itemCountStep = 0;
        /// <summary>
        /// Set to 1 in _chromeTabItemsItemAdded and cleared by the last step of the grow animation.
        /// While it is 1, SetPositions returns at once.
        /// </summary>
        public int isSetPosition;
        /// <summary>
        /// In 新窗口模式, DelItem sets this to the BrowserForm of the tab that becomes selected after
        /// the selected tab closes.
        /// </summary>
        public BrowserForm NowBrowserForm;
        /// <summary>
        /// 1 by default and while the rightmost tab shrinks. It is 0 after that animation ends, and
        /// during the delayed SetPositions call on the other close path.
        /// </summary>
        public int delIng = 1;

        #region [ FIELDS ]

        /// <summary>
        /// Page host. Several methods address its TabPages by the item's collection index, so its
        /// pages are expected to line up with ChromeTabItems one for one.
        /// </summary>
        private DSkinTabControl _chromeTabControl;

        private DSkinContextMenuStrip _itemMenu;

        private DSkinContextMenuStrip _browserMenu;

        private DSkinTextBox _txtUrl;

        private FlashDButton _btnAdd;

        public string HomeUrl = "https://movie.douban.com/subject/1401118/";
        /// <summary>
        /// Read through OverlapWidth by the add-animation width and the Name value in SetPosition2.
        /// The ChromeTheme setter sets it to 0 or 15.
        /// </summary>
        private int _overlapWidth = 32;
        /// <summary>
        /// Overlap used for tab width and placement in SetPositions and SetPosition2. At the
        /// default 0 the slot pitch equals the tab width, so tabs sit edge to edge.
        /// </summary>
        public int _overlapWidth2 = 0;
        /// <summary>
        /// Starts as Chrome. Because the setter returns early on an equal value, assigning Chrome
        /// at startup does not run ChangedChromeThreme.
        /// </summary>
        private ChromeTheme _chromeTheme = ChromeTheme.Chrome;
        private Collection<ChromeTabItem> _chromeTabItems;
        public int addIng;
        /// <summary>
        /// DelItem writes this directly to clear the selection without running the setter's page
        /// sync or its events.
        /// </summary>
        private ChromeTabItem _selectedtem;

        private ChromeTabItem _menuSelecteditem;

        private float _btnOpacity = 1f;

        private bool _isshowaddbutton = true;

        /// <summary>
        /// Layout version. Each SetPositions call that gets past the isSetPosition test increments
        /// it, and a delayed watcher quits once it differs from the value the watcher captured. The
        /// watcher thread reads it with VolatileRead.
        /// </summary>
        private int 延迟排列版本;

        #endregion [ FIELDS ]


        #region [  初始化 ]
        /// <summary>
        /// The constructor sets this to null, so Dispose disposes it only if something assigns a
        /// container later.
        /// </summary>
        private IContainer components = null;
        #endregion [  初始化 ]

        #region [  释放 ]
        /// <summary>
        /// Disposes components when they exist, then hands over to the base control's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region [  初始化 ]

        private layer_draglink c = new layer_draglink();


        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.ResumeLayout(false);
        }
        /// <summary>
        /// BtnAdd is added to DUIControls before any tab exists. Reading the property here creates
        /// the button, so its Height is the control height at construction.
        /// </summary>
        public ChromeTab()
        {
            InitializeComponent();
            this.DUIControls.Add(this.BtnAdd);
            this.AllowDrop = true;
            this.DragEnter += ChromeTab_DragEnter;
            this.DragDrop += ChromeTab_DragDrop;
            this.DragLeave += ChromeTab_DragLeave;

            this.components = null;
            this.DoubleClick += new EventHandler(this.用于实现控件双击最大化);

            this.MouseLeave += delegate
            {
            };
            this.MouseDown += new MouseEventHandler(this.控件物体控制_MouseDown);
        }

        #endregion [  初始化 ]

        #region [  实例变量 ]



        /// <summary>
        /// Relayouts before raising SizeChanged, so subscribers see the new tab positions. Nothing
        /// moves while a grow animation holds isSetPosition at 1.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            this.SetPositions(0);
            base.OnSizeChanged(e);
        }

        #endregion [  实例变量 ]

        #region [  HTML5标签页 属性 ]

        public DSkinTabControl ChromeTabControl
        {
            get
            {
                return _chromeTabControl;
            }
            // Null is accepted. It turns off page creation in AddPageControl and the page sync in
            // the SelectedItem setter.
            set
            {
                _chromeTabControl = value;

                if (_chromeTabControl != null)
                {
                    // Shrinks the hosted tab control's own headers to 1x1 so that only this strip
                    // shows.
                    _chromeTabControl.ItemSize = new Size(1, 1);
                }
            }
        }

        /// <summary>
        ///     标签项上下文菜单。
        /// </summary>
        public DSkinContextMenuStrip ItemMenu
        {
            get
            {
                return _itemMenu;
            }
            set
            {
                _itemMenu = value;
            }
        }

        /// <summary>
        ///     浏览器上下文菜单。
        /// </summary>
        public DSkinContextMenuStrip BrowserMenu
        {
            get
            {
                return _browserMenu;
            }
            set
            {
                _browserMenu = value;
            }
        }

        /// <summary>
        ///     HTML5标签Url文本框。
        /// </summary>
        public DSkinTextBox TxtUrl
        {
            get { return _txtUrl; }
            set
            {
                _txtUrl = value;
            }
        }

        /// <summary>
        ///     添加新标签页的按钮。
        /// </summary>
        public FlashDButton BtnAdd
        {
            get
            {
                // Created on first access and again after disposal, so every reference goes
                // through this property.
                if (this._btnAdd == null || this._btnAdd.IsDisposed)
                {
                    this._btnAdd = new FlashDButton();
                    this._btnAdd.MouseEventBubble = false;
                    this._btnAdd.Location = new Point(0, 0);
                    // Height is taken when the button is created; later resizes do not update it.
                    this._btnAdd.Height = base.Height;

                    // The click handler is attached only to the instance created here, so a
                    // replacement button gets its own hookup when it is rebuilt.
                    this._btnAdd.MouseClick += new EventHandler<DuiMouseEventArgs>(this.BtnAdd_MouseClick);
                }

                return this._btnAdd;
            }
        }

        /// <summary>
        ///     Tab项交叉重叠区域大小。
        /// </summary>
        public int OverlapWidth
        {
            get
            {
                return _overlapWidth;
            }
            // The setter only stores the value and triggers no layout. The ChromeTheme setter
            // calls SetPositions itself after changing it.
            set
            {

                _overlapWidth = value;


            }
        }

        /// <summary>
        ///     Tab项样式；
        /// </summary>
        public ChromeTheme ChromeTheme
        {
            get
            {
                return _chromeTheme;
            }
            set
            {
                if (_chromeTheme == value)
                {
                    return;
                }

                // ChangedMove is set on every item before the new theme applies. SetPositions
                // clears it again.
                for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
                {
                    ChromeTabItems[i].ChangedMove = true;
                }
                _chromeTheme = value;

                // Only two themes have a case. Any other value only marks ChangedMove on the items
                // and is stored, with no restyle or layout.
                switch (_chromeTheme)
                {
                    case ChromeTheme.QQWebbrowser:
                        // This theme drops the overlap to 0, restyles, then relays out so the new
                        // tab sizes and positions take effect.
                        OverlapWidth = 0;
                        ChangedQQWebbrowserThreme();
                        SetPositions(0);
                        break;

                    // The Chrome theme sets the overlap to 15 before restyling and relaying out.
                    case ChromeTheme.Chrome:
                        OverlapWidth = 15;
                        ChangedChromeThreme();
                        SetPositions(0);
                        break;
                }
            }
        }

        /// <summary>
        /// Always returns null; the object return type carries no data.
        /// </summary>
        public object _修改颜色()
        {
            // Only the tab items are walked. BtnAdd shares DUIControls but is not a ChromeTabItem.
            foreach (ChromeTabItem current in this.ChromeTabItems)
            {
                // The selected tab takes the main form's BackColor so that it matches the window
                // beneath it, and the others become transparent. The cast throws
                // InvalidCastException unless 主程序 is a DSkinForm.
                current.BackColor = (current._isSelected ? ((DSkinForm)入口函数.主程序).BackColor : Color.Transparent);
            }
            return null;
        }



        /// <summary>
        ///     切换为Chrome样式。
        /// </summary>
        public void ChangedChromeThreme()
        {
            for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
            {
                ChromeTabItems[i].BackColor = Color.Transparent;

                ChromeTabItems[i].Borders.RightColor = Color.Transparent;

                ChromeTabItems[i].NormalImage = Resources.ChromeInactive;


                ChromeTabItems[i].HoverImage = Resources.ChromeInactive;
                ChromeTabItems[i].PressedImage = Resources.ChromeInactive;
            }



            // The add button switches to its three image states, has its text cleared and is
            // pinned to the top of the strip.
            this.BtnAdd.NormalImage = Resources.ChromeAddNormal;
            this.BtnAdd.HoverImage = Resources.ChromeAddHover;
            this.BtnAdd.PressedImage = Resources.ChromeAddPress;

            BtnAdd.Text = "";
            BtnAdd.Top = 0;




            if (SelectedItem != null)
            {
                this.SelectedItem.NormalImage = Resources.ChromeInactive;
                this.SelectedItem.HoverImage = Resources.ChromeInactive;
                this.SelectedItem.PressedImage = Resources.ChromeInactive;
            }
        }


        /// <summary>
        /// Gives tabs flat colours: no background image, and a right border line at alpha 50 as the
        /// only separator. The add button becomes a 27x27 pure-colour square with translucent white
        /// hover and press. Only the selected tab turns white.
        /// </summary>
        public void ChangedQQWebbrowserThreme()
        {

            for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
            {
                ChromeTabItems[i].BackgroundImage = null;
                ChromeTabItems[i].Borders.RightColor = Color.FromArgb(50, 0, 0, 0);
                ChromeTabItems[i].BackColor = Color.Transparent;
            }
            BtnAdd.IsPureColor = true;
            BtnAdd.Radius = 0;
            BtnAdd.BaseColor = Color.Transparent;
            BtnAdd.HoverColor = Color.FromArgb(100, 255, 255, 255);
            BtnAdd.PressColor = Color.FromArgb(150, 255, 255, 255);
            BtnAdd.ButtonBorderWidth = 0;
            BtnAdd.Size = new Size(27, 27);
            BtnAdd.ImageAlign = ContentAlignment.MiddleCenter;
            BtnAdd.Image = Resources.加;


            if (SelectedItem != null)
            {
                SelectedItem.BackColor = Color.White;
            }
        }
        #endregion [  HTML5标签页 属性 ]

        #region [  Tab标签子项集合 ]

        /// <summary>
        ///     获取Tab选项卡子项集合。
        /// </summary>
        [Description("标签项集合"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("DSkin")]
        public Collection<ChromeTabItem> ChromeTabItems
        {
            // Created on the first get. The two handlers are attached once at that point, so adds
            // and removes on this collection reach _chromeTabItemsItemAdded and
            // _chromeTabItemsItemRemoved.
            get
            {
                if (this._chromeTabItems == null)
                {
                    this._chromeTabItems = new Collection<ChromeTabItem>();
                    this._chromeTabItems.ItemAdded += new EventHandler<CollectionEventArgs<ChromeTabItem>>(this._chromeTabItemsItemAdded);
                    this._chromeTabItems.ItemRemoved += new EventHandler<CollectionEventArgs<ChromeTabItem>>(this._chromeTabItemsItemRemoved);
                }

                return this._chromeTabItems;
            }
        }


        private void _chromeTabItemsItemAdded(object sender, CollectionEventArgs<ChromeTabItem> e)
        {

            addIng = 1;
            // NewTabPageIndex is the logical slot. A new item always takes the last slot, because
            // the collection has already grown by one.
            e.Item.NewTabPageIndex = ChromeTabItems.Count - 1;
            // The page is created before the selection moves. When the SelectedItem setter then
            // runs, the new page already sits at the last TabPages index, and the sync can select
            // it.
            DUIControls.Add(e.Item);
            AddItemToPage(e.Item);
            // Deselects the previous tab, so only the new one is flagged IsSelected.
            if (SelectedItem != null)
            {
                SelectedItem.IsSelected = false;
            }
            SelectedItem = e.Item;
            SelectedItem.IsSelected = true;
            // This uses OverlapWidth, while SetPositions and SetPosition2 use _overlapWidth2, so
            // the final width can differ from the one the grow animation aims at.
            int itemWidth = (int)Math.Round(
                        Conversion.Fix(
                       ((this.Width + (ChromeTabItems.Count - 1) * OverlapWidth) - 50) * 1.0 / (ChromeTabItems.Count * 1.0)));

            // Example: Width 600, 3 tabs and OverlapWidth 15 give (600+30-50)/3 = 193.3, truncated
            // to 193. With 30 tabs the result is (600+435-50)/30 = 32.8, truncated to 32 and
            // raised to 35.
            if (itemWidth < 35)
            {
                itemWidth = 35;
            }

            // For example, Width 1200 with 2 tabs gives 582, which is capped at TabItemWidth 220.
            if (itemWidth > this.TabItemWidth)
            {
                itemWidth = this.TabItemWidth;
            }

            // Starts the new tab at the right edge of the slots it would take at full width.
            // SetPosition2 then sets Left again from its collection position.
            e.Item.Left = (this.ChromeTabItems.Count - 1) * this.TabItemWidth;

            // SetPosition2 resizes and places every tab by collection index. It also starts a
            // width effect on the highest-slot tab, which is this new one.
            SetPosition2();
            // The add button starts where the new tab starts. Each grow step moves it right by the
            // same speed, so it stays beside the widening tab.
            this.BtnAdd.Left = (this.ChromeTabItems.Count - 1) * this.TabItemWidth;
            // The spinners, title and close button are hidden while the tab is too narrow to hold
            // them; the last animation step shows them again.
            e.Item.LoadingPictureBox.Visible = false;
            e.Item.LoadingPictureBox2.Visible = false;
            e.Item.LblTitle.Visible = false;
            e.Item.CloseButton.Visible = false;
            // The tab starts 1 px wide with its content hidden, and grows until it reaches
            // itemWidth.
            e.Item.Width = 1;
            // Stops SetPositions, including the one OnSizeChanged would trigger, until the
            // animation finishes.
            isSetPosition = 1;

            // The delegate returns true to keep animating and false to stop. With only one tab it
            // jumps straight to full width.
            e.Item.DoEffect(delegate
            {
                if (e.Item.Width < itemWidth)
                {
                    if (this.ChromeTabItems.Count == 1)
                    {
                        e.Item.Width = itemWidth;
                        return true;
                    }

                    // animation加速度 defaults to 0, so the speed stays constant. A nonzero value
                    // makes the speed grow with every added tab, because animationSpeed is never
                    // reset.
                    this.animationSpeed += this.animation加速度;
                    // Example at speed 35 and target 193: widths go 1, 36, 71, 106, 141, 176, 211.
                    // The next call sees 211 ≥ 193 and takes the final branch, which snaps the
                    // width to 193.
                    e.Item.Width = e.Item.Width + this.animationSpeed;
                    this.BtnAdd.Left = this.BtnAdd.Left + this.animationSpeed;
                    return true;
                }

                // Final step: content is shown again, and isSetPosition is cleared before
                // SetPositions runs so that the call is not skipped.
                e.Item.LoadingPictureBox.Visible = true;
                e.Item.LoadingPictureBox2.Visible = true;
                e.Item.LblTitle.Visible = true;
                e.Item.CloseButton.Visible = true;
                this.isSetPosition = 0;
                e.Item.Width = itemWidth;
                // After the animation, the add button is snapped to Count * TabItemWidth. The
                // SetPositions call that follows repositions it correctly.
                this.BtnAdd.Left = this.ChromeTabItems.Count * this.TabItemWidth;
                this.rightestItem = e.Item;
                // AddTabItemsEven fires only now, after the animation ends, not when the item
                // enters the collection.
                this.OnAddTabItemsEven(e.Item);

                SetPositions(0);

                return false;
            });
        }

        /// <summary>
        /// Only the DUI child is removed here. Page removal and disposal are done by DelItem and
        /// the close methods.
        /// </summary>
        private void _chromeTabItemsItemRemoved(object sender, CollectionEventArgs<ChromeTabItem> e)
        {
            DUIControls.Remove(e.Item);
        }


        /// <summary>
        ///     被选中的 Tab项。
        /// </summary>
        public ChromeTabItem SelectedItem
        {
            get
            {
                return _selectedtem;
            }
            set
            {
                // There is no equality check, so assigning the current item again still reruns the
                // page sync and raises both events.
                _selectedtem = value;
                // Changing the selection also moves the page control to the matching collection
                // index, but only when that page exists.
                for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
                {
                    if (ChromeTabItems[i] == _selectedtem)
                    {
                        if (ChromeTabControl != null)
                        {
                            if (ChromeTabControl.TabPages.Count > i)
                            {
                                ChromeTabControl.SelectedIndex = i;
                            }
                        }
                        break;
                    }
                }

                if (ChromeTabControl != null)
                {
                    // The cast assumes every page is a ChromeWebTabPage. Navigation state is
                    // reported from the page now selected.
                    ChromeWebTabPage _web = (ChromeWebTabPage)ChromeTabControl.SelectedTab;

                    if (_web != null)
                    {
                        // ItemTabIndexChangedEven fires before BrowserBtnStyleChangedEven, both
                        // with the SelectedItem just assigned, which may be null while a page is
                        // still selected.
                        this.OnItemTabIndexChangedEven(SelectedItem);

                        this.OnBrowserBtnStyleChangedEven(SelectedItem,
                            _web.WebBrowser.CanGoBack, _web.WebBrowser.CanGoForward);
                    }
                }
            }
        }


        /// <summary>
        ///     被菜单选中的 Tab项。
        /// </summary>
        public ChromeTabItem MenuSelecteditem
        {
            get
            {
                return _menuSelecteditem;
            }
            set
            {
                _menuSelecteditem = value;
            }
        }

        /// <summary>
        /// The selected tab keeps its title colour. RightColor is set after AllColor, so the right
        /// edge keeps its faint line instead of being cleared. Always returns null.
        /// </summary>
        public Object setForeColor()
        {
            foreach (ChromeTabItem _myitem in this.ChromeTabItems)
            {
                if (!_myitem.IsSelected)
                {
                    _myitem.LblTitle.ForeColor = titleForeColor;
                }
                _myitem.Borders.AllColor = Color.Transparent;
                _myitem.Borders.RightColor = Color.FromArgb(50, 0, 0, 0);
            }
            return null;
        }
        /// <summary>
        ///     查找Tab项在集合中的索引。
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int FindTabItemIndex(ChromeTabItem item)
        {
            // Returns 0, not -1, when the item is absent, so a missing item cannot be told apart
            // from the first one.
            int result = 0;

            for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
            {
                if (ChromeTabItems[i] == item)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }


        /// <summary>
        ///    查找NewTabPageIndex最大值所在的Tab项。
        /// </summary>
        /// <returns></returns>
        public ChromeTabItem FindLastItem()
        {
            if (ChromeTabItems.Count <= 0)
            {
                return null;
            }

            ChromeTabItem result = ChromeTabItems[0];

            for (int i = 1; i <= ChromeTabItems.Count - 1; i++)
            {
                if (result.NewTabPageIndex < ChromeTabItems[i].NewTabPageIndex)
                {
                    result = ChromeTabItems[i];
                }
            }

            return result;
        }


        /// <summary>
        ///    查找NewTabPageIndex最大值所在的Tab项。
        /// </summary>
        /// <param name="item1"></param>
        /// <returns></returns>
        public ChromeTabItem FindLastItem(ChromeTabItem item1)
        {
            if (ChromeTabItems.Count <= 0)
            {
                return null;
            }

            ChromeTabItem result = ChromeTabItems[0];

            for (int i = 1; i <= ChromeTabItems.Count - 1; i++)
            {
                // Skips item1 only when it would win. If item1 is at index 0 and no later item has
                // a higher slot, it is still returned.
                if (result.NewTabPageIndex < ChromeTabItems[i].NewTabPageIndex && ChromeTabItems[i] != item1)
                {
                    result = ChromeTabItems[i];
                }
            }

            return result;
        }

        /// <summary>
        ///    查找TabPageIndex等于参数的Tab项。
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ChromeTabItem FindItemFroNewPageIndex(int index)
        {
            for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
            {
                if (ChromeTabItems[i].NewTabPageIndex == index)
                {
                    return ChromeTabItems[i];
                }
            }
            return null;
        }



        /// <summary>
        ///   获取要交换位置的对象。
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public ChromeTabItem FindMoveItemForitem(ChromeTabItem item)
        {
            Rectangle r1 = item.ClientRectangle;
            for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
            {
                if (item == ChromeTabItems[i])
                {
                    continue;
                }
                else
                {
                    Rectangle r2 = ChromeTabItems[i].ClientRectangle;
                    // Intersect replaces r2 with the shared area. When the rectangles do not meet
                    // it becomes empty, with area 0, and the test fails.
                    r2.Intersect(r1);

                    // A tab counts as the swap target when the overlap covers at least 3/5 of the
                    // dragged tab's area. For example, 200x26 = 5200 needs 3120 px² of overlap.
                    if (r2.Width * r2.Height * 1.0 >= r1.Width * r1.Height * 3.0 / 5.0)
                    {
                        return ChromeTabItems[i];
                    }
                }
            }

            return null;
        }

        /// <summary>
        ///  将Tab项的内容控件添加到集体中展示。
        /// </summary>
        /// <param name="item"></param>
        public void AddItemToPage(ChromeTabItem item)
        {
            if (!base.DesignMode)
            {
                AddPageControl(item);
            }
        }



        /// <summary>
        ///  将Tab项的页面添加到ChromeTabControl的TabPages集合中。
        /// </summary>
        /// <param name="item"></param>
        public void AddPageControl(ChromeTabItem item)
        {
            if (ChromeTabControl != null)
            {
                ChromeWebTabPage myPageaNowControl = new ChromeWebTabPage(item);

                ChromeTabControl.TabPages.Add(myPageaNowControl);
                ChromeTabControl.SelectedIndex = ChromeTabControl.TabPages.Count - 1;
            }
        }
        /// <summary>
        ///    删除Tab项。
        /// </summary>
        /// <param name="item"></param>
        public void DelItem(ChromeTabItem item)
        {
            // When the closing tab is selected, selection moves to the tab with the highest slot
            // other than itself. If it is the only tab, FindLastItem(item) returns it, so
            // the selection is cleared.
            if (SelectedItem == item)
            {
                ChromeTabItem tabitem = FindLastItem(item);
                if (SelectedItem != null)
                {
                    SelectedItem.IsSelected = false;

                }
                if (tabitem == item)
                {
                    tabitem = null;
                    _selectedtem = null;
                }
                else
                {
                    SelectedItem = tabitem;
                    tabitem.IsSelected = true;
                }

                // In 新窗口模式 the newly selected tab's form becomes NowBrowserForm and goes through
                // Visible false, Show, then Visible true, so that it is displayed.
                if (tabitem != null && 公共变量.TabPageMode == TabPage模式.新窗口模式)
                {
                    NowBrowserForm = tabitem.BrowserForm;
                    NowBrowserForm.Visible = false;
                    NowBrowserForm.Show();
                    NowBrowserForm.Visible = true;
                }
            }

            // In Tab控件模式 the page, taken from the item's ParentForm, is removed right away, before
            // any animation.
            if (公共变量.TabPageMode == TabPage模式.Tab控件模式)
            {
                ChromeTabControl.TabPages.Remove(item.ParentForm);
            }
            // goClosing 1 marks the tab as closing. CloseAllRight and CloseAllOther skip such
            // tabs, and CloseOne reads the flag to skip its own slot shift.
            item.goClosing = 1;
            item.IsLoading = false;
            item.LoadingPictureBox.Visible = false;
            item.LoadingPictureBox2.Visible = false;
            item.LblTitle.Visible = false;
            item.CloseButton.Visible = false;
            #region
            // Only the rightmost tab shrinks with an animation. Closing any other tab removes it
            // at once and reflows with delayed layout.
            if (FindLastItem() == item)
            {
                delIng = 1;
                item.DoEffect(delegate
                {
                    if (item.Width > 1)
                    {
                        // animationSpeed is shrunk by the acceleration. If that would reach zero
                        // or below, the width stops changing and the effect keeps returning true
                        // without progress.
                        if (animationSpeed - this.animation加速度 > 0)
                        {
                            this.animationSpeed -= this.animation加速度;
                            item.Width = item.Width - this.animationSpeed;
                            BtnAdd.Left = BtnAdd.Left - this.animationSpeed;
                        }
                        return true;
                    }
                    // Final shrink step: the add button moves to the closed tab's Left, the slot
                    // it now fills, and the item leaves the collection before slots are
                    // renumbered.
                    item.Width = 1;
                    BtnAdd.Left = item.Left;
                    BtnAdd.Visible = true;
                    ChromeTabItems.Remove(item);


                    // Closes the gap so slots stay contiguous from 0. For example, closing slot 1
                    // of 0,1,2,3 gives 0,1,2.
                    for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
                    {
                        if (ChromeTabItems[i].NewTabPageIndex > item.NewTabPageIndex && ChromeTabItems[i].NewTabPageIndex > 0)
                        {
                            ChromeTabItems[i].NewTabPageIndex--;
                        }
                    }
                    // After removal the new rightmost tab slides to its place through the animated
                    // path of SetPositions.
                    SetPositions(1);

                    // The tab's 网址框 and 控制栏 are detached from the main form's panels before they
                    // are disposed below.
                    入口函数.主程序.网址框Panel.Controls.Remove(item.网址框);
                    入口函数.主程序.Panel控制栏.Controls.Remove(item.控制栏);


                    // The URL is read before cefBrowser is disposed on the next line. Reversing
                    // the order would query a disposed browser.
                    if (this.ItemRemoveEvent != null)
                    {
                        this.ItemRemoveEvent(item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url
                            , item.Title);
                    }
                    item.cefBrowser.Dispose();
                    item.网址框.Dispose();
                    item.控制栏.Dispose();
                    if (公共变量.TabPageMode == TabPage模式.新窗口模式 && item.BrowserForm != null)
                    {
                        item.BrowserForm.Close();
                        item.BrowserForm.Dispose();
                    }

                    item.Dispose();

                    delIng = 0;
                    return false;
                });
            }
            else
            {
                // Closing any tab but the rightmost removes it from the collection at once, and
                // runs the same renumbering as the animated path.
                ChromeTabItems.Remove(item);

                for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
                {
                    if (ChromeTabItems[i].NewTabPageIndex > item.NewTabPageIndex && ChromeTabItems[i].NewTabPageIndex > 0)
                    {
                        ChromeTabItems[i].NewTabPageIndex--;
                    }
                }
                // delIng is held at 0 only during the delayed SetPositions call, then set back to
                // 1.
                delIng = 0;
                // The second argument 1 asks for delayed layout, so the remaining tabs keep their
                // width while the cursor is over the strip.
                SetPositions(1, 1);
                delIng = 1;
                // The add button is shown again and the main form panels are cleaned up, in the
                // same order as on the animated path.
                BtnAdd.Visible = true;
                入口函数.主程序.网址框Panel.Controls.Remove(item.网址框);
                入口函数.主程序.Panel控制栏.Controls.Remove(item.控制栏);

                if (this.ItemRemoveEvent != null)
                {
                    this.ItemRemoveEvent(item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url
                        , item.Title);
                }
                item.cefBrowser.Dispose();
                item.网址框.Dispose();
                item.控制栏.Dispose();
                if (公共变量.TabPageMode == TabPage模式.新窗口模式 && item.BrowserForm != null)
                {
                    item.BrowserForm.Close();
                    item.BrowserForm.Dispose();
                }
                item.Dispose();
            }
            #endregion
        }

        /// <summary>
        ///    为Tab项排序。
        /// </summary>
        public void SetPositions(int animation = 0, int 延迟排列 = 0)
        {
            // While the add animation runs, isSetPosition is 1 and every rearrange is skipped, so
            // layout does not fight the growing tab. The add animation sets it back to 0 and then
            // calls SetPositions itself.
            if (isSetPosition == 1)
            {
                return;
            }

            // Moving the layout version on cancels any 延迟画出控件 loop still waiting from an
            // earlier delayed call.
            int 排列版本 = Interlocked.Increment(ref 延迟排列版本);
            // Any exception in the layout is caught and discarded. A failure part way therefore
            // leaves the tabs handled before it already moved, and the rest where they were.
            try
            {
                if (ChromeTabItems.Count > 0)
                {

                    // Width is shared out after 50 px is reserved for the add button, then clamped
                    // to 35..TabItemWidth. For example, Width 900, 4 tabs and overlap 0 give
                    // (900-50)/4 = 212.5, truncated to 212 and under the 220 cap.
                    int itemWidth = (int)Math.Round(
                        Conversion.Fix(
                       ((this.Width + (ChromeTabItems.Count - 1) * this._overlapWidth2) - 50) * 1.0 / (ChromeTabItems.Count * 1.0)));

                    if (itemWidth < 35)
                    {
                        itemWidth = 35;
                    }

                    if (itemWidth > this.TabItemWidth)
                    {
                        itemWidth = this.TabItemWidth;
                    }


                    int allLeft = 0;




                    // The highest-slot tab is the only one that can slide when animation is 1.
                    ChromeTabItem item = FindLastItem();
                    for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
                    {
                        if (
                            this.ChromeTheme != ChromeTheme.Chrome)
                        {
                            // The Chrome theme uses a fixed 26 px height; other themes fill the
                            // strip.
                            ChromeTabItems[i].Height = this.Height;
                        }
                        else
                        {
                            ChromeTabItems[i].Height = 26;
                        }
                        Point location;
                        // In delayed mode widths are left alone and every slot uses the first
                        // item's width. A tab closed under the cursor therefore does not resize
                        // the rest until the pointer leaves the strip.
                        if (延迟排列 == 1)
                        {
                            // Example: three tabs 212 wide and one closed under the cursor. The
                            // two left stay 212 wide at X 0 and 212, and the add button goes to
                            // 424.
                            itemWidth = ChromeTabItems[0].Width;
                            // X comes from NewTabPageIndex, not the collection order, so a dragged
                            // tab is placed by its logical slot.
                            location = new Point(this.ChromeTabItems[i].NewTabPageIndex * (ChromeTabItems[0].Width - this._overlapWidth2), 0);
                        }
                        else
                        {
                            ChromeTabItems[i].Width = itemWidth;
                            // Example: itemWidth 212 with overlap 0 puts slots 0, 1 and 2 at X 0,
                            // 212 and 424.
                            location = new Point(this.ChromeTabItems[i].NewTabPageIndex * (itemWidth - this._overlapWidth2), 0);
                        }

                        // Only the rightmost item animates; animating every tab at once would
                        // start many effects.
                        if (animation == 1 && ChromeTabItems[i] == item)
                        {
                            // DoEffect moves Left from its current value to the target X. The
                            // empty callback means nothing runs when the slide ends.
                            this.ChromeTabItems[i].DoEffect(this.ChromeTabItems[i].Left, location.X, animation间隔, "Left", delegate
                            {
                            });
                        }
                        else
                        {
                            this.ChromeTabItems[i].Location = location;
                        }

                        allLeft += (itemWidth - this._overlapWidth2);
                        // Clears the ChangedMove flag that the ChromeTheme setter raised on every
                        // tab.
                        this.ChromeTabItems[i].ChangedMove = false;
                    }

                    if (SelectedItem != null)
                    {
                        // Brought to front last, so the selected tab draws over any neighbour it
                        // overlaps.
                        SelectedItem.BringToFront();
                    }

                    // The add button sits after the last slot. With zero overlap this is Count *
                    // itemWidth.
                    this.BtnAdd.Left = allLeft + this._overlapWidth2;

                    // In delayed mode a watcher thread starts. Any later SetPositions call moves
                    // the layout version on, and that cancels the waiting watcher.
                    if (延迟排列 == 1)
                    {
                        // The delegate captures this call's 排列版本, the value the watcher compares
                        // against the shared counter.
                        功能函数_新_.MyThread(this, new EventHandler(delegate
                        {
                            this.延迟画出控件(排列版本);
                        }));
                    }
                }
                else
                {
                    // With no tabs the add button returns to the left edge.
                    BtnAdd.Left = 0;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        ///  过快的排版方法。
        /// </summary>
        public void SetPosition2()
        {
            // Same width formula and 35..TabItemWidth clamp as SetPositions, using _overlapWidth2.
            int itemWidth = (int)Math.Round(
                        Conversion.Fix(
                       ((this.Width + (ChromeTabItems.Count - 1) * this._overlapWidth2) - 50) * 1.0 / (ChromeTabItems.Count * 1.0)));

            if (itemWidth < 35)
            {
                itemWidth = 35;
            }

            if (itemWidth > this.TabItemWidth)
            {
                itemWidth = this.TabItemWidth;
            }

            int allLeft = 0;

            ChromeTabItem item = FindLastItem();
            for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
            {
                DuiBaseControl nowEditControl = ChromeTabItems[i];
                nowEditControl.BringToFront();
                // The item's planned left offset is stored as a string in Name.
                nowEditControl.Name = (itemWidth * ChromeTabItems[i].NewTabPageIndex - ChromeTabItems[i].NewTabPageIndex * OverlapWidth).ToString();
                allLeft += (itemWidth - this._overlapWidth2);
                if (item == nowEditControl)
                {
                    // Only the highest-slot tab gets a width effect from 1 up to itemWidth. The
                    // others take the width at once.
                    nowEditControl.DoEffect(1, itemWidth, animation间隔, "Width", delegate
                    {

                    });
                }
                else
                {
                    nowEditControl.Width = itemWidth;
                }
                nowEditControl.Height = this.ChromeTheme != ChromeTheme.Chrome ? this.Height : 26;
                // Example: itemWidth 200 with overlap 0 puts the tabs at Left 0, 200 and 400 in
                // collection order.
                nowEditControl.Left = (i * (itemWidth - this._overlapWidth2));
            }
            if (SelectedItem != null)
            {
                SelectedItem.BringToFront();
            }

            this.BtnAdd.Left = allLeft + this._overlapWidth2;
        }


        /// <summary>
        ///    将指定下标的Tab项前置。
        /// </summary>
        /// <param name="index"></param>
        public void ControlsBringToFront(int index)
        {
            // Recursion raises items in slot order from index upward, then the add button, so a
            // higher slot always draws over a lower one. Depth equals the tab count.
            if (index >= ChromeTabItems.Count)
            {
                BtnAdd.BringToFront();
            }
            else
            {
                // A slot held by no tab raises nothing, and the recursion still moves on to the
                // next index.
                for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
                {
                    if (ChromeTabItems[i].NewTabPageIndex == index)
                    {
                        ChromeTabItems[i].BringToFront();
                        break;
                    }
                }
                index++;
                ControlsBringToFront(index);
            }
        }

        /// <summary>
        ///    关闭左侧标签项。
        /// </summary>
        /// <param name="item"></param>
        public void CloseAllLeft(ChromeTabItem item)
        {
            if (item == null)
            {
                return;
            }
            int index = item.NewTabPageIndex;

            // i-- offsets the shift caused by DelItem removing the element. An animated close
            // removes it later instead, which can make this loop revisit the same item.
            for (int i = 0; i < this.ChromeTabItems.Count; i++)
            {
                if (this.ChromeTabItems[i].NewTabPageIndex < item.NewTabPageIndex)
                {
                    // Nothing is closed while ChromeTabControl is null; the loop only walks the
                    // collection.
                    if (this.ChromeTabControl != null)
                    {
                        // Exceptions from DelItem or from the removals and disposals after it are
                        // caught and dropped, and the i-- below still runs.
                        try
                        {
                            ChromeTabItem _chromeitem = this.ChromeTabItems[i];
                            this.DelItem(_chromeitem);
                            if (公共变量.TabPageMode == TabPage模式.Tab控件模式)
                            {
                                this.ChromeTabControl.TabPages.Remove(_chromeitem.ParentForm);
                            }
                            _chromeitem.cefBrowser.Dispose();
                            _chromeitem.cefBrowser.Dispose();
                            _chromeitem.网址框.Dispose();
                            _chromeitem.控制栏.Dispose();

                            _chromeitem.Dispose();
                        }
                        catch
                        {
                        }
                        i--;
                    }
                }
            }

            // Read again, because the shifting done by DelItem during the loop may already have
            // lowered this slot.
            index = item.NewTabPageIndex;
            for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
            {
                // The kept item's current slot is subtracted from every slot, so the leftmost
                // survivor becomes slot 0. For example, unshifted slots 3,4 would become 0,1.
                ChromeTabItems[i].NewTabPageIndex -= index;
            }
            // If the kept tab is not the selected one, the selection falls back to the highest
            // remaining slot. The other close methods end the same way.
            if (SelectedItem != item)
            {
                SelectedItem = FindLastItem();
                if (SelectedItem != null)
                {
                    SelectedItem.IsSelected = true;
                }
            }
            SetPositions();
        }

        /// <summary>
        ///    关闭右侧标签项。
        /// </summary>
        /// <param name="item"></param>
        public void CloseAllRight(ChromeTabItem item)
        {
            if (item == null)
            {
                return;
            }
            int index = item.NewTabPageIndex;
            for (int i = 0; i < this.ChromeTabItems.Count; i++)
            {
                // Tabs already marked goClosing, for instance one still shrinking from an earlier
                // close, are passed over instead of closed a second time.
                if (this.ChromeTabItems[i].NewTabPageIndex > item.NewTabPageIndex && this.ChromeTabItems[i].goClosing != 1)
                {
                    if (this.ChromeTabControl != null)
                    {

                        ChromeTabItem _chromeitem = this.ChromeTabItems[i];
                        this.DelItem(_chromeitem);
                        if (公共变量.TabPageMode == TabPage模式.Tab控件模式)
                        {
                            this.ChromeTabControl.TabPages.Remove(_chromeitem.ParentForm);
                        }
                        _chromeitem.cefBrowser.Dispose();
                        _chromeitem.cefBrowser.Dispose();
                        _chromeitem.网址框.Dispose();
                        _chromeitem.控制栏.Dispose();
                        _chromeitem.Dispose();
                        i--;
                    }
                }
            }
            if (SelectedItem != item)
            {
                SelectedItem = FindLastItem();
                if (SelectedItem != null)
                {
                    SelectedItem.IsSelected = true;
                }
            }
            SetPositions();
        }

        /// <summary>
        ///    关闭除本身外所有标签项。
        /// </summary>
        /// <param name="item"></param>
        public void CloseAllOther(ChromeTabItem item)
        {
            if (item == null)
            {
                return;
            }
            // Compares slots rather than references, so any other tab sharing item's slot is kept
            // as well.
            for (int i = 0; i < this.ChromeTabItems.Count; i++)
            {
                if (this.ChromeTabItems[i].NewTabPageIndex != item.NewTabPageIndex && this.ChromeTabItems[i].goClosing != 1)
                {
                    if (this.ChromeTabControl != null)
                    {
                        // The page index comes from the collection position, so TabPages must stay
                        // in the same order as ChromeTabItems.
                        this.ChromeTabControl.TabPages.RemoveAt(this.FindTabItemIndex(this.ChromeTabItems[i]));
                        this.DelItem(this.ChromeTabItems[i]);
                        i--;
                    }
                }
            }
            // With every other tab closed, the survivor must hold slot 0.
            item.NewTabPageIndex = 0;
            if (SelectedItem != item)
            {
                SelectedItem = FindLastItem();
                if (SelectedItem != null)
                {
                    SelectedItem.IsSelected = true;
                }
            }
            SetPositions();
        }

        /// <summary>
        ///    关闭相应标签项。
        /// </summary>
        /// <param name="item"></param>
        public void CloseOne(ChromeTabItem item)
        {
            if (item == null)
            {
                return;
            }
            int index = item.NewTabPageIndex;
            for (int i = 0; i < this.ChromeTabItems.Count; i++)
            {
                // Closes the first tab found that holds item's slot, then stops at the break.
                if (this.ChromeTabItems[i].NewTabPageIndex == item.NewTabPageIndex)
                {
                    if (this.ChromeTabControl != null)
                    {
                        this.ChromeTabControl.TabPages.RemoveAt(this.FindTabItemIndex(this.ChromeTabItems[i]));
                        this.DelItem(this.ChromeTabItems[i]);
                        break;
                    }
                }
            }

            // Later tabs are shifted down here only when the item was not handed to DelItem,
            // which shifts them itself.
            for (int i = 0; i <= ChromeTabItems.Count - 1; i++)
            {
                if (ChromeTabItems[i].NewTabPageIndex > index && item.goClosing != 1)
                {
                    ChromeTabItems[i].NewTabPageIndex--;
                }
            }

            if (SelectedItem != item)
            {
                SelectedItem = FindLastItem();
                if (SelectedItem != null)
                {
                    SelectedItem.IsSelected = true;
                }
            }
            SetPositions();
        }

        #endregion [  Tab标签子项集合 ]

        #region [  HTML5标签页 基本方法 ]




        /// <summary>
        ///     初始化操作。
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        ///     设置初始后的操作。
        /// </summary>
        public void EndInit()
        {
            SetPositions();
        }
        #endregion [  HTML5标签页 基本方法 ]

        #region [   自定义事件 ]

        /// <summary>
        ///     选项卡下标改变事件。
        /// </summary>
        [Category("选项卡选中改变事件"), Description("选项卡选中下标改变时触发")]
        public event TabItemEvenHandle ItemTabIndexChangedEven;

        protected virtual void OnItemTabIndexChangedEven(ChromeTabItem e)
        {
            // The handler list is copied to a local before the null test, so a handler removed on
            // another thread between the test and the call cannot make the call hit null. Every
            // raiser below uses this pattern.
            var h = ItemTabIndexChangedEven;
            if (h != null)
            {
                h(e);
            }
        }

        /// <summary>
        ///     选项卡题目发生变化时发生。
        /// </summary>
        /// <param name="e"></param>
        public void SelectedItemCaptionChanged(ChromeTabItem e)
        {
            // Public entry point through which a tab can report a caption change; it raises
            // SelectedItemCaptionChangedEven.
            this.OnSelectedItemCaptionChangedEven(e);
        }

        public event TabItemEvenHandle SelectedItemCaptionChangedEven;

        protected virtual void OnSelectedItemCaptionChangedEven(ChromeTabItem e)
        {
            var h = SelectedItemCaptionChangedEven;
            if (h != null)
            {
                h(e);
            }
        }

        /// <summary>
        ///     浏览器前进或后退按钮状态改变事件。
        /// </summary>
        [Category("浏览器前进后退按钮是否可用事件"), Description("浏览器前进后退按钮是否可用状态改变时触发")]
        public event BorwserHandle BrowserBtnStyleChangedEven;

        /// <summary>
        ///    触发 浏览器前进或后退按钮状态改变事件。
        /// </summary>
        /// <param name="e"></param>
        /// <param name="iscanback"></param>
        /// <param name="iscanforword"></param>
        public void OnBrowserBtnStyleChanged(ChromeTabItem e, bool iscanback, bool iscanforword)
        {
            // Public wrapper that lets outside code raise BrowserBtnStyleChangedEven through the
            // protected virtual raiser.
            this.OnBrowserBtnStyleChangedEven(e, iscanback, iscanforword);
        }

        protected virtual void OnBrowserBtnStyleChangedEven(ChromeTabItem e, bool iscanback, bool iscanforword)
        {
            var h = this.BrowserBtnStyleChangedEven;
            if (h != null)
            {
                h(e, iscanback, iscanforword);
            }
        }


        /// <summary>
        ///     添加TabItem时触发的事件
        /// </summary>
        [Category("添加TabItem事件"), Description("在添加TabItem时发生")]
        public event TabItemEvenHandle AddTabItemsEven;

        /// <summary>
        /// Called only from the last step of the grow animation.
        /// </summary>
        protected virtual void OnAddTabItemsEven(ChromeTabItem e)
        {
            var h = this.AddTabItemsEven;
            if (h != null)
            {
                h(e);
            }

        }

        /// <summary>
        ///     删除TabItem时触发的事件
        /// </summary>
        [Category("删除TabItem事件"), Description("在删除TabItem时发生")]
        public event TabItemEvenHandle DelTabItemsEven;


        protected virtual void OnDelTabItemsEven(ChromeTabItem e)
        {
            var h = DelTabItemsEven;
            if (h != null)
            {
                h(e);
            }
        }

        /// <summary>
        /// Passes the tab together with the DSkin AlertBoxEventArgs of the captured dialog.
        /// </summary>
        public delegate void WebBrowserEvenHandle(ChromeTabItem item, DSkin.DirectUI.AlertBoxEventArgs e);

        /// <summary>
        ///     捕获浏览器弹出框后触发的事件
        /// </summary>
        [Category("浏览器弹出框捕获事件"), Description("浏览器弹出框捕获事件")]
        public event WebBrowserEvenHandle GetAlert;
        /// <summary>
        /// Public wrapper that raises GetAlert through the protected virtual raiser.
        /// </summary>
        public void OnGetAlert(ChromeTabItem item, DSkin.DirectUI.AlertBoxEventArgs e)
        {
            this.OnGetAlertEven(item, e);
        }
        protected virtual void OnGetAlertEven(ChromeTabItem item, DSkin.DirectUI.AlertBoxEventArgs e)
        {
            var h = this.GetAlert;
            if (h != null)
            {
                h(item, e);
            }
        }
        #endregion

        /// <summary>
        /// Only file-drop data is handled. For it, the effect allows all operations, c is shown and
        /// made topmost, and its mh is enabled. Any other data leaves e.Effect untouched.
        /// </summary>
        private void ChromeTab_DragEnter(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
                try
                {
                    // Show can throw, for instance once the hint form is disposed. The throw is
                    // ignored so that dragging continues.
                    c.Show();
                }
                catch
                {
                }
                c.mh.Enabled = true;
                c.TopMost = true;

                // The drop hint follows the cursor 15 px to its right, level with the main
                // window's top.
                c.Left = Cursor.Position.X + 15;
                c.Top = 入口函数.主程序.Top;
            }
        }

        /// <summary>
        /// The cast assumes FileDrop data. Each path goes to 主程序.Newtab with null as its second
        /// argument, and c is hidden with mh disabled on each pass.
        /// </summary>
        private void ChromeTab_DragDrop(System.Object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Each dropped path opens in its own new tab.
            string[] array = (string[])e.Data.GetData(DataFormats.FileDrop);
            string[] array2 = array;
            for (int i = 0; i < array2.Length; i++)
            {
                string text2 = array2[i];
                c.Hide();
                c.mh.Enabled = false;
                入口函数.主程序.Newtab(text2, null);
            }
        }

        /// <summary>
        /// Leaving the control without dropping hides c and disables mh, the same reset a drop
        /// performs.
        /// </summary>
        private void ChromeTab_DragLeave(System.Object sender, System.EventArgs e)
        {
            c.Hide();
            c.mh.Enabled = false;
        }
        #region [   鼠标事件 ]

        private void 用于实现控件双击最大化(object sender, EventArgs e)
        {
            // A double-click counts only to the right of the tabs, so a double-click on a tab does
            // not maximise the window. With no tabs, any double-click counts.
            if (this.ChromeTabItems.Count == 0 || Cursor.Position.X > this.Left + 入口函数.主程序.Left + this.ChromeTabItems.Count * this.ChromeTabItems[0].Width)
            {
                if (this._mouseDoubleClickEvent != null)
                {
                    this._mouseDoubleClickEvent();
                }
            }
        }

        /// <summary>
        /// GetObjectValue returns a reference-type sender unchanged before it is forwarded with the
        /// original MouseEventArgs.
        /// </summary>
        private void 控件物体控制_MouseDown(object s1, MouseEventArgs e1)
        {
            if (this._mouseDownEvent != null)
            {
                this._mouseDownEvent(RuntimeHelpers.GetObjectValue(s1), e1);
            }
        }
        #endregion
        #region [  新增事件 ]

        private void BtnAdd_MouseClick(object s, DuiMouseEventArgs e)
        {
            if (this.addClickEvent != null)
            {
                this.addClickEvent();
            }
        }

        #endregion [  新增事件 ]




        private void 延迟画出控件(int 版本)
        {
            // Spins on this thread while the cursor stays in a band from the window top to three
            // tab-strip heights below it; the delayed rearrange runs only once the pointer leaves
            // that band. If another SetPositions call moves the layout version on meanwhile, the
            // loop exits and drops this rearrange.
            while (Cursor.Position.Y < this.Height * 3 + 入口函数.主程序.Top && Cursor.Position.Y > 入口函数.主程序.Top)
            {
                if (Thread.VolatileRead(ref 延迟排列版本) != 版本)
                {
                    return;
                }
            }
            // Invoke runs the layout on the UI thread and blocks the watcher until it finishes.
            // The version is checked again there, because another SetPositions may have run
            // between the loop's exit and this call.
            this.Invoke(new MethodInvoker(delegate
            {
                if (延迟排列版本 == 版本)
                {
                    延迟画出控件2();
                }
            }));
        }

        private void 延迟画出控件2()
        {
            // Passing 1 makes only the item with the highest NewTabPageIndex slide into place; the
            // rest jump.
            SetPositions(1);
        }

    }
}
