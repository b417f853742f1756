/*
 * Runs the commands of the main browser window's menus and reacts to events raised by the embedded
 * Chromium browser. The control properties at the top swap their event handlers whenever a control
 * is assigned. The page context-menu actions apply to the selected tab's browser and then close
 * the menu they came from. Downloads use a two-step handshake: a flag is set before the download
 * and read on the first download update. Page script messages carry commands for the window
 * background and for batch image saving. The layout helpers keep the favourites and history
 * manager windows docked below the favourites bar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DSkin.Forms;
using DSkin.DirectUI;
using DSkin.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia.My;
using Xilium.CefGlue.Demo.Browser;
using ZXing;
using velronia.GDIUI;

namespace velronia
{
	public partial class 主程序 : DSkinForm
	{
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1
		{
			get
			{
				return this._ToolStripMenuItem1;
			}
			// Unhooks the click handler from the old control before hooking it to the new one, so
			// a control never keeps two handlers. Removal works with a fresh delegate because
			// delegates for the same target and method compare equal. The Synchronized attribute
			// locks the instance while the swap runs.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.ToolStripMenuItem1_Click);
				if (this._ToolStripMenuItem1 != null)
				{
					this._ToolStripMenuItem1.Click -= value2;
				}
				this._ToolStripMenuItem1 = value;
				if (this._ToolStripMenuItem1 != null)
				{
					this._ToolStripMenuItem1.Click += value2;
				}
			}
		}
		
		internal virtual DSkin.DirectUI.DuiPictureBox Logo
		{
			get
			{
				return this._Logo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler<DuiMouseEventArgs> value2 = new EventHandler<DuiMouseEventArgs>(this.Logo_MouseClick);
				if (this._Logo != null)
				{
					this._Logo.MouseClick -= value2;
				}
				this._Logo = value;
				if (this._Logo != null)
				{
					this._Logo.MouseClick += value2;
				}
			}
		}
		
		internal virtual 进度器 进度器1
		{
			get
			{
				return this._进度器1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._进度器1 = value;
			}
		}
		
		private DSkin.Controls.DSkinContextMenuStrip 恢复记录菜单
		{
			get
			{
				return this._恢复记录菜单;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._恢复记录菜单 = value;
			}
		}
		
		internal virtual 按钮 按钮11
		{
			get
			{
				return this._按钮11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				按钮.myClickEventHandler value2 = new 按钮.myClickEventHandler(this.按钮11_myClick);
				if (this._按钮11 != null)
				{
					this._按钮11.myClick -= value2;
				}
				this._按钮11 = value;
				if (this._按钮11 != null)
				{
					this._按钮11.myClick += value2;
				}
			}
		}
		
		internal virtual 按钮 按钮7
		{
			get
			{
				return this._按钮7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				按钮.myClickEventHandler value2 = new 按钮.myClickEventHandler(this.按钮7_myClick_2);
				if (this._按钮7 != null)
				{
					this._按钮7.myClick -= value2;
				}
				this._按钮7 = value;
				if (this._按钮7 != null)
				{
					this._按钮7.myClick += value2;
				}
			}
		}
		
		internal virtual 按钮 FavorbarManager
		{
			get
			{
				return this._FavorbarManager;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				按钮.myClickEventHandler value2 = new 按钮.myClickEventHandler(this.收藏按钮_click);
				if (this._FavorbarManager != null)
				{
					this._FavorbarManager.myClick -= value2;
				}
				this._FavorbarManager = value;
				if (this._FavorbarManager != null)
				{
					this._FavorbarManager.myClick += value2;
				}
			}
		}
		
		private DSkin.Controls.DSkinButton logoButton
		{
			get
			{
				return this._logoButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MouseEventHandler value2 = new MouseEventHandler(this.logoButton_MouseClick);
				if (this._logoButton != null)
				{
					this._logoButton.MouseClick -= value2;
				}
				this._logoButton = value;
				if (this._logoButton != null)
				{
					this._logoButton.MouseClick += value2;
				}
			}
		}
		
		private DSkin.Controls.DSkinPanel logoPanel
		{
			get
			{
				return this._logoPanel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._logoPanel = value;
			}
		}
		private void RestoreLast_Click(object sender, EventArgs e)
		{
			this.RestoreLast();
		}
		/// <summary>
		/// ShowIng works as a busy flag: while a restore is pending (1), further calls do nothing.
		/// The read callback resets it to 0.
		/// </summary>
		private void RestoreLast()
		{
			bool flag = this.ShowIng == 1;
			if (!flag)
			{
				this.ShowIng = 1;
				// "limit 0,1" takes one row at offset 0, and the descending time order makes that
				// row the most recent saved record.
				mode_sqlite.getSQLite("select * from data_restore order by time desc limit 0,1", new mode_sqlite.mySQLiteHandler(this.RestoreLast_Read));
			}
		}
		private void RestoreLast_Read(SQLiteDataReader rd)
		{
			string str;
			// The loop leaves str holding the url of the last row read. The query returns at most
			// one row, so that is the newest record, or "" when the table is empty.
			for (str = ""; rd.Read(); str = rd["url"].ToString())
			{
			}
			// With no record there is nothing to open or delete, so no tab is created.
			if (Operators.CompareString(str, "", false) != 0)
			{
				// The tab is created through Invoke because the database callback may not run on
				// the UI thread. The record is deleted afterwards, so the same page is not
				// restored twice.
				Invoke(new j(delegate
					{
						this.Newtab(str, null, null);
					}));
				mod_恢复记录.恢复del(str);
			}
			ShowIng = 0;
		}
		private void Browser_NewWindow(object s1, global::Xilium.CefGlue.Demo.Browser.NewWindowEventArgs e1)
		{
			功能函数_新_.myInvoke(new Action(delegate
				{
					this.Newtab(e1.url, null, null);
				}));
		}
		/// <summary>
		/// Each Menu_ action works on the selected tab's browser. Most then hide 谷歌菜单 and disable
		/// its mh member.
		/// </summary>
		private void Menu_GoForward()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoForward();
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu_GoBack()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GoBack();
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu_Reload()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.ReloadIgnoreCache();
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu_AddFavor()
		{
			this.ChromeTab.SelectedItem.网址框.BtnFavor_MouseClick(this, null);
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu_SelectAll()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
		}
		private void Menu_Print()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetHost().Print();
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu_ViewSource()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().ViewSource();
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu_Item2()
		{
			this.ToolStripMenuItem2_Click(this, new EventArgs());
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu_Item3()
		{
			this.ToolStripMenuItem3_Click(this, new EventArgs());
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu_Item5()
		{
			this.ToolStripMenuItem5_Click_1(this, new EventArgs());
			this.谷歌菜单.Hide();
			this.谷歌菜单.mh.Enabled = false;
		}
		private void Menu2_SelectAll_Click(object sender, DuiMouseEventArgs e)
		{
			this.Menu2_SelectAll();
		}
		private void Menu2_SelectAll()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().SelectAll();
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		private void Menu2_Copy_Click(object sender, DuiMouseEventArgs e)
		{
			this.Menu2_Copy();
		}
		private void Menu2_Copy()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Copy();
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		private void Menu2_Cut_Click(object sender, DuiMouseEventArgs e)
		{
			this.Menu2_Cut();
		}
		private void Menu2_Cut()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Cut();
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		private void Menu2_Paste_Click(object sender, DuiMouseEventArgs e)
		{
			this.Menu2_Paste();
		}
		private void Menu2_Paste()
		{
			this.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Paste();
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		/// <summary>
		/// The sender is a listItem2 whose str holds the link, image address or selected text the
		/// context menu was opened for.
		/// </summary>
		private void Menu2_OpenLink(object s, DuiMouseEventArgs e)
		{
			this.Newtab((s as listItem2).str, null, null);
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		private void Menu2_CopyLink(object s, DuiMouseEventArgs e)
		{
			Clipboard.SetText((s as listItem2).str);
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		private void Menu2_OpenImage(object s, DuiMouseEventArgs e)
		{
			this.Newtab((s as listItem2).str, null, null);
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		/// <summary>
		/// An empty file name opens no download. The download runs on a worker thread, so the menu
		/// closes at once without waiting for it to finish.
		/// </summary>
		private void Menu2_SaveImage(object s, DuiMouseEventArgs e)
		{
			SaveFileDialog sav = new SaveFileDialog();
			if (sav.ShowDialog() == DialogResult.OK)
			{
				if (Operators.CompareString(sav.FileName, "", false) != 0)
				{
					功能函数_新_.MyThread(this, delegate(object nn4, EventArgs ee4)
					{
						new WebClient().DownloadFile((s as listItem2).str, sav.FileName);
					}, null);
				}
			}
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		private void Menu2_CopyImageUrl(object s, DuiMouseEventArgs e)
		{
			Clipboard.SetText((s as listItem2).str);
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		/// <summary>
		/// All the work runs on a worker thread because the helper process is awaited and the image
		/// is decoded there; the menu closes immediately.
		/// </summary>
		private void Menu2_ScanQRCode(object s, DuiMouseEventArgs e)
		{
			功能函数_新_.MyThread(this, delegate(object nn5, EventArgs ee5)
			{
				MD5CryptoServiceProvider md = new MD5CryptoServiceProvider();
				// The file name is the hex MD5 of the image address, so the same address always
				// maps to the same PNG in the download folder.
				string name = 函数bak.ByteaArrayToHexStr(md.ComputeHash(Encoding.UTF8.GetBytes((s as listItem2).str)));
				// An empty download path falls back to the system temp directory, and the folder
				// is created if it is missing.
				if (Operators.CompareString(名称.downloadSetting.downloadPath, "", false) == 0)
				{
					名称.downloadSetting.downloadPath = MyProject.Computer.FileSystem.SpecialDirectories.Temp;
				}
				if (!Directory.Exists(名称.downloadSetting.downloadPath))
				{
					Directory.CreateDirectory(名称.downloadSetting.downloadPath);
				}
				string text = System.Windows.Forms.Application.StartupPath + "\\QR.exe";
				// Path.Combine: a path joined with a backslash is not found by the image reader under Mono.
				string pathName = Path.Combine(名称.downloadSetting.downloadPath, name + ".png");
				// An existing file is deleted first, so a PNG left from an earlier scan of the
				// same address is not decoded by mistake.
				if (File.Exists(pathName))
				{
					File.Delete(pathName);
				}
				// The helper is given the image address and the target PNG path, each in double
				// quotes. Quotes inside the address become %22 so they cannot end the argument
				// early. WaitForExit blocks the worker until the helper finishes.
				Process.Start(text, string.Concat(new string[]
				{
					"\"",
					(s as listItem2).str.Replace("\"", "%22"),
					"\" \"",
					pathName,
					"\""
				})).WaitForExit();
				// If the helper produced no file, the scan ends without any message.
				if (File.Exists(pathName))
				{
					// Only QR codes are searched for. TryHarder and AutoRotate trade speed for
					// finding codes that are small or rotated.
					BarcodeReader barcodeReader = new BarcodeReader();
					barcodeReader.Options.PossibleFormats = new List<BarcodeFormat>
					{
						BarcodeFormat.QR_CODE
					};
					barcodeReader.Options.TryHarder = true;
					barcodeReader.AutoRotate = true;
					Result result;
					// The bitmap is disposed right after decoding, which releases the lock on the
					// PNG file.
					using (Bitmap value = new Bitmap(pathName))
					{
						result = barcodeReader.Decode(value);
					}
					if (result != null)
					{
						// A decoded text is URL-escaped and opened as a search in a new tab on the
						// UI thread.
						入口函数.主程序.Invoke(new j(delegate
						{
							this.Newtab("https://juejin.im/search?query=" + Uri.EscapeDataString(result.Text), null, null);
						}));
					}
				}
			}, null);
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		private void Menu2_SearchText(object s, DuiMouseEventArgs e)
		{
			// Uri.EscapeDataString turns, for example, "a b&c" into "a%20b%26c", so the selected
			// text stays one query value.
			this.Newtab("http://www.baidu.com/s?wd=" + Uri.EscapeDataString((s as listItem2).str), null, null);
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		private void Menu2_CopyText(object s, DuiMouseEventArgs e)
		{
			Clipboard.SetText((s as listItem2).str);
			this.谷歌菜单2.Hide();
			this.谷歌菜单2.mh.Enabled = false;
		}
		/// <summary>
		/// This event only records that a download is coming and the name suggested for it. The
		/// next update event acts on that record.
		/// </summary>
		private void Browser_BeforeDownload(object s1, global::Xilium.CefGlue.Demo.Browser.BeforeDownloadEventArgs e1)
		{
			this.needDownload = 1;
			this.downloadName = e1.suggestedName;
		}
		private void Browser_DownloadUpdate(object s1, global::Xilium.CefGlue.Demo.Browser.DownloadupdateEventArgs e1)
		{
			// On the first update after BeforeDownload, the browser's own download is cancelled
			// and the program's download form opens. It is prefilled with the URL, the suggested
			// name and the desktop folder. Resetting the flag stops later updates from reopening
			// the form.
			bool flag = this.needDownload == 0;
			if (!flag)
			{
				e1.Callback.Cancel();
				form_新建下载 form_新建下载 = new form_新建下载();
				form_新建下载.DuiTextBox1.Text = e1.DownloadItem.Url;
				form_新建下载.DuiTextBox2.Text = this.downloadName;
				form_新建下载.DuiTextBox3.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				功能函数_新_.CenterShow(this.f, form_新建下载);
				this.needDownload = 0;
			}
		}
		private void Browser_JsDialog(object s1, global::Xilium.CefGlue.Demo.Browser.JsDialogEventArgs e1)
		{
			// Page script messages use the form "command[=]argument". InStr is 1-based, so a
			// result above 0 means the separator is present. Plain alerts without it are ignored
			// here.
			if (Strings.InStr(e1.message_text, "[=]", CompareMethod.Binary) > 0)
			{
				// Only the first two pieces are used; any text after a second "[=]" is dropped.
				string text = Strings.Split(e1.message_text, "[=]", -1, CompareMethod.Binary)[0];
				string str_arry = Strings.Split(e1.message_text, "[=]", -1, CompareMethod.Binary)[1];
				// Only the skin gallery, which the program opens itself, may set or remove the background.
				Uri origin;
				// The host must match one of the listed names exactly. A message from an origin
				// that is not an absolute URL counts as not from the gallery.
				bool fromGallery = Uri.TryCreate(e1.origin_url, UriKind.Absolute, out origin) && Array.IndexOf(new string[] { "www.skins.example", "www.skinportal.example", "www.browser-vendor.example" }, origin.Host) >= 0;
				if (Operators.CompareString(text, "usingBKG", false) == 0 && fromGallery)
				{
					// The image is downloaded on a worker thread, and only the BackgroundImage
					// assignment is marshalled to the UI thread. Any failure is swallowed, leaving
					// the current background unchanged.
					功能函数_新_.MyThread(this, delegate(object nn15, EventArgs ee15)
					{
						try
						{
							byte[] byteArr = 函数bak.DownLoadFileToString(str_arry);
							MemoryStream stream = 函数bak.CreateNewImageFromBytes(byteArr);
							入口函数.主程序.Invoke(new j(delegate
							{
								this.BackgroundImage = Image.FromStream(stream);
							}));
							// The same stream is read a second time to get a separate Image, which
							// is saved as bkg.png beside the program. Its path and source URL are
							// stored in the settings.
							Image img = Image.FromStream(stream);
							函数bak.SaveImageToDisk(img, 函数bak.addPath(Application.StartupPath, "\\bkg.png"));
							Interaction.SaveSetting("ysbrowser", "setting", "bkgPath", 函数bak.addPath(Application.StartupPath, "\\bkg.png"));
							Interaction.SaveSetting("ysbrowser", "setting", "bkgUrl", str_arry);
							// Tabs that currently show a new-tab page, as matched by instrArray
							// against newTabStringArr, are sent to the home page.
							IEnumerator enumerator = this.ChromeTab.ChromeTabItems.GetEnumerator();
							while (enumerator.MoveNext())
							{
								DSkinChrome.ChromeTab.ChromeTabItem item = (DSkinChrome.ChromeTab.ChromeTabItem)enumerator.Current;
								if (功能函数_新_.instrArray(公共变量.newTabStringArr, item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url) > 0)
								{
									item.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
								}
							}
						}
						catch (Exception ex)
						{
						}
					}, null);
				}
				// The argument is a comma-separated list of image URLs. It is handled for any
				// origin and first asks the user for a target folder.
				if (Operators.CompareString(text, "downloadImage", false) == 0)
				{
					string[] imgStr = Strings.Split(str_arry, ",", -1, CompareMethod.Binary);
					FolderBrowserDialog sav = new FolderBrowserDialog();
					if (sav.ShowDialog(入口函数.主程序) == DialogResult.OK)
					{
						功能函数_新_.MyThread(this, delegate(object nn14, EventArgs ee14)
						{
							try
							{
								string[] array = imgStr;
								int failed = 0;
								// Each image is downloaded and its type detected on the worker
								// thread. A failure in any step, including the write inside
								// Invoke, adds to the failure count and does not stop the loop.
								for (int i = 0; i < array.Length; i++)
								{
									string item = array[i];
									try
									{
										byte[] temp_arry = 函数bak.DownLoadFileToString(item);
										MemoryStream filestr = 函数bak.CreateNewImageFromBytes(temp_arry);
										string imgtype = 函数bak.getImgType(filestr);
										入口函数.主程序.Invoke(new j(delegate
										{
											// Invoke runs synchronously, so i and filestr still
											// belong to the current pass when the file is written.
											// The name is the time as yyMMddmmss (year, month,
											// day, minute, second) plus the index. For example,
											// image 2 saved at minute 07, second 09 gets
											// "…07092.jpg". CreateNew fails if that name already
											// exists.
											FileStream fs = new FileStream(函数bak.addPath(sav.SelectedPath, "\\" + DateTime.Now.ToString("yyMMddmmss") + i.ToString() + "." + imgtype), FileMode.CreateNew, FileAccess.Write);
											filestr.WriteTo(fs);
											fs.Close();
											filestr.Close();
										}));
									}
									catch (Exception ex4)
									{
										failed++;
									}
								}
								// With three URLs and one failure the warning reports 1 failed
								// image; the success message shows only when none failed.
								入口函数.主程序.Invoke(new j(delegate
								{
									if (failed > 0)
									{
										MessageBox.Show("有 " + failed.ToString() + " 张图片保存失败", "图片保存", MessageBoxButtons.OK, MessageBoxIcon.Warning);
									}
									else
									{
										MessageBox.Show(Application.ProductName + "以为您保存图片成功", "图片保存成功", MessageBoxButtons.OK, MessageBoxIcon.None);
									}
								}));
							}
							catch (Exception ex2)
							{
							}
						}, null);
					}
				}
				// Removal deletes bkg.png, ignoring any error such as the file being absent. It
				// then clears the background and both settings, and resets new-tab pages the same
				// way as setting a background.
				if (Operators.CompareString(text, "removeBKG", false) == 0 && fromGallery)
				{
					try
					{
						MyProject.Computer.FileSystem.DeleteFile(Application.StartupPath + "\\bkg.png");
					}
					catch (Exception ex3)
					{
						ProjectData.SetProjectError(ex3);
						ProjectData.ClearProjectError();
					}
					this.BackgroundImage = null;
					Interaction.SaveSetting("ysbrowser", "setting", "bkgPath", "");
					Interaction.SaveSetting("ysbrowser", "setting", "bkgUrl", "");
					IEnumerator enumerator2 = this.ChromeTab.ChromeTabItems.GetEnumerator();
					while (enumerator2.MoveNext())
					{
						DSkinChrome.ChromeTab.ChromeTabItem item2 = (DSkinChrome.ChromeTab.ChromeTabItem)enumerator2.Current;
						if (功能函数_新_.instrArray(公共变量.newTabStringArr, item2.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url) > 0)
						{
							item2.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(公共变量.homePage);
						}
					}
				}
			}
		}
		/// <summary>
		/// The address is passed through 公共变量.MType before a tab is opened for it.
		/// </summary>
		private void OpenUrl(string url)
		{
			this.Newtab(公共变量.MType(url), null, null);
		}
		/// <summary>
		/// Widening and then narrowing by one pixel leaves the width unchanged but makes ChromeTab
		/// lay out its tabs again.
		/// </summary>
		private void RefreshTabLayout()
		{
			this.ChromeTab.Width = checked(this.ChromeTab.Width + 1);
			this.ChromeTab.Width = checked(this.ChromeTab.Width - 1);
		}
		private void Form_MouseHandler(object sender, MouseEventArgs e)
		{
			this.LayoutManagers();
		}
		/// <summary>
		/// Places both manager windows one pixel inside the form's left edge, starting just below
		/// FavorBar1 and filling the rest of the height. With form Top 100 and Height 600, and bar
		/// Top 40 and Height 30, each manager gets Top 170 and Height 530. checked makes an
		/// overflowing sum throw instead of wrapping.
		/// </summary>
		private void LayoutManagers()
		{
			this.form_收藏管理.Left = checked(base.Left + 1);
			this.form_收藏管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
			this.form_收藏管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
			this.form_历史管理.Left = checked(base.Left + 1);
			this.form_历史管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
			this.form_历史管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
		}
		private void Form_EventHandler(object sender, EventArgs e)
		{
			this.LayoutManagers2();
		}
		/// <summary>
		/// Same placement as LayoutManagers, reached through the EventArgs-based handler.
		/// </summary>
		private void LayoutManagers2()
		{
			this.form_收藏管理.Left = checked(base.Left + 1);
			this.form_收藏管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
			this.form_收藏管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
			this.form_历史管理.Left = checked(base.Left + 1);
			this.form_历史管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
			this.form_历史管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
		}
		private void Form_EventHandler2(object sender, EventArgs e)
		{
			this.LayoutManagers3();
		}
		/// <summary>
		/// Same placement again, reached through Form_EventHandler2.
		/// </summary>
		private void LayoutManagers3()
		{
			this.form_收藏管理.Left = checked(base.Left + 1);
			this.form_收藏管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
			this.form_收藏管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
			this.form_历史管理.Left = checked(base.Left + 1);
			this.form_历史管理.Top = checked(base.Top + this.FavorBar1.Top + this.FavorBar1.Height);
			this.form_历史管理.Height = checked(base.Height - this.FavorBar1.Top - this.FavorBar1.Height);
		}
	}
}
