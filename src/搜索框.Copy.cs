/*
 * A search box user control for the main form: a text field with an engine icon on the left and a
 * search button on the right, laid out by ResizeAll on load and on every resize. Enter or the
 * button runs goSearch, which builds a search URL for nowEngine and opens it through form.Newtab.
 * Clicking the icon opens a picker whose callback swaps the icon and nowEngine. Gaining focus
 * clears a gray "搜索" placeholder and slides the box 35 px wider to the left while form.网址框Panel
 * shrinks by the same amount. Timer1 fetches suggestions and fills a dropdown layer placed under
 * the box. Many handlers reach into the public form field, so it must be assigned first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia.My.Resources;
namespace velronia
{
	public partial class 搜索框 : DSkinUserControl
	{
		/// <summary>
		/// Hooks Load and sets the defaults, then InitializeComponent creates the child controls
		/// and wires their events through the property setters below.
		/// </summary>
		public 搜索框()
		{
			Load += new System.EventHandler(搜索框_Load);

			搜索选择fm = null;
			// Distance in pixels the box slides left and widens by when it gains focus; the same
			// amount is given back on blur.
			动画宽度 = 35;
			// Any nonzero value turns the focus slide animation on.
			enableAnimation = 1;
			InitializeComponent();
		}

		/// <summary>
		/// Win32 ShowWindow import, taking the window handle and the show command as ints.
		/// </summary>
		[System.Runtime.InteropServices.DllImportAttribute("user32.dll", EntryPoint = "ShowWindow", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public static extern int ShowWindow(int hwnd, int nCmdShow);

		private DuiTextBox _Text;

		/// <summary>
		/// Each set detaches the six handlers from the old text box and attaches them to the new
		/// one, so a reassigned box never stays wired. Removal works because delegates for the same
		/// method and target compare equal. Synchronized locks the instance during the swap.
		/// </summary>
		private DuiTextBox Text
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Text;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler<System.Windows.Forms.KeyEventArgs> KeyDownEventHandler = new EventHandler<System.Windows.Forms.KeyEventArgs>(Text_KeyDown);
				EventHandler FocusedChangedEventHandler = new EventHandler(Text_FocusedChanged);
				EventHandler TextChangedEventHandler = new EventHandler(Text_TextChanged);
				EventHandler<DuiMouseEventArgs> MouseClickEventHandler = new EventHandler<DuiMouseEventArgs>(Text_MouseClick);
				EventHandler<System.Windows.Forms.MouseEventArgs> MouseEnterEventHandler = new EventHandler<System.Windows.Forms.MouseEventArgs>(Text_MouseEnter);
				EventHandler MouseLeaveEventHandler = new EventHandler(Text_MouseLeave);
				if (_Text != null)
				{
					_Text.KeyDown -= KeyDownEventHandler;
					_Text.FocusedChanged -= FocusedChangedEventHandler;
					_Text.TextChanged -= TextChangedEventHandler;
					_Text.MouseClick -= MouseClickEventHandler;
					_Text.MouseEnter -= MouseEnterEventHandler;
					_Text.MouseLeave -= MouseLeaveEventHandler;
				}
				_Text = value;
				if (_Text != null)
				{
					_Text.KeyDown += KeyDownEventHandler;
					_Text.FocusedChanged += FocusedChangedEventHandler;
					_Text.TextChanged += TextChangedEventHandler;
					_Text.MouseClick += MouseClickEventHandler;
					_Text.MouseEnter += MouseEnterEventHandler;
					_Text.MouseLeave += MouseLeaveEventHandler;
				}
			}
		}

		private DuiButton _BtnSearch;

		/// <summary>
		/// Same detach-then-attach pattern as Text, for the search button's click.
		/// </summary>
		private DuiButton BtnSearch
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _BtnSearch;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler<DuiMouseEventArgs> MouseClickEventHandler = new EventHandler<DuiMouseEventArgs>(BtnSearch_MouseClick);
				if (_BtnSearch != null)
				{
					_BtnSearch.MouseClick -= MouseClickEventHandler;
				}
				_BtnSearch = value;
				if (_BtnSearch != null)
				{
					_BtnSearch.MouseClick += MouseClickEventHandler;
				}
			}
		}
		/// <summary>
		/// Key of the active engine: "baidu", "google", "biying" or "taobao". It starts as "baidu",
		/// matching the icon and Tag set in InitializeComponent; goSearch, Timer1_Tick and 切换搜索引擎
		/// switch on these exact strings.
		/// </summary>
		public string nowEngine = "baidu";
		/// <summary>
		/// Host form. It must be set before goSearch, a focus change with animation on, the engine
		/// picker, the right-click menu or Timer1_Tick runs, since each dereferences it.
		/// </summary>
		public 主程序 form;

		private DuiButton _SearchEngin;

		/// <summary>
		/// Same pattern as Text; its click opens the engine picker.
		/// </summary>
		private DuiButton SearchEngin
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _SearchEngin;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler<DuiMouseEventArgs> MouseClickEventHandler = new EventHandler<DuiMouseEventArgs>(SearchEngin_MouseClick);
				if (_SearchEngin != null)
				{
					_SearchEngin.MouseClick -= MouseClickEventHandler;
				}
				_SearchEngin = value;
				if (_SearchEngin != null)
				{
					_SearchEngin.MouseClick += MouseClickEventHandler;
				}
			}
		}

		private DSkinContextMenuStrip _搜索框菜单;

		internal virtual DSkinContextMenuStrip 搜索框菜单
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _搜索框菜单;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_搜索框菜单 = value;
			}
		}

		private ToolStripSeparator _ToolStripSeparator1;

		internal virtual ToolStripSeparator ToolStripSeparator1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ToolStripSeparator1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripSeparator1 = value;
			}
		}

		private ToolStripMenuItem _剪切ToolStripMenuItem;

		/// <summary>
		/// This item and the next three move their Click handler from the old item to the new one,
		/// the same way Text does.
		/// </summary>
		internal virtual ToolStripMenuItem 剪切ToolStripMenuItem
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _剪切ToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler ClickEventHandler = new EventHandler(剪切ToolStripMenuItem_Click);
				if (_剪切ToolStripMenuItem != null)
				{
					_剪切ToolStripMenuItem.Click -= ClickEventHandler;
				}
				_剪切ToolStripMenuItem = value;
				if (_剪切ToolStripMenuItem != null)
				{
					_剪切ToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}

		private ToolStripMenuItem _复制ToolStripMenuItem;

		internal virtual ToolStripMenuItem 复制ToolStripMenuItem
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _复制ToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler ClickEventHandler = new EventHandler(复制ToolStripMenuItem_Click);
				if (_复制ToolStripMenuItem != null)
				{
					_复制ToolStripMenuItem.Click -= ClickEventHandler;
				}
				_复制ToolStripMenuItem = value;
				if (_复制ToolStripMenuItem != null)
				{
					_复制ToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}

		private ToolStripMenuItem _粘贴ToolStripMenuItem;

		internal virtual ToolStripMenuItem 粘贴ToolStripMenuItem
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _粘贴ToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler ClickEventHandler = new EventHandler(粘贴ToolStripMenuItem_Click);
				if (_粘贴ToolStripMenuItem != null)
				{
					_粘贴ToolStripMenuItem.Click -= ClickEventHandler;
				}
				_粘贴ToolStripMenuItem = value;
				if (_粘贴ToolStripMenuItem != null)
				{
					_粘贴ToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}

		private ToolStripMenuItem _删除ToolStripMenuItem;

		internal virtual ToolStripMenuItem 删除ToolStripMenuItem
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _删除ToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler ClickEventHandler = new EventHandler(删除ToolStripMenuItem_Click);
				if (_删除ToolStripMenuItem != null)
				{
					_删除ToolStripMenuItem.Click -= ClickEventHandler;
				}
				_删除ToolStripMenuItem = value;
				if (_删除ToolStripMenuItem != null)
				{
					_删除ToolStripMenuItem.Click += ClickEventHandler;
				}
			}
		}

		private DSkinContextMenuStrip _下拉菜单;

		internal virtual DSkinContextMenuStrip 下拉菜单
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _下拉菜单;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_下拉菜单 = value;
			}
		}

		private ToolStripMenuItem _ToolStripMenuItem1;

		/// <summary>
		/// Dropdown menu items 1 to 5 and the separator are stored without any handler wiring.
		/// </summary>
		internal virtual ToolStripMenuItem ToolStripMenuItem1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ToolStripMenuItem1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem1 = value;
			}
		}

		private ToolStripSeparator _ToolStripSeparator2;

		internal virtual ToolStripSeparator ToolStripSeparator2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ToolStripSeparator2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripSeparator2 = value;
			}
		}

		private ToolStripMenuItem _ToolStripMenuItem2;

		internal virtual ToolStripMenuItem ToolStripMenuItem2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ToolStripMenuItem2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem2 = value;
			}
		}

		private ToolStripMenuItem _ToolStripMenuItem3;

		internal virtual ToolStripMenuItem ToolStripMenuItem3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ToolStripMenuItem3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem3 = value;
			}
		}

		private ToolStripMenuItem _ToolStripMenuItem4;

		internal virtual ToolStripMenuItem ToolStripMenuItem4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ToolStripMenuItem4;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem4 = value;
			}
		}

		private ToolStripMenuItem _ToolStripMenuItem5;

		internal virtual ToolStripMenuItem ToolStripMenuItem5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ToolStripMenuItem5;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolStripMenuItem5 = value;
			}
		}

		private Timer _Timer1;

		/// <summary>
		/// Setter moves the Tick handler to Timer1_Tick; the designer sets Interval to 500 ms.
		/// </summary>
		internal virtual Timer Timer1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Timer1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler TickEventHandler = new EventHandler(Timer1_Tick);
				if (_Timer1 != null)
				{
					_Timer1.Tick -= TickEventHandler;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += TickEventHandler;
				}
			}
		}

		private DSkinPictureBox _TextBG;

		internal virtual DSkinPictureBox TextBG
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBG;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBG = value;
			}
		}

		/// <summary>
		/// Runs the first layout before subscribing to SizeChanged, so later resizes relayout too;
		/// the context menu is then passed to 功能函数_新_.init菜单.
		/// </summary>
		private void 搜索框_Load(object sender, EventArgs e)
		{
			ResizeAll();
			SizeChanged += new System.EventHandler(su);
			功能函数_新_.init菜单(this.搜索框菜单, true, false, 210);
		}

		/// <summary>
		/// With designer sizes (375 by 25, icon 16 wide, button 12 by 12): icon Left 8, Text.Left 8
		/// * 2 + 16 = 32, Text.Width 375 - 64 - 12 = 299, button Left 375 - 24 = 351. Checked
		/// arithmetic throws OverflowException instead of wrapping. Always returns null.
		/// </summary>
		public object ResizeAll()
		{
			SearchEngin.Left = 8;
			Text.Left = checked(SearchEngin.Left * 2 + SearchEngin.Width);
			Text.Width = checked(this.Width - Text.Left * 2 - BtnSearch.Width);
			// Vertical centering. Math.Round rounds halves to even, so a height of 26 gives (26 -
			// 21) / 2.0 = 2.5, which becomes 2.
			Text.Top = checked(System.Convert.ToInt32(System.Math.Round((this.Height - Text.Height) / 2.0)));
			// Uses the button's Height as its width; at 12 by 12 it sits two button widths from
			// the right edge.
			BtnSearch.Left = checked(this.Width - BtnSearch.Height * 2);
			return null;
		}

		private void BtnSearch_MouseClick(object sender, DuiMouseEventArgs e)
		{
			goSearch();
		}

		/// <summary>
		/// Only Enter triggers a search; other keys pass through untouched.
		/// </summary>
		private void Text_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Operators.ConditionalCompareObjectEqual(e.KeyCode, Keys.Enter, false)) {
				goSearch();
			}
		}

		/// <summary>
		/// The query text goes into the URL escaped. Any nowEngine value other than the four cases
		/// opens no tab.
		/// </summary>
		public object goSearch()
		{
			switch (nowEngine) {
				case "baidu":
					form.Newtab("http://www.baidu.com/s?wd=" + Uri.EscapeDataString(Text.Text), null);
					break;
				case "google":
					form.Newtab("https://google.com/search?site=&source=hp&q=" + Uri.EscapeDataString(Text.Text), null);
					break;
				case "biying":
					form.Newtab("http://cn.bing.com/search?q=" + Uri.EscapeDataString(Text.Text), null);
					break;
				case "taobao":
					form.Newtab("https://s.taobao.com/search?q=" + Uri.EscapeDataString(Text.Text), null);
					break;
			}
			return null;
		}

		/// <summary>
		/// Toggles between placeholder and edit states. Each branch runs its animation only when
		/// enableAnimation is nonzero.
		/// </summary>
		private void Text_FocusedChanged(object sender, EventArgs e)
		{

			if (Text.Focused)
			{

				Text.ForeColor = Color.Black;
				// Clears the box only when it holds exactly the placeholder, so text typed earlier
				// survives a focus change.
				if (Operators.CompareString(Text.Text, "搜索", false) == 0) {
					Text.Text = "";
				}

				// Slides left by 动画宽度 while widening by the same amount, keeping the right edge
				// fixed. E.g. Left 500 and Width 200 become 465 and 235 with a duration argument
				// of 100, while form.网址框Panel narrows by 35 to make room.
				if (enableAnimation != 0) {
					this.DoEffect(this.Left, checked(this.Left - 动画宽度), 100, "Left", (p) =>
					 {
					 }
					);
					this.DoEffect(this.Width, checked(this.Width + 动画宽度), 100, "Width", (p) =>
					 {
					 }
					);
					form.网址框Panel.DoEffect(form.网址框Panel.Width, checked(form.网址框Panel.Width - 动画宽度), 100, "Width", (p) =>
					 {
					 }
					);
				}
			}
			else
			{
				Text.ForeColor = Color.Gray;
				if (Operators.CompareString(Text.Text, "", false) == 0) {
					Text.Text = "搜索";
				}

				// Clearing Tag re-arms the select-all on the next click in Text_MouseClick.
				Text.Tag = null;
				// Collapses the selection to zero length, with the caret placed at the index equal
				// to the old selection's length.
				Text.SelectionStart = Text.SelectedText.Length;
				Text.SelectionLength = 0;

				// Reverses the focus animation by the same 35 px.
				if (enableAnimation != 0) {
					this.DoEffect(this.Left, checked(this.Left + 动画宽度), 100, "Left", (p) =>
					 {
					 }
					);
					this.DoEffect(this.Width, checked(this.Width - 动画宽度), 100, "Width", (p) =>
					 {
					 }
					);
					form.网址框Panel.DoEffect(form.网址框Panel.Width, checked(form.网址框Panel.Width + 动画宽度), 100, "Width", (p) =>
					 {
					 }
					);
				}

			}
		}

		private void Text_TextChanged(object sender, EventArgs e)
		{
		}

		private void SearchEngin_MouseClick(object sender, DuiMouseEventArgs e)
		{
			// The picker is built once and reused; subscribing only at creation keeps 切换搜索引擎 from
			// being attached twice.
			if (搜索选择fm == null) {
				搜索选择fm = new layer_搜索选择();
				搜索选择fm.changeNowSearchEngine += new layer_搜索选择.changeNowSearchEngineEventHandler(切换搜索引擎);
			}

			// Screen position is the form's origin plus this box's offset inside HeaderPanel, 8 px
			// left of the box and 5 px below it. With width this.Width + 16, the picker overhangs
			// by 8 px on each side.
			搜索选择fm.Location = form.Location + (Size)new Point(form.HeaderPanel.Left + this.Left - 8, form.HeaderPanel.Top + this.Top + this.Height + 5);
			搜索选择fm.Width = checked(this.Width + 16);
			搜索选择fm.Show(form);
			搜索选择fm.Visible = true;
			if (搜索选择fm.mh != null) {
				搜索选择fm.mh.Enabled = true;
			}
		}

		private layer_搜索选择 搜索选择fm;
		private int 动画宽度;

		private void Text_MouseClick(object sender, DuiMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) {
				// The menu layer is shared on the form and created on first use. Its list is
				// rebuilt on every right-click so the five entries point at this box's handlers.
				if (form.谷歌菜单2 == null) {
					form.谷歌菜单2 = new layer_chrome菜单2(form);
				}

				form.谷歌菜单2.Width = 250;
				form.谷歌菜单2.DSkinListBox3.Items.Clear();
				form.谷歌菜单2._add菜单项目("粘贴并跳转(N)", 菜单2粘贴和访问, "", null, "");
				form.谷歌菜单2._add菜单项目("剪切(X)", 菜单2剪切, "", null, "");
				form.谷歌菜单2._add菜单项目("复制(C)", 菜单2复制, "", null, "");
				form.谷歌菜单2._add菜单项目("粘贴(P)", 菜单2粘贴, "", null, "");
				form.谷歌菜单2._add菜单项目("删除(D)", 菜单2删除, "", null, "");

				Size offset = new Size(0, 5);
				// Opens 5 px below the mouse pointer.
				form.谷歌菜单2.Location = Control.MousePosition + offset;

				form.谷歌菜单2.Show(this);
				if (form.谷歌菜单2.mh != null) {
					form.谷歌菜单2.mh.Enabled = true;
				}
				Text.Focus();
			}

			// Any click, left or right, selects all text once per focus session. Tag becomes "0"
			// after the first click and is reset to null only when focus leaves.
			if (Operators.ConditionalCompareObjectEqual(Text.Tag, null, false)) {
				Text.SelectAll();
				Text.Tag = "0";
			}
		}

		private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Text.Cut();
		}

		private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Text.Copy();
		}

		/// <summary>
		/// Exceptions from Paste are caught and dropped through VB's ProjectData error calls,
		/// leaving the text as it was.
		/// </summary>
		private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Text.Paste();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception a = ex;
				ProjectData.ClearProjectError();
			}
		}

		private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Removes the selected range. E.g. "hello world" with start 6 and length 5 becomes
			// "hello "; an empty selection leaves the text unchanged.
			Text.Text = Text.Text.Remove(Text.SelectionStart, Text.SelectionLength);
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			// The non-short-circuit | evaluates both tests. When the box is unfocused or blank,
			// the dropdown is hidden and Timer1 keeps running. Exceptions from Hide are swallowed,
			// including when the field is still null.
			if (!Text.Focused | Operators.CompareString(Strings.Trim(Text.Text), "", false) == 0) {
				try
				{
					layer_搜索下拉.Hide();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Exception y = ex;
					ProjectData.ClearProjectError();
				}
			} else {
				 //退出条件

				//防止重复执行
				if (searching == 1)
					return;
				// Re-entry guard; a tick that finds it set returns at once.
				searching = 1;

				string url = Text.Text;
				string htmldata = "";
				string u = "";
				Image uii = null;
				try
				{
					// The engine is read from form.搜索框1, not from this instance. Every case
					// queries the same Baidu suggestion address with the escaped text; the engine
					// only picks the icon. A failed request is swallowed and leaves htmldata
					// empty, which the parser treats as no suggestions.
					switch (form.搜索框1.nowEngine) {
						case "baidu":
							htmldata = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(url));
							u = "http://www.baidu.com/s?wd=" + url;
							uii = My.Resources.Resources.baidu;
							break;
						case "biying":
							htmldata = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(url));
							u = "http://cn.bing.com/search?q=" + url;
							uii = My.Resources.Resources.bing;
							break;
						case "google":
							htmldata = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(url));
							u = "https://google.com/search?site=&source=hp&q=" + url;
							uii = My.Resources.Resources.google;
							break;
						case "taobao":
							htmldata = mod_WebPic.getCode2("http://suggestion.baidu.com/su?wd=" + Uri.EscapeDataString(url));
							u = "https://s.taobao.com/search?q=" + Text.Text;
							uii = My.Resources.Resources.taobao;
							break;
					}

				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Exception y1 = ex;
					ProjectData.ClearProjectError();
				}
				// Takes the text between the first "[" and the next "]" of the suggestion reply;
				// a failed request or a reply without "[" gives none.
				string[] parts = Strings.Split(htmldata, "[");
				// For a reply x["ab","cd"]y, parts[1] is "ab","cd"]y and 数组 becomes "ab","cd".
				string 数组 = parts.Length > 1 ? Strings.Split(parts[1], "]")[0] : "";
				if (Operators.CompareString(Strings.Trim(数组), "", false) == 0) {
					// With no suggestions the dropdown still shows one entry for the typed text.
					// If checkIsUrl accepts it, the entry opens it directly; otherwise its handler
					// searches the text with goSearch.
					this.Invoke((Action)(() =>
					 {

						 if (layer_搜索下拉 == null) {
							 layer_搜索下拉 = new layer_搜索下拉(this, form);
						 }
						 layer_搜索下拉.DSkinListBox3.Items.Clear();

						 if (功能函数_新_.checkIsUrl(url)) {
							 layer_搜索下拉._add菜单项目("访问" + url, 主下拉菜单新标签页下拉, url, null, "");
						 } else {
							 layer_搜索下拉._add菜单项目(url, 平板主菜单新标签页下拉, url, null, "");
						 }
					 }
					));

				} else {
					// The fourth argument of Strings.Replace is the start position, so every quote
					// is removed. "ab","cd" becomes ab,cd and is then split on commas into ab and
					// cd.
					string ii = Strings.Replace(数组, "\"", "", 1);

					string[] 下拉数组 = Strings.Split(ii, ",");
					// Creates the dropdown on first use and empties its list before the loop
					// refills it.
					this.Invoke(new Action(搜索框再显示下拉菜单));

					foreach (string i in 下拉数组)
					{
						if (功能函数_新_.checkIsUrl(Conversions.ToString(i))) {
							layer_搜索下拉._add菜单项目("访问" + Conversions.ToString(i), 菜单2搜索访问翻版, Conversions.ToString(i), null, "");
						} else {
							string 真实网址 = "";
							// An unknown engine key leaves 真实网址 empty and uii as set by the
							// earlier switch.
							switch (form.搜索框1.nowEngine) {
								case "baidu":
									真实网址 = "http://www.baidu.com/s?wd=" + Conversions.ToString(i);
									uii = My.Resources.Resources.baidu;
									break;
								case "biying":
									真实网址 = "http://cn.bing.com/search?q=" + Conversions.ToString(i);
									uii = My.Resources.Resources.bing;
									break;
								case "google":
									真实网址 = "https://google.com/search?site=&source=hp&q=" + Conversions.ToString(i);
									uii = My.Resources.Resources.google;
									break;
								case "taobao":
									真实网址 = "https://s.taobao.com/search?q=" + Conversions.ToString(i);
									uii = My.Resources.Resources.taobao;
									break;
							}
							layer_搜索下拉._add菜单项目(Conversions.ToString(i), 搜索访问翻版, 真实网址, uii, "");
						}
					}
				}

				Size offset = new Size(0, 5);
				// Places the dropdown in screen coordinates, flush with the box's left edge, 5 px
				// below its bottom and exactly as wide.
				layer_搜索下拉.Left = form.Left + form.HeaderPanel.Left + this.Left;
				layer_搜索下拉.Top = form.Top + form.HeaderPanel.Top + this.Top + this.Height + 5;
				layer_搜索下拉.Width = this.Width;
				try
				{
					layer_搜索下拉.Show(this.form);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Exception y2 = ex;
					ProjectData.ClearProjectError();
				}
				if (layer_搜索下拉.mh != null) {
					layer_搜索下拉.mh.Enabled = true;
				}

				// Focus returns to the text box after 15 via syncTimer, so typing can go on once
				// the dropdown is shown.
				new 异步Timer类.syncTimer(() =>
				 {
					 Text.Focus();
				 }
				, 15);

				// Clears the guard and stops the timer, so each enabling of Timer1 gives one
				// dropdown refresh.
				searching = 0;
				Timer1.Enabled = false;
			}
		}

		/// <summary>
		/// Hover darkens the border to gray 200; leaving the box restores 224.
		/// </summary>
		private void Text_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DuiBackgroundRender.BorderColor = Color.FromArgb(200, 200, 200);
		}

		private void Text_MouseLeave(object sender, EventArgs e)
		{
			DuiBackgroundRender.BorderColor = Color.FromArgb(224, 224, 224);
		}

		/// <summary>
		/// SizeChanged handler attached in 搜索框_Load.
		/// </summary>
		private void su(object a0, System.EventArgs a1)
		{
			this.ResizeAll();
		}

		/// <summary>
		/// Callback from the picker. A known key swaps all three icon states and nowEngine;
		/// "biying" uses the bing image. Unknown names change nothing, but the picker is hidden
		/// either way.
		/// </summary>
		private void 切换搜索引擎(string name)
		{
			switch (name) {
				case "baidu":
					this.SearchEngin.NormalImage = My.Resources.Resources.baidu;
					this.SearchEngin.HoverImage = My.Resources.Resources.baidu;
					this.SearchEngin.PressedImage = My.Resources.Resources.baidu;
					nowEngine = "baidu";
					break;
				case "biying":
					this.SearchEngin.NormalImage = My.Resources.Resources.bing;
					this.SearchEngin.HoverImage = My.Resources.Resources.bing;
					this.SearchEngin.PressedImage = My.Resources.Resources.bing;
					nowEngine = "biying";
					break;
				case "google":
					this.SearchEngin.NormalImage = My.Resources.Resources.google;
					this.SearchEngin.HoverImage = My.Resources.Resources.google;
					this.SearchEngin.PressedImage = My.Resources.Resources.google;
					nowEngine = "google";
					break;
				case "taobao":
					this.SearchEngin.NormalImage = My.Resources.Resources.taobao;
					this.SearchEngin.HoverImage = My.Resources.Resources.taobao;
					this.SearchEngin.PressedImage = My.Resources.Resources.taobao;
					nowEngine = "taobao";
					break;
			}
			this.搜索选择fm.Hide();
		}

		private void 菜单2粘贴和访问(object s1, DuiMouseEventArgs e1)
		{
			// Opens the clipboard text directly as a tab address, without any engine. Each 菜单2
			// handler then hides the shared menu and disables its mh.
			form.Newtab(Clipboard.GetText().ToString(), null);
			form.谷歌菜单2.Hide();
			form.谷歌菜单2.mh.Enabled = false;
		}

		private void 菜单2剪切(object s1, DuiMouseEventArgs e1)
		{
			Text.Cut();
			form.谷歌菜单2.Hide();
			form.谷歌菜单2.mh.Enabled = false;
		}

		private void 菜单2复制(object s1, DuiMouseEventArgs e1)
		{
			Text.Copy();
			form.谷歌菜单2.Hide();
			form.谷歌菜单2.mh.Enabled = false;
		}

		private void 菜单2粘贴(object s1, DuiMouseEventArgs e1)
		{
			try
			{
				Text.Paste();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception a = ex;
				ProjectData.ClearProjectError();
			}
			form.谷歌菜单2.Hide();
			form.谷歌菜单2.mh.Enabled = false;
		}

		private void 菜单2删除(object s1, DuiMouseEventArgs e1)
		{
			Text.Text = Text.Text.Remove(Text.SelectionStart, Text.SelectionLength);
			form.谷歌菜单2.Hide();
			form.谷歌菜单2.mh.Enabled = false;
		}

		/// <summary>
		/// Opens the clicked item's str as given, without building an engine URL.
		/// </summary>
		private void 主下拉菜单新标签页下拉(object s1, DuiMouseEventArgs e1)
		{
			string i = ((listItem2)s1).str;
			form.Newtab(i, null);
			this.layer_搜索下拉.Hide();
			layer_搜索下拉.mh.Enabled = false;
		}

		/// <summary>
		/// Puts the item's str back in the box and searches it with the current engine.
		/// </summary>
		private void 平板主菜单新标签页下拉(object s1, DuiMouseEventArgs e1)
		{
			string i = ((listItem2)s1).str;
			Text.Text = i;
			goSearch();
			this.layer_搜索下拉.Hide();
			this.layer_搜索下拉.mh.Enabled = false;
		}

		/// <summary>
		/// Run through Invoke from Timer1_Tick to create the dropdown if needed and clear it before
		/// refilling.
		/// </summary>
		private void 搜索框再显示下拉菜单()
		{
			if (layer_搜索下拉 == null) {
				layer_搜索下拉 = new layer_搜索下拉(this, form);
			}
			layer_搜索下拉.DSkinListBox3.Items.Clear();
		}

		private void 菜单2搜索访问翻版(object s1, DuiMouseEventArgs e1)
		{
			string i = ((listItem2)s1).str;
			form.Newtab(i, null);
			this.layer_搜索下拉.Hide();
			this.layer_搜索下拉.mh.Enabled = false;
		}

		/// <summary>
		/// This public field has the same name as its type. Within this class, layer_搜索下拉.X refers
		/// to the field, while new layer_搜索下拉(...) builds the type.
		/// </summary>
		public layer_搜索下拉 layer_搜索下拉;
		private int searching;

		/// <summary>
		/// Handler for engine-search entries, which carry an icon; it opens the item's str in a new
		/// tab and closes the dropdown.
		/// </summary>
		private void 搜索访问翻版(object s1, DuiMouseEventArgs e1)
		{
			string i = ((listItem2)s1).str;
			form.Newtab(i, null);
			this.layer_搜索下拉.Hide();
			this.layer_搜索下拉.mh.Enabled = false;
		}
		private int enableAnimation;
	}


}
