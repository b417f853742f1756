/*
 * Collects the static helpers of the 功能函数_新_ module: HTTP uploads, downloads, GET and POST
 * fetches, Unix-time conversion, styling for DSkin menus and lists, searches over VB late-bound
 * arrays, DES, MD5 and RSA helpers, a disk-cached favicon loader, a small XML list store, registry
 * setup and tab animations. The methods mostly stand alone, and several of them swallow exceptions
 * and return a fallback value such as null, "" or "0". Shared state is limited to three fields.
 * DownLoadFileInBackground writes saveFile and DownloadFileCallback2 reads it together with
 * DirectOpen, and IsIDE alone flips ideToggle. The XML helpers pass every name through mixFullPath
 * and getXMLName, so each list lives in xml\<name>.xml as content/<name>/item elements.
 */
#pragma warning disable
using CaptureImageTool;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using EasyHook;
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xilium.CefGlue;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
namespace velronia
{
	[StandardModule]
	internal sealed partial class 功能函数_新_
	{
		/// <summary>
		/// Event data that MyThread passes to the work delegate, so the delegate can reach the
		/// BackgroundWorker running it, for example to poll CancellationPending after a later
		/// MyThread call has cancelled it.
		/// </summary>
		public class myEventArgs : EventArgs
		{
			private BackgroundWorker _worker;

			/// <summary>
			/// Typed as object, so callers cast it back to BackgroundWorker before using any
			/// cancellation members.
			/// </summary>
			public object worker
			{
				get
				{
					object result = _worker;
					return result;
				}
			}

			public myEventArgs(BackgroundWorker worker)
			{
				_worker = worker;
			}
		}

		/// <summary>
		/// Path of the most recent download; the completion lambda in DownLoadFileInBackground sets
		/// it again just before calling DownloadFileCallback2, so that callback reads the path of
		/// the download that finished.
		/// </summary>
		public static string saveFile;

		/// <summary>
		/// Flipped on every IsIDE call and read nowhere else.
		/// </summary>
		private static bool ideToggle;

		/// <summary>
		/// When it equals 1, DownloadFileCallback2 launches a finished download; any other value
		/// leaves the file alone.
		/// </summary>
		public static int DirectOpen = 0;

		/// <summary>
		/// Win32 call that marks the process as DPI-aware, so Windows does not bitmap-scale its
		/// windows on high-DPI screens.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SetProcessDPIAware")]
		internal static extern bool SetProcessDPIAware();

		/// <summary>
		/// ClearMemory passes -1 for both sizes, which asks Windows to take as many pages as it can
		/// out of the process working set.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
		public static extern int SetProcessWorkingSetSize(IntPtr process, IntPtr minSize, IntPtr maxSize);

		/// <summary>
		/// Copies the file into temp under a fresh GUID prefix, starts an asynchronous upload of
		/// that copy and at once returns the URL built from the same GUID and the original file
		/// name, while the upload may still be running or may fail. For C:\a\pic.jpg and GUID g,
		/// the copy is temp\gpic.jpg and the returned URL ends in /upload/gpic.jpg. oldWebFileName
		/// is not read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public static string MyUploadFile(string Path, UploadProgressChangedEventHandler progressFunc, UploadFileCompletedEventHandler successFunc, string oldWebFileName = "")
		{
			string result;
			// MkDir throws when the folder already exists; that error is cleared, so the existing
			// temp folder is reused.
			try
			{
				FileSystem.MkDir(Application.StartupPath + "\\temp");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			// The GUID keeps copies of files with the same name apart and links the local copy to
			// the URL that is returned.
			Guid guid = Guid.NewGuid();
			string text = guid.ToString();
			string text2 = Application.StartupPath + "\\temp\\" + text + System.IO.Path.GetFileName(Path);
			// A failed copy throws out of the method before any upload starts, because this step
			// has no catch.
			FileSystem.FileCopy(Path, text2);
			WebClient webClient = new WebClient();
			webClient.UploadProgressChanged += progressFunc;
			webClient.UploadFileCompleted += successFunc;
			// Multicast handlers run in the order they were added, so the caller's successFunc
			// runs first while the temp copy still exists; this handler then disposes the client
			// and deletes the copy, ignoring any delete error.
			webClient.UploadFileCompleted += (s, e) => { webClient.Dispose(); try { File.Delete(text2); } catch (Exception) { } };
			// UploadFileAsync returns immediately; progress and completion arrive only through the
			// handlers above.
			webClient.UploadFileAsync(new Uri("http://images.example/app_pc/pc_image/upload.php"), text2);
			result = "http://images.example/app_pc/pc_image/upload/" + text + System.IO.Path.GetFileName(Path);
			return result;
		}

		public static object myInvoke(Action sub1)
		{
			object result = null;
			Control.FromHandle(Process.GetCurrentProcess().MainWindowHandle).Invoke(sub1);
			return result;
		}

		public static object myInvoke(Action sub1, int interval)
		{
			object result = null;
			异步Timer类.syncTimer syncTimer0 = new 异步Timer类.syncTimer(sub1, interval);
			return result;
		}

		/// <summary>
		/// Follows the same flow as the path overload, but saves the image itself to
		/// temp\&lt;guid&gt;.png and returns a URL ending in &lt;guid&gt;.png.
		/// </summary>
		public static string MyUploadFile(Image image, UploadProgressChangedEventHandler progressFunc, UploadFileCompletedEventHandler successFunc, string oldWebFileName = "")
		{
			string result;
			try
			{
				FileSystem.MkDir(Application.StartupPath + "\\temp");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			Guid guid = Guid.NewGuid();
			string text = Conversions.ToString(guid);
			string text2 = Application.StartupPath + "\\temp\\" + text + ".png";
			image.Save(text2);
			WebClient webClient = new WebClient();
			webClient.UploadProgressChanged += progressFunc;
			webClient.UploadFileCompleted += successFunc;
			webClient.UploadFileAsync(new Uri("http://images.example/app_pc/pc_image/upload.php"), text2);
			result = "http://images.example/app_pc/pc_image/upload/" + text + ".png";
			return result;
		}

		/// <summary>
		/// Sends one file in a hand-built multipart/form-data POST under the field name file and
		/// returns the first line of the reply, or "0" on any failure. The body is a header, then
		/// the raw file bytes, then a closing boundary. ContentLength is the sum of those three
		/// sizes, because write buffering is turned off.
		/// </summary>
		public static string upload_file_post(string address, string fileNamePath, string saveName)
		{
			string result;
			FileStream fileStream = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
			BinaryReader binaryReader = new BinaryReader(fileStream);
			string text = "----------";
			// The boundary is the dash prefix plus DateTime.Now.Ticks in hex, so it changes on
			// every call.
			string s = text + DateTime.Now.Ticks.ToString("x");
			// Trailer written after the file bytes: a CRLF that ends the file part, then -- and
			// the boundary.
			byte[] bytes = Encoding.ASCII.GetBytes("\r\n--" + s + "\r\n");
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("--");
			stringBuilder.Append(s);
			stringBuilder.Append("\r\n");
			stringBuilder.Append("Content-Disposition: form-data; name=\"");
			stringBuilder.Append("file");
			stringBuilder.Append("\"; filename=\"");
			stringBuilder.Append(saveName);
			stringBuilder.Append("\"");
			stringBuilder.Append("\r\n");
			stringBuilder.Append("Content-Type: ");
			stringBuilder.Append("application/octet-stream");
			stringBuilder.Append("\r\n");
			stringBuilder.Append("\r\n");
			string s2 = stringBuilder.ToString();
			// The header is encoded as UTF-8 so that a non-ASCII saveName survives, and its byte
			// count goes into ContentLength, not its string length.
			byte[] bytes2 = Encoding.UTF8.GetBytes(s2);
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(new Uri(address));
			httpWebRequest.Method = "POST";
			// With buffering off, ContentLength must be set before GetRequestStream and the bytes
			// written must match it exactly, or the write or the request fails.
			httpWebRequest.AllowWriteStreamBuffering = false;
			httpWebRequest.Timeout = 300000;
			httpWebRequest.ContentType = "multipart/form-data; boundary=" + s;
			// A 10000-byte file with a 150-byte header and a 40-byte trailer gives 10190; checked
			// makes an overflow throw instead of wrapping.
			httpWebRequest.ContentLength = checked(fileStream.Length + (long)bytes2.Length + (long)bytes.Length);
			Stream requestStream = null;
			WebResponse response = null;
			try
			{
				int num2 = 4096;
				byte[] array = new byte[num2];
				checked
				{
					// The first chunk is read before the request stream opens; an empty file reads
					// 0 bytes, so only the header and trailer are sent.
					int num4 = binaryReader.Read(array, 0, num2);
					requestStream = httpWebRequest.GetRequestStream();
					requestStream.Write(bytes2, 0, bytes2.Length);
					while (num4 > 0)
					{
						requestStream.Write(array, 0, num4);
						// When this runs on the UI thread, DoEvents processes pending window
						// messages between chunks, so other UI events can run in the middle of the
						// upload.
						Application.DoEvents();
						num4 = binaryReader.Read(array, 0, num2);
					}
					requestStream.Write(bytes, 0, bytes.Length);
					requestStream.Close();
					response = httpWebRequest.GetResponse();
					Stream responseStream = response.GetResponseStream();
					StreamReader streamReader = new StreamReader(responseStream);
					// Only the first line of the reply is kept, and ReadLine returns null when the
					// reply is empty.
					string line = streamReader.ReadLine();
					responseStream.Close();
					streamReader.Close();
					result = line;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// Failure comes back as the string "0", so callers can tell it from a real reply
				// only by its value.
				result = Conversions.ToString(0);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Cleanup runs on both paths. Closing a request stream that was not fully written
				// can throw, so that Close has its own catch; the file stream and reader are
				// closed last.
				if (response != null) response.Close();
				if (requestStream != null) { try { requestStream.Close(); } catch (Exception) { } }
				fileStream.Close();
				binaryReader.Close();
			}
			return result;
		}

		/// <summary>
		/// Posts PostStr as a URL-encoded form body, with the URL also sent as Referer, and returns
		/// the whole reply decoded as UTF-8. Any failure is printed to the console and gives "0".
		/// </summary>
		public static string getCodePost(string strUrl, string PostStr)
		{
			string result;
			try
			{
				// The container always starts as null, so every call gets a fresh CookieContainer
				// and no cookies carry over between calls.
				CookieContainer cookieContainer = null;
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(strUrl);
				httpWebRequest.Method = "Post";
				httpWebRequest.ContentType = "application/x-www-form-urlencoded";
				httpWebRequest.Referer = strUrl;
				Console.WriteLine(strUrl);
				bool object_Expression = cookieContainer == null;
				if (object_Expression)
				{
					cookieContainer = new CookieContainer();
				}
				httpWebRequest.CookieContainer = cookieContainer;
				Console.WriteLine(cookieContainer.ToString());
				// Trailing & characters are trimmed, so a body built as a=1&b=2& goes out as
				// a=1&b=2.
				byte[] bytes = Encoding.UTF8.GetBytes(PostStr.ToString().TrimEnd(new char[]
				{
					'&'
				}));
				httpWebRequest.ContentLength = (long)bytes.Length;
				using (Stream requestStream = httpWebRequest.GetRequestStream())
				{
					requestStream.Write(bytes, 0, bytes.Length);
				}
				string text = "";
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					cookieContainer = httpWebRequest.CookieContainer;
					Console.WriteLine(cookieContainer);
					Console.WriteLine(httpWebResponse.Server);
					Console.WriteLine(httpWebResponse.ResponseUri);
					using (Stream responseStream = httpWebResponse.GetResponseStream())
					{
						using (StreamReader streamReader = new StreamReader(responseStream, Encoding.UTF8))
						{
							text = streamReader.ReadToEnd();
						}
					}
				}
				result = text;
				return result;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				Console.WriteLine(ex2.ToString());
				// Console.Read waits for a character of console input before the method goes on to
				// return "0".
				Console.Read();
				ProjectData.ClearProjectError();
			}
			result = "0";
			return result;
		}

		/// <summary>
		/// Counts seconds from the local time of UTC 1970-01-01 to time, treating time as local,
		/// and rounds them. In a UTC+8 zone the epoch becomes 1970-01-01 08:00, so 08:01:00 local
		/// time on that day gives 60.
		/// </summary>
		public static int toUnix(DateTime time)
		{
			DateTime dateTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
			TimeSpan timeSpan = time - dateTime;
			// checked makes any time more than int.MaxValue seconds after the epoch throw
			// OverflowException instead of wrapping.
			int result = checked((int)Math.Round(timeSpan.TotalSeconds));
			return result;
		}

		/// <summary>
		/// Inverse of toUnix: appending seven zeros turns seconds into 100-ns ticks, so "60"
		/// becomes 600000000 ticks, one minute after the local epoch. An empty string becomes
		/// "0000000" and gives the epoch itself; non-digits throw FormatException.
		/// </summary>
		public static DateTime toPC(string timeStamp)
		{
			DateTime dateTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
			long ticks = long.Parse(timeStamp + Convert.ToString("0000000"));
			TimeSpan value = new TimeSpan(ticks);
			DateTime result = dateTime.Add(value);
			return result;
		}

		/// <summary>
		/// Returns true only when calls to Debug.Assert are compiled in. In such a build, starting
		/// with ideToggle false: the toggle becomes true, the nested call sets it back to false and
		/// returns false, and result is !false = true. Without them, the toggle becomes true and
		/// result is !true = false; the next call flips the toggle to false, skips the branch and
		/// also returns false.
		/// </summary>
		public static bool IsIDE()
		{
			// flag keeps the assertion true whatever the nested call returns, so the assert never
			// fires.
			bool flag = true;
			功能函数_新_.ideToggle = !功能函数_新_.ideToggle;
			bool result = false;
			if (功能函数_新_.ideToggle)
			{
				// Debug.Assert is conditional on DEBUG, so in other builds its argument, the
				// nested IsIDE call, is never evaluated.
				Debug.Assert(功能函数_新_.IsIDE() | flag);
				result = !功能函数_新_.ideToggle;
			}
			return result;
		}

		/// <summary>
		/// When IsIDE is true, shows code in a message box and copies it to the clipboard;
		/// otherwise it does nothing. Clipboard.SetText throws for a null or empty code. Always
		/// returns null.
		/// </summary>
		public static object 测试(string code)
		{
			object result = null;
			if (功能函数_新_.IsIDE())
			{
				Interaction.MsgBox(code, MsgBoxStyle.OkOnly, null);
				Clipboard.SetText(code);
			}
			return result;
		}

		/// <summary>
		/// Gives a DSkin context menu a fixed gray look, then makes each top-level
		/// ToolStripMenuItem 22 px high and as wide as the menu. The menu height is then set from
		/// the counts: 22 per item, 6 per separator, plus 5. Items inside drop-downs are not
		/// visited. Always returns null.
		/// </summary>
		public static object init菜单(DSkinContextMenuStrip menu1, bool shadowEnable = true, bool autoSize = false, int width = 210)
		{
			int num = 0;
			int num2 = 0;
			checked
			{
				object result;
				menu1.Renderer = new WindowsApplication1.MyMenuRender();
				menu1.RadiusStyle = RoundStyle.None;
				menu1.BackRadius = 8;
				menu1.ForeColor = Color.FromArgb(142, 143, 142);
				menu1.ItemBorder = Color.FromArgb(142, 143, 142);
				menu1.ItemBorderShow = false;
				menu1.TitleColor = Color.White;
				menu1.TitleAnamorphosis = false;
				menu1.ItemAnamorphosis = false;
				menu1.BackColor = Color.Transparent;
				menu1.ItemPressed = Color.FromArgb(180, 180, 180);
				menu1.ItemHover = Color.FromArgb(200, 200, 200);
				menu1.HoverFore = Color.White;
				menu1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
				menu1.ItemRadiusStyle = RoundStyle.None;
				// Overrides the gray ItemBorder set above; this later value is the one the menu
				// keeps.
				menu1.ItemBorder = Color.Red;
				menu1.DropShadowEnabled = shadowEnable;
				menu1.AutoSize = autoSize;
				menu1.Width = width;
				menu1.ItemSplitter = Color.Silver;
				IEnumerator enumerator = null;
				try
				{
					enumerator = menu1.Items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						object item = RuntimeHelpers.GetObjectValue(enumerator.Current);
						if (item is ToolStripMenuItem)
						{
							ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)item;
							toolStripMenuItem.TextAlign = ContentAlignment.MiddleCenter;
							toolStripMenuItem.Padding = new Padding(0, 2, 0, 0);
							toolStripMenuItem.AutoSize = false;
							toolStripMenuItem.Height = 22;
							// Uses the width set a few lines above, so every item spans the whole
							// menu.
							toolStripMenuItem.Width = menu1.Width;
							num++;
						}
						else
						{
							// Items of any other type are neither resized nor counted in the
							// height.
							if (item is ToolStripSeparator)
							{
								num2++;
							}
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				// A menu with 4 items and 1 separator gets 4*22 + 5 + 1*6 = 99.
				menu1.Height = num * 22 + 5 + num2 * 6;
				result = null;
				return result;
			}
		}

		/// <summary>
		/// Gives a DSkinListBox a thin, rounded scrollbar with no arrows, whose thumb grows more
		/// opaque from normal to hover to pressed, and sets RollSize to 100. Always returns null.
		/// </summary>
		public static object initMyListbox(DSkinListBox list)
		{
			list.AutoFocus = true;
			list.InnerScrollBar.ShowArrow = false;
			list.InnerScrollBar.BackColor = Color.Transparent;
			// The first argument of FromArgb is alpha, so all three states share one dark gray and
			// differ only in opacity: 50, 60 and 80.
			list.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(50, 50, 50, 50);
			list.InnerScrollBar.ScrollBarHoverColor = Color.FromArgb(60, 50, 50, 50);
			list.InnerScrollBar.ScrollBarPressColor = Color.FromArgb(80, 50, 50, 50);
			list.BackgroundImage = null;
			list.InnerScrollBar.Width = 9;
			list.InnerScrollBar.Fillet = true;
			list.RollSize = 100;
			object result = null;
			return result;
		}

		/// <summary>
		/// Applies the same scrollbar styling as initMyListbox, but leaves RollSize unchanged and
		/// sets Ulmul and EnabledFloat instead.
		/// </summary>
		public static object initMyListbox2(DSkinListBox list)
		{
			list.AutoFocus = true;
			list.InnerScrollBar.ShowArrow = false;
			list.InnerScrollBar.BackColor = Color.Transparent;
			list.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(50, 50, 50, 50);
			list.InnerScrollBar.ScrollBarHoverColor = Color.FromArgb(60, 50, 50, 50);
			list.InnerScrollBar.ScrollBarPressColor = Color.FromArgb(80, 50, 50, 50);
			list.BackgroundImage = null;
			list.InnerScrollBar.Width = 9;
			list.InnerScrollBar.Fillet = true;
			list.Ulmul = true;
			list.EnabledFloat = true;
			object result = null;
			return result;
		}

		/// <summary>
		/// Loose test that returns true when url contains "http" or any dot at all. Every domain
		/// fragment in the list contains a dot, and the final Split test is true for any text with
		/// a dot: "a.b" and "httpx" give true, "hello" gives false. The non-short-circuit |
		/// evaluates every test.
		/// </summary>
		public static bool checkIsUrl(string url)
		{
			bool result;
			if (Strings.InStr(url, ".cc", CompareMethod.Binary) > 0 | Strings.InStr(url, "http", CompareMethod.Binary) > 0 | Strings.InStr(url, ".com", CompareMethod.Binary) > 0 | Strings.InStr(url, ".net", CompareMethod.Binary) > 0 | Strings.InStr(url, ".cn", CompareMethod.Binary) > 0 | Strings.InStr(url, ".com.cn", CompareMethod.Binary) > 0 | Strings.InStr(url, ".tv", CompareMethod.Binary) > 0 | Strings.InStr(url, ".info", CompareMethod.Binary) > 0 | Strings.InStr(url, ".site", CompareMethod.Binary) > 0 | Strings.InStr(url, ".org", CompareMethod.Binary) > 0 | Strings.Split(url, ".", -1, CompareMethod.Binary).Length > 1)
			{
				result = true;
				return result;
			}
			result = false;
			return result;
		}

		/// <summary>
		/// Overload that applies the settings of initMyListbox2 to a DuiListBox.
		/// </summary>
		public static object initMyListbox2(DuiListBox list)
		{
			list.AutoFocus = true;
			list.InnerScrollBar.ShowArrow = false;
			list.InnerScrollBar.BackColor = Color.Transparent;
			list.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(50, 50, 50, 50);
			list.InnerScrollBar.ScrollBarHoverColor = Color.FromArgb(60, 50, 50, 50);
			list.InnerScrollBar.ScrollBarPressColor = Color.FromArgb(80, 50, 50, 50);
			list.BackgroundImage = null;
			list.InnerScrollBar.Width = 9;
			list.InnerScrollBar.Fillet = true;
			list.Ulmul = true;
			list.EnabledFloat = true;
			object result = null;
			return result;
		}

		/// <summary>
		/// Shows child as an owned window of parent, then centers it on parent's screen bounds. A
		/// parent at Left 100 with Width 800 and a child with Width 300 give child.Left = 100 + 250
		/// = 350. A child larger than its parent ends up left of or above the parent's edge.
		/// </summary>
		public static object showCenter(DSkinForm parent, DSkinForm child)
		{
			child.Show(parent);
			// Math.Round uses banker's rounding, so an offset of 350.5 becomes the even 350.
			child.Left = checked((int)Math.Round(parent.Left + (double)(parent.Width - child.Width) / 2.0));
			child.Top = checked((int)Math.Round(parent.Top + (double)(parent.Height - child.Height) / 2.0));
			object result = null;
			return result;
		}

		/// <summary>
		/// True when any character falls in the CJK Unified Ideographs block U+4E00 to U+9FA5;
		/// Chinese punctuation and full-width forms do not count, and a null str throws
		/// ArgumentNullException.
		/// </summary>
		public static bool HasChinese(string str)
		{
			bool result = Regex.IsMatch(str, "[\\u4e00-\\u9fa5]");
			return result;
		}

		/// <summary>
		/// Cancels the earlier worker if one is given, then runs x on a new BackgroundWorker,
		/// passing sender and a myEventArgs that carries the new worker. CancelAsync only raises
		/// CancellationPending, so the old work stops only if x checks that flag, and both may run
		/// for a while. Returns null, so callers reach the worker only through myEventArgs.
		/// </summary>
		public static object MyThread(object sender, EventHandler x, BackgroundWorker 记录取消线程 = null)
		{
			object result = null;
			bool flag = 记录取消线程 != null;
			if (flag)
			{
				// CancelAsync needs WorkerSupportsCancellation. Workers made here have it set; any
				// other worker throws InvalidOperationException.
				记录取消线程.CancelAsync();
			}
			BackgroundWorker worker = new BackgroundWorker();
			worker.WorkerSupportsCancellation = true;
			worker.DoWork += (workSender, workArgs) =>
			{
				try
				{
					// x runs on a thread-pool thread, so any UI access inside it must be
					// marshalled, for example through myInvoke. Exceptions it throws are
					// swallowed.
					x(sender, new myEventArgs(worker));
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
			};
			worker.RunWorkerAsync();
			return result;
		}

		/// <summary>
		/// Returns 1 when some element equals key and 0 otherwise, using VB late-bound equality, so
		/// a numeric 5 matches the key "5". An empty array gives 0.
		/// </summary>
		public static int instrArray(Array arr, string key)
		{
			checked
			{
				int result;
				for (int num = 0; num <= arr.Length - 1; num++)
				{
					bool flag = Operators.ConditionalCompareObjectEqual(NewLateBinding.LateIndexGet(arr, new object[]
					{
						num
					}, null), key, false);
					if (flag)
					{
						result = 1;
						return result;
					}
				}
				result = 0;
				return result;
			}
		}

		/// <summary>
		/// Returns 1 when some element contains key or key contains some element, using
		/// case-sensitive substring tests. For {"apple","pear"} and the key "pineapple", the result
		/// is 1. InStr finds an empty string at position 1 of any non-empty text, so an empty
		/// element matches every non-empty key.
		/// </summary>
		public static int instrArraySub(Array arr, string key)
		{
			checked
			{
				int result;
				for (int num = 0; num <= arr.Length - 1; num++)
				{
					bool flag = Strings.InStr(key, Conversions.ToString(NewLateBinding.LateIndexGet(arr, new object[]
					{
						num
					}, null)), CompareMethod.Binary) > 0 | Strings.InStr(Conversions.ToString(NewLateBinding.LateIndexGet(arr, new object[]
					{
						num
					}, null)), key, CompareMethod.Binary) > 0;
					if (flag)
					{
						result = 1;
						return result;
					}
				}
				result = 0;
				return result;
			}
		}

		/// <summary>
		/// Counts the parts between separators that are not blank once spaces are trimmed: "a,,b, "
		/// split on "," gives "a", "", "b" and " ", and the count is 2.
		/// </summary>
		public static int countSplitWithoutEmpty(string str, string sepra)
		{
			checked
			{
				int result;
				Array array = Strings.Split(str, sepra, -1, CompareMethod.Binary);
				int num = 0;
				for (int num2 = 0; num2 <= array.Length - 1; num2++)
				{
					bool flag = string.Compare(Strings.Trim(Conversions.ToString(NewLateBinding.LateIndexGet(array, new object[]
					{
						num2
					}, null))), "", false) != 0;
					if (flag)
					{
						num++;
					}
				}
				result = num;
				return result;
			}
		}

		/// <summary>
		/// Splits content on sepra, drops every part exactly equal to str and joins the rest with
		/// commas, whatever sepra was: "a;b;a;c" with ";" and "a" gives "b,c". Empty parts kept
		/// before the first non-empty one leave no trace, because text is still "" when the next
		/// part arrives.
		/// </summary>
		internal static string removeItemFromArray(string content, string sepra, string str)
		{
			checked
			{
				string result;
				Array array = Strings.Split(content, sepra, -1, CompareMethod.Binary);
				string text = "";
				for (int num = 0; num <= array.Length - 1; num++)
				{
					bool flag = Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateIndexGet(array, new object[]
					{
						num
					}, null), str, false);
					if (flag)
					{
						if (text == "")
						{
							text = Conversions.ToString(NewLateBinding.LateIndexGet(array, new object[]
							{
								num
							}, null));
						}
						else
						{
							text = Conversions.ToString(Operators.ConcatenateObject(text + ",", NewLateBinding.LateIndexGet(array, new object[]
							{
								num
							}, null)));
						}
					}
				}
				result = text;
				return result;
			}
		}

		public static string FromUnicodeString(string str)
		{
			string result;
			StringBuilder stringBuilder = new StringBuilder();
			bool flag = !string.IsNullOrEmpty(str);
			checked
			{
				if (flag)
				{
					string[] array = str.Replace("\\", "").Split(new char[]
					{
						'u'
					});
					try
					{
						for (int num = 1; num <= array.Length - 1; num++)
						{
							int value = Convert.ToInt32(array[num], 16);
							// The unchecked cast keeps only the low 16 bits, so a value of 0x10041
							// becomes 'A'.
							stringBuilder.Append(unchecked((char)value));
						}
					}
					catch (FormatException ex)
					{
						ProjectData.SetProjectError(ex);
						result = Regex.Unescape(str);
						ProjectData.ClearProjectError();
						return result;
					}
				}
				result = stringBuilder.ToString();
				return result;
			}
		}

		/// <summary>
		/// Adds an auth_key query of the form timestamp-0-0-hash. The timestamp is the current Unix
		/// time plus 60, and the hash is the MD5 of "/filename-timestamp-0-0-" followed by a fixed
		/// key text. Any existing ?auth_key part is cut off first, so signing a signed URL again
		/// replaces its key.
		/// </summary>
		public static string TAE_MD5_auth(string url)
		{
			string result;
			checked
			{
				try
				{
					if (Strings.InStr(url, "auth_key", CompareMethod.Binary) > 0)
					{
						url = Strings.Split(url, "?auth_key", -1, CompareMethod.Binary)[0];
					}
					// Only the last path segment is signed, so .../img/a.jpg gives "/a.jpg" and a
					// URL ending in / gives "/".
					string text = "/" + Strings.Split(url, "/", -1, CompareMethod.Binary)[Information.UBound(Strings.Split(url, "/", -1, CompareMethod.Binary), 1)];
					string text2 = Conversions.ToString(toUnix(DateTime.Now) + 60);
					string text3 = 功能函数_新_.GetMD5Hash(string.Concat(new string[]
					{
						text,
						"-",
						text2,
						"-0-0-",
						"CDN_PRIVATE_KEY"
					}));
					result = url + "?auth_key=" + text2 + "-0-0-" + text3;
					return result;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					// Returns url as the method has already changed it, that is, without any
					// earlier ?auth_key part.
					result = url;
					ProjectData.ClearProjectError();
				}
				return result;
			}
		}

		/// <summary>
		/// Hashes the input's bytes in the system ANSI code page and returns 32 lowercase hex
		/// digits. Characters outside that code page may be replaced before hashing, so the same
		/// text can hash differently on machines with other code pages.
		/// </summary>
		public static string GetMD5Hash(string input)
		{
			MD5 mD = new MD5CryptoServiceProvider();
			byte[] bytes = Encoding.Default.GetBytes(input);
			byte[] array = mD.ComputeHash(bytes, 0, bytes.Length);
			string text = "";
			checked
			{
				for (int num = 0; num <= array.Length - 1; num++)
				{
					// ToString("x") gives one or two digits, so PadLeft restores the leading zero:
					// 0x0A becomes "0a".
					text += array[num].ToString("x").PadLeft(2, '0');
				}
				return text;
			}
		}

		/// <summary>
		/// Returns 1 when the cursor is strictly inside obj's client area and 0 otherwise. The
		/// bounds are exclusive, so X = 0, Y = 0, X = Width and Y = Height all count as outside.
		/// </summary>
		public static int CusorinObject(Control obj)
		{
			checked
			{
				int result;
				Point p = obj.PointToClient(Cursor.Position);
				if (p.X > 0 && p.X < obj.Width && p.Y > 0 && p.Y < obj.Height)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return result;
			}
		}

		/// <summary>
		/// Encodes both images as BMP in memory and compares the buffers byte by byte, stopping at
		/// the first difference. Any exception, such as from a disposed image, gives false.
		/// </summary>
		internal static bool ImageSame(Image image1, Image image2)
		{
			bool result;
			try
			{
				MemoryStream memoryStream = new MemoryStream();
				MemoryStream memoryStream2 = new MemoryStream();
				image1.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
				image2.Save(memoryStream2, System.Drawing.Imaging.ImageFormat.Bmp);
				byte[] buffer = memoryStream.GetBuffer();
				byte[] buffer2 = memoryStream2.GetBuffer();
				if (buffer.Length != buffer2.Length)
				{
					result = false;
				}
				else
				{
					checked
					{
						for (int num = 0; num <= buffer.Length - 1; num++)
						{
							if (buffer[num] != buffer2[num])
							{
								result = false;
								return result;
							}
						}
						result = true;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Collects runs of 11 to 14 digits into a comma-separated list. A match whose text already
		/// appears anywhere in the list is skipped, so 12345678901 is dropped after 912345678901. A
		/// 20-digit run yields one 14-digit match; the 6 digits left over are too short to match.
		/// </summary>
		public static string getTaoBaoIdsFromContent(string content)
		{
			string text = "";
			IEnumerator enumerator = Regex.Matches(content, "\\d{11,14}").GetEnumerator();
			string result;
			while (enumerator.MoveNext())
			{
				string value = ((Match)enumerator.Current).Value;
				if (text == "")
				{
					text = value;
				}
				else
				{
					if (Strings.InStr(text, value, CompareMethod.Binary) == 0)
					{
						text = text + "," + value;
					}
				}
				// The check runs after every match, so collecting stops as soon as the list holds
				// 50 entries.
				if (Strings.Split(text, ",", -1, CompareMethod.Binary).Length > 49)
				{
					break;
				}
			}
			result = text;
			return result;
		}

		/// <summary>
		/// Encrypts the UTF-8 text with DES in the default CBC mode with PKCS7 padding, using the
		/// first 8 ASCII characters of encryptKey as both key and IV, and returns uppercase hex.
		/// Padding fills whole 8-byte blocks, so 5 bytes of text give 16 hex digits and exactly 8
		/// bytes give 32. A key shorter than 8 characters makes Substring throw, and the method
		/// returns null.
		/// </summary>
		public static string EncryptDES(string encryptString, string encryptKey = "CHANGEME")
		{
			string result;
			try
			{
				byte[] bytes = Encoding.ASCII.GetBytes(encryptKey.Substring(0, 8));
				// Key and IV are the same 8 bytes, so DecryptDES needs only the key string.
				byte[] iV = bytes;
				byte[] bytes2 = Encoding.UTF8.GetBytes(encryptString);
				DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, dESCryptoServiceProvider.CreateEncryptor(bytes, iV), CryptoStreamMode.Write);
				cryptoStream.Write(bytes2, 0, bytes2.Length);
				cryptoStream.FlushFinalBlock();
				StringBuilder stringBuilder = new StringBuilder();
				byte[] array = memoryStream.ToArray();
				checked
				{
					for (int i = 0; i < array.Length; i++)
					{
						byte b = array[i];
						stringBuilder.AppendFormat("{0:X2}", b);
					}
					result = stringBuilder.ToString();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = null;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Reverses EncryptDES: it reads the hex two digits at a time, decrypts with the same
		/// key-as-IV scheme and decodes the result as UTF-8. A non-hex pair, a wrong key or bad
		/// padding each give null.
		/// </summary>
		public static string DecryptDES(string decryptString, string decryptKey = "CHANGEME")
		{
			string result;
			try
			{
				byte[] bytes = Encoding.ASCII.GetBytes(decryptKey.Substring(0, 8));
				byte[] iV = bytes;
				// The byte count is round(len/2 - 1) + 1, so 32 hex digits give 16 bytes. With
				// banker's rounding, a length of 3 gives round(0.5) = 0, so one byte is read and
				// the last digit is ignored. A length of 5 gives round(1.5) = 2, and Substring(4,
				// 2) then runs past the end and throws, which makes the result null.
				byte[] array = new byte[(int)Math.Round((double)decryptString.Length / 2.0 - 1.0) + 1];
				checked
				{
					for (int i = 0; i <= (int)Math.Round((double)decryptString.Length / 2.0 - 1.0); i++)
					{
						int value = Convert.ToInt32(decryptString.Substring(i * 2, 2), 16);
						array[i] = (byte)value;
					}
					DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
					MemoryStream memoryStream = new MemoryStream();
					CryptoStream cryptoStream = new CryptoStream(memoryStream, dESCryptoServiceProvider.CreateDecryptor(bytes, iV), CryptoStreamMode.Write);
					cryptoStream.Write(array, 0, array.Length);
					cryptoStream.FlushFinalBlock();
					result = Encoding.UTF8.GetString(memoryStream.ToArray());
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = null;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Forces a full collection, waits for finalizers, then on NT-based Windows trims the
		/// working set through SetProcessWorkingSetSize(-1, -1). Trimmed pages leave the working
		/// set and are faulted back in when touched again.
		/// </summary>
		public static void ClearMemory()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				功能函数_新_.SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, new IntPtr(-1), new IntPtr(-1));
			}
		}

		/// <summary>
		/// Removes each listed token in list order; nothing replaces them. "&lt;a href='x'&gt;"
		/// becomes "ahref=x", because = alone is not in the list. An empty string is returned
		/// unchanged, and null throws at the first Replace.
		/// </summary>
		public static string FilterSpecial(string strHtml)
		{
			string result;
			bool flag = string.Empty == strHtml;
			checked
			{
				if (flag)
				{
					result = strHtml;
				}
				else
				{
					string[] array = new string[]
					{
						"'",
						"'delete",
						"?",
						"<",
						">",
						"%",
						"\"\"",
						",",
						".",
						">=",
						"=<",
						"_",
						";",
						"||",
						"[",
						"]",
						"&",
						"/",
						"-",
						"|",
						" ",
						"''"
					};
					for (int num = 0; num <= array.Length - 1; num++)
					{
						strHtml = strHtml.Replace(array[num], string.Empty);
					}
					result = strHtml;
				}
				return result;
			}
		}

		public static string regexdom(string url)
		{
			string result = new Uri(url).Host;
			return result;
		}

		public static string favorIconFromUrl(string Url)
		{
			string result;
			try
			{
				string text = Strings.Split(Url, "http://", -1, CompareMethod.Binary)[1];
				string host = Strings.Split(text, "/", -1, CompareMethod.Binary)[0];
				result = "http://" + host + "/favicon.ico";
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				string text = Strings.Split(Url, "https://", -1, CompareMethod.Binary)[1];
				string host = Strings.Split(text, "/", -1, CompareMethod.Binary)[0];
				result = "https://" + host + "/favicon.ico";
				ProjectData.ClearProjectError();
			}
			return result;
		}

		public static Image getCacheImage(string url, int checkNew = 0, string url2 = "")
		{
			Image image = null;
			string text = Application.StartupPath + "\\icon\\" + 功能函数_新_.regexdom(url) + ".ico";
			if (!string.IsNullOrEmpty(url2))
			{
				text = Application.StartupPath + "\\icon\\" + 功能函数_新_.regexdom(url2) + ".ico";
			}
			// An empty host yields a path ending in icon\.ico, and that case returns logo2 without
			// touching the disk. A URL that Uri cannot parse throws from regexdom first and leaves
			// the method.
			bool flag = Strings.Trim(text).EndsWith("\\icon\\.ico");
			Image result;
			if (flag)
			{
				image = My.Resources.Resources.logo2;
				result = image;
			}
			else
			{
				try
				{
					My.MyProject.Computer.FileSystem.CreateDirectory(Application.StartupPath + "\\icon\\");
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				// The cached file is used unless checkNew is 1. Image.FromFile keeps that file
				// locked while the image lives, so a later refresh may fail to overwrite it; that
				// Save error is swallowed below.
				if (My.MyProject.Computer.FileSystem.FileExists(text) && checkNew != 1)
				{
					try
					{
						image = Image.FromFile(text);
					}
					catch (Exception ex2)
					{
						ProjectData.SetProjectError(ex2);
						image = My.Resources.Resources.logo2;
						ProjectData.ClearProjectError();
					}
				}
				else
				{
					if (Strings.InStr(url, ".ico", CompareMethod.Binary) > 0)
					{
						image = 功能函数_新_.getdImageFromUrl(url);
						if (image == null)
						{
							image = 功能函数_新_.getdImageFromUrl("http://" + 功能函数_新_.regexdom(url) + "/favicon.ico");
						}
					}
					else
					{
						image = 功能函数_新_.getdImageFromUrl("http://" + 功能函数_新_.regexdom(url) + "/favicon.ico");
					}
					// With checkNew = 1, a failed fetch leaves image null. Save then throws, the
					// catch swallows it, and null is returned instead of logo2.
					if (image == null && checkNew != 1)
					{
						image = My.Resources.Resources.logo2;
					}
					try
					{
						image.Save(text);
					}
					catch (Exception ex4)
					{
						ProjectData.SetProjectError(ex4);
						ProjectData.ClearProjectError();
					}
				}
				result = image;
			}
			return result;
		}

		/// <summary>
		/// Downloads an image with a 1 s request timeout and a 200 ms read timeout and returns a
		/// Bitmap copy, or null for an empty URL or any failure. The copy is made inside the using
		/// block because a bitmap built from a stream needs that stream open; the copy does not
		/// depend on it.
		/// </summary>
		public static Image getdImageFromUrl(string ImageURL)
		{
			Image result;
			if (string.Compare(ImageURL, "", false) == 0)
			{
				result = null;
				return result;
			}
			if (Strings.InStr(ImageURL, "https", CompareMethod.Binary) > 0)
			{
				// ServicePointManager settings apply to the whole process: after the first https
				// URL, TLS 1.0 to 1.2 stay enabled for all later requests, and the 5000-connection
				// limit below applies to every host.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
			}
			ServicePointManager.DefaultConnectionLimit = 5000;
			Bitmap bitmap = null;
			HttpWebResponse httpWebResponse = null;
			try
			{
				Uri requestUri = new Uri(ImageURL);
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUri);
				httpWebRequest.Timeout = 1000;
				httpWebRequest.Proxy = null;
				httpWebRequest.ReadWriteTimeout = 200;
				httpWebRequest.UserAgent = "XXXXX";
				httpWebRequest.Accept = "XXXXXX";
				httpWebRequest.Method = "GET";
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				using (Bitmap bitmap2 = new Bitmap(httpWebResponse.GetResponseStream()))
				{
					bitmap = new Bitmap(bitmap2);
				}
				httpWebResponse.Close();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				bitmap = null;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (httpWebResponse != null)
				{
					httpWebResponse.Close();
				}
			}
			result = bitmap;
			return result;
		}

		/// <summary>
		/// Starts downloading url to savePath in the background and returns at once. Progress goes
		/// to the console through DownloadProgressCallback, and completion goes to
		/// DownloadFileCallback2, which may launch the file.
		/// </summary>
		public static void DownLoadFileInBackground(string url, string savePath)
		{
			WebClient webClient = new WebClient();
			webClient.DownloadFileCompleted += (sender, e) =>
			{
				功能函数_新_.saveFile = savePath;
				功能函数_新_.DownloadFileCallback2(sender, e);
			};
			webClient.DownloadProgressChanged += (sender, e) => 功能函数_新_.DownloadProgressCallback(sender, e);
			Uri address = new Uri(url);
			功能函数_新_.saveFile = savePath;
			webClient.DownloadFileAsync(address, savePath);
		}

		/// <summary>
		/// Launches the finished file through Interaction.Shell, in a normal focused window and
		/// without waiting for it. This happens only when DirectOpen is 1, the download neither
		/// failed nor was cancelled, and Dir finds saveFile; Dir returns "" for a missing file, so
		/// a missing file is skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public static object DownloadFileCallback2(object sender, AsyncCompletedEventArgs e)
		{
			object result = null;
			if (功能函数_新_.DirectOpen == 1 && e.Error == null && !e.Cancelled)
			{
				if (Operators.CompareString(FileSystem.Dir(功能函数_新_.saveFile, FileAttribute.Normal), "", false) != 0)
				{
					Interaction.Shell(功能函数_新_.saveFile, AppWinStyle.NormalFocus, false, -1);
				}
			}
			return result;
		}

		/// <summary>
		/// Writes one console line per progress event with user state, bytes received, total bytes
		/// and percent; the total is -1 when the server sends no length.
		/// </summary>
		public static object DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e)
		{
			Console.WriteLine("{0}    downloaded {1} of {2} bytes. {3} % complete...", new object[]
			{
				Conversions.ToString(e.UserState),
				e.BytesReceived,
				e.TotalBytesToReceive,
				e.ProgressPercentage
			});
			object result = null;
			return result;
		}

		/// <summary>
		/// Synchronous GET that decodes the body as UTF-8 whatever charset the server declares.
		/// Nothing is caught, so a failure such as a 404 reaches the caller as a WebException.
		/// DoEvents first lets pending UI messages run.
		/// </summary>
		public static string GetCode(string _URL)
		{
			Application.DoEvents();
			string result;
			Uri requestUri = new Uri(_URL);
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requestUri);
			httpWebRequest.Proxy = null;
			httpWebRequest.Method = "GET";
			using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
			{
				httpWebRequest.KeepAlive = false;
				using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream(), Encoding.UTF8))
				{
					string text = streamReader.ReadToEnd();
					result = text;
				}
			}
			return result;
		}

		/// <summary>
		/// Does the same as GetCode but decodes the body as GBK and returns "" on any failure.
		/// </summary>
		public static string getCode2(string url)
		{
			string result;
			try
			{
				WebRequest webRequest = WebRequest.Create(url);
				webRequest.Proxy = null;
				using (WebResponse webResponse = webRequest.GetResponse())
				{
					using (Stream responseStream = webResponse.GetResponseStream())
					{
						StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), Encoding.GetEncoding("GBK"));
						string text = streamReader.ReadToEnd();
						result = text;
						return result;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = "";
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Maps a bare file name to xml\&lt;name&gt; under the startup folder and creates the xml
		/// folder on first use; Dir with FileAttribute.Directory returns "" when the folder is
		/// missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public static string mixFullPath(string XMLfile)
		{
			if (Operators.CompareString(FileSystem.Dir(Application.StartupPath + "\\xml", FileAttribute.Directory), "", false) == 0)
			{
				FileSystem.MkDir(Application.StartupPath + "\\xml");
			}
			string result = Application.StartupPath + "\\xml\\" + XMLfile;
			return result;
		}

		/// <summary>
		/// Takes the last backslash-separated segment and removes every ".xml", so
		/// C:\app\xml\fav.xml gives "fav". The result is used both as an element name and as an
		/// XPath step, so it has to be a valid XML name.
		/// </summary>
		public static string getXMLName(string XMLfile)
		{
			checked
			{
				string result = Strings.Split(XMLfile, "\\", -1, CompareMethod.Binary)[Strings.Split(XMLfile, "\\", -1, CompareMethod.Binary).Length - 1].Replace(".xml", "");
				return result;
			}
		}

		/// <summary>
		/// Returns the InnerText of each child of content/&lt;name&gt;, in document order, as a
		/// string array, or null when there are no children. A file that cannot be loaded is
		/// replaced in memory by an empty content/&lt;name&gt; skeleton.
		/// </summary>
		public static Array readXML(string XMLfile)
		{
			XMLfile = 功能函数_新_.mixFullPath(XMLfile);
			string xMLName = 功能函数_新_.getXMLName(XMLfile);
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			try
			{
				xmlDocument.LoadXml(File.ReadAllText(XMLfile));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				xmlDocument.LoadXml(string.Concat(new string[]
				{
					"<content><",
					xMLName,
					"></",
					xMLName,
					"></content>"
				}));
				// Only a missing file is created; an unreadable one is read as empty and kept.
				if (!File.Exists(XMLfile))
				{
					xmlDocument.Save(XMLfile);
					xmlDocument.LoadXml(File.ReadAllText(XMLfile));
				}
				ProjectData.ClearProjectError();
			}
			// A file that loads but has no content/<name> node makes SelectSingleNode return null,
			// and the Count access below then throws NullReferenceException.
			XmlNode xmlNode = xmlDocument.SelectSingleNode("content/" + xMLName);
			checked
			{
				Array result;
				if (xmlNode.ChildNodes.Count < 1)
				{
					result = null;
				}
				else
				{
					// Count - 1 + 1 is the VB upper-bound form of an array with Count elements.
					string[] array = new string[xmlNode.ChildNodes.Count - 1 + 1];
					for (int num = 0; num <= xmlNode.ChildNodes.Count - 1; num++)
					{
						array[num] = xmlNode.ChildNodes[num].InnerText;
					}
					result = array;
				}
				return result;
			}
		}

		/// <summary>
		/// Removes entries either by text or by index. With content given, the text is escaped as
		/// &amp; &lt; &gt;, wrapped as &lt;item&gt;…&lt;/item&gt;, and every literal occurrence of
		/// that form is cut from the file text, so it matches only items written in exactly that
		/// form. Without content, the child at zero-based position id is removed through the DOM
		/// and the file is saved.
		/// </summary>
		public static object delXML(string XMLfile, int id, string content = null)
		{
			XMLfile = 功能函数_新_.mixFullPath(XMLfile);
			object result = null;
			string xMLName = 功能函数_新_.getXMLName(XMLfile);
			if (!Information.IsNothing(content))
			{
				content = "<item>" + content.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</item>";
				string text = File.ReadAllText(XMLfile);
				// A count of -1 removes every matching item, not just the first, and a missing
				// file makes ReadAllText throw before this point.
				text = Strings.Replace(text, content, "", 1, -1, CompareMethod.Binary);
				File.WriteAllText(XMLfile, text);
			}
			else
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				try
				{
					xmlDocument.LoadXml(File.ReadAllText(XMLfile));
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					xmlDocument.LoadXml(string.Concat(new string[]
					{
						"<content><",
						xMLName,
						"></",
						xMLName,
						"></content>"
					}));
					// Unlike readXML, any load failure here overwrites the file with the empty
					// skeleton, so unreadable content is lost.
					xmlDocument.Save(XMLfile);
					xmlDocument.LoadXml(File.ReadAllText(XMLfile));
					ProjectData.ClearProjectError();
				}
				XmlNode xmlNode = xmlDocument.SelectSingleNode("content/" + xMLName);
				// Item(id) returns null for an id out of range, and RemoveChild then throws.
				xmlNode.RemoveChild(xmlNode.ChildNodes.Item(id));
				xmlDocument.Save(XMLfile);
			}
			return result;
		}

		/// <summary>
		/// Replaces every &lt;item&gt; whose escaped text equals content with one holding the
		/// escaped newContent, by plain text substitution on the file. The same exact-form rule as
		/// in delXML applies, and a missing file throws.
		/// </summary>
		public static object changeXML(string XMLfile, string content, string newContent)
		{
			XMLfile = 功能函数_新_.mixFullPath(XMLfile);
			object result = null;
			string xMLName = 功能函数_新_.getXMLName(XMLfile);
			content = "<item>" + content.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</item>";
			string text = File.ReadAllText(XMLfile);
			text = Strings.Replace(text, content, "<item>" + newContent.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</item>", 1, -1, CompareMethod.Binary);
			File.WriteAllText(XMLfile, text);
			return result;
		}

		/// <summary>
		/// Appends content as a new item unless some existing item already has exactly that
		/// InnerText, compared case-sensitively. The DOM escapes special characters when saving,
		/// which produces the form that delXML and changeXML search for. A file that fails to load
		/// is first overwritten with the empty skeleton.
		/// </summary>
		public static object addXML(string XMLfile, string content)
		{
			XMLfile = 功能函数_新_.mixFullPath(XMLfile);
			object result = null;
			string xMLName = 功能函数_新_.getXMLName(XMLfile);
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			try
			{
				xmlDocument.LoadXml(File.ReadAllText(XMLfile));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				xmlDocument.LoadXml(string.Concat(new string[]
				{
					"<content><",
					xMLName,
					"></",
					xMLName,
					"></content>"
				}));
				xmlDocument.Save(XMLfile);
				xmlDocument.LoadXml(File.ReadAllText(XMLfile));
				ProjectData.ClearProjectError();
			}
			string text = File.ReadAllText(XMLfile);
			bool flag = false;
			// The loop does not stop at a match; it only records whether a duplicate exists.
			foreach (XmlNode xmlNode2 in xmlDocument.SelectSingleNode("content/" + xMLName).ChildNodes)
			{
				if (string.Compare(xmlNode2.InnerText, content, false) == 0)
				{
					flag = true;
				}
			}
			if (!flag)
			{
				XmlNode xmlNode = xmlDocument.SelectSingleNode("content/" + xMLName);
				XmlElement xmlElement = xmlDocument.CreateElement("item");
				xmlElement.InnerText = content;
				xmlNode.AppendChild(xmlElement);
				xmlDocument.Save(XMLfile);
			}
			return result;
		}

		/// <summary>
		/// Shows f2 as owned by f, makes it topmost so it stays above all windows, not only f, and
		/// centers it on f with the same arithmetic as showCenter.
		/// </summary>
		public static object CenterShow(Form f, class_form f2)
		{
			f2.Visible = false;
			f2.Show(f);
			f2.TopMost = true;
			f2.BringToFront();
			checked
			{
				f2.Left = (int)Math.Round((double)f.Left + (double)(f.Width - f2.Width) / 2.0);
				f2.Top = (int)Math.Round((double)f.Top + (double)(f.Height - f2.Height) / 2.0);
				f2.Visible = true;
				object result = null;
				return result;
			}
		}

		/// <summary>
		/// Creates a fresh RSA key pair and writes the XML with private parameters to one path and
		/// the public-only XML to the other; any error is rethrown.
		/// </summary>
		public static void RSAKey(string PrivateKeyPath, string PublicKeyPath)
		{
			try
			{
				RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
				功能函数_新_.CreatePrivateKeyXML(PrivateKeyPath, rSACryptoServiceProvider.ToXmlString(true));
				功能函数_新_.CreatePublicKeyXML(PublicKeyPath, rSACryptoServiceProvider.ToXmlString(false));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				throw ex2;
			}
		}

		/// <summary>
		/// Returns the MD5 of the text's GB2312 bytes as 24 Base64 characters, not the hex that
		/// GetMD5Hash gives. This Base64 hash is the form that SignatureFormatter and
		/// SignatureDeformatter decode.
		/// </summary>
		public static string GetHash(string m_strSource)
		{
			HashAlgorithm hashAlgorithm = HashAlgorithm.Create("MD5");
			byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(m_strSource);
			byte[] array = hashAlgorithm.ComputeHash(bytes);
			return Convert.ToBase64String(array);
		}

		/// <summary>
		/// Encrypts the UTF-16 bytes of the text with PKCS#1 v1.5 padding, since fOAEP is false,
		/// and returns Base64. With a 1024-bit key the limit is 117 bytes, that is 58 characters;
		/// longer text throws CryptographicException, which is rethrown.
		/// </summary>
		public static string RSAEncrypt(string xmlPublicKey, string m_strEncryptString)
		{
			string result;
			try
			{
				RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
				rSACryptoServiceProvider.FromXmlString(xmlPublicKey);
				byte[] bytes = new UnicodeEncoding().GetBytes(m_strEncryptString);
				result = Convert.ToBase64String(rSACryptoServiceProvider.Encrypt(bytes, false));
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				throw ex2;
			}
			return result;
		}

		/// <summary>
		/// Inverse of RSAEncrypt: it decodes the Base64, decrypts with the private key XML and
		/// reads the bytes as UTF-16; failures are rethrown.
		/// </summary>
		public static string RSADecrypt(string xmlPrivateKey, string m_strDecryptString)
		{
			string result;
			try
			{
				RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
				rSACryptoServiceProvider.FromXmlString(xmlPrivateKey);
				byte[] inArray = Convert.FromBase64String(m_strDecryptString);
				byte[] bytes = rSACryptoServiceProvider.Decrypt(inArray, false);
				result = new UnicodeEncoding().GetString(bytes);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception ex2 = ex;
				throw ex2;
			}
			return result;
		}

		/// <summary>
		/// Signs a Base64-encoded MD5 hash with the private key using PKCS#1 v1.5 and returns the
		/// signature as Base64. The input must be the 16-byte hash itself, not the data; errors are
		/// not caught.
		/// </summary>
		public static string SignatureFormatter(string p_strKeyPrivate, string m_strHashbyteSignature)
		{
			byte[] inArray = Convert.FromBase64String(m_strHashbyteSignature);
			RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
			rSACryptoServiceProvider.FromXmlString(p_strKeyPrivate);
			RSAPKCS1SignatureFormatter rSAPKCS1SignatureFormatter = new RSAPKCS1SignatureFormatter(rSACryptoServiceProvider);
			rSAPKCS1SignatureFormatter.SetHashAlgorithm("MD5");
			byte[] inArray2 = rSAPKCS1SignatureFormatter.CreateSignature(inArray);
			return Convert.ToBase64String(inArray2);
		}

		/// <summary>
		/// Checks a Base64 signature against a Base64 MD5 hash using the public key XML; bad
		/// Base64, a malformed key or a mismatch all give false instead of throwing.
		/// </summary>
		public static bool SignatureDeformatter(string p_strKeyPublic, string p_strHashbyteDeformatter, string p_strDeformatterData)
		{
			bool result;
			try
			{
				byte[] rgbHash = Convert.FromBase64String(p_strHashbyteDeformatter);
				RSACryptoServiceProvider rSACryptoServiceProvider = new RSACryptoServiceProvider();
				rSACryptoServiceProvider.FromXmlString(p_strKeyPublic);
				RSAPKCS1SignatureDeformatter rSAPKCS1SignatureDeformatter = new RSAPKCS1SignatureDeformatter(rSACryptoServiceProvider);
				rSAPKCS1SignatureDeformatter.SetHashAlgorithm("MD5");
				byte[] rgbSignature = Convert.FromBase64String(p_strDeformatterData);
				if (rSAPKCS1SignatureDeformatter.VerifySignature(rgbHash, rgbSignature))
				{
					result = true;
					return result;
				}
				result = false;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Queries WMI Win32_DiskDrive and returns the Model of the last drive enumerated, or ""
		/// when there is none. With several disks, the result depends on the order WMI enumerates
		/// them.
		/// </summary>
		public static string GetHardID()
		{
			string text = "";
			ManagementClass managementClass = new ManagementClass("Win32_DiskDrive");
			ManagementObjectCollection instances = managementClass.GetInstances();
			ManagementObjectCollection.ManagementObjectEnumerator enumerator = null;
			string result;
			try
			{
				enumerator = instances.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ManagementObject managementObject = (ManagementObject)enumerator.Current;
					text = (string)managementObject.Properties["Model"].Value;
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			result = text;
			return result;
		}

		/// <summary>
		/// The forward slashes are characters of one key name directly under HKLM, since the
		/// registry splits paths only on backslashes; WriteReg and InitialReg use the same name and
		/// so meet at that key. A missing key or value throws and is rethrown.
		/// </summary>
		private static string ReadReg(string key)
		{
			string result;
			try
			{
				string text = "";
				RegistryKey localMachine = Registry.LocalMachine;
				RegistryKey registryKey = localMachine.OpenSubKey("SOFTWARE/JX/Register");
				text = registryKey.GetValue(key).ToString();
				registryKey.Close();
				localMachine.Close();
				result = text;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Creates or opens the key and stores a string value. Writing under HKLM needs
		/// administrator rights, and without them the error is rethrown.
		/// </summary>
		private static void WriteReg(string key, string value)
		{
			try
			{
				RegistryKey registryKey = Registry.LocalMachine.CreateSubKey("SOFTWARE/JX/Register");
				registryKey.SetValue(key, value);
				registryKey.Close();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}
		}

		/// <summary>
		/// Overwrites path through FileMode.Create with the key text plus the line break that
		/// WriteLine adds; errors are rethrown.
		/// </summary>
		public static void CreatePublicKeyXML(string path, string publickey)
		{
			try
			{
				FileStream fileStream = new FileStream(path, FileMode.Create);
				StreamWriter streamWriter = new StreamWriter(fileStream);
				streamWriter.WriteLine(publickey);
				streamWriter.Close();
				fileStream.Close();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}
		}

		/// <summary>
		/// Works like CreatePublicKeyXML, but the text written holds the private parameters.
		/// </summary>
		public static void CreatePrivateKeyXML(string path, string privatekey)
		{
			try
			{
				FileStream fileStream = new FileStream(path, FileMode.Create);
				StreamWriter streamWriter = new StreamWriter(fileStream);
				streamWriter.WriteLine(privatekey);
				streamWriter.Close();
				fileStream.Close();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}
		}

		/// <summary>
		/// Returns the whole file text, including any trailing line break; a missing file throws
		/// FileNotFoundException.
		/// </summary>
		public static string ReadPublicKey(string path)
		{
			StreamReader streamReader = new StreamReader(path);
			string result = streamReader.ReadToEnd();
			streamReader.Close();
			return result;
		}

		public static string ReadPrivateKey(string path)
		{
			StreamReader streamReader = new StreamReader(path);
			string result = streamReader.ReadToEnd();
			streamReader.Close();
			return result;
		}

		/// <summary>
		/// Makes sure the registration key exists, then stores the public key read from path under
		/// RegisterPublicKey. A RegisterRandom value from 1 to 99999 is written first only when the
		/// key has no values yet, so that number stays the same across later calls.
		/// </summary>
		public static void InitialReg(string path)
		{
			Registry.LocalMachine.CreateSubKey("SOFTWARE/JX/Register");
			Random random = new Random();
			string value = 功能函数_新_.ReadPublicKey(path);
			if (Registry.LocalMachine.OpenSubKey("SOFTWARE/JX/Register").ValueCount <= 0)
			{
				string key = "RegisterRandom";
				int value2 = random.Next(1, 100000);
				功能函数_新_.WriteReg(key, Conversions.ToString(value2));
				功能函数_新_.WriteReg("RegisterPublicKey", value);
			}
			else
			{
				功能函数_新_.WriteReg("RegisterPublicKey", value);
			}
		}

		/// <summary>
		/// Milliseconds since Windows started, as a uint that wraps after about 49.7 days; its
		/// resolution follows the period set by timeBeginPeriod.
		/// </summary>
		[DllImport("winmm", EntryPoint = "timeGetTime")]
		private static extern uint timeGetTime();

		/// <summary>
		/// Requests a system timer resolution in milliseconds; each call must be paired with a
		/// timeEndPeriod call with the same value.
		/// </summary>
		[DllImport("winmm", EntryPoint = "timeBeginPeriod")]
		private static extern void timeBeginPeriod(int t);

		[DllImport("winmm", EntryPoint = "timeEndPeriod")]
		private static extern uint timeEndPeriod(int t);

		/// <summary>
		/// Moves obj right from start1 toward end1 on a new thread, one step of speed per 2000 ms,
		/// then sets Left to end1 from that thread. Going from 0 to 100 with speed 20 takes 5
		/// steps, about 10 seconds. When start1 &gt;= end1 the loop is skipped and Left jumps
		/// straight to end1.
		/// </summary>
		public static object AnimateLeft(DSkinChrome.ChromeTab.ChromeTabItem obj, int start1, int end1, int speed = 20)
		{
			obj.Left = start1;
			Thread thread = null;
			thread = new Thread(() =>
			{
				uint start = 功能函数_新_.timeGetTime();
				while (obj.Left < end1)
				{
					uint elapsed = 0u;
					while (elapsed < 2000u)
					{
						// Spins until 2000 ms have passed since the last step, keeping one core
						// busy while it waits.
						elapsed = checked(功能函数_新_.timeGetTime() - start);
					}
					start = 功能函数_新_.timeGetTime();
					if (obj.Left < end1)
					{
						obj.Left = checked(obj.Left + speed);
					}
				}
				obj.Left = end1;
				// Balances the timeBeginPeriod call made before the thread started.
				功能函数_新_.timeEndPeriod(1);
				// Abort on the current thread raises ThreadAbortException, which ends the thread
				// at this point.
				thread.Abort();
			});
			// The timer resolution is raised before the thread starts, and the thread itself
			// restores it when the animation ends.
			功能函数_新_.timeBeginPeriod(1);
			thread.Start();
			object result = null;
			return result;
		}

		/// <summary>
		/// Mirrors AnimateLeft for Width: one step of speed per 2000 ms on its own thread, growing
		/// only, and finally set to end1.
		/// </summary>
		public static object AnimateWidth(DSkinChrome.ChromeTab.ChromeTabItem obj, int start1, int end1, int speed = 20)
		{
			obj.Width = start1;
			Thread thread = null;
			thread = new Thread(() =>
			{
				uint start = 功能函数_新_.timeGetTime();
				while (obj.Width < end1)
				{
					uint elapsed = 0u;
					while (elapsed < 2000u)
					{
						elapsed = checked(功能函数_新_.timeGetTime() - start);
					}
					start = 功能函数_新_.timeGetTime();
					if (start1 < end1 && obj.Width < end1)
					{
						obj.Width = checked(obj.Width + speed);
					}
				}
				obj.Width = end1;
				功能函数_新_.timeEndPeriod(1);
				thread.Abort();
			});
			功能函数_新_.timeBeginPeriod(1);
			thread.Start();
			object result = null;
			return result;
		}

		/// <summary>
		/// Moves Left toward end1 on the UI thread with a WinForms timer: each tick adds speed
		/// until Left reaches or passes end1, then sets it to end1 and stops. From 0 to 50 with
		/// speed 20, the ticks give 20, 40 and 60, and the next tick sets 50. The 1 ms interval is
		/// requested, but Windows timer messages arrive much less often than that.
		/// </summary>
		public static object DoeffectLeft(DSkinChrome.ChromeTab.ChromeTabItem obj, int start1, int end1, int speed = 20)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 1;
			obj.Left = start1;
			timer.Tick += (sender, e) =>
			{
				if (obj.Left < end1)
				{
					obj.Left = checked(obj.Left + speed);
				}
				else
				{
					obj.Left = end1;
					timer.Enabled = false;
				}
			};
			timer.Enabled = true;
			object result = null;
			return result;
		}

		/// <summary>
		/// Uses the same timer stepping as DoeffectLeft, applied to Width.
		/// </summary>
		public static object DoeffectWidth(DSkinChrome.ChromeTab.ChromeTabItem obj, int start1, int end1, int speed = 20)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 1;
			obj.Width = start1;
			timer.Tick += (sender, e) =>
			{
				if (obj.Width < end1)
				{
					obj.Width = checked(obj.Width + speed);
				}
				else
				{
					obj.Width = end1;
					timer.Enabled = false;
				}
			};
			timer.Enabled = true;
			object result = null;
			return result;
		}
	}
}
#pragma warning restore
