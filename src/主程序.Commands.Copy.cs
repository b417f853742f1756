/*
 * Routes keyboard shortcuts and toolbar, menu and context-menu clicks of the main browser window
 * to the CEF browser of the selected tab, reached through
 * ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser. Full screen is a round trip
 * driven by the isFullScreen flag. 全屏 moves the selected tab's browser control onto the shared
 * fullscreen form and sets the flag to 1. 取消全屏 moves that form's first control back onto f's
 * selected tab page and sets it to 0, and Escape and F11 choose between the two from that flag.
 * The search box, tab preview and menu are created on first use, kept in fields and placed
 * relative to f or this form before each Show. Screenshots are taken from f's window handle over
 * BrowserPanel's client rectangle and go to the clipboard or to a file the user picks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia;
using velronia.DSkinChrome.ChromeTab;
using velronia.GetFormDemo.Comm;
using velronia.My;
using Xilium.CefGlue;
using Xilium.CefGlue.Platform.Windows;

namespace velronia
{
	public partial class 主程序 : DSkinForm
	{
		/// <summary>
		/// Returns true for every combination listed below, which marks the key as consumed so it
		/// never reaches the focused control. Any other key goes to the base form. Each case
		/// matches the whole combination, so Ctrl+Shift+T does not fall into the Ctrl+T case.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			checked
			{
				bool hotKey;
				unchecked
				{
					switch (keyData)
					{
						// F5 is a normal reload, while Ctrl+F5 reloads and ignores the cache.
						case Keys.F5:
						{
							this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.Reload();
							break;
						}
						case Keys.Control | Keys.F5:
						{
							this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
							break;
						}
						case Keys.Escape:
						{
							// Escape always stops the current load first, and leaves full screen
							// only when the flag shows it is active.
							this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.StopLoad();
							if (this.isFullScreen == 1)
							{
								this.取消全屏();
							}
							break;
						}
						case Keys.F11:
						{
							// In this file 全屏 sets isFullScreen to 1 and 取消全屏 sets it to 0, so F11
							// toggles between the two.
							if (this.isFullScreen == 0)
							{
								this.全屏();
							}
							else
							{
								this.取消全屏();
							}
							break;
						}
						case Keys.Control | Keys.F:
						{
							// The search box is created once and reused. It is placed at f's left
							// edge, one pixel above f's top, and shown as owned by this form.
							bool isFormOpen = this.Form_搜索框 == null;
							if (isFormOpen)
							{
								this.Form_搜索框 = new Form_搜索框(this);
							}
							this.Form_搜索框.Left = this.f.Left;
							this.Form_搜索框.Top = checked(this.f.Top - 1);
							this.Form_搜索框.Show(this);
							bool mhIsRunning = this.Form_搜索框.mh != null;
							if (mhIsRunning)
							{
								this.Form_搜索框.mh.Enabled = true;
							}
							// Searches the page for the text the box already holds, so reopening
							// the box repeats the last search: forward, without matching case, as
							// a find-next.
							this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Find(0, this.Form_搜索框.DSkinTextBox1.Text, true, false, true);
							break;
						}
						case Keys.Control | Keys.T:
						{
							// The background setting comes from the current user's Visual Basic
							// settings store, and a missing value defaults to an empty string.
							string bkgUrl = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
							// A blank or whitespace-only setting opens the plain home page.
							// Otherwise the value is appended after "&bkg=", so the home page is
							// expected to carry a query string already: for example "…?a=1" with
							// "x" gives "…?a=1&bkg=x".
							bool CannotOpenSkin = Operators.CompareString(Strings.Trim(bkgUrl), "", false) == 0;
							if (CannotOpenSkin)
							{
								this.Newtab(公共变量.homePage, null);
							}
							else
							{
								this.Newtab(公共变量.homePage + "&bkg=" + bkgUrl, null);
							}
							break;
						}
						case Keys.Control | Keys.W:
						{
							// delIng blocks a second close while one is in progress. A tab is
							// removed only when more than one tab exists and newTabOK is 1, so the
							// last remaining tab is never closed here.
							bool delIsDoing = this.delIng == 1;
							if (!delIsDoing)
							{
								this.delIng = 1;
								bool CanDel = this.ChromeTab.ChromeTabItems.Count > 1;
								if (CanDel)
								{
									bool CanDel2 = this.newTabOK == 1;
									if (CanDel2)
									{
										this.ChromeTab.DelItem(this.ChromeTab.SelectedItem);
									}
								}
								this.delIng = 0;
							}
							break;
						}
						case Keys.Add | Keys.Control:
						{
							// Chromium zoom levels are logarithmic: level 0 is 100% and each step
							// of 1 scales by about 1.2, so one Ctrl+Plus from 0 gives about 120%.
							this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().GetZoomLevel() + 1.0);
							break;
						}
						case Keys.Subtract | Keys.Control:
						{
							this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().GetZoomLevel() - 1.0);
							break;
						}
						case Keys.D0 | Keys.Control:
						{
							// Level 0 restores the default 100% zoom.
							this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetZoomLevel(0.0);
							break;
						}
						case Keys.Shift | Keys.T | Keys.Control:
						{
							this.打开恢复页面();
							break;
						}
						case Keys.Alt | Keys.T:
						{
							try
							{
								// The preview form is created once and laid over f with f's size
								// and location. Any exception, including one from a missing mh, is
								// discarded.
								bool needCreate = this.Form_标签大图 == null;
								if (needCreate)
								{
									this.Form_标签大图 = new Form_标签大图(this);
								}
								this.Form_标签大图.Size = this.f.Size;
								this.Form_标签大图.Location = this.f.Location;
								this.Form_标签大图.Show(this);
								this.Form_标签大图.mh.Enabled = true;
							}
							catch (Exception ex)
							{
								// SetProjectError records the exception in the Visual Basic Err
								// object and ClearProjectError resets it, so the error is dropped
								// and the key still counts as handled.
								ProjectData.SetProjectError(ex);
								Exception ex2 = ex;
								ProjectData.ClearProjectError();
							}
							break;
						}
						case Keys.Control | Keys.Alt | Keys.A:
						{
							CSharpWin_JD.CaptureImage.CaptureImageTool captureTool = new CSharpWin_JD.CaptureImage.CaptureImageTool();
							// The image goes to the clipboard only when the capture dialog ends
							// with OK, and the tool is disposed whichever way the dialog ends.
							bool captured = captureTool.ShowDialog() == DialogResult.OK;
							if (captured)
							{
								Image capturedImage = captureTool.Image;
								Clipboard.SetImage(capturedImage);
							}
							captureTool.Dispose();
							break;
						}
						default:
						{
							return base.ProcessCmdKey(ref msg, keyData);
						}
					}
					hotKey = true;
				}
				return hotKey;
			}
		}
		
		public void 取消全屏()
		{
			try
			{
				// Moves the first control on the fullscreen form back onto f's selected tab page.
				// If anything throws, the error is swallowed and isFullScreen stays 1.
				Control ctl = My.MyProject.Forms.fullscreen.Controls[0];
				ctl.Parent = this.f.ChromeTab().SelectedTab;
				My.MyProject.Forms.fullscreen.Hide();
				this.isFullScreen = 0;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ProjectData.ClearProjectError();
			}
		}
		
		public void 全屏()
		{
			Control ctl = this.ChromeTab.SelectedItem.cefBrowser;
			// The fullscreen form is made borderless and maximized before the browser control is
			// reparented onto it and given the form's size at the origin.
			My.MyProject.Forms.fullscreen.FormBorderStyle = FormBorderStyle.None;
			My.MyProject.Forms.fullscreen.WindowState = FormWindowState.Maximized;
			ctl.Parent = My.MyProject.Forms.fullscreen;
			ctl.Size = My.MyProject.Forms.fullscreen.Size;
			ctl.Left = 0;
			ctl.Top = 0;
			// TopMost keeps the full-screen form above the main window and other windows.
			My.MyProject.Forms.fullscreen.TopMost = true;
			My.MyProject.Forms.fullscreen.Show();
			this.isFullScreen = 1;
			My.MyProject.Forms.tip_Full_Screen.Show(this);
			// Centres the tip in the primary screen's working area. A width of 1920 and a tip 400
			// wide give 760. With a width of 1921, 760.5 rounds to even and also gives 760.
			My.MyProject.Forms.tip_Full_Screen.Left = checked((int)Math.Round(unchecked(Screen.PrimaryScreen.WorkingArea.Width - My.MyProject.Forms.tip_Full_Screen.Width) / 2.0));
			My.MyProject.Forms.tip_Full_Screen.Top = 220;
		}
		
		private void 主程序_DoubleClick(object sender, EventArgs e)
		{
			this.changeWindowStateClick();
		}
		
		private void 按钮1_myClick()
		{
			// With more than one tab open, the window closes only if the question box returns OK.
			// With a single tab it closes at once.
			bool CanDel = this.ChromeTab.ChromeTabItems.Count > 1;
			if (CanDel)
			{
				My.MyProject.Forms.Form_询问框.content = "当前多个标签未关闭，确定要退出吗？";
				bool NeedToClose = My.MyProject.Forms.Form_询问框.ShowDialog() == DialogResult.OK;
				if (NeedToClose)
				{
					this.Close();
				}
			}
			else
			{
				this.Close();
			}
		}
		
		private void 按钮3_myClick()
		{
			this.WindowState = FormWindowState.Minimized;
		}
		
		private void 按钮7_myClick()
		{
			try
			{
				// Loads the home page, with the same bkg rule as Ctrl+T, into the current tab
				// rather than a new one. Any exception is swallowed.
				string bkgUrl = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
				bool CannotOpenSkin = Operators.CompareString(Strings.Trim(bkgUrl), "", false) == 0;
				if (CannotOpenSkin)
				{
					this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
				}
				else
				{
					this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage + "&bkg=" + bkgUrl);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ProjectData.ClearProjectError();
			}
		}
		
		private void 按钮4_myClick()
		{
			try
			{
				// Any exception from going forward is swallowed.
				this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				ProjectData.ClearProjectError();
			}
		}
		
		private void 按钮2_myClick()
		{
			this.changeWindowStateClick();
		}
		
		private void changeWindowStateClick()
		{
			checked
			{
				this.ResizeRedraw = false;
				// Limiting maximize to the primary screen's working area leaves the taskbar
				// uncovered.
				this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
				if (this.WindowState == FormWindowState.Maximized)
				{
					this.WindowState = FormWindowState.Normal;
					if (this.BackgroundImage != null)
					{
						// The icon is tinted white or black from the background's average colour
						// so it contrasts with the skin. Without a background the plain icon is
						// used, and the hover image is never tinted.
						bool lineType = SkinTools.ColorSlantsDarkOrBright(BitmapHelper.GetImageAverageColor(this.BackgroundImage));
						if (lineType)
						{
							this.按钮2._pic = ImageTool.ImageTool.颜色叠加(My.Resources.Resources.max, Color.White, 255);
						}
						else
						{
							this.按钮2._pic = ImageTool.ImageTool.颜色叠加(My.Resources.Resources.max, Color.Black, 255);
						}
					}
					else
					{
						this.按钮2._pic = My.Resources.Resources.max;
					}
					this.按钮2._Hoverpic = My.Resources.Resources.max;
					try
					{
						// After restoring, f is placed over BrowserPanel in screen coordinates.
						// For example, a form at Left 100 and a panel at Left 5 put f at 105.
						// Failures are ignored.
						this.f.Left = this.BrowserPanel.Left + this.Left;
						this.f.Top = this.BrowserPanel.Top + this.Top;
						this.f.Size = this.BrowserPanel.Size;
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						Exception ex2 = ex;
						ProjectData.ClearProjectError();
					}
				}
				else
				{
					this.WindowState = FormWindowState.Maximized;
					if (this.BackgroundImage != null)
					{
						bool lineType = SkinTools.ColorSlantsDarkOrBright(BitmapHelper.GetImageAverageColor(this.BackgroundImage));
						if (lineType)
						{
							this.按钮2._pic = ImageTool.ImageTool.颜色叠加(My.Resources.Resources.normal, Color.White, 255);
						}
						else
						{
							this.按钮2._pic = ImageTool.ImageTool.颜色叠加(My.Resources.Resources.normal, Color.Black, 255);
						}
					}
					else
					{
						this.按钮2._pic = My.Resources.Resources.normal;
					}
					this.按钮2._Hoverpic = My.Resources.Resources.normal;
				}
				try
				{
					// Gives keyboard focus back to the page after the window state changes.
					this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().SetFocus(true);
				}
				catch (Exception ex5)
				{
					ProjectData.SetProjectError(ex5);
					Exception ex6 = ex5;
					ProjectData.ClearProjectError();
				}
			}
		}
		
		private void 按钮6_myClick_1()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
		}
		
		private void 按钮7_myClick_1()
		{
			// Uses the same home-page and bkg rule as 按钮7_myClick, but without catching
			// exceptions.
			string bkgUrl = Interaction.GetSetting("ysbrowser", "setting", "bkgUrl", "");
			bool CannotOpenSkin = Operators.CompareString(Strings.Trim(bkgUrl), "", false) == 0;
			if (CannotOpenSkin)
			{
				this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
			}
			else
			{
				this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage + "&bkg=" + bkgUrl);
			}
		}
		
		private void 按钮4_myClick_1()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
		}
		
		private void 按钮5_myClick_1()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
		}
		
		private void 按钮8_myClick()
		{
			bool isInit = this.菜单 == null;
			if (isInit)
			{
				this.菜单 = new layer_菜单(this);
			}
			// Places the menu just below the header, with its x offset 8 px past the form width
			// minus the menu width. A form 1000 wide and a menu 200 wide give an x offset of 808.
			this.菜单.Location = this.Location + checked(new Size(new Point(this.Width - this.菜单.Width + 8, this.HeaderPanel.Top + this.HeaderPanel.Height)));
			this.菜单.Show(this);
			// The menu's mh is enabled only when it exists.
			bool mhIsRunning = this.菜单.mh != null;
			if (mhIsRunning)
			{
				this.菜单.mh.Enabled = true;
			}
		}
		
		public void 主程序_SizeChanged(object sender, EventArgs e)
		{
			// The tab strip width follows 按钮9's position. With Left 900, a logo width of 60 and a
			// button width of 30, the width is 900 − 60 − 30 + 22 = 832.
			this.ChromeTab.Width = checked(this.按钮9.Left - this.logoPanel.Width - this.按钮9.Width + 22);
		}
		
		private void 主程序_DragDrop(object sender, DragEventArgs e)
		{
		}
		
		private void 主程序_MouseUp(object sender, MouseEventArgs e)
		{
		}
		
		private void ToolStripMenuItem5_Click(object sender, EventArgs e)
		{
			// Opens the text currently shown in f's status bar as a new tab.
			this.Newtab(this.f.Status.Text, null);
		}
		
		private void ToolStripMenuItem6_Click(object sender, EventArgs e)
		{
			// Copies the same status text to the clipboard.
			Clipboard.SetText(this.f.Status.Text);
		}
		
		private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
		}
		
		private void 查看源码ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ViewSource();
		}
		
		private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
		}
		
		private void 后退ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
		}
		
		private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
		}
		
		public void setText(Image image)
		{
			// The background may be set from another thread, so the call is marshalled onto the UI
			// thread through the setRichTexBox delegate wrapping Set.
			bool InvokeRequired = this.InvokeRequired;
			if (InvokeRequired)
			{
				主程序.setRichTexBox delHandler = new 主程序.setRichTexBox(this.Set);
				this.Invoke(delHandler, new object[]
				{
					image
				});
			}
			else
			{
				this.BackgroundImage = image;
			}
		}
		
		private void Set(Image Image)
		{
			this.BackgroundImage = Image;
		}
		
		private void 按钮9_myClick()
		{
			this.Newtab("http://www.skinsite.example/browser_pc/skin/index.php", null);
		}
		
		public object refresh收藏()
		{
			// Refreshes the favourites bar and the favourites manager, then passes xt to MyThread.
			this.FavorBar1.refreshALL();
			this.form_收藏管理.refreshALL();
			功能函数_新_.MyThread(this, this.xt);
			// The return value is always null.
			object refresh收藏 = default(object);
			return refresh收藏;
		}
		
		private void 按钮9_MouseDown(object sender, MouseEventArgs e)
		{
		}
		
		public void ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			RECT tee = default(RECT);
			窗体截图类 cls_ScreenCapture = new 窗体截图类();
			// The rectangle is built from BrowserPanel's client area, with its edges passed in the
			// order left, bottom, right, top, and is applied to f's window handle.
			cls_ScreenCapture.SetRECT(ref tee, this.BrowserPanel.ClientRectangle.Left, this.BrowserPanel.ClientRectangle.Bottom, this.BrowserPanel.ClientRectangle.Right, this.BrowserPanel.ClientRectangle.Top);
			Image bmp = cls_ScreenCapture.CaptureWindow(this.f.Handle, tee);
			Clipboard.SetImage(bmp);
			// Forces a collection once the screenshot has been handed to the clipboard.
			GC.Collect();
		}
		
		public void ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "图片文件(*.png)|*.png";
			bool Done = dlg.ShowDialog() == DialogResult.OK;
			checked
			{
				if (Done)
				{
					// The capture is taken only after the dialog returns OK with a non-empty file
					// name.
					bool NeedToSave = Operators.CompareString(dlg.FileName, "", false) != 0;
					if (NeedToSave)
					{
						RECT tee = default(RECT);
						窗体截图类 cls_ScreenCapture = new 窗体截图类();
						cls_ScreenCapture.SetRECT(ref tee, this.BrowserPanel.ClientRectangle.Left, this.BrowserPanel.ClientRectangle.Bottom, this.BrowserPanel.ClientRectangle.Right, this.BrowserPanel.ClientRectangle.Top);
						Image bmp = cls_ScreenCapture.CaptureWindow(this.f.Handle, tee);
						bmp.Save(dlg.FileName);
						// The bitmap is disposed as soon as it is saved, and the dialog is
						// disposed after the branch in every outcome.
						bmp.Dispose();
						GC.Collect();
					}
				}
			}
			dlg.Dispose();
		}
		
		public void ToolStripMenuItem5_Click_1(object sender, EventArgs e)
		{
			CefWindowInfo wndInfo = CefWindowInfo.Create();
			wndInfo.ParentHandle = this.f.Handle;
			wndInfo.Name = "审查元素";
			// The developer tools open as a visible, resizable child window of f's handle, at
			// 200,200 and 800×600, with a new myCefClient and default browser settings.
			wndInfo.Style = WindowStyle.WS_BORDER | WindowStyle.WS_CLIPCHILDREN | WindowStyle.WS_CLIPSIBLINGS | WindowStyle.WS_DLGFRAME | WindowStyle.WS_GROUP | WindowStyle.WS_MAXIMIZEBOX | WindowStyle.WS_SIZEFRAME | WindowStyle.WS_SYSMENU | WindowStyle.WS_VISIBLE;
			wndInfo.X = 200;
			wndInfo.Y = 200;
			wndInfo.Width = 800;
			wndInfo.Height = 600;
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().ShowDevTools(wndInfo, new 主程序.myCefClient(), new CefBrowserSettings(), new CefPoint(0, 0));
		}
		
		private void 关闭右侧菜单ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		
		private void ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Print();
		}
		
		private void ToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			// Reuses the favourite button handler of the tab's address box, passing this form as
			// sender and null mouse arguments.
			this.ChromeTab.SelectedItem.网址框.BtnFavor_MouseClick(this, null);
		}
		
		private void ToolStripMenuItem6_Click_1(object sender, EventArgs e)
		{
		}
		
		private void 关闭右侧标签ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closes the tabs to the right of the selected tab, and the next handler closes those
			// to its left.
			this.ChromeTab.CloseAllRight(this.ChromeTab.SelectedItem);
		}
		
		private void 关闭左侧标签ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.CloseAllLeft(this.ChromeTab.SelectedItem);
		}
		
		private void 复制ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Copy, select-all, cut and paste act on the main frame of the selected tab's page.
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Copy();
		}
		
		private void 全选ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
		}
		
		private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Cut();
		}
		
		private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Paste();
		}
	}
}
