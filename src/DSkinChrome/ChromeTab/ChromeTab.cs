using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DSkin.Controls;
using DSkin;
using DSkin.Common;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace velronia.DSkinChrome.ChromeTab
{
    /// <summary>
    /// Tab strip drawn with DSkin DirectUI controls. ChromeTabItems holds the tabs, and the add
    /// button sits in DUIControls beside them. When ChromeTabControl is set, it holds one page per
    /// tab, in the same order as ChromeTabItems.
    /// </summary>
    [Designer(typeof(ChromeTabDesigner))]
    [ToolboxBitmap(typeof(TabControl))]
    public class ChromeTab : DSkinBaseControl, ISupportInitialize
    {
        private IContainer components = null;
        public delegate void TabmouseMoveEventHandler(object sender, MouseEventArgs e);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabmouseMoveEventHandler TabmouseMoveEvent;
        public delegate void TabmouseDownEventHandler(object sender, MouseEventArgs e);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabmouseDownEventHandler TabmouseDownEvent;
        public delegate void TabmouseUpEventHandler();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabmouseUpEventHandler TabmouseUpEvent;
        public delegate void TabmouseWheelEventHandler(object sender, MouseEventArgs e);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabmouseWheelEventHandler TabmouseWheelEvent;
        public delegate void TabDoubleClickEventHandler();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabDoubleClickEventHandler TabDoubleClickEvent;
        public delegate void ItemMouseDownEventHandler(MouseEventArgs e);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.ItemMouseDownEventHandler ItemMouseDownEvent;
        public delegate void TabAddClickEventHandler();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabAddClickEventHandler TabAddClickEvent;
        public delegate void ItemRemoveEventHandler(string url, string name);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.ItemRemoveEventHandler ItemRemoveEvent;
        /// <summary>
        /// Overlap used by SetPositions and SetPosition2 when spacing tabs. It is separate from
        /// OverlapWidth, which only AddItem, _chromeTabItemsItemAdded and the Name written in
        /// SetPosition2 read.
        /// </summary>
        public int _overlapWidth2;
        public int TabItemWidth;
        public int animationSpeed;
        public int animation加速度;
        public int animation间隔;
        public int canMoveMode;
        internal bool isBKG;
        public Color titleForeColor;
        public int itemCountStep;
        /// <summary>
        /// While this is 1, SetPositions returns at once, so a resize or other layout call cannot
        /// move tabs during the add animation.
        /// </summary>
        public int isSetPosition;
        public BrowserForm NowBrowserForm;
        /// <summary>
        /// Set to 1 while a closing tab shrinks and back to 0 once it is gone.
        /// </summary>
        public int delIng;
        private DSkinTabControl _chromeTabControl;
        private DSkinContextMenuStrip _itemMenu;
        private DSkinContextMenuStrip _browserMenu;
        private DSkinTextBox _txtUrl;
        private FlashDButton _btnAdd;
        public string HomeUrl;
        private int _overlapWidth;
        private ChromeTheme _chromeTheme;
        private Collection<ChromeTabItem> _chromeTabItems;
        public int addIng;
        private ChromeTabItem _selectedtem;
        private ChromeTabItem _menuSelecteditem;
        private float _btnOpacity;
        private bool _isshowaddbutton;
        /// <summary>
        /// Every SetPositions call moves it on. If ChromeTab_MouseDown2 sees it moved during the
        /// wait, the pending animated arrange is dropped.
        /// </summary>
        private int 延迟排列版本;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabItemEvenHandle ItemTabIndexChangedEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabItemEvenHandle SelectedItemCaptionChangedEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.BorwserHandle BrowserBtnStyleChangedEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabItemEvenHandle AddTabItemsEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.TabItemEvenHandle DelTabItemsEvenEvent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ChromeTab.WebBrowserEvenHandle GetAlertEvent;
        /// <summary>
        /// Layer window shown next to the cursor while something is dragged over the strip.
        /// </summary>
        private layer_draglink c = new layer_draglink();
        /// <summary>
        /// Last http link read in ChromeTab_DragEnter (cleared when files are dragged in). While it is
        /// non-empty, ChromeTab_DragDrop opens it instead of any dropped files.
        /// </summary>
        private string DragUrl = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lock-free add and remove, repeated for every event below. CompareExchange writes the
        /// combined delegate only if the field still holds the value read. If another thread
        /// changed it in between, the loop retries with the new value.
        /// </summary>
        public event ChromeTab.TabmouseMoveEventHandler TabmouseMove
        {
            add
            {
                ChromeTab.TabmouseMoveEventHandler moveEventHandler = this.TabmouseMoveEvent;
                ChromeTab.TabmouseMoveEventHandler source;
                do
                {
                    source = moveEventHandler;
                    moveEventHandler = Interlocked.CompareExchange<ChromeTab.TabmouseMoveEventHandler>(ref this.TabmouseMoveEvent, (ChromeTab.TabmouseMoveEventHandler)Delegate.Combine(source, value), source);
                }
                while (moveEventHandler != source);
            }
            remove
            {
                ChromeTab.TabmouseMoveEventHandler moveEventHandler = this.TabmouseMoveEvent;
                ChromeTab.TabmouseMoveEventHandler source;
                do
                {
                    source = moveEventHandler;
                    moveEventHandler = Interlocked.CompareExchange<ChromeTab.TabmouseMoveEventHandler>(ref this.TabmouseMoveEvent, (ChromeTab.TabmouseMoveEventHandler)Delegate.Remove(source, value), source);
                }
                while (moveEventHandler != source);
            }
        }

        public event ChromeTab.TabmouseDownEventHandler TabmouseDown
        {
            add
            {
                ChromeTab.TabmouseDownEventHandler downEventHandler = this.TabmouseDownEvent;
                ChromeTab.TabmouseDownEventHandler source;
                do
                {
                    source = downEventHandler;
                    downEventHandler = Interlocked.CompareExchange<ChromeTab.TabmouseDownEventHandler>(ref this.TabmouseDownEvent, (ChromeTab.TabmouseDownEventHandler)Delegate.Combine(source, value), source);
                }
                while (downEventHandler != source);
            }
            remove
            {
                ChromeTab.TabmouseDownEventHandler downEventHandler = this.TabmouseDownEvent;
                ChromeTab.TabmouseDownEventHandler source;
                do
                {
                    source = downEventHandler;
                    downEventHandler = Interlocked.CompareExchange<ChromeTab.TabmouseDownEventHandler>(ref this.TabmouseDownEvent, (ChromeTab.TabmouseDownEventHandler)Delegate.Remove(source, value), source);
                }
                while (downEventHandler != source);
            }
        }

        public event ChromeTab.TabmouseUpEventHandler TabmouseUp
        {
            add
            {
                ChromeTab.TabmouseUpEventHandler mouseUpEventHandler = this.TabmouseUpEvent;
                ChromeTab.TabmouseUpEventHandler source;
                do
                {
                    source = mouseUpEventHandler;
                    mouseUpEventHandler = Interlocked.CompareExchange<ChromeTab.TabmouseUpEventHandler>(ref this.TabmouseUpEvent, (ChromeTab.TabmouseUpEventHandler)Delegate.Combine(source, value), source);
                }
                while (mouseUpEventHandler != source);
            }
            remove
            {
                ChromeTab.TabmouseUpEventHandler mouseUpEventHandler = this.TabmouseUpEvent;
                ChromeTab.TabmouseUpEventHandler source;
                do
                {
                    source = mouseUpEventHandler;
                    mouseUpEventHandler = Interlocked.CompareExchange<ChromeTab.TabmouseUpEventHandler>(ref this.TabmouseUpEvent, (ChromeTab.TabmouseUpEventHandler)Delegate.Remove(source, value), source);
                }
                while (mouseUpEventHandler != source);
            }
        }

        public event ChromeTab.TabmouseWheelEventHandler TabmouseWheel
        {
            add
            {
                ChromeTab.TabmouseWheelEventHandler wheelEventHandler = this.TabmouseWheelEvent;
                ChromeTab.TabmouseWheelEventHandler source;
                do
                {
                    source = wheelEventHandler;
                    wheelEventHandler = Interlocked.CompareExchange<ChromeTab.TabmouseWheelEventHandler>(ref this.TabmouseWheelEvent, (ChromeTab.TabmouseWheelEventHandler)Delegate.Combine(source, value), source);
                }
                while (wheelEventHandler != source);
            }
            remove
            {
                ChromeTab.TabmouseWheelEventHandler wheelEventHandler = this.TabmouseWheelEvent;
                ChromeTab.TabmouseWheelEventHandler source;
                do
                {
                    source = wheelEventHandler;
                    wheelEventHandler = Interlocked.CompareExchange<ChromeTab.TabmouseWheelEventHandler>(ref this.TabmouseWheelEvent, (ChromeTab.TabmouseWheelEventHandler)Delegate.Remove(source, value), source);
                }
                while (wheelEventHandler != source);
            }
        }

        public event ChromeTab.TabDoubleClickEventHandler TabDoubleClick
        {
            add
            {
                ChromeTab.TabDoubleClickEventHandler doubleClickEventHandler = this.TabDoubleClickEvent;
                ChromeTab.TabDoubleClickEventHandler source;
                do
                {
                    source = doubleClickEventHandler;
                    doubleClickEventHandler = Interlocked.CompareExchange<ChromeTab.TabDoubleClickEventHandler>(ref this.TabDoubleClickEvent, (ChromeTab.TabDoubleClickEventHandler)Delegate.Combine(source, value), source);
                }
                while (doubleClickEventHandler != source);
            }
            remove
            {
                ChromeTab.TabDoubleClickEventHandler doubleClickEventHandler = this.TabDoubleClickEvent;
                ChromeTab.TabDoubleClickEventHandler source;
                do
                {
                    source = doubleClickEventHandler;
                    doubleClickEventHandler = Interlocked.CompareExchange<ChromeTab.TabDoubleClickEventHandler>(ref this.TabDoubleClickEvent, (ChromeTab.TabDoubleClickEventHandler)Delegate.Remove(source, value), source);
                }
                while (doubleClickEventHandler != source);
            }
        }

        public event ChromeTab.ItemMouseDownEventHandler ItemMouseDown
        {
            add
            {
                ChromeTab.ItemMouseDownEventHandler downEventHandler = this.ItemMouseDownEvent;
                ChromeTab.ItemMouseDownEventHandler source;
                do
                {
                    source = downEventHandler;
                    downEventHandler = Interlocked.CompareExchange<ChromeTab.ItemMouseDownEventHandler>(ref this.ItemMouseDownEvent, (ChromeTab.ItemMouseDownEventHandler)Delegate.Combine(source, value), source);
                }
                while (downEventHandler != source);
            }
            remove
            {
                ChromeTab.ItemMouseDownEventHandler downEventHandler = this.ItemMouseDownEvent;
                ChromeTab.ItemMouseDownEventHandler source;
                do
                {
                    source = downEventHandler;
                    downEventHandler = Interlocked.CompareExchange<ChromeTab.ItemMouseDownEventHandler>(ref this.ItemMouseDownEvent, (ChromeTab.ItemMouseDownEventHandler)Delegate.Remove(source, value), source);
                }
                while (downEventHandler != source);
            }
        }

        public event ChromeTab.TabAddClickEventHandler TabAddClick
        {
            add
            {
                ChromeTab.TabAddClickEventHandler addClickEventHandler = this.TabAddClickEvent;
                ChromeTab.TabAddClickEventHandler source;
                do
                {
                    source = addClickEventHandler;
                    addClickEventHandler = Interlocked.CompareExchange<ChromeTab.TabAddClickEventHandler>(ref this.TabAddClickEvent, (ChromeTab.TabAddClickEventHandler)Delegate.Combine(source, value), source);
                }
                while (addClickEventHandler != source);
            }
            remove
            {
                ChromeTab.TabAddClickEventHandler addClickEventHandler = this.TabAddClickEvent;
                ChromeTab.TabAddClickEventHandler source;
                do
                {
                    source = addClickEventHandler;
                    addClickEventHandler = Interlocked.CompareExchange<ChromeTab.TabAddClickEventHandler>(ref this.TabAddClickEvent, (ChromeTab.TabAddClickEventHandler)Delegate.Remove(source, value), source);
                }
                while (addClickEventHandler != source);
            }
        }

        public event ChromeTab.ItemRemoveEventHandler ItemRemove
        {
            add
            {
                ChromeTab.ItemRemoveEventHandler removeEventHandler = this.ItemRemoveEvent;
                ChromeTab.ItemRemoveEventHandler source;
                do
                {
                    source = removeEventHandler;
                    removeEventHandler = Interlocked.CompareExchange<ChromeTab.ItemRemoveEventHandler>(ref this.ItemRemoveEvent, (ChromeTab.ItemRemoveEventHandler)Delegate.Combine(source, value), source);
                }
                while (removeEventHandler != source);
            }
            remove
            {
                ChromeTab.ItemRemoveEventHandler removeEventHandler = this.ItemRemoveEvent;
                ChromeTab.ItemRemoveEventHandler source;
                do
                {
                    source = removeEventHandler;
                    removeEventHandler = Interlocked.CompareExchange<ChromeTab.ItemRemoveEventHandler>(ref this.ItemRemoveEvent, (ChromeTab.ItemRemoveEventHandler)Delegate.Remove(source, value), source);
                }
                while (removeEventHandler != source);
            }
        }

        /// <summary>
        /// Fields are set before InitializeComponent and before BtnAdd is first read. Reading
        /// BtnAdd creates the button, sizing it to the control height at that moment.
        /// </summary>
        public ChromeTab()
        {
            this.DragEnter += new DragEventHandler(this.ChromeTab_DragEnter);
            this.DragDrop += new DragEventHandler(this.ChromeTab_DragDrop);
            this.DragLeave += new EventHandler(this.ChromeTab_DragLeave);
            this._overlapWidth2 = 0;
            this.TabItemWidth = 220;
            this.animationSpeed = 35;
            this.animation加速度 = 0;
            this.animation间隔 = 100;
            this.canMoveMode = 1;
            this.isBKG = false;
            this.titleForeColor = Color.Black;
            this.itemCountStep = 0;
            this.isSetPosition = 0;
            this.NowBrowserForm = null;
            this.delIng = 1;
            this._chromeTabControl = null;
            this._itemMenu = null;
            this._browserMenu = null;
            this._txtUrl = null;
            this._btnAdd = null;
            this.HomeUrl = "https://movie.douban.com/subject/1401118/";
            // The default theme is Chrome, and the ChromeTheme setter returns early when the value
            // is unchanged. Assigning Chrome therefore leaves this at 32; only a real theme change
            // sets 15 or 0.
            this._overlapWidth = 32;
            this._chromeTheme = ChromeTheme.Chrome;
            this.addIng = 0;
            this._selectedtem = null;
            this._menuSelecteditem = null;
            this._btnOpacity = 1f;
            this._isshowaddbutton = true;
            this.InitializeComponent();
            this.DUIControls.Add(this.BtnAdd);
            this.AllowDrop = true;
            this.DoubleClick += new EventHandler(this.ChromeTab_DoubleClick);
            MouseDown += new MouseEventHandler(this.ChromeTab_MouseDown);
        }

        /// <summary>
        /// Tabs are laid out before the base raises SizeChanged, so subscribers see the new
        /// positions. During an add animation, isSetPosition makes this a no-op.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            this.SetPositions(0, 0);
            base.OnSizeChanged(e);
        }

        public DSkinTabControl ChromeTabControl
        {
            get
            {
                return this._chromeTabControl;
            }
            set
            {
                this._chromeTabControl = value;
                if (this._chromeTabControl == null)
                    return;
                // Shrinks the tab control's own headers to 1x1 so that nearly all of its area goes
                // to page content.
                this._chromeTabControl.ItemSize = new Size(1, 1);
            }
        }

        public DSkinContextMenuStrip ItemMenu
        {
            get
            {
                return this._itemMenu;
            }
            set
            {
                this._itemMenu = value;
            }
        }

        public DSkinContextMenuStrip BrowserMenu
        {
            get
            {
                return this._browserMenu;
            }
            set
            {
                this._browserMenu = value;
            }
        }

        public DSkinTextBox TxtUrl
        {
            get
            {
                return this._txtUrl;
            }
            set
            {
                this._txtUrl = value;
            }
        }

        public FlashDButton BtnAdd
        {
            get
            {
                // Created lazily and recreated after disposal, so reading this property never
                // returns a disposed button.
                if (this._btnAdd == null || this._btnAdd.IsDisposed)
                {
                    this._btnAdd = new FlashDButton();
                    // Keeps add-button mouse events from bubbling up to the strip.
                    this._btnAdd.MouseEventBubble = false;
                    this._btnAdd.Location = new Point(0, 0);
                    this._btnAdd.Height = this.Height;
                    this._btnAdd.MouseClick += new EventHandler<DuiMouseEventArgs>(this.btnAdd_MouseClick);
                }
                return this._btnAdd;
            }
        }

        public int OverlapWidth
        {
            get
            {
                return this._overlapWidth;
            }
            set
            {
                this._overlapWidth = value;
            }
        }

        public ChromeTheme ChromeTheme
        {
            get
            {
                return this._chromeTheme;
            }
            set
            {
                // Returns early on the same value, so neither the ChangedMove flags nor the layout
                // are touched.
                if (this._chromeTheme == value)
                    return;
                // Marks every tab as moved before restyling. SetPositions clears the flag again
                // for each tab it places.
                int num1 = this.ChromeTabItems.Count - 1;
                int index1 = 0;
                while (index1 <= num1)
                {
                    this.ChromeTabItems[index1].ChangedMove = true;
                    checked { ++index1; }
                }
                this._chromeTheme = value;
                // Only QQWebbrowser and Chrome are handled. Any other value is stored without
                // restyling or layout.
                switch (this._chromeTheme)
                {
                    case ChromeTheme.QQWebbrowser:
                        this.OverlapWidth = 0;
                        this.ChangedQQWebbrowserThreme();
                        this.SetPositions(0, 0);
                        break;
                    case ChromeTheme.Chrome:
                        this.OverlapWidth = 15;
                        this.ChangedChromeThreme();
                        this.SetPositions(0, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Selected tabs take the background colour of 入口函数.主程序; all other tabs become transparent.
        /// </summary>
        public object _修改颜色()
        {
            foreach (ChromeTabItem current in this.ChromeTabItems)
            {
                current.BackColor = !current._isSelected ? Color.Transparent : 入口函数.主程序.BackColor;
            }
            return (object)null;
        }

        /// <summary>
        /// Chrome look: every tab, the selected one included, uses the ChromeInactive image, and
        /// the add button uses its three image states.
        /// </summary>
        public void ChangedChromeThreme()
        {
            int num1 = this.ChromeTabItems.Count - 1;
            int index = 0;
            while (index <= num1)
            {
                this.ChromeTabItems[index].BackColor = Color.Transparent;
                this.ChromeTabItems[index].Borders.RightColor = Color.Transparent;
                this.ChromeTabItems[index].NormalImage = velronia.My.Resources.Resources.ChromeInactive;
                this.ChromeTabItems[index].HoverImage = velronia.My.Resources.Resources.ChromeInactive;
                this.ChromeTabItems[index].PressedImage = velronia.My.Resources.Resources.ChromeInactive;
                checked { ++index; }
            }
            this.BtnAdd.NormalImage = velronia.My.Resources.Resources.ChromeAddNormal;
            this.BtnAdd.HoverImage = velronia.My.Resources.Resources.ChromeAddHover;
            this.BtnAdd.PressedImage = velronia.My.Resources.Resources.ChromeAddPress;
            this.BtnAdd.Text = "";
            this.BtnAdd.Top = 0;
            if (this.SelectedItem == null)
                return;
            this.SelectedItem.NormalImage = velronia.My.Resources.Resources.ChromeInactive;
            this.SelectedItem.HoverImage = velronia.My.Resources.Resources.ChromeInactive;
            this.SelectedItem.PressedImage = velronia.My.Resources.Resources.ChromeInactive;
        }

        /// <summary>
        /// QQWebbrowser look: tabs lose their background image and get a faint right border as a
        /// separator. The add button becomes a flat 27x27 square with translucent white hover and
        /// press colours.
        /// </summary>
        public void ChangedQQWebbrowserThreme()
        {
            int num = this.ChromeTabItems.Count - 1;
            int index = 0;
            while (index <= num)
            {
                this.ChromeTabItems[index].BackgroundImage = null;
                this.ChromeTabItems[index].Borders.RightColor = Color.FromArgb(50, 0, 0, 0);
                this.ChromeTabItems[index].BackColor = Color.Transparent;
                checked { ++index; }
            }
            this.BtnAdd.IsPureColor = true;
            this.BtnAdd.Radius = 0;
            this.BtnAdd.BaseColor = Color.Transparent;
            this.BtnAdd.HoverColor = Color.FromArgb(100, (int)byte.MaxValue, (int)byte.MaxValue, (int)byte.MaxValue);
            this.BtnAdd.PressColor = Color.FromArgb(150, (int)byte.MaxValue, (int)byte.MaxValue, (int)byte.MaxValue);
            this.BtnAdd.ButtonBorderWidth = 0;
            this.BtnAdd.Size = new Size(27, 27);
            this.BtnAdd.ImageAlign = ContentAlignment.MiddleCenter;
            this.BtnAdd.Image = velronia.My.Resources.Resources.加;
            if (this.SelectedItem == null)
                return;
            // Only the selected tab gets a solid white background, which sets it apart from the
            // transparent ones.
            this.SelectedItem.BackColor = Color.White;
        }

        /// <summary>
        /// Adds tabs to the end. A single item is grown from width 1 with an animation. Several
        /// items are added at once without animation, and the last of them ends up selected.
        /// AddTabItemsEven is raised once, for the single or the last item.
        /// </summary>
        public object AddItem(ChromeTabItem[] item)
        {
            if (((IEnumerable<ChromeTabItem>)item).Count<ChromeTabItem>() <= 1)
            {
                this.ChromeTabItems.Add(item[0]);
                item[0].MouseDown += new EventHandler<DuiMouseEventArgs>(this.item_MouseDown1);
                // Set here and not cleared anywhere in this class.
                this.addIng = 1;
                item[0].NewTabPageIndex = checked(this.ChromeTabItems.Count - 1);
                this.DUIControls.Add(item[0]);
                this.AddItemToPage(item[0]);
                if (this.SelectedItem != null)
                    this.SelectedItem.IsSelected = false;
                this.SelectedItem = item[0];
                this.SelectedItem.IsSelected = true;
                // Target width is (Width + (n-1)*OverlapWidth - 50) / n, truncated and then
                // clamped to 35..TabItemWidth. For example, Width 900, 4 tabs and OverlapWidth 15
                // give 895/4 = 223, clamped to 220. Width 600 with 10 tabs and overlap 0 gives 55.
                int num = checked((int)Math.Round(Conversion.Fix((double)(this.Width + (this.ChromeTabItems.Count - 1) * this.OverlapWidth - 50) * 1.0 / (double)this.ChromeTabItems.Count)));
                if (num < 35)
                    num = 35;
                if (num > this.TabItemWidth)
                    num = this.TabItemWidth;
                // The new tab starts at the right end of the earlier tabs. The add button starts
                // at the same place and moves right as the tab grows.
                item[0].Left = checked((this.ChromeTabItems.Count - 1) * this.TabItemWidth);
                this.BtnAdd.Left = checked((this.ChromeTabItems.Count - 1) * this.TabItemWidth);
                item[0].LoadingPictureBox.Visible = false;
                item[0].LoadingPictureBox2.Visible = false;
                item[0].LblTitle.Visible = false;
                item[0].CloseButton.Visible = false;
                // Title, close button and loading images stay hidden while the tab is too narrow
                // to show them. They are shown again in the final step.
                item[0].Width = 1;
                this.isSetPosition = 1;
                item[0].DoEffect((Func<bool>)(() =>
                {
                    // A tab closed while it grows stops growing, so that its shrink animation ends.
                    if (item[0].goClosing == 1)
                    {
                        this.isSetPosition = 0;
                        return false;
                    }
                    if (item[0].Width < num)
                    {
                        // With only one tab, the width jumps straight to the target on the first
                        // step.
                        if (this.ChromeTabItems.Count == 1)
                        {
                            item[0].Width = num;
                            return true;
                        }
                        // animationSpeed is a shared field and is not reset here. With a nonzero
                        // animation加速度, every step and every later animation starts faster. With
                        // the defaults (35 and 0), growing from 1 to 220 takes 7 steps of 35, and
                        // the last step overshoots to 246 before the final step sets 220.
                        this.animationSpeed = checked(this.animationSpeed + this.animation加速度);
                        item[0].Width = checked(item[0].Width + this.animationSpeed);
                        this.BtnAdd.Left = checked(this.BtnAdd.Left + this.animationSpeed);
                        return true;
                    }
                    item[0].LoadingPictureBox.Visible = true;
                    item[0].LoadingPictureBox2.Visible = true;
                    item[0].LblTitle.Visible = true;
                    item[0].CloseButton.Visible = true;
                    this.isSetPosition = 0;
                    item[0].Width = num;
                    // Final state: isSetPosition is cleared first so that the SetPositions call
                    // below is not skipped. The event is raised before that layout runs.
                    this.BtnAdd.Left = checked(this.ChromeTabItems.Count * this.TabItemWidth);
                    this.OnAddTabItemsEven(item[0]);
                    this.SetPositions(0, 0);
                    return false;
                }));
            }
            else
            {
                int length = item.Length;
                int index1 = 0;
                while (index1 < length)
                {
                    this.ChromeTabItems.Add(item[index1]);
                    item[index1].MouseDown += new EventHandler<DuiMouseEventArgs>(this.item_MouseDown);
                    item[index1].NewTabPageIndex = checked(this.ChromeTabItems.Count - 1);
                    this.DUIControls.Add(item[index1]);
                    this.AddItemToPage(item[index1]);
                    if (this.SelectedItem != null)
                        this.SelectedItem.IsSelected = false;
                    this.SelectedItem = item[index1];
                    this.SelectedItem.IsSelected = true;
                    checked { ++index1; }
                }
                // Batch adds are placed once, after every item has been added and selected in
                // turn.
                this.SetPositions(0, 0);
                this.OnAddTabItemsEven(item[checked(item.Length - 1)]);
            }
            // Shows the tab count on a button of 入口函数.主程序.
            入口函数.主程序.大图按钮.button.Text = Conversions.ToString(this.ChromeTabItems.Count);
            return (object)null;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("DSkin")]
        [Description("标签项集合")]
        public Collection<ChromeTabItem> ChromeTabItems
        {
            // Created on first read, so this never returns null.
            get
            {
                if (this._chromeTabItems == null)
                    this._chromeTabItems = new Collection<ChromeTabItem>();
                return this._chromeTabItems;
            }
        }

        /// <summary>
        /// Same steps as the single-item path of AddItem. Here SetPosition2 places the existing
        /// tabs before the new one grows.
        /// </summary>
        private void _chromeTabItemsItemAdded(object sender, CollectionEventArgs<ChromeTabItem> e)
        {
            e.Item.MouseDown += new EventHandler<DuiMouseEventArgs>(this.item_MouseDown2);
            this.addIng = 1;
            e.Item.NewTabPageIndex = checked(this.ChromeTabItems.Count - 1);
            this.DUIControls.Add(e.Item);
            this.AddItemToPage(e.Item);
            if (this.SelectedItem != null)
                this.SelectedItem.IsSelected = false;
            this.SelectedItem = e.Item;
            this.SelectedItem.IsSelected = true;
            int num = checked((int)Math.Round(Conversion.Fix((double)(this.Width + (this.ChromeTabItems.Count - 1) * this.OverlapWidth - 50) * 1.0 / (double)this.ChromeTabItems.Count)));
            if (num < 35)
                num = 35;
            if (num > this.TabItemWidth)
                num = this.TabItemWidth;
            e.Item.Left = checked((this.ChromeTabItems.Count - 1) * this.TabItemWidth);
            this.SetPosition2();
            this.BtnAdd.Left = checked((this.ChromeTabItems.Count - 1) * this.TabItemWidth);
            e.Item.LoadingPictureBox.Visible = false;
            e.Item.LoadingPictureBox2.Visible = false;
            e.Item.LblTitle.Visible = false;
            e.Item.CloseButton.Visible = false;
            e.Item.Width = 1;
            this.isSetPosition = 1;
            e.Item.DoEffect((Func<bool>)(() =>
            {
                if (e.Item.Width < num)
                {
                    if (this.ChromeTabItems.Count == 1)
                    {
                        e.Item.Width = num;
                        return true;
                    }
                    this.animationSpeed = checked(this.animationSpeed + this.animation加速度);
                    e.Item.Width = checked(e.Item.Width + this.animationSpeed);
                    this.BtnAdd.Left = checked(this.BtnAdd.Left + this.animationSpeed);
                    return true;
                }
                e.Item.LoadingPictureBox.Visible = true;
                e.Item.LoadingPictureBox2.Visible = true;
                e.Item.LblTitle.Visible = true;
                e.Item.CloseButton.Visible = true;
                this.isSetPosition = 0;
                e.Item.Width = num;
                this.BtnAdd.Left = checked(this.ChromeTabItems.Count * this.TabItemWidth);
                this.OnAddTabItemsEven(e.Item);
                this.SetPositions(0, 0);
                return false;
            }));
        }

        /// <summary>
        /// Only detaches the control. Pages, browsers and dispose are handled in DelItem and the
        /// Close methods.
        /// </summary>
        private void _chromeTabItemsItemRemoved(object sender, CollectionEventArgs<ChromeTabItem> e)
        {
            this.DUIControls.Remove(e.Item);
        }

        public ChromeTabItem SelectedItem
        {
            get
            {
                return this._selectedtem;
            }
            // Position in ChromeTabItems is used as the page index of ChromeTabControl, so both
            // lists must stay in the same order. The page is selected only if it exists.
            set
            {
                this._selectedtem = value;
                int num = this.ChromeTabItems.Count - 1;
                int index = 0;
                while (index <= num)
                {
                    if (this.ChromeTabItems[index] == this._selectedtem)
                    {
                        if (this.ChromeTabControl != null && this.ChromeTabControl.TabPages.Count > index)
                            this.ChromeTabControl.SelectedIndex = index;
                        break;
                    }
                    checked { ++index; }
                }
                if (this.ChromeTabControl == null)
                    return;
                // Every page in ChromeTabControl must be a ChromeWebTabPage; the cast throws
                // otherwise. Both events are raised only when a page is selected, and the
                // back/forward flags come from that page's browser.
                ChromeWebTabPage selectedTab = (ChromeWebTabPage)this.ChromeTabControl.SelectedTab;
                if (selectedTab != null)
                {
                    this.OnItemTabIndexChangedEven(this.SelectedItem);
                    this.OnBrowserBtnStyleChangedEven(this.SelectedItem, selectedTab.WebBrowser.CanGoBack, selectedTab.WebBrowser.CanGoForward);
                }
            }
        }

        public ChromeTabItem MenuSelecteditem
        {
            get
            {
                return this._menuSelecteditem;
            }
            set
            {
                this._menuSelecteditem = value;
            }
        }

        /// <summary>
        /// The selected tab keeps its own title colour. Borders are reset on every tab.
        /// </summary>
        public object setForeColor()
        {
            foreach (ChromeTabItem current in this.ChromeTabItems)
            {
                if (!current.IsSelected)
                    current.LblTitle.ForeColor = this.titleForeColor;
                current.Borders.AllColor = Color.Transparent;
                current.Borders.RightColor = Color.FromArgb(50, 0, 0, 0);
            }
            return (object)null;
        }

        /// <summary>
        /// Returns the position in ChromeTabItems. An item that is not present also yields 0, the
        /// same value as the first item.
        /// </summary>
        public int FindTabItemIndex(ChromeTabItem item)
        {
            int num1 = this.ChromeTabItems.Count - 1;
            int index = 0;
            while (index <= num1)
            {
                if (this.ChromeTabItems[index] == item)
                    return index;
                checked { ++index; }
            }
            return 0;
        }

        /// <summary>
        /// Tab with the highest NewTabPageIndex, which is the rightmost one. On a tie, the earlier
        /// entry in the list wins. Returns null when there are no tabs.
        /// </summary>
        public ChromeTabItem FindLastItem()
        {
            if (this.ChromeTabItems.Count <= 0)
                return null;
            ChromeTabItem chromeTabItem1 = this.ChromeTabItems[0];
            int num1 = this.ChromeTabItems.Count - 1;
            int index = 1;
            while (index <= num1)
            {
                if (chromeTabItem1.NewTabPageIndex < this.ChromeTabItems[index].NewTabPageIndex)
                    chromeTabItem1 = this.ChromeTabItems[index];
                checked { ++index; }
            }
            return chromeTabItem1;
        }

        /// <summary>
        /// Like FindLastItem, but item1 is never taken as a replacement while scanning entries 1
        /// onward.
        /// </summary>
        public ChromeTabItem FindLastItem(ChromeTabItem item1)
        {
            if (this.ChromeTabItems.Count <= 0)
                return null;
            ChromeTabItem chromeTabItem1 = this.ChromeTabItems[0];
            int num1 = this.ChromeTabItems.Count - 1;
            int index = 1;
            while (index <= num1)
            {
                if (chromeTabItem1.NewTabPageIndex < this.ChromeTabItems[index].NewTabPageIndex && this.ChromeTabItems[index] != item1)
                    chromeTabItem1 = this.ChromeTabItems[index];
                checked { ++index; }
            }
            return chromeTabItem1;
        }

        /// <summary>
        /// Returns null when no tab has that NewTabPageIndex.
        /// </summary>
        public ChromeTabItem FindItemFroNewPageIndex(int index)
        {
            int num = this.ChromeTabItems.Count - 1;
            int index1 = 0;
            while (index1 <= num)
            {
                if (this.ChromeTabItems[index1].NewTabPageIndex == index)
                    return this.ChromeTabItems[index1];
                checked { ++index1; }
            }
            return null;
        }

        /// <summary>
        /// Returns the first other tab whose ClientRectangle overlaps item's by at least 3/5 of
        /// item's area. For a 220x26 tab, that is 5720 * 3/5 = 3432 square pixels.
        /// </summary>
        public ChromeTabItem FindMoveItemForitem(ChromeTabItem item)
        {
            Rectangle clientRectangle = item.ClientRectangle;
            int num = this.ChromeTabItems.Count - 1;
            int index = 0;
            while (index <= num)
            {
                if (item != this.ChromeTabItems[index])
                {
                    Rectangle rect = this.ChromeTabItems[index].ClientRectangle;
                    rect.Intersect(clientRectangle);
                    if ((double)checked(rect.Width * rect.Height) >= (double)checked(clientRectangle.Width * clientRectangle.Height) * 3.0 / 5.0)
                        return this.ChromeTabItems[index];
                }
                checked { ++index; }
            }
            return null;
        }

        /// <summary>
        /// Does nothing in design mode or without a tab control. Otherwise the new page is appended
        /// and selected, so it lines up with the item just appended to ChromeTabItems.
        /// </summary>
        public void AddItemToPage(ChromeTabItem item)
        {
            if (this.DesignMode || this.ChromeTabControl == null)
                return;
            ChromeWebTabPage page = new ChromeWebTabPage(item);
            this.ChromeTabControl.TabPages.Add((TabPage)page);
            this.ChromeTabControl.SelectedIndex = checked(this.ChromeTabControl.TabPages.Count - 1);
        }

        /// <summary>
        /// Closes one tab: it hands the selection over, removes the tab, closes its NewTabPageIndex
        /// gap, then disposes the browser, the 网址框, the 控制栏 and any BrowserForm. The rightmost tab
        /// shrinks with an animation first; any other tab is removed at once.
        /// </summary>
        public void DelItem(ChromeTabItem item)
        {
            // Selection moves to the rightmost remaining tab, not to a neighbour.
            if (this.SelectedItem == item)
            {
                ChromeTabItem chromeTabItem1 = this.FindLastItem(item);
                if (this.SelectedItem != null)
                    this.SelectedItem.IsSelected = false;
                this.SelectedItem = chromeTabItem1;
                chromeTabItem1.IsSelected = true;
                // In TabPageMode 1, each tab has its own BrowserForm, which is shown for the newly
                // selected tab.
                if (公共变量.TabPageMode == 1)
                {
                    this.NowBrowserForm = chromeTabItem1.BrowserForm;
                    this.NowBrowserForm.Visible = false;
                    this.NowBrowserForm.Show();
                    this.NowBrowserForm.Visible = true;
                }
            }
            // In TabPageMode 0, the tab's page lives in ChromeTabControl and is removed there.
            if (公共变量.TabPageMode == 0)
                this.ChromeTabControl.TabPages.Remove((TabPage)item.ParentForm);
            // The title, close button and loading images are hidden right away, so a tab that is
            // closing cannot be used during its animation.
            item.goClosing = 1;
            item.IsLoading = false;
            item.LoadingPictureBox.Visible = false;
            item.LoadingPictureBox2.Visible = false;
            item.LblTitle.Visible = false;
            item.CloseButton.Visible = false;
            // The shrink animation is used only for the rightmost tab. That tab has nothing to its
            // right that would need to slide over.
            if (this.FindLastItem() == item)
            {
                this.delIng = 1;
                item.DoEffect((Func<bool>)(() =>
                {
                    if (item.Width > 1)
                    {
                        // Each step shrinks the tab by animationSpeed after lowering
                        // animationSpeed by animation加速度. When that difference is not positive,
                        // the step leaves the width unchanged.
                        if (checked(this.animationSpeed - this.animation加速度) > 0)
                        {
                            this.animationSpeed = checked(this.animationSpeed - this.animation加速度);
                            item.Width = checked(item.Width - this.animationSpeed);
                            this.BtnAdd.Left = checked(this.BtnAdd.Left - this.animationSpeed);
                        }
                        return true;
                    }
                    item.Width = 1;
                    this.BtnAdd.Left = item.Left;
                    this.BtnAdd.Visible = true;
                    this.DUIControls.Remove(item);
                    this.ChromeTabItems.Remove(item);
                    int num1 = checked(this.ChromeTabItems.Count - 1);
                    int index = 0;
                    while (index <= num1)
                    {
                        // Closes the gap in NewTabPageIndex so indices stay 0..n-1. Removing index
                        // 1 from 0,1,2,3 leaves 0,1,2.
                        if (this.ChromeTabItems[index].NewTabPageIndex > item.NewTabPageIndex && this.ChromeTabItems[index].NewTabPageIndex > 0)
                        {
                            ChromeTabItem chromeTabItem1 = this.ChromeTabItems[index];
                            chromeTabItem1.NewTabPageIndex = checked(chromeTabItem1.NewTabPageIndex - 1);
                        }
                        checked { ++index; }
                    }
                    this.SetPositions(1, 0);
                    入口函数.主程序.网址框Panel.Controls.Remove(item.网址框);
                    入口函数.主程序.Panel控制栏.Controls.Remove(item.控制栏);
                    // ItemRemove reads the main-frame URL from the tab's browser, so it has to run
                    // before cefBrowser is disposed.
                    ChromeTab.ItemRemoveEventHandler itemRemoveEvent = this.ItemRemoveEvent;
                    if (itemRemoveEvent != null)
                        itemRemoveEvent(item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, item.Title);
                    item.cefBrowser.Dispose();
                    item.网址框.Dispose();
                    item.控制栏.Dispose();
                    if (公共变量.TabPageMode == 1 && item.BrowserForm != null)
                    {
                        item.BrowserForm.Close();
                        item.BrowserForm.Dispose();
                    }
                    item.Dispose();
                    this.delIng = 0;
                    return false;
                }));
            }
            else
            {
                this.DUIControls.Remove(item);
                this.ChromeTabItems.Remove(item);
                int num = checked(this.ChromeTabItems.Count - 1);
                int index1 = 0;
                while (index1 <= num)
                {
                    if (this.ChromeTabItems[index1].NewTabPageIndex > item.NewTabPageIndex && this.ChromeTabItems[index1].NewTabPageIndex > 0)
                    {
                        ChromeTabItem chromeTabItem1 = this.ChromeTabItems[index1];
                        chromeTabItem1.NewTabPageIndex = checked(chromeTabItem1.NewTabPageIndex - 1);
                    }
                    checked { ++index1; }
                }
                // Tabs keep their current widths and slide left at once, with 延迟排列 set to 1. They
                // are resized only after the pointer leaves the strip area (see
                // ChromeTab_MouseDown2).
                this.delIng = 0;
                this.SetPositions(1, 1);
                this.delIng = 1;
                this.BtnAdd.Visible = true;
                入口函数.主程序.网址框Panel.Controls.Remove(item.网址框);
                入口函数.主程序.Panel控制栏.Controls.Remove(item.控制栏);
                ChromeTab.ItemRemoveEventHandler itemRemoveEvent = this.ItemRemoveEvent;
                if (itemRemoveEvent != null)
                    itemRemoveEvent(item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url, item.Title);
                item.cefBrowser.Dispose();
                item.网址框.Dispose();
                item.控制栏.Dispose();
                if (公共变量.TabPageMode == 1 && item.BrowserForm != null)
                {
                    item.BrowserForm.Close();
                    item.BrowserForm.Dispose();
                }
                item.Dispose();
            }
            入口函数.主程序.大图按钮.button.Text = Conversions.ToString(checked(this.ChromeTabItems.Count - (this.ChromeTabItems.Contains(item) ? 1 : 0)));
        }

        /// <summary>
        /// Lays out all tabs. With animation 1, tabs slide to their new Left; otherwise they jump
        /// there. With 延迟排列 1, current widths are kept and a later animated pass is queued for when
        /// the pointer leaves.
        /// </summary>
        public void SetPositions(int animation = 0, int 延迟排列 = 0)
        {
            // Skipped entirely during the add animation.
            if (this.isSetPosition == 1)
                return;
            int 排列版本 = Interlocked.Increment(ref this.延迟排列版本);
            try
            {
                if (this.ChromeTabItems.Count > 0)
                {
                    // Same width rule as AddItem but with _overlapWidth2, which is 0 by default:
                    // (Width - 50) / n, clamped to 35..TabItemWidth.
                    int num1 = checked((int)Math.Round(Conversion.Fix((double)(this.Width + (this.ChromeTabItems.Count - 1) * this._overlapWidth2 - 50) * 1.0 / (double)this.ChromeTabItems.Count)));
                    if (num1 < 35)
                        num1 = 35;
                    if (num1 > this.TabItemWidth)
                        num1 = this.TabItemWidth;
                    int num2 = 0;
                    int num3 = checked(this.ChromeTabItems.Count - 1);
                    int index = 0;
                    while (index <= num3)
                    {
                        int height;
                        // The Chrome theme uses a fixed tab height of 26; other themes fill the
                        // control height.
                        if (this.ChromeTheme != ChromeTheme.Chrome)
                            height = this.Height;
                        else
                            height = 26;
                        this.ChromeTabItems[index].Height = height;
                        Point point;
                        if (延迟排列 == 1)
                        {
                            num1 = this.ChromeTabItems[0].Width;
                            // x = NewTabPageIndex * (width - _overlapWidth2), using the first
                            // tab's width. Layout order therefore follows NewTabPageIndex, not
                            // list order. With width 220 and overlap 0, tabs 0, 1 and 2 sit at 0,
                            // 220 and 440.
                            point = new Point(checked(this.ChromeTabItems[index].NewTabPageIndex * (this.ChromeTabItems[0].Width - this._overlapWidth2)), 0);
                        }
                        else
                        {
                            this.ChromeTabItems[index].Width = num1;
                            point = new Point(checked(this.ChromeTabItems[index].NewTabPageIndex * (num1 - this._overlapWidth2)), 0);
                        }
                        if (animation == 1)
                            this.ChromeTabItems[index].DoEffect(this.ChromeTabItems[index].Left, point.X, this.animation间隔, "Left", (Action<bool>)(p => { }));
                        else
                            this.ChromeTabItems[index].Location = point;
                        // Running right edge. With 3 tabs of 220 it ends at 660, and the add
                        // button is placed there.
                        num2 = checked(num2 + (num1 - this._overlapWidth2));
                        this.ChromeTabItems[index].ChangedMove = false;
                        checked { ++index; }
                    }
                    // The selected tab is drawn above its overlapping neighbours.
                    if (this.SelectedItem != null)
                        this.SelectedItem.BringToFront();
                    this.BtnAdd.Left = checked(num2 + this._overlapWidth2);
                    if (延迟排列 == 1)
                    {
                        // ChromeTab_MouseDown2 is given to 功能函数_新_.MyThread. It ends with Invoke,
                        // so the animated arrange runs on the UI thread.
                        功能函数_新_.MyThread(this, (s, e) => this.ChromeTab_MouseDown2(排列版本), null);
                    }
                }
                else
                    this.BtnAdd.Left = 0;
            }
            catch (Exception ex)
            {
                // Any exception during layout is recorded and cleared through the Visual Basic Err
                // state and goes no further.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Places existing tabs by list position and gives each its final width. The rightmost tab
        /// by NewTabPageIndex grows with an animation. Each tab's Name is set to its x computed
        /// with OverlapWidth.
        /// </summary>
        public void SetPosition2()
        {
            int num1 = checked((int)Math.Round(Conversion.Fix((double)(this.Width + (this.ChromeTabItems.Count - 1) * this._overlapWidth2 - 50) * 1.0 / (double)this.ChromeTabItems.Count)));
            if (num1 < 35)
                num1 = 35;
            if (num1 > this.TabItemWidth)
                num1 = this.TabItemWidth;
            int num2 = 0;
            ChromeTabItem lastItem = this.FindLastItem();
            int num3 = checked(this.ChromeTabItems.Count - 1);
            int index = 0;
            while (index <= num3)
            {
                ChromeTabItem TabItem = this.ChromeTabItems[index];
                TabItem.BringToFront();
                DuiBaseControl duiBaseControl = TabItem;
                // For example, width 220, OverlapWidth 15 and index 2 give 2*220 - 2*15 = 410.
                int num4 = checked(num1 * this.ChromeTabItems[index].NewTabPageIndex - this.ChromeTabItems[index].NewTabPageIndex * this.OverlapWidth);
                string str = num4.ToString();
                duiBaseControl.Name = str;
                num2 = checked(num2 + (num1 - this._overlapWidth2));
                if (lastItem == TabItem)
                {
                    TabItem.DoEffect((Func<bool>)(() =>
                    {
                        if (TabItem.Width < num1)
                        {
                            TabItem.Width = checked(TabItem.Width + this.animationSpeed);
                            return true;
                        }
                        TabItem.Width = num1;
                        return false;
                    }));
                }
                else
                    TabItem.Width = num1;
                DuiBaseControl duiBaseControl3 = TabItem;
                int height;
                if (this.ChromeTheme != ChromeTheme.Chrome)
                    height = this.Height;
                else
                    height = 26;
                duiBaseControl3.Height = height;
                TabItem.Left = checked(index * (num1 - this._overlapWidth2));
                checked { ++index; }
            }
            if (this.SelectedItem != null)
                this.SelectedItem.BringToFront();
            this.BtnAdd.Left = checked(num2 + this._overlapWidth2);
        }

        /// <summary>
        /// Brings tabs to the front in rising NewTabPageIndex order, so each tab ends up above the
        /// one to its left, and the add button ends on top. Recursion depth is Count - index + 1.
        /// </summary>
        public void ControlsBringToFront(int index)
        {
            if (index >= this.ChromeTabItems.Count)
            {
                this.BtnAdd.BringToFront();
            }
            else
            {
                int num = this.ChromeTabItems.Count - 1;
                int index1 = 0;
                while (index1 <= num)
                {
                    if (this.ChromeTabItems[index1].NewTabPageIndex == index)
                    {
                        this.ChromeTabItems[index1].BringToFront();
                        break;
                    }
                    checked { ++index1; }
                }
                int index2 = checked(index + 1);
                this.ControlsBringToFront(index2);
            }
        }

        /// <summary>
        /// Closes every tab to the left of item, then renumbers so item becomes index 0.
        /// </summary>
        public void CloseAllLeft(ChromeTabItem item)
        {
            if (item == null)
                return;
            int newTabPageIndex = item.NewTabPageIndex;
            int index = 0;
            while (index < this.ChromeTabItems.Count)
            {
                if (this.ChromeTabItems[index].NewTabPageIndex < item.NewTabPageIndex && this.ChromeTabControl != null)
                {
                    try
                    {
                        ChromeTabItem chromeTabItem = this.ChromeTabItems[index];
                        this.ChromeTabItems.Remove(chromeTabItem);
                        if (公共变量.TabPageMode == 0)
                            this.ChromeTabControl.TabPages.Remove((TabPage)chromeTabItem.ParentForm);
                        chromeTabItem.cefBrowser.Dispose();
                        chromeTabItem.cefBrowser.Dispose();
                        chromeTabItem.网址框.Dispose();
                        chromeTabItem.控制栏.Dispose();
                        if (公共变量.TabPageMode == 1 && chromeTabItem.BrowserForm != null)
                        {
                            chromeTabItem.BrowserForm.Close();
                            chromeTabItem.BrowserForm.Dispose();
                        }
                        chromeTabItem.Dispose();
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    // Steps back after a removal so that the entry which moved into this slot is
                    // checked too.
                    checked { --index; }
                }
                checked { ++index; }
            }
            // Shifts every remaining tab down by item's old index. If item was at 3, the remaining
            // 3 and 4 become 0 and 1.
            int num1 = checked(this.ChromeTabItems.Count - 1);
            int index1 = 0;
            while (index1 <= num1)
            {
                ChromeTabItem chromeTabItem = this.ChromeTabItems[index1];
                ChromeTabItem chromeTabItem1 = chromeTabItem;
                chromeTabItem.NewTabPageIndex = checked(chromeTabItem1.NewTabPageIndex - newTabPageIndex);
                checked { ++index1; }
            }
            // Selection is replaced by the rightmost tab only if item was not already selected.
            if (this.SelectedItem != item)
            {
                this.SelectedItem = this.FindLastItem();
                if (this.SelectedItem != null)
                    this.SelectedItem.IsSelected = true;
            }
            this.SetPositions(0, 0);
        }

        /// <summary>
        /// Closes every tab to the right of item. The remaining tabs already hold 0..k, so no
        /// renumbering is needed.
        /// </summary>
        public void CloseAllRight(ChromeTabItem item)
        {
            if (item == null)
                return;
            int newTabPageIndex = item.NewTabPageIndex;
            int index = 0;
            while (index < this.ChromeTabItems.Count)
            {
                if (this.ChromeTabItems[index].NewTabPageIndex > item.NewTabPageIndex && this.ChromeTabControl != null)
                {
                    ChromeTabItem chromeTabItem = this.ChromeTabItems[index];
                    this.ChromeTabItems.Remove(chromeTabItem);
                    if (公共变量.TabPageMode == 0)
                        this.ChromeTabControl.TabPages.Remove((TabPage)chromeTabItem.ParentForm);
                    chromeTabItem.cefBrowser.Dispose();
                    chromeTabItem.cefBrowser.Dispose();
                    chromeTabItem.网址框.Dispose();
                    chromeTabItem.控制栏.Dispose();
                    if (公共变量.TabPageMode == 1 && chromeTabItem.BrowserForm != null)
                    {
                        chromeTabItem.BrowserForm.Close();
                        chromeTabItem.BrowserForm.Dispose();
                    }
                    chromeTabItem.Dispose();
                    checked { --index; }
                }
                checked { ++index; }
            }
            if (this.SelectedItem != item)
            {
                this.SelectedItem = this.FindLastItem();
                if (this.SelectedItem != null)
                    this.SelectedItem.IsSelected = true;
            }
            this.SetPositions(0, 0);
        }

        /// <summary>
        /// Closes every tab except item, which then becomes index 0.
        /// </summary>
        public void CloseAllOther(ChromeTabItem item)
        {
            if (item == null)
                return;
            int index = 0;
            while (index < this.ChromeTabItems.Count)
            {
                if (this.ChromeTabItems[index].NewTabPageIndex != item.NewTabPageIndex && this.ChromeTabControl != null)
                {
                    // The page is removed by the tab's list position, so this must run before the
                    // tab leaves ChromeTabItems.
                    this.ChromeTabControl.TabPages.RemoveAt(this.FindTabItemIndex(this.ChromeTabItems[index]));
                    ChromeTabItem chromeTabItem = this.ChromeTabItems[index];
                    this.ChromeTabItems.Remove(chromeTabItem);
                    if (公共变量.TabPageMode == 0)
                        this.ChromeTabControl.TabPages.Remove((TabPage)chromeTabItem.ParentForm);
                    chromeTabItem.cefBrowser.Dispose();
                    chromeTabItem.cefBrowser.Dispose();
                    chromeTabItem.网址框.Dispose();
                    chromeTabItem.控制栏.Dispose();
                    if (公共变量.TabPageMode == 1 && chromeTabItem.BrowserForm != null)
                    {
                        chromeTabItem.BrowserForm.Close();
                        chromeTabItem.BrowserForm.Dispose();
                    }
                    chromeTabItem.Dispose();
                    checked { --index; }
                }
                checked { ++index; }
            }
            item.NewTabPageIndex = 0;
            if (this.SelectedItem != item)
            {
                this.SelectedItem = this.FindLastItem();
                if (this.SelectedItem != null)
                    this.SelectedItem.IsSelected = true;
            }
            this.SetPositions(0, 0);
        }

        public void CloseOne(ChromeTabItem item)
        {
            if (item == null)
                return;
            int newTabPageIndex = item.NewTabPageIndex;
            int index1 = 0;
            while (index1 < this.ChromeTabItems.Count)
            {
                if (this.ChromeTabItems[index1].NewTabPageIndex == item.NewTabPageIndex && this.ChromeTabControl != null)
                {
                    // Page removal uses the list position, so it runs before DelItem takes the tab
                    // out of the list.
                    this.ChromeTabControl.TabPages.RemoveAt(this.FindTabItemIndex(this.ChromeTabItems[index1]));
                    this.DelItem(this.ChromeTabItems[index1]);
                    break;
                }
                checked { ++index1; }
            }
            int num1 = checked(this.ChromeTabItems.Count - 1);
            int index2 = 0;
            while (index2 <= num1)
            {
                if (this.ChromeTabItems[index2].NewTabPageIndex > newTabPageIndex && item.goClosing != 1)
                {
                    ChromeTabItem chromeTabItem = this.ChromeTabItems[index2];
                    ChromeTabItem chromeTabItem1 = chromeTabItem;
                    chromeTabItem.NewTabPageIndex = checked(chromeTabItem1.NewTabPageIndex - 1);
                }
                checked { ++index2; }
            }
            if (this.SelectedItem != item)
            {
                this.SelectedItem = this.FindLastItem();
                if (this.SelectedItem != null)
                    this.SelectedItem.IsSelected = true;
            }
            this.SetPositions(0, 0);
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Lays the tabs out once after designer initialization has set the properties.
        /// </summary>
        public void EndInit()
        {
            this.SetPositions(0, 0);
        }

        public delegate void TabItemEvenHandle(ChromeTabItem e);
        public delegate void BorwserHandle(ChromeTabItem e, bool iscanback, bool iscanforword);

        [Category("选项卡选中改变事件")]
        [Description("选项卡选中下标改变时触发")]
        public event ChromeTab.TabItemEvenHandle ItemTabIndexChangedEven
        {
            add
            {
                ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.ItemTabIndexChangedEvenEvent;
                ChromeTab.TabItemEvenHandle source;
                do
                {
                    source = tabItemEvenHandle;
                    tabItemEvenHandle = Interlocked.CompareExchange<ChromeTab.TabItemEvenHandle>(ref this.ItemTabIndexChangedEvenEvent, (ChromeTab.TabItemEvenHandle)Delegate.Combine(source, value), source);
                }
                while (tabItemEvenHandle != source);
            }
            remove
            {
                ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.ItemTabIndexChangedEvenEvent;
                ChromeTab.TabItemEvenHandle source;
                do
                {
                    source = tabItemEvenHandle;
                    tabItemEvenHandle = Interlocked.CompareExchange<ChromeTab.TabItemEvenHandle>(ref this.ItemTabIndexChangedEvenEvent, (ChromeTab.TabItemEvenHandle)Delegate.Remove(source, value), source);
                }
                while (tabItemEvenHandle != source);
            }
        }

        /// <summary>
        /// The handler is copied to a local first, so a concurrent remove between the null check
        /// and the call cannot null it. The other raisers follow the same pattern.
        /// </summary>
        protected virtual void OnItemTabIndexChangedEven(ChromeTabItem e)
        {
            ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.ItemTabIndexChangedEvenEvent;
            if (tabItemEvenHandle == null)
                return;
            tabItemEvenHandle(e);
        }

        public void SelectedItemCaptionChanged(ChromeTabItem e)
        {
            this.OnSelectedItemCaptionChangedEven(e);
        }

        public event ChromeTab.TabItemEvenHandle SelectedItemCaptionChangedEven
        {
            add
            {
                ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.SelectedItemCaptionChangedEvenEvent;
                ChromeTab.TabItemEvenHandle source;
                do
                {
                    source = tabItemEvenHandle;
                    tabItemEvenHandle = Interlocked.CompareExchange<ChromeTab.TabItemEvenHandle>(ref this.SelectedItemCaptionChangedEvenEvent, (ChromeTab.TabItemEvenHandle)Delegate.Combine(source, value), source);
                }
                while (tabItemEvenHandle != source);
            }
            remove
            {
                ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.SelectedItemCaptionChangedEvenEvent;
                ChromeTab.TabItemEvenHandle source;
                do
                {
                    source = tabItemEvenHandle;
                    tabItemEvenHandle = Interlocked.CompareExchange<ChromeTab.TabItemEvenHandle>(ref this.SelectedItemCaptionChangedEvenEvent, (ChromeTab.TabItemEvenHandle)Delegate.Remove(source, value), source);
                }
                while (tabItemEvenHandle != source);
            }
        }

        protected virtual void OnSelectedItemCaptionChangedEven(ChromeTabItem e)
        {
            ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.SelectedItemCaptionChangedEvenEvent;
            if (tabItemEvenHandle == null)
                return;
            tabItemEvenHandle(e);
        }

        [Category("浏览器前进后退按钮是否可用事件")]
        [Description("浏览器前进后退按钮是否可用状态改变时触发")]
        public event ChromeTab.BorwserHandle BrowserBtnStyleChangedEven
        {
            add
            {
                ChromeTab.BorwserHandle borwserHandle = this.BrowserBtnStyleChangedEvenEvent;
                ChromeTab.BorwserHandle source;
                do
                {
                    source = borwserHandle;
                    borwserHandle = Interlocked.CompareExchange<ChromeTab.BorwserHandle>(ref this.BrowserBtnStyleChangedEvenEvent, (ChromeTab.BorwserHandle)Delegate.Combine(source, value), source);
                }
                while (borwserHandle != source);
            }
            remove
            {
                ChromeTab.BorwserHandle borwserHandle = this.BrowserBtnStyleChangedEvenEvent;
                ChromeTab.BorwserHandle source;
                do
                {
                    source = borwserHandle;
                    borwserHandle = Interlocked.CompareExchange<ChromeTab.BorwserHandle>(ref this.BrowserBtnStyleChangedEvenEvent, (ChromeTab.BorwserHandle)Delegate.Remove(source, value), source);
                }
                while (borwserHandle != source);
            }
        }

        public void OnBrowserBtnStyleChanged(ChromeTabItem e, bool iscanback, bool iscanforword)
        {
            this.OnBrowserBtnStyleChangedEven(e, iscanback, iscanforword);
        }

        protected virtual void OnBrowserBtnStyleChangedEven(ChromeTabItem e, bool iscanback, bool iscanforword)
        {
            ChromeTab.BorwserHandle borwserHandle = this.BrowserBtnStyleChangedEvenEvent;
            if (borwserHandle == null)
                return;
            borwserHandle(e, iscanback, iscanforword);
        }

        [Category("添加TabItem事件")]
        [Description("在添加TabItem时发生")]
        public event ChromeTab.TabItemEvenHandle AddTabItemsEven
        {
            add
            {
                ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.AddTabItemsEvenEvent;
                ChromeTab.TabItemEvenHandle source;
                do
                {
                    source = tabItemEvenHandle;
                    tabItemEvenHandle = Interlocked.CompareExchange<ChromeTab.TabItemEvenHandle>(ref this.AddTabItemsEvenEvent, (ChromeTab.TabItemEvenHandle)Delegate.Combine(source, value), source);
                }
                while (tabItemEvenHandle != source);
            }
            remove
            {
                ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.AddTabItemsEvenEvent;
                ChromeTab.TabItemEvenHandle source;
                do
                {
                    source = tabItemEvenHandle;
                    tabItemEvenHandle = Interlocked.CompareExchange<ChromeTab.TabItemEvenHandle>(ref this.AddTabItemsEvenEvent, (ChromeTab.TabItemEvenHandle)Delegate.Remove(source, value), source);
                }
                while (tabItemEvenHandle != source);
            }
        }

        protected virtual void OnAddTabItemsEven(ChromeTabItem e)
        {
            ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.AddTabItemsEvenEvent;
            if (tabItemEvenHandle == null)
                return;
            tabItemEvenHandle(e);
        }

        [Category("删除TabItem事件")]
        [Description("在删除TabItem时发生")]
        public event ChromeTab.TabItemEvenHandle DelTabItemsEven
        {
            add
            {
                ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.DelTabItemsEvenEvent;
                ChromeTab.TabItemEvenHandle source;
                do
                {
                    source = tabItemEvenHandle;
                    tabItemEvenHandle = Interlocked.CompareExchange<ChromeTab.TabItemEvenHandle>(ref this.DelTabItemsEvenEvent, (ChromeTab.TabItemEvenHandle)Delegate.Combine(source, value), source);
                }
                while (tabItemEvenHandle != source);
            }
            remove
            {
                ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.DelTabItemsEvenEvent;
                ChromeTab.TabItemEvenHandle source;
                do
                {
                    source = tabItemEvenHandle;
                    tabItemEvenHandle = Interlocked.CompareExchange<ChromeTab.TabItemEvenHandle>(ref this.DelTabItemsEvenEvent, (ChromeTab.TabItemEvenHandle)Delegate.Remove(source, value), source);
                }
                while (tabItemEvenHandle != source);
            }
        }

        protected virtual void OnDelTabItemsEven(ChromeTabItem e)
        {
            ChromeTab.TabItemEvenHandle tabItemEvenHandle = this.DelTabItemsEvenEvent;
            if (tabItemEvenHandle == null)
                return;
            tabItemEvenHandle(e);
        }

        public delegate void WebBrowserEvenHandle(ChromeTabItem item, AlertBoxEventArgs e);

        [Category("浏览器弹出框捕获事件")]
        [Description("浏览器弹出框捕获事件")]
        public event ChromeTab.WebBrowserEvenHandle GetAlert
        {
            add
            {
                ChromeTab.WebBrowserEvenHandle browserEvenHandle = this.GetAlertEvent;
                ChromeTab.WebBrowserEvenHandle source;
                do
                {
                    source = browserEvenHandle;
                    browserEvenHandle = Interlocked.CompareExchange<ChromeTab.WebBrowserEvenHandle>(ref this.GetAlertEvent, (ChromeTab.WebBrowserEvenHandle)Delegate.Combine(source, value), source);
                }
                while (browserEvenHandle != source);
            }
            remove
            {
                ChromeTab.WebBrowserEvenHandle browserEvenHandle = this.GetAlertEvent;
                ChromeTab.WebBrowserEvenHandle source;
                do
                {
                    source = browserEvenHandle;
                    browserEvenHandle = Interlocked.CompareExchange<ChromeTab.WebBrowserEvenHandle>(ref this.GetAlertEvent, (ChromeTab.WebBrowserEvenHandle)Delegate.Remove(source, value), source);
                }
                while (browserEvenHandle != source);
            }
        }

        public void OnGetAlert(ChromeTabItem item, AlertBoxEventArgs e)
        {
            this.OnGetAlertEven(item, e);
        }

        protected virtual void OnGetAlertEven(ChromeTabItem item, AlertBoxEventArgs e)
        {
            ChromeTab.WebBrowserEvenHandle browserEvenHandle = this.GetAlertEvent;
            if (browserEvenHandle == null)
                return;
            browserEvenHandle(item, e);
        }

        /// <summary>
        /// File drags and URL drags both show the layer c beside the cursor; any other drag is not
        /// taken. Exceptions from c.Show are dropped.
        /// </summary>
        private void ChromeTab_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // Files dragged in drop the link kept from an earlier drag, which would open instead.
                this.DragUrl = "";
                e.Effect = DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move;
                try
                {
                    this.c.Show();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                this.c.mh.Enabled = true;
                this.c.TopMost = true;
                // Places the layer 15 pixels to the right of the cursor, level with the top of
                // 入口函数.主程序.
                this.c.Left = checked(Cursor.Position.X + 15);
                this.c.Top = 入口函数.主程序.Top;
            }
            else if (e.Data.GetDataPresent("UniformResourceLocator", false))
            {
                // Reads the dragged link as ASCII and keeps only the text up to the first NUL
                // character.
                string str = Encoding.ASCII.GetString(((MemoryStream)e.Data.GetData("UniformResourceLocator")).ToArray());
                string Expression = str.Substring(0, str.IndexOf('\0'));
                // InStr is 1-based and case-sensitive here. Any link containing "http" is kept;
                // all others clear DragUrl.
                if (Strings.InStr(Expression, "http", CompareMethod.Binary) > 0)
                    this.DragUrl = Expression;
                else
                    this.DragUrl = "";
                e.Effect = DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move;
                try
                {
                    this.c.Show();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                this.c.mh.Enabled = true;
                this.c.TopMost = true;
                this.c.Left = checked(Cursor.Position.X + 15);
                this.c.Top = 入口函数.主程序.Top;
            }
        }

        private void ChromeTab_DragDrop(object sender, DragEventArgs e)
        {
            // A stored link takes precedence. Otherwise each dropped file path is opened in its
            // own new tab.
            if (this.DragUrl != "")
            {
                入口函数.主程序.Newtab(this.DragUrl, null, null);
                this.c.Hide();
                this.c.mh.Enabled = false;
            }
            else
            {
                foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    this.c.Hide();
                    this.c.mh.Enabled = false;
                    入口函数.主程序.Newtab(file, null, null);
                }
            }
        }

        private void ChromeTab_DragLeave(object sender, EventArgs e)
        {
            this.c.Hide();
            this.c.mh.Enabled = false;
        }

        [DebuggerHidden]
        private void ChromeTab_DoubleClick(object sender, EventArgs e)
        {
            this.RaiseTabDoubleClick();
        }

        private void RaiseTabDoubleClick()
        {
            // Raised only when the double-click lands right of the last tab in screen X: Left +
            // 入口函数.主程序.Left + count * first tab width. With Left 0, the form at 100 and 4 tabs of
            // 220, the threshold is 980. With no tabs, any double-click is raised.
            if (this.ChromeTabItems.Count > 0 && System.Windows.Forms.Cursor.Position.X <= checked(this.Left + 入口函数.主程序.Left + this.ChromeTabItems.Count * this.ChromeTabItems[0].Width))
                return;
            ChromeTab.TabDoubleClickEventHandler clickEventHandler = this.TabDoubleClickEvent;
            if (clickEventHandler == null)
                return;
            clickEventHandler();
        }

        private void ChromeTab_MouseDown(object s1, MouseEventArgs e1)
        {
            ChromeTab.TabmouseDownEventHandler downEventHandler = this.TabmouseDownEvent;
            if (downEventHandler == null)
                return;
            downEventHandler(s1, e1);
        }

        private void btnAdd_MouseClick(object s, DuiMouseEventArgs e)
        {
            ChromeTab.TabAddClickEventHandler addClickEventHandler = this.TabAddClickEvent;
            if (addClickEventHandler == null)
                return;
            addClickEventHandler();
        }

        [DebuggerHidden]
        private void item_MouseDown(object sender, DuiMouseEventArgs e)
        {
            this.RaiseItemMouseDown();
        }

        private void RaiseItemMouseDown()
        {
            ChromeTab.ItemMouseDownEventHandler downEventHandler = this.ItemMouseDownEvent;
            if (downEventHandler == null)
                return;
            // Handlers get synthetic arguments (XButton1, zero clicks and coordinates), not the
            // real mouse data.
            downEventHandler(new MouseEventArgs(MouseButtons.XButton1, 0, 0, 0, 0));
        }

        [DebuggerHidden]
        private void item_MouseDown1(object sender, DuiMouseEventArgs e)
        {
            this.RaiseItemMouseDown1();
        }

        private void RaiseItemMouseDown1()
        {
            ChromeTab.ItemMouseDownEventHandler downEventHandler = this.ItemMouseDownEvent;
            if (downEventHandler == null)
                return;
            downEventHandler(new MouseEventArgs(MouseButtons.XButton1, 0, 0, 0, 0));
        }

        [DebuggerHidden]
        private void item_MouseDown2(object sender, DuiMouseEventArgs e)
        {
            this.RaiseItemMouseDown2();
        }

        private void RaiseItemMouseDown2()
        {
            ChromeTab.ItemMouseDownEventHandler downEventHandler = this.ItemMouseDownEvent;
            if (downEventHandler == null)
                return;
            downEventHandler(new MouseEventArgs(MouseButtons.XButton1, 0, 0, 0, 0));
        }

        private void ChromeTab_MouseDown2(int 版本)
        {
            // Busy-waits while the pointer's screen Y stays between 入口函数.主程序.Top and that plus
            // three strip heights. With Top 100 and Height 30, that band is 100..190. Tabs keep
            // their widths until the pointer leaves the band.
            while (System.Windows.Forms.Cursor.Position.Y < checked(this.Height * 3 + 入口函数.主程序.Top) && System.Windows.Forms.Cursor.Position.Y > 入口函数.主程序.Top)
            {
                // A newer SetPositions call ends this wait without the animated arrange.
                if (Thread.VolatileRead(ref this.延迟排列版本) != 版本)
                    return;
            }
            // Marshals the animated arrange back to the UI thread that owns the control.
            this.Invoke(new MethodInvoker(() =>
            {
                if (this.延迟排列版本 == 版本)
                    this.ArrangeWithAnimation();
            }));
        }

        private void ArrangeWithAnimation()
        {
            this.SetPositions(1, 0);
        }
    }
}
