using Microsoft.Win32;
using System.Windows.Forms;

namespace velronia
{
    // The program's shared settings and state.
    internal static class 公共变量
    {
        // The start page; restore skips it by its host name (startsite.example).
        public static string homePage = "http://www.startsite.example/";
        // 0: every tab's page lives in the window's tab control; 1: each tab has its own BrowserForm.
        public static int TabPageMode = 0;
        // Addresses and titles that mark a new-tab page.
        public static string[] newTabStringArr = new string[] { "startsite.example", "新标签页", "打开新的标签页" };
        // The program's own pages: their address is not shown in the address bar.
        public static string[] YSStringArr = new string[] { "startsite.example" };
        public static int isDownloading = 0;
        public static double Browser_ZoomLevel = 0;

        // A stored address as a tab opens it: one without a scheme is taken as http.
        public static string MType(string url)
        {
            if (url.Contains("://") || url.StartsWith("about:"))
            {
                return url;
            }
            return "http://" + url;
        }

        // Makes this program the one that opens http and https links.
        public static void addDefaultBrowser()
        {
            string command = "\"" + Application.ExecutablePath + "\" \"%1\"";
            foreach (string scheme in new string[] { "http", "https" })
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Classes\" + scheme + @"\shell\open\command"))
                {
                    key.SetValue("", command);
                }
            }
        }
    }
}
