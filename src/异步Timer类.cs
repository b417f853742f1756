extern alias MillisecondTimerLib;
using System;
using Xilium.CefGlue;
using System.Linq;
using System.Runtime.InteropServices;
using velronia;
using System.Windows.Forms;
using velronia.TestJsCall;
using System.Text;
using System.Management;
using System.Linq.Expressions;
using velronia.test;
using System.Runtime.CompilerServices;
using System.Timers;
using CaptureImageTool;
using MillisecondTimerLib::Timer;
namespace velronia
{
	internal static class 异步Timer类
	{
		public class syncTimer
		{
			public int interval;
			public Action func1;
			public Action<string> func2;
			public Action<string,string> func3;
			public Action<string, string,string> func4;
			public int handle;
			public syncTimer(Action x, int interval)
			{
				handle = 1;
				func1 = x;
				MillisecondTimer t = new MillisecondTimer();
				t.Interval = interval;
				t.Tick += (sender, e) => Tick(sender, e);
				t.Start();
			}
			public syncTimer(Action<string> x, int interval)
			{
				handle = 2;
				func2 = x;
				MillisecondTimer t = new MillisecondTimer();
				t.Interval = interval;
				t.Tick += (sender, e) => Tick(sender, e);
				t.Start();
			}
			public syncTimer(Action<string,string> x, int interval)
			{
				handle = 3;
				func3 = x;
				MillisecondTimer t = new MillisecondTimer();
				t.Interval = interval;
				t.Tick += (sender, e) => Tick(sender, e);
				t.Start();
			}
			public syncTimer(Action<string, string,string> x, int interval)
			{
				handle = 4;
				func4 = x;
				MillisecondTimer t = new MillisecondTimer();
				t.Interval = interval;
				t.Tick += (sender, e) => Tick(sender, e);
				t.Start();
			}
			/// <summary>
			/// Runs once per constructed timer: the sending timer is stopped and disposed after the
			/// first tick, so the callback fires at most once. A fresh syncTimer is needed for each
			/// delayed call.
			/// </summary>
			public object Tick(object sender,EventArgs e)
			{
				object result = default(object);
				switch (handle)
				{
					case 1:
						func1();
						break;
					case 2:
				
						break;
					case 3:
					
						break;
				}
				((MillisecondTimer)sender).Stop();
				((MillisecondTimer)sender).Dispose();
				return result;
			}
		}
		public class syncTimer2
		{
			public int interval;
			public Action func1;
			public Action<string> func2;
			public Action<string, string> func3;
			public Action<string,string,string> func4;
			public int handle;
			public syncTimer2(Action x, int interval)
			{
				handle = 1;
				func1 = x;
				// A WinForms timer raises Tick through the message loop of the thread that started
				// it, so the callback runs on that UI thread and only while the loop is pumping.
				System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
				t.Interval = interval;
				t.Tick += (sender, e) => Tick(sender, e);
				t.Start();
			}
			public syncTimer2(Action<string> x, int interval)
			{
				handle = 2;
				func2 = x;
				System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
				t.Interval = interval;
				t.Tick += (sender, e) => Tick(sender, e);
				t.Start();
			}
			public syncTimer2(Action<string, string> x, int interval)
			{
				handle = 3;
				func3 = x;
				System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
				t.Interval = interval;
				t.Tick += (sender, e) => Tick(sender, e);
				t.Start();
			}
			public syncTimer2(Action<string, string, string> x, int interval)
			{
				handle = 4;
				func4 = x;
				System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
				t.Interval = interval;
				t.Tick += (sender, e) => Tick(sender, e);
				t.Start();
			}
			/// <summary>
			/// One-shot, like syncTimer.Tick: the WinForms timer is stopped and disposed on its
			/// first tick.
			/// </summary>
			public object Tick(object sender, EventArgs e)
			{
				object result = default(object);
				switch (handle)
				{
					case 1:
						func1();
						break;
					case 2:

						break;
					case 3:

						break;
				}
				((System.Windows.Forms.Timer)sender).Stop();
				((System.Windows.Forms.Timer)sender).Dispose();
				return result;
			}
		}
	}

}
namespace velronia.TestJsCall
{
	[ComVisible(true)]
	public class JsEvent
	{
		private object m_MyParam;

		public JsEvent()
		{
			
		}
		public object MyParam
		{
			get
			{
				return m_MyParam;
			}
			set
			{
				m_MyParam = value;
			}
		}

		public object GetMyParam()
		{
			object result;
			// MyParam must be non-null here. An array value must be a reference-type array, or the
			// cast to object[] fails.
			if (this.MyParam.GetType().IsArray)
			{
				string cret = "[";
				object[] paramArray = (object[])this.MyParam;
				int arg9 = paramArray.Length - 1;
				int num = 0;
				while (num <= arg9)
				{
					// Each element is wrapped in single quotes with no escaping, e.g. {1, "x"}
					// gives "['1','x']".
					cret = cret + "'" + paramArray[num].ToString() + "'";
					if (num < paramArray.Length - 1)
					{
						cret += ",";
					}
					num++;
				}
				cret += "]";
				result = cret;
			}
			else
			{
				result = this.MyParam;
			}
			return result;
		}
		public string getMenuList()
		{
			// Entries are separated by "[=]" and fields by "[]", giving pairs of id and menu name.
			string cret = "0[]常用[=]1[]收藏夹[=]2[]游戏[=]3[]购物[=]4[]视频[=]5[]社区[=]6[]自定义";
			return cret;
		}
		public string getMenuContent(string id)
		{
			// Each "[=]" entry has five "[]" fields: url, pic, short name, title and description.
			string cret = "http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址[=]http://www.hao123.com[]pic[]hao123[]网址之家[]收录很多酷网址";
			return cret;
		}
		public void ShowContent(string content)
		{
			
		}
		public void downloadImage(string mixImages)
		{
		}
		/// <summary>
		/// Every UTF-8 byte is escaped, ASCII included, with lowercase hex. For example, "A" gives
		/// "%41", "中" gives "%e4%b8%ad", and "" gives "". A null input throws from GetBytes.
		/// </summary>
		public static string UrlEncode(string str)
		{
			string result;
			StringBuilder sb = new StringBuilder();
			byte[] bytes = Encoding.UTF8.GetBytes(str);
			int arg13 = bytes.Length - 1;
			int i = 0;
			while (i <= arg13)
			{
                //%表示十六进制 
                sb.Append("%" + Convert.ToString(bytes[i], 16).PadLeft(2, '0'));
				i++;
			}
			result = sb.ToString();
			return result;
		}
		public void usingBKG(string picurl)
		{
		}
	}
}

namespace velronia.test
{
	public sealed class CefWebApp : CefApp
	{
		private CefRenderProcessHandler _renderProcessHandler;

		public CefWebApp()
		{
			_renderProcessHandler = new DemoRenderProcessHandler();
		}

		/// <summary>
		/// CEF calls this before each process starts, so the switches apply to browser and
		/// subprocesses alike.
		/// </summary>
		protected override void OnBeforeCommandLineProcessing(string processType, CefCommandLine commandLine)
		{
			commandLine.AppendSwitch("ChromeOSMemoryPressureHandling");
			commandLine.AppendSwitch("enable-smooth-scrolling");
			// The version string has to agree with the plugin DLL named in ppapi-flash-path.
			commandLine.AppendSwitch("ppapi-flash-version", "22.0.0.209");
			commandLine.AppendSwitch("ppapi-flash-path", @"plugins/pepflashplayer32_22_0_0_209.dll");
			commandLine.AppendSwitch("--allow-file-access");
			commandLine.AppendSwitch("no-proxy-server");
			commandLine.AppendSwitch("enable-sandbox");
			commandLine.AppendSwitch("webview-sandboxed-renderer");
			commandLine.AppendSwitch("enable-system-flash");
				
		}
		
		
		/// <summary>
		/// Always returns the single handler built in the constructor.
		/// </summary>
		protected override CefRenderProcessHandler GetRenderProcessHandler()
		{
			var result = _renderProcessHandler;
			return result;
		}
		
	}
	class DemoRenderProcessHandler : CefRenderProcessHandler
	{
		public CefV8Handler Cef;
		public DemoRenderProcessHandler()
		{
			
		}
		
		public void RegisterJs()
		{
			velronia.TestJsCall.JsEvent jsEvent = new velronia.TestJsCall.JsEvent();
			Cef = new velronia.TestJsCall.CefJsV8Handler(jsEvent);
			string jsCode = CefJavaScriptEx.CreateJsCodeByObject(jsEvent, "YS");
			CefRuntime.RegisterExtension("YS", jsCode, Cef);
		}
		/// <summary>
		/// CEF extensions must be registered here, before any page context exists, so scripts can
		/// reach "YS".
		/// </summary>
		protected override void OnWebKitInitialized()
		{
			RegisterJs();
		}
	}
}
