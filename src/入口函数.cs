using System;
using System.Windows.Forms;
using Xilium.CefGlue;

namespace velronia
{
    // The program's start: it starts the browser engine with the program's CefApp, then opens the
    // main window on the address given as first argument ("" opens the home page or the last session).
    internal static class 入口函数
    {
        public static 主程序 主程序;

        [STAThread]
        private static int Main(string[] args)
        {
            CefRuntime.Load();
            CefMainArgs cefArgs = new CefMainArgs(args);
            test.CefWebApp app = new test.CefWebApp();
            int code = CefRuntime.ExecuteProcess(cefArgs, app, IntPtr.Zero);
            if (code >= 0)
            {
                return code;
            }
            CefRuntime.Initialize(cefArgs, new CefSettings { MultiThreadedMessageLoop = true }, app, IntPtr.Zero);
            Application.EnableVisualStyles();
            入口函数.主程序 = new 主程序(args.Length > 0 ? args[0] : "");
            Application.Run(入口函数.主程序);
            CefRuntime.Shutdown();
            return 0;
        }
    }
}
