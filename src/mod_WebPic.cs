/*
 * Fetches web resources for the browser: page source as text, site icons backed by an on-disk
 * cache, images for a PictureBox, and background file downloads. getCacheImage names the cache
 * file after the URL's host through regexdom. It reads that file unless checkNew is 1; otherwise
 * it downloads through getdImageFromUrl and writes the result back. DownLoadFileInBackground hands
 * the target path to DownloadFileCallback2 through the shared static saveFile, and DirectOpen must
 * be 1 by completion time for the finished file to be launched. Most failures become null, an
 * empty string, false or the bundled logo image rather than an exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using velronia.My;
using static Microsoft.VisualBasic.CompilerServices.Operators;
using static Microsoft.VisualBasic.Strings;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.FileSystem;

namespace velronia
{
    internal static class mod_WebPic
    {
        /// <summary>
        /// Path of a background download, read by DownloadFileCallback2; every download writes it,
        /// and each completion handler rewrites its own path just before the callback runs.
        /// </summary>
        public static string saveFile;
        /// <summary>
        /// Only the value 1 makes a completed download open itself; any other value, including the
        /// default 0, leaves the file alone.
        /// </summary>
        public static int DirectOpen = 0;

        /// <summary>
        /// Launches the file only when the download ended without error or cancellation, DirectOpen
        /// is 1, and Dir finds the file (Dir returns an empty string when nothing matches); the
        /// return value is always null.
        /// </summary>
        public static object DownloadFileCallback2(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (DirectOpen == 1 && e.Error == null && !e.Cancelled)
            {
                if (CompareString(Dir(saveFile), "", false) != 0)
                {
                    Shell(saveFile, AppWinStyle.NormalFocus);
                }
            }

            return default;
        }

        public static object DownloadProgressCallback(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // Displays the operation identifier, and the transfer progress.
            Console.WriteLine("{0}    downloaded {1} of {2} bytes. {3} % complete...", Conversions.ToString(e.UserState), e.BytesReceived, e.TotalBytesToReceive, e.ProgressPercentage);
            return default;
        }

        // Summary:
        // 获取网页代码
        // url是要获取的网页地址
        public static string GetCode(string _URL)
        {
            // Lets pending UI messages run before the request blocks the calling thread.
            Application.DoEvents();
            string GetCode;
            var uri = new Uri(_URL);
            HttpWebRequest myWebRequest = default;
            HttpWebResponse myWebResponse;
            myWebRequest = (HttpWebRequest)WebRequest.Create(uri);
            myWebRequest.Proxy = null;
            myWebRequest.Method = "GET";
            myWebResponse = (HttpWebResponse)myWebRequest.GetResponse();
            myWebRequest.KeepAlive = false;
            // The body is always decoded as UTF-8 whatever charset the server declares, and unlike
            // getCode2 any URI, network or HTTP error status exception reaches the caller.
            var streamReader = new StreamReader(myWebResponse.GetResponseStream(), System.Text.Encoding.UTF8);
            var html = streamReader.ReadToEnd();
            GetCode = html;
            streamReader.Close();
            myWebResponse.Close();
            return GetCode;
        }

        public static string getCode2(string url)
        {
            //获取网页源代码,指定编码方式
            try
            {
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(url);
                webRequest.Proxy = null;
                using (System.Net.WebResponse webResponse = webRequest.GetResponse())
                using (Stream stream = webResponse.GetResponseStream())
                {
                    // Decodes as GBK; any failure in the request, the encoding lookup or the read
                    // is turned into an empty string.
                    StreamReader reader = new StreamReader(webResponse.GetResponseStream(), Encoding.GetEncoding("GBK"));
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        // 获取当前url的地图图标【新，将重构】
        /// <param name="checkNew">0-首次检查 1-强制更新</param>
        public static Image getCacheImage(string url, int checkNew = 0, string url2 = "")
        {
            Image temp = null;
            // A URL whose host is h maps to icon\h.ico under the startup folder, so all pages of
            // one host share one cached icon.
            var filePath = Application.StartupPath + @"\icon\" + regexdom(url) + ".ico";

            // When url2 is given, its host names the cache file while the download still uses url.
            if (CompareString(url2, "", false) != 0)
            {
                filePath = Application.StartupPath + @"\icon\" + regexdom(url2) + ".ico";
            }
            // 如果ico是favorit.ico，返回系统默认图标
            if (Strings.Trim(filePath).EndsWith(@"\icon\.ico"))
            {
                temp = velronia.My.Resources.Resources.logo2;
                return temp;
            }

            try
            {
                // CreateDirectory does nothing if the folder exists; any other failure is ignored
                // and only shows up later when Save fails.
                MyProject.Computer.FileSystem.CreateDirectory(Application.StartupPath + @"\icon\");
            }
            catch (Exception ex)
            {
            }

            // 开始获取实际图标
            if (MyProject.Computer.FileSystem.FileExists(filePath) == true & !(checkNew == 1))
            {
                // 如果文件存在,就加载缓存文件夹的图片并返回
                try
                {
                    // Image.FromFile keeps the file open until the returned image is disposed; an
                    // unreadable file falls back to the logo.
                    temp = Image.FromFile(filePath);
                }
                catch (Exception ex2)
                {
                    temp = velronia.My.Resources.Resources.logo2;
                }
            }
            else
            {
                // 如果文件在缓存文件夹并不存在,就读取网路图片
                // 读取一次,读取保存
                if (InStr(url, ".ico") > 0)
                {
                    temp = getdImageFromUrl(url);
                    if (temp is null)
                    {
                        temp = getdImageFromUrl("http://" + regexdom(url) + "/favicon.ico");
                    }
                }
                else
                {
                    temp = getdImageFromUrl("http://" + regexdom(url) + "/favicon.ico");
                }

                // With checkNew 1 a failed download stays null for the caller; otherwise the logo
                // is substituted and then written to the cache, so later calls load it from disk
                // until a forced refresh.
                if (temp is null == true & !(checkNew == 1))
                {
                    temp = velronia.My.Resources.Resources.logo2;
                }

                try
                {
                    // Any Save failure, including one caused by a null image, is swallowed and the
                    // image is still returned.
                    temp.Save(filePath);
                }
                catch (Exception ex)
                {
                }
            }

            return temp;
        }

        public static Image getdImageFromUrl(string ImageURL)
        {
            Image rtRes;

            // An empty URL returns null without any network call.
            if (CompareString(ImageURL, "", false) == 0)
            {
                rtRes = null;
            }
            else
            {
                // ServicePointManager settings are process-wide, so these lines change every later
                // request in the program; the protocol list is set whenever "https" appears
                // anywhere in the URL.
                if (InStr(ImageURL, "https") > 0)
                {
                    // https需要加上，不然容易报错。
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }

                ServicePointManager.DefaultConnectionLimit = 5000;
                Bitmap rtBitmap = null;
                try
                {
                    var uri = new Uri(ImageURL);
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                    // 1000 ms to get a response and 200 ms per stream read, so slow icon servers
                    // yield null.
                    request.Timeout = 1000;
                    request.Proxy = null;
                    request.ReadWriteTimeout = 200;
                    request.UserAgent = "xxx";
                    request.Accept = "xxx";
                    request.Method = "GET";
                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    using (var srcBitmap = new Bitmap(response.GetResponseStream()))
                    {
                        // GDI+ needs the source stream alive for the bitmap's lifetime, so the
                        // image is copied into a new Bitmap before the response is disposed.
                        rtBitmap = new Bitmap(srcBitmap);
                        response.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Any error, including a body that is not an image, gives null.
                    rtBitmap = null;
                }

                rtRes = rtBitmap;
            }

            return rtRes;
        }

        public static bool LoadWebImageToPictureBox(PictureBox pb, string ImageURL)
        {
            bool rtRes;
            string imageURL = Strings.Trim(ImageURL);
            try
            {
                if (imageURL.ToLower().StartsWith("http://") == false && imageURL.ToLower().StartsWith("https://") == false)
                {
                    imageURL = "http://" + imageURL;
                }

                WebClient wc = new WebClient();
                // DownloadData blocks the calling thread; true is returned only after the image
                // has been decoded and assigned to the PictureBox.
                MemoryStream stream = new MemoryStream(wc.DownloadData(imageURL));
                pb.Image = Image.FromStream(stream);
                rtRes = true;
            }
            catch (Exception ex)
            {
                rtRes = false;
            }

            return rtRes;
        }

        public static void DownLoadFileInBackground(string url, string savePath)
        {
            WebClient Client = new WebClient();
            Client.DownloadFileCompleted += (object sender, System.ComponentModel.AsyncCompletedEventArgs e) =>
            {
                // Restores this download's path from the captured savePath, since a later call may
                // have overwritten saveFile.
                saveFile = savePath;
                mod_WebPic.DownloadFileCallback2(sender, e);
            };
            Client.DownloadProgressChanged += (sender, e) => mod_WebPic.DownloadProgressCallback(sender, e);
            Uri uri = new Uri(url);
            saveFile = savePath;
            // Returns at once; completion and progress arrive later through the handlers above.
            Client.DownloadFileAsync(uri, savePath);
        }


        public static string favorIconFromUrl(string Url)
        {
            string favorIcon;
            string Block, URL;
            try
            {
                URL = Split(Url, "http://")[1];
                Block = Split(URL, "/")[0];
                favorIcon = "http://" + Block + "/favicon.ico";
            }
            catch (Exception e)
            {
                URL = Split(Url, "https://")[1];
                Block = Split(URL, "/")[0];
                favorIcon = "https://" + Block + "/favicon.ico";
            }

            return favorIcon;
        }


        public static string regexdom(string url)
        {
            // Uri.Host omits port and path; a relative, malformed or null URL throws here, and
            // getCacheImage does not catch it.
            var host = new Uri(url).Host;
            return host;
        }
    }
}
