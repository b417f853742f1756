using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DSkin.DirectUI;
using velronia.DSkinChrome.ChromeTab;
using Xunit;

// The tests share data.db, the settings and one window: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace velronia.Tests
{
    // The program as its start makes it: 入口函数.Main on its own UI thread, on an address that
    // loads without a network. Tests act through the handlers that the window's mouse and keys reach.
    public sealed class MainWindow : IDisposable
    {
        public MainWindow()
        {
            var thread = new Thread(() => typeof(入口函数).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "about:blank" } }));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Wait(() => 入口函数.主程序 != null && 入口函数.主程序.IsHandleCreated && 入口函数.主程序.loadingOK == 1);
        }

        public 主程序 Form => 入口函数.主程序;

        public T Run<T>(Func<T> action) => (T)Form.Invoke(action);

        public void Run(Action action) => Form.Invoke(action);

        public object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);

        // A mouse event on a DirectUI element: its handlers, as the stand-in's host raises them.
        public static void Raise(DuiBaseControl element, string mouseEvent = "MouseClick")
        {
            var handler = (EventHandler<DuiMouseEventArgs>)typeof(DuiBaseControl).GetField(mouseEvent, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(element);
            handler(element, Mouse(MouseButtons.Left));
        }

        // A page of the machine's own that the engine stand-in loads without a network.
        public static string Page(string name)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "velronia-" + name + ".html");
            System.IO.File.WriteAllText(path, "<title>" + name + "</title>");
            return new Uri(path).AbsoluteUri;
        }

        public static DuiMouseEventArgs Mouse(MouseButtons button) =>
            (DuiMouseEventArgs)Activator.CreateInstance(typeof(DuiMouseEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { button, 1, 0, 0, 0 }, null);

        // A window message as the driver delivers it to a control (mouse, keys, focus, activation).
        public static void Send(Control control, int msg, int wParam, int lParam) =>
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam) });

        public bool Key(Keys keys)
        {
            var msg = new Message();
            return Run(() => (bool)Form.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { msg, keys }));
        }

        // A tab that closes with the shrink animation keeps its item until the animation ends, while its
        // page is already gone, and CloseAllOther needs the two to match: closing tabs are waited for, and
        // one that a failed test left never ending is taken out, so that the next test finds the window usable.
        public void Settle()
        {
            Func<ChromeTabItem[]> closing = () => Run(() => Form.ChromeTab.ChromeTabItems.Where(i => i.goClosing == 1).ToArray());
            for (var end = DateTime.Now.AddSeconds(5); closing().Length > 0 && DateTime.Now < end;)
                Thread.Sleep(50);
            Run(() =>
            {
                foreach (ChromeTabItem item in closing())
                    Form.ChromeTab.ChromeTabItems.Remove(item);
            });
        }

        public static void Wait(Func<bool> done, int seconds = 20)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            Form.BeginInvoke(new Action(Application.ExitThread));
        }
    }

    [CollectionDefinition("window")]
    public class WindowCollection : ICollectionFixture<MainWindow>
    {
    }
}
