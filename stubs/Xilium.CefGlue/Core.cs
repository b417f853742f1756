// Part of the browser-engine stand-in for Xilium.CefGlue, written from the callers in src/,
// because no real Chromium engine can run here. It holds the CefGlue types src/ names, with only
// the members src/ uses plus the start-up calls the missing entry module needs. Navigation itself
// lives in Demo.Browser.cs (WebBrowser); CefBrowser and CefFrame hand their calls to it.
using System;
using System.Collections.Generic;
using Xilium.CefGlue.Demo.Browser;
using Xilium.CefGlue.Platform.Windows;

namespace Xilium.CefGlue
{
    /// <summary>Start-up entry points. Nothing is loaded or started; the app and the extensions are remembered.</summary>
    public static class CefRuntime
    {
        public static bool IsLoaded { get; private set; }
        public static bool IsInitialized { get; private set; }
        public static CefApp App { get; private set; }
        public static CefSettings Settings { get; private set; }
        /// <summary>The command line built for the app's OnBeforeCommandLineProcessing in Initialize.</summary>
        public static CefCommandLine CommandLine { get; private set; }
        /// <summary>Extensions given to RegisterExtension, by name: the code and the handler.</summary>
        public static readonly Dictionary<string, KeyValuePair<string, CefV8Handler>> Extensions = new Dictionary<string, KeyValuePair<string, CefV8Handler>>();

        public static void Load() { IsLoaded = true; }
        public static void Load(string path) { IsLoaded = true; }
        /// <summary>Always -1: this is the browser process, there are no subprocesses.</summary>
        public static int ExecuteProcess(CefMainArgs args, CefApp application, IntPtr windowsSandboxInfo) { return -1; }

        /// <summary>Remembers the app and settings and lets the app add its switches to a fresh CefCommandLine.</summary>
        public static void Initialize(CefMainArgs args, CefSettings settings, CefApp application, IntPtr windowsSandboxInfo)
        {
            App = application; Settings = settings; CommandLine = new CefCommandLine();
            if (args != null && args.Args != null) foreach (var a in args.Args) CommandLine.Arguments.Add(a);
            if (application != null) application.CallBeforeCommandLineProcessing("", CommandLine);
            IsInitialized = true;
            // CEF fetches on threads of its own; here the fetches share the thread pool with the program's workers.
            System.Threading.ThreadPool.SetMinThreads(64, 64);
            // The pages' script context starts in this process: the app's render handler registers its extensions.
            var render = application == null ? null : application.CallGetRenderProcessHandler();
            if (render != null) render.CallWebKitInitialized();
        }

        public static void Shutdown() { IsInitialized = false; }

        public static bool RegisterExtension(string extensionName, string javascriptCode, CefV8Handler handler)
        {
            lock (Extensions) Extensions[extensionName] = new KeyValuePair<string, CefV8Handler>(javascriptCode, handler);
            return true;
        }
    }

    public sealed class CefMainArgs
    {
        public CefMainArgs(string[] args) { Args = args; }
        public string[] Args { get; private set; }
    }

    public enum CefLogSeverity { Default, Verbose, Info, Warning, Error, Disable = 99 }

    /// <summary>Settings are kept as given; none of them has an effect.</summary>
    public sealed class CefSettings
    {
        public bool SingleProcess { get; set; }
        public bool MultiThreadedMessageLoop { get; set; }
        public bool NoSandbox { get; set; }
        public bool WindowlessRenderingEnabled { get; set; }
        public bool PersistSessionCookies { get; set; }
        public bool IgnoreCertificateErrors { get; set; }
        public string BrowserSubprocessPath { get; set; }
        public string CachePath { get; set; }
        public string UserAgent { get; set; }
        public string Locale { get; set; }
        public string LogFile { get; set; }
        public CefLogSeverity LogSeverity { get; set; }
        public string ResourcesDirPath { get; set; }
        public string LocalesDirPath { get; set; }
        public string AcceptLanguageList { get; set; }
        public int RemoteDebuggingPort { get; set; }
    }

    public abstract class CefApp
    {
        protected virtual void OnBeforeCommandLineProcessing(string processType, CefCommandLine commandLine) { }
        protected virtual CefRenderProcessHandler GetRenderProcessHandler() { return null; }
        internal void CallBeforeCommandLineProcessing(string processType, CefCommandLine commandLine) { OnBeforeCommandLineProcessing(processType, commandLine); }
        internal CefRenderProcessHandler CallGetRenderProcessHandler() { return GetRenderProcessHandler(); }
    }

    /// <summary>No render process exists: Initialize calls OnWebKitInitialized once, in this process.</summary>
    public abstract class CefRenderProcessHandler
    {
        protected virtual void OnWebKitInitialized() { }
        internal void CallWebKitInitialized() { OnWebKitInitialized(); }
    }

    public abstract class CefClient { }

    /// <summary>Base of the JavaScript handlers: a page script's call of a native function of an extension's code
    /// comes to Execute, with the function's name and the call's arguments (WebBrowser.RunScript).</summary>
    public abstract class CefV8Handler
    {
        protected abstract bool Execute(string name, CefV8Value obj, CefV8Value[] arguments, out CefV8Value returnValue, out string exception);
        internal bool CallExecute(string name, CefV8Value[] arguments, out CefV8Value returnValue, out string exception) { return Execute(name, null, arguments, out returnValue, out exception); }
    }

    /// <summary>A script value handed to or from a handler: only strings are made; other values are given as text.</summary>
    public sealed class CefV8Value
    {
        internal CefV8Value(object value) { Value = value; }
        internal object Value { get; private set; }
        public static CefV8Value CreateString(string value) { return new CefV8Value(value); }
        public string GetStringValue() { return Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture); }
    }

    public abstract class CefStringVisitor
    {
        protected abstract void Visit(string value);
        internal void CallVisit(string value) { Visit(value); }
    }

    public abstract class CefDomVisitor
    {
        protected abstract void Visit(CefDomDocument document);
        internal void CallVisit(CefDomDocument document) { Visit(document); }
    }

    /// <summary>A document over the kept HTML text. Elements are found by their id attribute in the markup.</summary>
    public sealed class CefDomDocument
    {
        private readonly string _html;
        private readonly Dictionary<string, CefDomNode> _byId = new Dictionary<string, CefDomNode>();
        public CefDomDocument(string html) { _html = html ?? ""; }

        /// <summary>The body element; its ToString() gives its markup.</summary>
        public CefDomNode Body
        {
            get
            {
                var m = System.Text.RegularExpressions.Regex.Match(_html, @"<body[\s\S]*?(</body>|$)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                return new CefDomNode(m.Success ? m.Value : _html, null);
            }
        }

        /// <summary>The element with this id, or null; its Value is the value attribute of its tag.</summary>
        public CefDomNode GetElementById(string id)
        {
            lock (_byId)
            {
                CefDomNode node;
                if (_byId.TryGetValue(id, out node)) return node;
                var tag = System.Text.RegularExpressions.Regex.Match(_html, "<[a-zA-Z][^>]*\\bid\\s*=\\s*[\"']?" + System.Text.RegularExpressions.Regex.Escape(id) + "[\"'\\s/>][^>]*>");
                if (!tag.Success) return null;
                var val = System.Text.RegularExpressions.Regex.Match(tag.Value, "\\bvalue\\s*=\\s*(\"([^\"]*)\"|'([^']*)'|([^\\s>]*))", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                string value = val.Success ? System.Net.WebUtility.HtmlDecode(val.Groups[2].Value + val.Groups[3].Value + val.Groups[4].Value) : "";
                return _byId[id] = new CefDomNode(tag.Value, value);
            }
        }
    }

    public sealed class CefDomNode
    {
        private readonly string _markup;
        internal CefDomNode(string markup, string value) { _markup = markup; Value = value; }
        public string Value { get; private set; }
        public bool SetValue(string value) { Value = value; return true; }
        public string GetAsMarkup() { return _markup; }
        public override string ToString() { return _markup; }
    }

    /// <summary>Switches are recorded; AppendSwitch(name) stores an empty value.</summary>
    public sealed class CefCommandLine
    {
        public readonly Dictionary<string, string> Switches = new Dictionary<string, string>();
        public readonly List<string> Arguments = new List<string>();
        public void AppendSwitch(string name) { Switches[name] = ""; }
        public void AppendSwitch(string name, string value) { Switches[name] = value; }
        public bool HasSwitch(string name) { return Switches.ContainsKey(name); }
        public string GetSwitchValue(string name) { string v; return Switches.TryGetValue(name, out v) ? v : ""; }
    }

    public sealed class CefWindowInfo
    {
        private CefWindowInfo() { }
        public static CefWindowInfo Create() { return new CefWindowInfo(); }
        public string Name { get; set; }
        public IntPtr ParentHandle { get; set; }
        public WindowStyle Style { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public sealed class CefBrowserSettings { }

    public struct CefPoint
    {
        public CefPoint(int x, int y) { X = x; Y = y; }
        public int X { get; set; }
        public int Y { get; set; }
    }

    public struct CefMouseEvent
    {
        public CefMouseEvent(int x, int y) { X = x; Y = y; }
        public int X { get; set; }
        public int Y { get; set; }
    }

    public sealed class CefRequest
    {
        public CefRequest(string url) { Url = url; }
        public string Url { get; set; }
    }

    public sealed class CefMenuModel
    {
        public readonly List<string> Items = new List<string>();
        public int Count { get { return Items.Count; } }
        public bool Clear() { Items.Clear(); return true; }
    }

    [Flags]
    public enum CefContextMenuTypeFlags { None = 0, Page = 1, Frame = 2, Link = 4, Media = 8, Selection = 16, Editable = 32 }

    public sealed class CefContextMenuParams
    {
        public int XCoord { get; set; }
        public int YCoord { get; set; }
        public CefContextMenuTypeFlags ContextMenuType { get; set; }
        public string LinkUrl { get; set; }
        public string SourceUrl { get; set; }
        public string SelectionText { get; set; }
        public string PageUrl { get; set; }
    }

    public sealed class CefDownloadItem
    {
        public string Url { get; set; }
        public string SuggestedFileName { get; set; }
    }

    public sealed class CefDownloadItemCallback
    {
        public bool IsCanceled { get; private set; }
        public void Cancel() { IsCanceled = true; }
    }

    /// <summary>Chromium's network error numbers (the subset the stand-in can produce, and a few more).</summary>
    public enum CefErrorCode
    {
        None = 0, Failed = -2, Aborted = -3, InvalidArgument = -4, FileNotFound = -6, TimedOut = -7, AccessDenied = -10,
        ConnectionClosed = -100, ConnectionReset = -101, ConnectionRefused = -102, ConnectionAborted = -103, ConnectionFailed = -104,
        NameNotResolved = -105, InternetDisconnected = -106, SslProtocolError = -107, AddressUnreachable = -109,
        CertInvalid = -207, InvalidUrl = -300, UnknownUrlScheme = -302, TooManyRedirects = -310, EmptyResponse = -324,
    }

    /// <summary>One per WebBrowser. Navigation calls are handed to the owning WebBrowser.</summary>
    public sealed class CefBrowser
    {
        private readonly WebBrowser _owner;
        private readonly CefBrowserHost _host;
        private readonly CefFrame _frame;
        internal CefBrowser(WebBrowser owner) { _owner = owner; _host = new CefBrowserHost(this); _frame = new CefFrame(owner); }
        internal WebBrowser Owner { get { return _owner; } }
        public CefBrowserHost GetHost() { return _host; }
        public CefFrame GetMainFrame() { return _frame; }
        public bool IsLoading { get { return _owner.IsLoading; } }
        public bool CanGoBack { get { return _owner.CanGoBack; } }
        public bool CanGoForward { get { return _owner.CanGoForward; } }
        public void GoBack() { _owner.Step(-1); }
        public void GoForward() { _owner.Step(1); }
        public void Reload() { _owner.Reload(); }
        public void ReloadIgnoreCache() { _owner.Reload(); }
        public void StopLoad() { _owner.Stop(); }
    }

    /// <summary>Zoom is kept and the page drawn at its scale; find counts the matches in the page's text;
    /// print, focus and devtools requests are recorded, nothing is shown.</summary>
    public sealed class CefBrowserHost
    {
        private readonly CefBrowser _browser;
        private double _zoom;
        internal CefBrowserHost(CefBrowser browser) { _browser = browser; }
        public CefBrowser GetBrowser() { return _browser; }
        public double GetZoomLevel() { return _zoom; }
        public void SetZoomLevel(double value) { _zoom = value; _browser.Owner.Repaint(); }
        public string LastFindText { get; private set; }
        public bool LastFindForward { get; private set; }
        /// <summary>How many times the last find text stands in the page's text (case as asked).</summary>
        public int FindCount { get; private set; }
        public int PrintCount { get; private set; }
        public bool HasFocus { get; private set; }
        public CefWindowInfo DevToolsWindowInfo { get; private set; }
        public void Find(int identifier, string searchText, bool forward, bool matchCase, bool findNext)
        {
            LastFindText = searchText; LastFindForward = forward;
            string text = WebBrowser.PageText(_browser.Owner.Html);
            FindCount = string.IsNullOrEmpty(searchText) ? 0 : System.Text.RegularExpressions.Regex.Matches(text, System.Text.RegularExpressions.Regex.Escape(searchText), matchCase ? System.Text.RegularExpressions.RegexOptions.None : System.Text.RegularExpressions.RegexOptions.IgnoreCase).Count;
            _browser.Owner.Repaint();
        }
        public void Print() { PrintCount++; }
        public void SetFocus(bool focus) { HasFocus = focus; }
        public void ShowDevTools(CefWindowInfo windowInfo, CefClient client, CefBrowserSettings browserSettings, CefPoint inspectElementAt) { DevToolsWindowInfo = windowInfo; }
    }

    /// <summary>The main frame. Url is the address last loaded. SelectAll selects the page's text and Copy puts
    /// the selection on the clipboard; Cut and Paste do nothing on a page, which has no field to edit.
    /// ExecuteJavaScript runs the script on the page, after the events already raised (WebBrowser.RunScript).</summary>
    public sealed class CefFrame
    {
        private readonly WebBrowser _owner;
        internal CefFrame(WebBrowser owner) { _owner = owner; }
        public bool IsMain { get { return true; } }
        public string Url { get; internal set; }
        public void LoadUrl(string url) { _owner.Navigate(url, null, true); }
        public void LoadString(string stringVal, string url) { _owner.Navigate(url, stringVal ?? "", true); }
        public void ExecuteJavaScript(string code, string url, int line) { _owner.Post(() => _owner.RunScript(code)); }
        public void Copy() { if (_owner.Selection.Length > 0) System.Windows.Forms.Clipboard.SetText(_owner.Selection); }
        public void Cut() { }
        public void Paste() { }
        public void SelectAll() { _owner.SelectAll(); }
        /// <summary>The file ViewSource last wrote, or null.</summary>
        public string SourceFile { get; private set; }
        /// <summary>As CEF: saves the page's HTML to a temporary file and opens it in the default text viewer.</summary>
        public void ViewSource()
        {
            SourceFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "source-" + Guid.NewGuid().ToString("N") + ".txt");
            System.IO.File.WriteAllText(SourceFile, _owner.Html);
            try { System.Diagnostics.Process.Start(SourceFile); } catch (Exception) { }
        }
        /// <summary>Gives the kept HTML of the current page to the visitor, on the event thread.</summary>
        public void GetSource(CefStringVisitor visitor) { string html = _owner.Html; _owner.Post(() => visitor.CallVisit(html)); }
        public void VisitDom(CefDomVisitor visitor) { string html = _owner.Html; _owner.Post(() => visitor.CallVisit(new CefDomDocument(html))); }
    }
}

namespace Xilium.CefGlue.Platform.Windows
{
    /// <summary>Win32 window styles, as used for CefWindowInfo.Style.</summary>
    [Flags]
    public enum WindowStyle : uint
    {
        WS_OVERLAPPED = 0, WS_POPUP = 0x80000000, WS_CHILD = 0x40000000, WS_VISIBLE = 0x10000000,
        WS_CLIPSIBLINGS = 0x04000000, WS_CLIPCHILDREN = 0x02000000, WS_BORDER = 0x00800000, WS_DLGFRAME = 0x00400000,
        WS_SYSMENU = 0x00080000, WS_SIZEFRAME = 0x00040000, WS_GROUP = 0x00020000, WS_MAXIMIZEBOX = 0x00010000,
    }
}
