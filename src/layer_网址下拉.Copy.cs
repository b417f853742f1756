/*
 * Fills and places a suggestion popup under the main form's address box. refreshKey clears
 * DSkinListBox3, scans the cached entries in mod_缓存数据.sourceArr and adds at most 10 items whose
 * address or name contains the key, or, with no match, one item that visits the key or searches it
 * with the engine form.搜索框1.nowEngine names. It then sizes the popup to its rows, moves it under
 * 网址框Panel, shows it owned by the main form and may complete the address text. Clicking an item
 * opens a tab for its str and hides the popup.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace velronia
{
	
	[DesignerGenerated()]
	public class layer_网址下拉 : class_layer_form
	{
		
		/// <summary>
		/// Event hooks go on before InitializeComponent; the address box and main form are kept for
		/// refreshKey, whose item click handlers call form.Newtab.
		/// </summary>
		public layer_网址下拉(网址框 网址框, 主程序 form)
		{
			this.Click += this.layer_网址下拉_Click;
			this.SizeChanged += this.layer_网址下拉_SizeChanged;
			this.form = null;
			this.key1 = "";
			this.nowIndex = -1;
			this.isLoading = 0;
			this.isLoading2 = 0;
			this.InitializeComponent();
			this.网址框 = 网址框;
			this.form = form;
			this.DSkinListBox3.ShowScrollBar = false;
			this.EnableAnimation = false;
		}

		/// <summary>
		/// components is the container Timer1 is created with, so disposing it also disposes the
		/// timer; base.Dispose runs in finally even if that throws.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && (object)components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		/// <summary>
		/// isLoading2 is 1 while a refresh runs, so a call made during one returns at once without
		/// touching the list, as does a key equal to the literal checked below.
		/// </summary>
		public void refreshKey(string key)
		{
			Debug.Print("startRefresh");
			Image icon = null;
			int count = 0;
			// 如果正在加载,退出
			if (this.isLoading2 == 1 | Operators.CompareString(key, "BS预加载", false) == 0) {
				return;
			}
			this.isLoading2 = 1;
			try {
				this.DSkinListBox3.Items.Clear();
			} catch (Exception e) {
				Debug.Print("Err:b");
			}

			if (mod_缓存数据.sourceArr != null) {
				int loopTo = mod_缓存数据.sourceArr.Length - 1;
				for (var i = 0; i <= loopTo; i++) {
					// Stops once 10 items have been added; with 30 matching entries only the first
					// 10 in array order appear.
					if (count > 9) {
						// 循环结束
						break;
					}
					// Each entry is read by late binding, turned into a string and split on the
					// two-character separator "[]": part 0 is the address, part 1 the name, so
					// every entry must contain the separator or index 1 throws.
					var newV = Strings.Split(Conversions.ToString(NewLateBinding.LateIndexGet(mod_缓存数据.sourceArr, new object[] { i }, null)), "[]")[0];
					var name = Strings.Split(Conversions.ToString(NewLateBinding.LateIndexGet(mod_缓存数据.sourceArr, new object[] { i }, null)), "[]")[1];
					// 是../或者http等开头的
					if (功能函数_新_.checkIsUrl(key)) {
						// 网址匹配
						if ((Operators.CompareString(Strings.Replace(newV, key, "", 1, -1, 0), newV, false) != 0)) {
							// 便于dele访问
							listItem2 listItem = new listItem2();
							// 禁用自适应
							listItem.Width = this.Width;
							listItem.rightTextEnable = true;
							// del captures listItem, a new local on each pass, so each item's
							// click opens its own str.
							var del = new Action(delegate
							{
								form.Newtab(listItem.str, null);
								this.Hide();
								this.mh.Enabled = false;
							});
							EventHandler<DSkin.DirectUI.DuiMouseEventArgs> dele = new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(delegate
							{
								del();
							});
							// 如果是临时组件替换
							icon = mod_WebPic.getCacheImage(newV, 0, "");
							// When the cached icon equals the 新建3 resource image, the history icon
							// is used in its place.
							if (功能函数_新_.ImageSame(icon, My.Resources.Resources.新建3)) {
								icon = My.Resources.Resources.history;
							}
							listItem.setImage(icon);
							listItem.setText(newV);
							listItem.setText2(name);
							listItem.str = newV;
							listItem.MouseClick += dele;
							// 添加到项目组件
							this.DSkinListBox3.Items.Add(listItem);
							count += 1;
						}
					} else if (Strings.InStr(name, key) > 0) {
						// 便于dele访问
						listItem2 listItem = new listItem2();
						// 禁用自适应
						listItem.Width = this.Width;
						listItem.rightTextEnable = true;
						var del = new Action(delegate
						{
							form.Newtab(listItem.str, null);
							this.Hide();
							this.mh.Enabled = false;
						});
						EventHandler<DSkin.DirectUI.DuiMouseEventArgs> dele = new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(delegate
						{
							del();
						});
						// 如果是临时组件替换
						icon = mod_WebPic.getCacheImage(newV, 0, "");
						if (功能函数_新_.ImageSame(icon, My.Resources.Resources.新建3)) {
							icon = My.Resources.Resources.history;
						}
						listItem.setImage(icon);
						// Name-matched items show the name first and the address second, the
						// reverse of the address-matched items above.
						listItem.setText(name);
						listItem.setText2(newV);
						listItem.str = newV;
						listItem.MouseClick += dele;
						// 添加到项目组件
						this.DSkinListBox3.Items.Add(listItem);
						count += 1;
					}
					;
				}
			}
			;
			// 如果无匹配，则追加搜索(追加搜索最后添加，否则DSkinListBox3.Items.Clear会清掉)
			if (count == 0) {
				// UrlWeb stays empty when nowEngine matches no case or reading form.搜索框1 throws,
				// because the catch only logs.
				var UrlWeb = "";
				try {
					switch (form.搜索框1.nowEngine) {
						case "baidu":
							// EscapeDataString percent-encodes the key, e.g. "a b" becomes
							// "a%20b".
							UrlWeb = "http://www.baidu.com/s?wd=" + Uri.EscapeDataString(key);
							icon = My.Resources.Resources.baidu;
							break;
						case "biying":
							UrlWeb = "http://cn.bing.com/search?q=" + Uri.EscapeDataString(key);
							icon = My.Resources.Resources.bing;
							break;
						case "google":
							UrlWeb = "https://google.com/search?site=&source=hp&q=" + Uri.EscapeDataString(key);
							icon = My.Resources.Resources.google;
							break;
						case "taobao":
							UrlWeb = "https://s.taobao.com/search?q=" + Uri.EscapeDataString(key);
							icon = My.Resources.Resources.taobao;
							break;
					}
				} catch (Exception e) {
					Debug.Print("Err:c");
				}

				// 便于dele访问
				listItem2 listItem = new listItem2();
				// 禁用自适应
				listItem.Width = this.Width;
				listItem.rightTextEnable = true;
				this.DSkinListBox3.Items.Clear();
				// url直接访问
				if (功能函数_新_.checkIsUrl(key)) {
					var del = new Action(delegate
					{
						form.Newtab(listItem.str, null);
						this.Hide();
						this.mh.Enabled = false;
					});
					EventHandler<DSkin.DirectUI.DuiMouseEventArgs> dele = new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(delegate
					{
						del();
					});
					listItem.setImage(My.Resources.Resources.跳转);
					listItem.setText("访问 " + key);
					listItem.str = key;
					listItem.MouseClick += dele;
					// 添加到项目组件
					this.DSkinListBox3.Items.Add(listItem);
				} else {
					var del = new Action(delegate
					{
						form.Newtab(listItem.str, null);
						this.Hide();
						this.mh.Enabled = false;
					});
					EventHandler<DSkin.DirectUI.DuiMouseEventArgs> dele = new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(delegate
					{
						del();
					});
					listItem.setImage(My.Resources.Resources.search);
					listItem.setText("搜索 " + key);
					listItem.str = UrlWeb;
					listItem.MouseClick += dele;
					// 添加到项目组件
					this.DSkinListBox3.Items.Add(listItem);
				}
			}

			// 如果匹配结果为空则不弹出
			if (this.DSkinListBox3.Items.Count < 1) {
				try {
					this.Hide();
					this.mh.Enabled = false;
				} catch (Exception e) {
				}
			} else {
				// Assumes every row is as tall as the first, plus 22 px; e.g. 4 rows of 30 px give
				// 142.
				var h = checked(this.DSkinListBox3.Items.Count * this.DSkinListBox3.Items[0].Height + 22);
				// 缩最小
				if (this.Height != h & h > 0) {
					this.Height = h;
				}

				try {
					// Aligns the popup with the address panel by adding the panel and header
					// offsets to the form's position; Top adds the panel height and 2 px so it
					// sits just below.
					this.Left = checked(form.Left + form.HeaderPanel.Left + form.网址框Panel.Left);
					this.Top = checked(form.Top + form.HeaderPanel.Top + form.网址框Panel.Top + form.网址框Panel.Height + 2);
					this.Width = form.网址框Panel.Width;
					// Hide then Show(form) re-shows the popup as a window owned by the main form,
					// which keeps it above that form.
					this.Hide();
					this.Show(form);
					this.mh.Enabled = true;
				} catch (Exception e) {
					Debug.Print("Err:f");
				}

				// Hands a call that focuses the address box's Text1 to syncTimer2 with the
				// argument 5.
				异步Timer类.syncTimer2 newid = new 异步Timer类.syncTimer2(new Action(()
				   =>
				{
					this.网址框.Text1.Focus();
				}), 5);
				var url = ((listItem2)this.DSkinListBox3.Items[0]).str;
				// 如果第一个选择项目包含搜索框的内容，则自动补齐
				if (Strings.InStr(url, this.网址框.Text1.Text, 0) > 0 & (Operators.CompareString(this.网址框.Text1.Text, "", false) != 0) & (Operators.CompareString(this.网址框.Text1.SelectedText, "", false) == 0) & (this.网址框.backEnable != 1)) {
					int old = this.网址框.Text1.Text.Length;
					this.网址框.Text1.Text = this.网址框.Text1.Text + Strings.Split(url, this.网址框.Text1.Text)[1];
					this.网址框.Text1.SelectionStart = old;
					this.网址框.Text1.SelectionLength = checked(this.网址框.Text1.Text.Length - old);
				}
			}
			// Reset here, at the end of a normal run, so the next call can refresh again.
			this.isLoading2 = 0;
			Debug.Print("endRefresh");
		}

		/// <summary>
		/// DSkinListBox1 is zero-size and not added to Controls. DSkinListBox3 is added before
		/// DSkinListBox2, so it sits in front of it; both are anchored to all four sides. Timer1 is
		/// created inside components with a 200 ms interval.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DSkinListBox1 = new DSkin.Controls.DSkinListBox();
			this.DSkinListBox2 = new DSkin.Controls.DSkinListBox();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.DSkinListBox3 = new DSkin.Controls.DSkinListBox();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).BeginInit();
			this.SuspendLayout();
			// 
			// DSkinListBox1
			// 
			this.DSkinListBox1.BackColor = System.Drawing.Color.Transparent;
			this.DSkinListBox1.Location = new System.Drawing.Point(0, 0);
			this.DSkinListBox1.Name = "DSkinListBox1";
			this.DSkinListBox1.ScrollBarWidth = 12;
			this.DSkinListBox1.Size = new System.Drawing.Size(0, 0);
			this.DSkinListBox1.TabIndex = 0;
			this.DSkinListBox1.Value = 0d;
			// 
			// DSkinListBox2
			// 
			this.DSkinListBox2.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.DSkinListBox2.BackColor = Color.Transparent;
			this.DSkinListBox2.Location = new Point(12, 3);
			this.DSkinListBox2.Name = "DSkinListBox2";
			this.DSkinListBox2.ScrollBarWidth = 12;
			this.DSkinListBox2.Size = new Size(639, 299);
			this.DSkinListBox2.TabIndex = 0;
			this.DSkinListBox2.Text = "DSkinListBox2";
			this.DSkinListBox2.Value = 0d;
			// 
			// Timer1
			// 
			this.Timer1.Interval = 200;
			// 
			// DSkinListBox3
			// 
			this.DSkinListBox3.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.DSkinListBox3.BackColor = Color.Transparent;
			this.DSkinListBox3.Location = new Point(8, 1);
			this.DSkinListBox3.Name = "DSkinListBox3";
			this.DSkinListBox3.ScrollBarWidth = 12;
			this.DSkinListBox3.Size = new Size(647, 301);
			this.DSkinListBox3.TabIndex = 1;
			this.DSkinListBox3.Text = "DSkinListBox3";
			this.DSkinListBox3.Value = 0d;
			// 
			// layer_网址下拉
			// 
			this.AutoScaleDimensions = new SizeF(6, 12);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(663, 321);
			this.Controls.Add(this.DSkinListBox3);
			this.Controls.Add(this.DSkinListBox2);
			this.Name = "layer_网址下拉";
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DSkinListBox3).EndInit();
			this.ResumeLayout(false);

		}

		internal virtual DSkin.Controls.DSkinListBox DSkinListBox1 {
		get
		{
			return _DSkinListBox1;
		} [MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_DSkinListBox1 = value;
		}
		}

		internal virtual DSkin.Controls.DSkinListBox DSkinListBox2
		{
			get
			{
				return _DSkinListBox2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinListBox2 = value;
			}
		}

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

		/// <summary>
		/// Public, unlike the other wrappers; the other members here reach the entry rows through
		/// it.
		/// </summary>
		public virtual DSkin.Controls.DSkinListBox DSkinListBox3
		{
			get
			{
				return _DSkinListBox3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DSkinListBox3 = value;
			}
		}

		private System.ComponentModel.IContainer components;
		private DSkin.Controls.DSkinListBox _DSkinListBox1;
		private DSkin.Controls.DSkinListBox _DSkinListBox2;
		private Timer _Timer1;
		private DSkin.Controls.DSkinListBox _DSkinListBox3;
		public 主程序 form;
		public string key1;
		private 网址框 网址框;
		public listItem2 selectItem;
		/// <summary>
		/// -1 means no row is highlighted; setSelectItem shades a row only when this is 0 or more.
		/// </summary>
		public int nowIndex;
		private int isLoading;
		private int isLoading2;
		[DllImport("user32.dll")]
		private static extern IntPtr SetActiveWindow(IntPtr handle);
		private const int WM_ACTIVATE = 6;
		private const int WM_ACTIVATEAPP = 28;
		private const int WM_NCACTIVATE = 0x86;
		private const int WA_INACTIVE = 0;

		private const int WM_MOUSEACTIVATE = 0x21;
		private const int MA_NOACTIVATE = 3;

		/// <summary>
		/// Answering WM_MOUSEACTIVATE with MA_NOACTIVATE stops a click from activating the popup.
		/// On WM_NCACTIVATE with a nonzero low word of wParam, LParam, or zero, is passed to
		/// SetActiveWindow before the default handling runs.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_MOUSEACTIVATE) {
				m.Result = new IntPtr(MA_NOACTIVATE);
				return;
			}
			if (m.Msg == WM_NCACTIVATE) {
				if (((int)m.WParam & 0xFFFF) != 0) {
					if (m.LParam != IntPtr.Zero) {
						SetActiveWindow(m.LParam);
					} else {
						SetActiveWindow(IntPtr.Zero);
					}
				}
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// All rows go white, then the row at the old nowIndex is shaded before the index moves. Up
		/// from 3 shades row 3 and leaves 2; from 1 or 0 it leaves 0. Down with 5 rows from 4 wraps
		/// to 0, and from -1 gives 0 with nothing shaded. nowIndex must be below the current row
		/// count, or the shading index throws.
		/// </summary>
		internal void setSelectItem(Keys key)
		{
			if (key == Keys.Up) {
				int loopTo = checked(this.DSkinListBox3.Items.Count - 1);
				for (int i = 0; i <= loopTo; i++)
					this.DSkinListBox3.Items[i].BackColor = Color.White;
				if (nowIndex >= 0)
					this.DSkinListBox3.Items[nowIndex].BackColor = Color.FromArgb(224, 224, 224);
				// 向上滚动
				if (nowIndex > 1) {
					this.nowIndex = checked(nowIndex - 1);
				} else {
					this.nowIndex = 0;
				}
			} else {
				int loopTo1 = checked(this.DSkinListBox3.Items.Count - 1);
				for (int i = 0; i <= loopTo1; i++)
					this.DSkinListBox3.Items[i].BackColor = Color.White;
				if (nowIndex >= 0)
					this.DSkinListBox3.Items[nowIndex].BackColor = Color.FromArgb(224, 224, 224);
				if (nowIndex < this.DSkinListBox3.Items.Count - 1) {
					this.nowIndex = checked(nowIndex + 1);
				} else {
					this.nowIndex = 0;
				}
			}
		}
		
		private void layer_网址下拉_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Rows follow the list's width, and the list is anchored to all four sides of the popup,
		/// so resizing the popup resizes both.
		/// </summary>
		private void layer_网址下拉_SizeChanged(object sender, EventArgs e)
		{
			foreach (DSkin.DirectUI.DuiBaseControl item in DSkinListBox3.Items) {
				item.Width = this.DSkinListBox3.Width;
			}
		}
	}
}
