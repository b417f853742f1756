using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace velronia.ExtendWebBrowserSample {
    public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs {
        private string _Url;
        private string _Frame;

        public string Url {
            get { return _Url; }
        }

        public string Frame {
            get { return _Frame; }
        }

        public WebBrowserExtendedNavigatingEventArgs(string url, string frame) {
            _Url = url;
            _Frame = frame;
        }
    }

    public class ExtendWebBrowser : WebBrowser {
        private System.ComponentModel.IContainer components = null;

        public ExtendWebBrowser() : base() {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        public ExtendWebBrowser(System.ComponentModel.IContainer container) {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            container.Add(this);

            //
            // This call is required by the Windows.Forms Designer.
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        //Required by designer
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

        #endregion

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        private WebBrowserExtended events_Renamed;

        /// <summary>
        /// Only these two members are declared. Their DispId values and the interface Guid must
        /// stay as they are, because the event source dispatches calls by these IDs.
        /// </summary>
        [ComImport()]
        [Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D")]
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
        public interface DWebBrowserEvents2
        {
            [DispId(250)]
            void BeforeNavigate2(
             [In()] [MarshalAs(UnmanagedType.IDispatch)] object pDisp,
             [In()] ref object URL,
             [In()] ref object flags,
             [In()] ref object targetFrameName,
             [In()] ref object postData,
             [In()] ref object headers,
             [In()] [Out()] ref bool cancel);
            [DispId(273)]
            void NewWindow3(
             [In()] [MarshalAs(UnmanagedType.IDispatch)] object pDisp,
             [In()] [Out()] ref bool cancel,
             [In()] ref object flags,
             [In()] ref object URLContext,
             [In()] ref object URL);
        }

        /// <summary>
        /// StandardOleMarshalObject makes COM calls go through the standard marshaler rather than
        /// being made directly on the calling thread.
        /// </summary>
        public class WebBrowserExtended : StandardOleMarshalObject, DWebBrowserEvents2 {
            private ExtendWebBrowser _Browser;

            public WebBrowserExtended(ExtendWebBrowser browser) {
                _Browser = browser;
            }

            public void BeforeNavigate2(
                object pDisp,
                ref object URL,
                ref object flags,
                ref object targetFrameName,
                ref object postData,
                ref object headers,
                ref bool cancel) {
                // A null URL or frame is passed on as null. The cancel flag chosen by handlers is
                // written back through the ref parameter.
                _Browser.OnBeforeNavigate(URL == null ? null : URL.ToString(),
                    targetFrameName == null ? null : targetFrameName.ToString(),
                    out cancel);
            }

            public void NewWindow3(object pDisp,
                ref bool cancel,
                ref object flags,
                ref object URLContext,
                ref object URL) {
                // New windows report no frame, and flags and URLContext are ignored.
                _Browser.OnBeforeNewWindow(URL == null ? null : URL.ToString(),
                   out cancel);
            }
        }

        /// <summary>
        /// The base sink must be created first, or the browser stops working. The cookie then
        /// connects events_Renamed to the native control, so BeforeNavigate2 and NewWindow3 reach
        /// this instance.
        /// </summary>
        protected override void CreateSink() {
            // MAKE SURE TO CALL THE BASE or the web browser
            // won't work
            base.CreateSink();

            // Create an instance of the WebBrowserExtended class
            events_Renamed = new WebBrowserExtended(this);

            cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(
                this.ActiveXInstance,
                events_Renamed,
                typeof(DWebBrowserEvents2));
        }

        /// <summary>
        /// The connection is released before the base detaches. Clearing the cookie makes a second
        /// call skip Disconnect.
        /// </summary>
        protected override void DetachSink() {
            if (null != cookie) {
                cookie.Disconnect();
                cookie = null;
            }
            base.DetachSink();
        }

        /// <summary>
        /// Both events are declared as plain EventHandler. Handlers must cast the EventArgs to
        /// WebBrowserExtendedNavigatingEventArgs to read Url and set Cancel.
        /// </summary>
        public event EventHandler BeforeNavigate;
        public event EventHandler BeforeNewWindow;

        protected void OnBeforeNewWindow(string url, out bool cancel) {
            EventHandler handler = BeforeNewWindow;

            // Construct the arguments
            WebBrowserExtendedNavigatingEventArgs args = new WebBrowserExtendedNavigatingEventArgs(url, null);

            // Raise the event
            if (handler != null) {
                handler(this, args);
            }
            // With no handler attached, Cancel keeps its default of false, so the navigation
            // proceeds.
            cancel = args.Cancel;
        }


        protected void OnBeforeNavigate(string url, string frame, out bool cancel) {
            EventHandler handler = BeforeNavigate;

            // Construct the arguments
            WebBrowserExtendedNavigatingEventArgs args =
                new WebBrowserExtendedNavigatingEventArgs(url, frame);

            // Raise the event
            if (handler != null) {
                handler(this, args);
            }
            cancel = args.Cancel;
        }
    }
}
