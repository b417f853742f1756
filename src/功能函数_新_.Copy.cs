/*
 * Static helpers for a WinForms client built on the DSkin controls: file and image upload over
 * HTTP, form POST requests, Unix-time conversion, styling of DSkin menus and list boxes, form
 * centring, string and array matching, MD5 signing of links, DES hex encryption, and working-set
 * trimming. The members share almost no state; the only static field is the toggle behind IsIDE.
 * Helpers call one another in a few places: TAE_MD5_auth uses toUnix and GetMD5Hash,
 * getIdsFromContent uses instrArray, and 测试 uses IsIDE. Most UI helpers return null as an object
 * and exist only for their side effects on the control passed in.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Forms;

namespace velronia
{
    internal static class 功能函数_新_
    {
        [DllImport("user32.dll")]
        internal static extern bool SetProcessDPIAware();

        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// SIZE_T arguments are declared as IntPtr here so that the value -1 keeps pointer width in
        /// both 32-bit and 64-bit processes, which ClearMemory relies on.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSizePtr(IntPtr process, IntPtr minSize, IntPtr maxSize);


        /// <summary>
        /// NoOptimization and NoInlining keep the JIT from optimizing this method or inlining it
        /// into its callers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public static string MyUploadFile(string Path, UploadProgressChangedEventHandler progressFunc, UploadFileCompletedEventHandler successFunc, string oldWebFileName = "")
        {
            // Copies the file into a temp folder under a GUID-prefixed name, starts an
            // asynchronous WebClient upload of that copy, and returns the expected remote URL at
            // once, before the upload has finished. The caller must use progressFunc and
            // successFunc to learn whether the upload actually succeeded.
            string functionReturnValue = null;
            try
            {
                // MkDir throws when the folder already exists; the empty catch lets every call
                // after the first carry on.
                Microsoft.VisualBasic.FileSystem.MkDir(Application.StartupPath + "\\temp");
            }
            catch (Exception ex)
            {
            }
            var g = Guid.NewGuid();
            string guid = g.ToString();
            // Prefixing the GUID keeps the original file name while making each temp copy unique,
            // for example a GUID followed by photo.jpg.
            string targetPath = Application.StartupPath + "\\temp\\" + guid + System.IO.Path.GetFileName(Path);
            //移动潜在的长文件名
            Microsoft.VisualBasic.FileSystem.FileCopy(Path, targetPath);
            //开始上传
            WebClient client = new WebClient();
            //上传进度
            client.UploadProgressChanged += progressFunc;
            //上传完成
            client.UploadFileCompleted += successFunc;
            // Multicast handlers run in subscription order, so successFunc sees the completed
            // upload before this handler disposes the client and deletes the temp copy; a failed
            // delete is ignored.
            client.UploadFileCompleted += (s, e) => { client.Dispose(); try { System.IO.File.Delete(targetPath); } catch (Exception) { } };
            client.UploadFileAsync(new System.Uri("http://files.example/app_pc/pc_image/upload.php"), targetPath);
            // The returned name is built from the same GUID and file name as the uploaded copy, so
            // it must stay in step with targetPath.
            functionReturnValue = "http://files.example/app_pc/pc_image/upload/" + guid + System.IO.Path.GetFileName(Path);

            return functionReturnValue;
        }

        public static object myInvoke(Delegate sub1)
        {
            // Marshals the delegate onto the thread that owns the process's main window and blocks
            // until it has run there. This throws if Control.FromHandle finds no control for that
            // handle, for example before the main window exists.
            Control.FromHandle(Process.GetCurrentProcess().MainWindowHandle).Invoke(sub1);
            return null;
        }

        public static string MyUploadFile(Image image, UploadProgressChangedEventHandler progressFunc, UploadFileCompletedEventHandler successFunc, string oldWebFileName = "")
        {
            // Image overload of the upload: the image is saved to temp as GUID.png and uploaded
            // asynchronously, and the predicted URL is returned straight away. This overload
            // attaches no handler to dispose the client or delete the temp file.
            string functionReturnValue = null;
            try
            {
                Microsoft.VisualBasic.FileSystem.MkDir(Application.StartupPath + "\\temp");
            }
            catch (Exception ex)
            {
            }
            var g = Guid.NewGuid();
            string guid = g.ToString();
            string targetPath = Application.StartupPath + $"\\temp\\{guid}.png";

            image.Save(targetPath);

            //开始上传
            WebClient client = new WebClient();
            //上传进度
            client.UploadProgressChanged += progressFunc;
            //上传完成
            client.UploadFileCompleted += successFunc;
            client.UploadFileAsync(new System.Uri("http://files.example/app_pc/pc_image/upload.php"), targetPath);
            functionReturnValue = "http://files.example/app_pc/pc_image/upload/" + guid +  ".png";

            return functionReturnValue;
        }

        /// <summary>
        /// Sends one file as a hand-built multipart/form-data POST and returns the first line of
        /// the response, or "0" on any failure after the file has been opened. A missing or
        /// unreadable file throws before the try block, so that error reaches the caller.
        /// </summary>
        public static string upload_file_post(string address, string fileNamePath, string saveName)
        {
            string functionReturnValue = null;
            FileStream FS = new FileStream(fileNamePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            BinaryReader R = new BinaryReader(FS);
            // The boundary is ten dashes followed by the current tick count in hex, so it changes
            // with each call.
            string dataFormat = "----------";
            dataFormat += System.DateTime.Now.Ticks.ToString("x");

            byte[] foot_data = Encoding.ASCII.GetBytes("\r\n--" + dataFormat + "\r\n");

            StringBuilder sd = new StringBuilder();
            sd.Append("--");
            sd.Append(dataFormat);
            sd.Append("\r\n");
            sd.Append("Content-Disposition: form-data; name=\"");
            sd.Append("file");
            sd.Append("\"; filename=\"");
            sd.Append(saveName);
            sd.Append("\"");
            sd.Append("\r\n");
            sd.Append("Content-Type: ");
            sd.Append("application/octet-stream");
            sd.Append("\r\n");
            sd.Append("\r\n");

            string fileFormdataTemplate = sd.ToString();

            // The part header is encoded as UTF-8 so that a non-ASCII saveName survives; the
            // footer is ASCII only.
            byte[] bArr = Encoding.UTF8.GetBytes(fileFormdataTemplate);

            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(new Uri(address));
            webrequest.Method = "POST";
            // With write buffering off, the request streams straight to the socket, so
            // ContentLength must match exactly the bytes written below: header, file and footer.
            webrequest.AllowWriteStreamBuffering = false;

            // Timeout is 300000 ms, which is five minutes.
            webrequest.Timeout = 300000;
            webrequest.ContentType = "multipart/form-data; boundary=" + dataFormat;
            long length = FS.Length + bArr.Length + foot_data.Length;
            webrequest.ContentLength = length;

            Stream stream = null;
            WebResponse webres = null;
            try
            {
                int bufferSize = 4096;
                byte[] FileContent = new byte[bufferSize];

                // The first chunk is read before the request stream is opened, so an empty file
                // writes only the header and footer.
                int size = R.Read(FileContent, 0, bufferSize);
                stream = webrequest.GetRequestStream();
                stream.Write(bArr, 0, bArr.Length);
                //循环写入流
                while (size > 0)
                {
                    stream.Write(FileContent, 0, size);

                    // DoEvents between 4096-byte chunks keeps the UI responsive while this method
                    // runs on the UI thread.
                    Application.DoEvents();
                    size = R.Read(FileContent, 0, bufferSize);
                }
                stream.Write(foot_data, 0, foot_data.Length);
                stream.Close();

                webres = webrequest.GetResponse();
                Stream S1 = webres.GetResponseStream();
                StreamReader SR = new StreamReader(S1);
                // Only the first line of the response body is kept; anything after it is
                // discarded.
                var srt = SR.ReadLine();
                S1.Close();
                SR.Close();
                functionReturnValue = srt;
            }
            catch (Exception ex)
            {
                functionReturnValue = 0.ToString();
            }
            finally
            {
                // Cleanup runs on both success and failure. The request stream is closed a second
                // time under its own try, because it may already be closed or broken.
                if (webres != null) webres.Close();
                if (stream != null) { try { stream.Close(); } catch (Exception) { } }
                FS.Close();
                R.Close();
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Posts PostStr as a URL-encoded form and returns the whole response body decoded as
        /// UTF-8, or "0" on failure. A new cookie container is created on each call, so cookies do
        /// not carry over between calls.
        /// </summary>
        public static string getCodePost(string strUrl, string PostStr)
        {
            string functionReturnValue = null;
            try
            {
                CookieContainer cookie = null;
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(strUrl);
                webReq.Method = "Post";
                webReq.ContentType = "application/x-www-form-urlencoded";
                webReq.Referer = strUrl;
                Console.WriteLine(strUrl);
                if (cookie == null)
                {
                    cookie = new CookieContainer();
                }
                webReq.CookieContainer = cookie;
                Console.WriteLine(cookie.ToString());

                //写需要POST的数据
                byte[] postData = System.Text.Encoding.UTF8.GetBytes(PostStr.ToString().TrimEnd(new[] { '&' }));
                webReq.ContentLength = postData.Length;

                using (Stream sw = webReq.GetRequestStream())
                {
                    sw.Write(postData, 0, postData.Length);
                }

                string retHtml = "";
                using (HttpWebResponse hwr = (HttpWebResponse)webReq.GetResponse())
                {
                    //获取cookie
                    cookie = webReq.CookieContainer;
                    Console.WriteLine(cookie);
                    Console.WriteLine(hwr.Server);
                    Console.WriteLine(hwr.ResponseUri);
                    using (Stream sr = hwr.GetResponseStream())
                    {
                        using (StreamReader ss = new StreamReader(sr, System.Text.Encoding.UTF8))
                        {
                            retHtml = ss.ReadToEnd();
                        }
                    }
                }
                functionReturnValue = retHtml;
                return functionReturnValue;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // In the error path, Console.Read blocks until console input arrives before the
                // method returns "0".
                Console.Read();
            }

            functionReturnValue = "0";
            return functionReturnValue;
        }

        /// <summary>
        /// Returns whole seconds between the given time and the 1970-01-01 epoch converted to local
        /// time, rounded to the nearest second. Convert.ToInt32 throws OverflowException once that
        /// count no longer fits in an int.
        /// </summary>
        public static int toUnix(DateTime time)
        {
            int functionReturnValue = 0;
            DateTime d1 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            System.TimeSpan ts = (time - d1);
            functionReturnValue = Convert.ToInt32(Math.Round(ts.TotalSeconds));
            return functionReturnValue;
        }

        /// <summary>
        /// Reverse of toUnix for a decimal seconds string. Appending seven zeros multiplies the
        /// value by 10^7, turning seconds into 100 ns ticks; for example "60" becomes 600000000
        /// ticks, which is one minute added to the local epoch. long.Parse throws on input that is
        /// not numeric.
        /// </summary>
        public static DateTime toPC(string timeStamp)
        {
            DateTime functionReturnValue = default(DateTime);

            DateTime d2 = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime = long.Parse(timeStamp + Convert.ToString("0000000"));
            TimeSpan toNow = new TimeSpan(lTime);

            functionReturnValue = d2.Add(toNow);
            return functionReturnValue;
        }

        /// <summary>
        /// Toggle state used only by IsIDE; after each call it is back to false.
        /// </summary>
        private static bool ul;
        /// <summary>
        /// Returns true only when this code is built with the DEBUG symbol. Debug.Assert and the
        /// recursive call inside it exist only in such builds. There, the first toggle sets ul to
        /// true, the nested call sets it back to false and returns false, and the outer call
        /// returns !ul, which is true. Without DEBUG, ul stays true after the first toggle and the
        /// method returns false; the next call takes the else branch and also returns false.
        /// </summary>
        public static bool IsIDE()
        {
            bool c = true;
            ul = !ul;
            bool _ul = ul;
            if (_ul)
            {
                Debug.Assert(IsIDE() | c);
                return !ul;
            }
            else
            {
                return false;
            }
        }

        public static object 测试(string code)
        {
            // In DEBUG builds this shows the text in a message box and also copies it to the
            // clipboard; otherwise it does nothing.
            bool _IsIDE = IsIDE();
            if(_IsIDE)
            {
                Interaction.MsgBox(code);
                Clipboard.SetText(code);
            }
            return null;
        }

        //菜单风格
        public static object init菜单(DSkinContextMenuStrip menu1, bool shadowEnable = true, bool autoSize = false, int width = 210)
        {
            // Applies one fixed look to a DSkin context menu, then resizes every menu item and the
            // menu itself. ItemBorder is set twice and the later value, Red, is the one kept.
            menu1.Renderer = new WindowsApplication1.MyMenuRender();
            menu1.RadiusStyle = RoundStyle.None;
            menu1.BackRadius = 8;
            menu1.ForeColor = System.Drawing.Color.FromArgb(142, 143, 142);
            menu1.ItemBorder = System.Drawing.Color.FromArgb(142, 143, 142);
            menu1.ItemBorderShow = false;
            menu1.TitleColor = System.Drawing.Color.White;
            menu1.TitleAnamorphosis = false;
            menu1.ItemAnamorphosis = false;
            menu1.BackColor = Color.Transparent;
            menu1.ItemPressed = System.Drawing.Color.FromArgb(180, 180, 180);
            menu1.ItemHover = System.Drawing.Color.FromArgb(200, 200, 200);
            menu1.HoverFore = System.Drawing.Color.White;
            menu1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            menu1.ItemRadiusStyle = RoundStyle.None;
            menu1.ItemBorder = System.Drawing.Color.Red;
            menu1.DropShadowEnabled = shadowEnable;
            menu1.AutoSize = autoSize;
            menu1.Width = width;
            menu1.ItemSplitter = Color.Silver;

            //将menu的宽度和item保持一致
            int MenuItems = 0, Splitters = 0;
            foreach (var tsi in menu1.Items)
            {
                if (tsi is ToolStripMenuItem)
                {
                    var menuItem = (ToolStripMenuItem)tsi;
                    menuItem.TextAlign = ContentAlignment.MiddleCenter;
                    menuItem.Padding = new Padding(0, 2, 0, 0);
                    menuItem.AutoSize = false;
                    menuItem.Height = 22;
                    // Items take the menu's width, so this must run after menu1.Width has been set
                    // above.
                    menuItem.Width = menu1.Width;
                    MenuItems++;
                }
                else if (tsi is ToolStripSeparator)
                {
                    Splitters++;
                }
            }
            // The height is 22 px per menu item plus 5 px of padding, plus 6 px per separator (5 +
            // 1). For example, 3 items and 1 separator give 66 + 5 + 6 = 77. Items of any other
            // kind are not counted.
            menu1.Height = MenuItems * 22 + 5 + Splitters * 5 + Splitters * 1;

            return null;
        }
        /// <summary>
        /// Gives a DSkin list box a thin, arrowless, rounded, semi-transparent scroll bar. RollSize
        /// sets how far one scroll step moves.
        /// </summary>
        public static object initMyListbox(DSkinListBox list)
        {
            list.AutoFocus = true;
            //列表区滚动条设置
            list.InnerScrollBar.ShowArrow = false;
            list.InnerScrollBar.BackColor = Color.Transparent;
            list.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(50, 50, 50, 50);
            list.InnerScrollBar.ScrollBarHoverColor = Color.FromArgb(60, 50, 50, 50);
            list.InnerScrollBar.ScrollBarPressColor = Color.FromArgb(80, 50, 50, 50);

            list.BackgroundImage = null;

            list.InnerScrollBar.Width = 9;

            list.InnerScrollBar.Fillet = true;
            list.RollSize = 100;
            return null;
        }

        /// <summary>
        /// Same scroll-bar styling as initMyListbox, but without RollSize; it also sets Ulmul and
        /// EnabledFloat. The DuiListBox overload below applies the same settings.
        /// </summary>
        public static object initMyListbox2(DSkinListBox list)
        {
            list.AutoFocus = true;
            //列表区滚动条设置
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
            return null;
        }

        /// <summary>
        /// This is a loose test: it is true if the string contains "http", ".com" or ".net", or has
        /// any dot at all. For example, "a.b" passes and "hello" fails. The non-short-circuit |
        /// evaluates every test even after one has matched.
        /// </summary>
        public static bool checkIsUrl(string url)
        {
            bool functionReturnValue = false;
            if (Strings.InStr(url, "http") > 0 | Strings.InStr(url, ".com") > 0 | Strings.InStr(url, ".net") > 0 | Strings.Split(url, ".").Length > 1)
            {
                functionReturnValue = true;
            }
            else
            {
                functionReturnValue = false;
            }
            return functionReturnValue;
        }

        public static object initMyListbox2(DuiListBox list)
        {
            list.AutoFocus = true;
            //列表区滚动条设置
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
            return null;
        }

        /// <summary>
        /// Shows the child form owned by the parent, then centres it over the parent. For example,
        /// a parent at Left 100 with Width 800 and a child of Width 300 gives a child Left of 100 +
        /// 250 = 350. Math.Round uses banker's rounding on .5 values.
        /// </summary>
        public static object showCenter(DSkinForm parent, DSkinForm child)
        {
            child.Show(parent);
            child.Left = Convert.ToInt32(Math.Round(parent.Left + (parent.Width - child.Width) / 2d));
            child.Top = Convert.ToInt32(Math.Round(parent.Top + (parent.Height - child.Height) / 2d));
            return null;
        }

        public static bool HasChinese(string str)
        {
            // The class covers the CJK Unified Ideographs range from U+4E00 to U+9FA5; one
            // matching character anywhere in the string is enough. A null string throws.
            bool functionReturnValue = Regex.IsMatch(str, @"[\u4e00-\u9fa5]");
            return functionReturnValue;
        }

        /// <summary>
        /// Runs the handler once on a BackgroundWorker thread and returns null straight away.
        /// Exceptions thrown by the handler are swallowed, so the caller is never told of a
        /// failure. The handler must marshal any UI work itself, for example through myInvoke.
        /// </summary>
        public static object MyThread(object sender, EventHandler x)
        {
            object functionReturnValue = null;
            BackgroundWorker BW1 = new BackgroundWorker();
            BW1.DoWork += delegate(object a0, DoWorkEventArgs a1) {
                try
                {
                    x(sender, new EventArgs());
                }
                catch (Exception ex)
                {
                }
            };
            BW1.RunWorkerAsync();
            return functionReturnValue;
        }

        /// <summary>
        /// Returns 1 if any element equals key under binary (case-sensitive) comparison, otherwise
        /// 0; an empty array gives 0.
        /// </summary>
        public static int instrArray(System.Array arr, string key)
        {
            int functionReturnValue = 0;
            int i = arr.Length - 1;
            for (int i0 = 0; i0 <= i; i0++)
            {
                if (Operators.ConditionalCompareObjectEqual(arr.GetValue(i0), key, false))
                {
                    functionReturnValue = 1;
                    return functionReturnValue;
                }
            }
            functionReturnValue = 0;
            return functionReturnValue;
        }

        /// <summary>
        /// Returns 1 when any element and the key contain one another in either direction. For
        /// example, key "abc" matches the element "b" and also the element "xabcx". Because VB
        /// InStr returns the start position for an empty search string, an empty element, or an
        /// empty key with any element present, counts as a match.
        /// </summary>
        public static int instrArraySub(System.Array arr, string key)
        {
            int functionReturnValue = 0;
            int i = arr.Length - 1;
            for (int i0 = 0; i0 <= i; i0++)
            {
                if (Strings.InStr(key, Conversions.ToString(arr.GetValue(i0))) > 0 | Strings.InStr(Conversions.ToString(arr.GetValue(i0)), key) > 0)
                {
                    functionReturnValue = 1;
                    return functionReturnValue;
                }
            }
            functionReturnValue = 0;
            return functionReturnValue;
        }

        /// <summary>
        /// Counts the split pieces that are not blank after trimming. For example, "a,,b, " split
        /// on "," gives 2.
        /// </summary>
        public static int countSplit(string str, string sepra)
        {
            int functionReturnValue = 0;
            System.Array sp = Strings.Split(str, sepra);
            int count = 0;
            int i = sp.Length - 1;
            for (int i0 = 0; i0 <= i; i0++)
            {
                if (Strings.Trim(Conversions.ToString(sp.GetValue(i0))) != "")
                {
                    count = count + 1;
                }
            }
            functionReturnValue = count;
            return functionReturnValue;
        }

        /// <summary>
        /// Drops every piece exactly equal to str and joins the rest with sepra. For example,
        /// "a,b,a,c" without "a" gives "b,c". While the result is still empty, an empty piece adds
        /// nothing, so leading empty pieces disappear.
        /// </summary>
        internal static string removeArray(string content, string sepra, string str)
        {
            string functionReturnValue = null;
            System.Array arr = Strings.Split(content, sepra);
            content = "";
            int i = arr.Length - 1;
            for (int i0 = 0; i0 <= i; i0++)
            {
                if (Operators.ConditionalCompareObjectNotEqual(arr.GetValue(i0), str, false))
                {
                    // IIf evaluates both branches before choosing, so the concatenation is built
                    // even when the first branch is used.
                    content = Interaction.IIf(content == "",  Conversions.ToString(arr.GetValue(i0)), content + sepra + arr.GetValue(i0)).ToString();
                }
            }
            functionReturnValue = content;
            return functionReturnValue;
        }

#region "相关解码资源"
        public static string FromUnicodeString(string str)
        {
            string functionReturnValue = null;
            StringBuilder strResult = new StringBuilder();
            if (!string.IsNullOrEmpty(str))
            {
                string[] strlist = str.Replace("\\", "").Split('u');
                try
                {
                    //将unicode字符转为10进制整数，然后转为char中文字符 
                    for (int i = 1; i <= strlist.Length - 1; i++)
                    {
                        int charint = System.Convert.ToInt32(strlist[i], 16);
                        strResult.Append((char)charint);
                    }
                }
                catch (FormatException ex)
                {
                    // When a piece is not valid hex, such as text between escapes, the whole
                    // original string is handed to Regex.Unescape instead. Other exceptions, such
                    // as an overflow, are not caught here.
                    return Regex.Unescape(str);
                    //转换出错 
                }
            }
            functionReturnValue = strResult.ToString();
            return functionReturnValue;
        }

        /// <summary>
        /// Signs a link with an auth_key valid for 60 seconds. Any existing "?auth_key" suffix is
        /// stripped, and the last path segment is used as the signed path. The signature is the MD5
        /// of "/segment-expiry-0-0-" followed by a fixed key, and "?auth_key=expiry-0-0-hash" is
        /// appended. For example, ".../img/a.jpg" signs "/a.jpg". On any exception the URL is
        /// returned as it stands at that point, possibly already stripped.
        /// </summary>
        public static string TAE_MD5_auth(string url)
        {
            string functionReturnValue = null;
            try
            {
                if (Strings.InStr(url, "auth_key") > 0)
                {
                    url = Strings.Split(url, "?auth_key")[0];
                }
                string basePath = "/" + Strings.Split(url, "/")[Information.UBound(Strings.Split(url, "/"), 1)];
                string time = Convert.ToString(toUnix(DateAndTime.Now) + 60);
                string str = GetMD5Hash(basePath + "-" + time + "-0-0-" + "YOUR_AUTH_KEY");
                functionReturnValue = url + "?auth_key=" + time + "-0-0-" + str;
            }
            catch (Exception ex)
            {
                functionReturnValue = url;
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Hashes the bytes of the string in Encoding.Default and returns 32 lowercase hex
        /// characters, two per byte, with single-digit bytes padded by a leading zero.
        /// </summary>
        public static string GetMD5Hash(string input)
        {
            string functionReturnValue = null;
            MD5 md5Hasher = new MD5CryptoServiceProvider();

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hasher.ComputeHash(Encoding.Default.GetBytes(input));
            string strHash = "";
            for (int i = 0; i <= data.Length - 1; i++)
            {
                strHash += data[i].ToString("x").PadLeft(2, '0');
            }
            functionReturnValue = strHash;
            return functionReturnValue;
        }

        /// <summary>
        /// Returns 1 when the cursor is strictly inside the control's client area, otherwise 0. The
        /// comparisons are strict, so the cursor on row 0 or column 0 counts as outside.
        /// </summary>
        public static int inObject(Control obj)
        {
            int functionReturnValue = 0;
            Point p = obj.PointToClient(Cursor.Position);
            if (p.X > 0 & p.X < obj.Width & p.Y > 0 & p.Y < obj.Height)
            {
                functionReturnValue = 1;
            }
            else
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Compares two images by saving both as BMP into memory and checking the buffers byte by
        /// byte. Any exception, including a null image, returns false.
        /// </summary>
        internal static bool ImageSame(Image image1, Image image2)
        {
            bool functionReturnValue = false;
            try
            {
                MemoryStream ms1 = new MemoryStream();
                MemoryStream ms2 = new MemoryStream();
                image1.Save(ms1, System.Drawing.Imaging.ImageFormat.Bmp);
                image2.Save(ms2, System.Drawing.Imaging.ImageFormat.Bmp);
                // GetBuffer returns each stream's underlying array without copying, so the lengths
                // and bytes compared are those of the full arrays.
                byte[] srcBits1 = ms1.GetBuffer();
                byte[] srcBits2 = ms2.GetBuffer();
                if (!srcBits1.Length.Equals(srcBits2.Length))
                {
                    functionReturnValue = false;
                    return functionReturnValue;
                }
                var i = srcBits1.Length - 1;
                for (int i0 = 0; i0 <= i; i0++)
                {
                    if (!srcBits1[i0].Equals(srcBits2[i0]))
                    {
                        functionReturnValue = false;
                        return functionReturnValue;
                    }
                }
                functionReturnValue = true;
                return functionReturnValue;

            }
            catch (Exception ex)
            {
                functionReturnValue = false;
                return functionReturnValue;
            }
        }

        /// <summary>
        /// Collects distinct runs of 11 to 14 digits and joins them with commas. The check after
        /// each match stops once the list reaches 50 entries. Longer runs split greedily; for
        /// example, a 28-digit run yields two 14-digit IDs. With no match the result is "".
        /// </summary>
        public static string getIdsFromContent(string content)
        {
            string functionReturnValue = null;
            string tmp = "";
            MatchCollection idss = Regex.Matches(content, @"\d{11,14}");
            foreach (System.Text.RegularExpressions.Match match in idss)
            {
                string cod = match.Value;
                if (tmp == "")
                {
                    tmp = cod;
                }
                else if (instrArray(Strings.Split(tmp, ","), cod) == 0)
                {
                    tmp += "," + cod;
                }
                if (Strings.Split(tmp, ",").Length > 49)
                {
                    break;
                }
            }

            functionReturnValue = tmp;
            return functionReturnValue;
        }

        //进行DES加密。 
        public static string EncryptDES(string encryptString, string encryptKey = "KEY_HERE")
        {
            string functionReturnValue = null;

            try
            {
                // The first 8 characters of the key become the DES key, and the same bytes are
                // used as the IV. A key shorter than 8 characters makes Substring throw, so the
                // method returns null.
                byte[] rgbKey = Encoding.ASCII.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = rgbKey;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                StringBuilder sb = new StringBuilder();
                byte[] myBytes = mStream.ToArray();
                // The ciphertext is written as uppercase hex, two characters per byte. With the
                // default PKCS7 padding, 5 input bytes become 8 cipher bytes, which is 16
                // characters.
                for (int i = 0; i < myBytes.Length; i++)
                {
                    byte b = myBytes[i];
                    sb.AppendFormat("{0:X2}", b);
                }
                sb.ToString();
                return sb.ToString();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        //进行DES解密。 
        public static string DecryptDES(string decryptString, string decryptKey = "KEY_HERE")
        {
            string functionReturnValue = null;

            try
            {
                byte[] rgbKey = Encoding.ASCII.GetBytes(decryptKey.Substring(0, 8));
                byte[] rgbIV = rgbKey;
                // The hex text is turned back into bytes. For a 16-character input the array size
                // is Round(16/2 - 1) + 1 = 8, and the loop runs x from 0 to 7. A wrong key, bad
                // hex or bad padding lands in the catch and returns null.
                byte[] inputByteArray = new byte[((int)(Math.Round(decryptString.Length / 2d - 1d) + 1))];
                int num = ((int)Math.Round(decryptString.Length / 2d - 1d));
                for (int x = 0; x <= num; x++)
                {
                    int i = Convert.ToInt32(decryptString.Substring(x * 2, 2), 16);
                    inputByteArray[x] = (byte)i;
                }
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
        /// <summary>
        /// Forces a full collection and waits for finalizers, then, on NT platforms only, passes -1
        /// for both working-set limits, which asks Windows to trim as many pages as possible from
        /// this process.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                SetProcessWorkingSetSizePtr(Process.GetCurrentProcess().Handle, new IntPtr(-1), new IntPtr(-1));
        }

        /// <summary>
        /// 过滤文本中非法的字符（数据库） 
        /// </summary>
        /// <param name="strHtml">待过滤的字符</param>
        /// <returns>返回过滤后的字符</returns>
        public static string FilterSpecial(string strHtml)
        {
            //目标--为输入的字符串去掉指定的关键词（非法字符）
            string functionReturnValue = null;
            // CompareString treats null as empty, so both null and "" are returned unchanged here.
            if (Operators.CompareString(string.Empty, strHtml, false) == 0)
            {
                functionReturnValue = strHtml;
                return functionReturnValue;
            }

            string strOutput = strHtml;
            string[] strBadChar = {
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

            int i = 0;
            // Entries are removed one after another, each from the output of the previous removal.
            // For example, "a.b c" becomes "abc" after the "." and " " steps.
            for (i = 0; i <= strBadChar.Length - 1; i++)
            {
                strOutput = strOutput.Replace(strBadChar[i], string.Empty);
            }

            functionReturnValue = strOutput;
            return functionReturnValue;
        }

        /// <summary>
        /// The form stays hidden while it is shown as owned by f, given f's TopMost value and
        /// centred with the same arithmetic as showCenter. It is made visible only at the end, so
        /// it never appears at its old position first.
        /// </summary>
        public static object CenterShow(Form f, class_form f2)
        {
            f2.Visible = false;
            f2.Show(f);
            f2.TopMost = f.TopMost;
            f2.BringToFront();

            f2.Left = Convert.ToInt32(Math.Round(f.Left + (f.Width - f2.Width) / 2d));
            f2.Top = Convert.ToInt32(Math.Round(f.Top + (f.Height - f2.Height) / 2d));
            f2.Visible = true;
            return null;
        }
    }
}
