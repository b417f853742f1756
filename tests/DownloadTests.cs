/*
 * Runs downloads through the download manager form against an HttpListener on a free loopback
 * port, started for each test object, which answers /file.bin with 100000 zero bytes and any other
 * path with 404. Each test writes into its own temp folder and starts with data_download emptied,
 * then checks the file on disk, the rows Recorded reads back newest first, and the manager's list
 * rows. The new-download dialog, the confirm box and the notice are found by polling
 * Application.OpenForms for a visible form of their type. Dispose stops the listener, which also
 * ends its serving thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace velronia.Tests
{
    // Downloads through the download manager, from a server on this machine.
    [Collection("window")]
    public class DownloadTests : IDisposable
    {
        private readonly MainWindow w;
        private readonly HttpListener server = new HttpListener();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "velronia-dl-" + Guid.NewGuid().ToString("N"));
        private readonly string address;

        public DownloadTests(MainWindow window)
        {
            w = window;
            Directory.CreateDirectory(folder);
            // A TcpListener on port 0 is given a free port by the system; it is stopped at once
            // and that port number is handed to the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            address = "http://127.0.0.1:" + port + "/";
            server.Prefixes.Add(address);
            server.Start();
            new Thread(() =>
            {
                while (server.IsListening)
                {
                    try
                    {
                        // GetContext blocks until a request comes; once Stop is called it throws,
                        // the catch takes the exception and the IsListening check ends the loop.
                        HttpListenerContext c = server.GetContext();
                        // A new zero-filled array of 100000 bytes, the length the
                        // finished-download test compares on disk.
                        byte[] body = new byte[100000];
                        c.Response.StatusCode = c.Request.Url.AbsolutePath == "/file.bin" ? 200 : 404;
                        if (c.Response.StatusCode == 200)
                        {
                            c.Response.ContentType = "application/octet-stream";
                            c.Response.ContentLength64 = body.Length;
                            c.Response.OutputStream.Write(body, 0, body.Length);
                        }
                        // Close runs for both status codes, so a 404 goes out with an empty body.
                        c.Response.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
            // Recorded counts the rows of data_download, so the table is emptied for each test.
            mode_sqlite.setSQLite("delete from data_download");
        }

        public void Dispose()
        {
            server.Stop();
        }

        /// <summary>
        /// fullpath of every row, highest id first, read through DataLayerTests.Column, which
        /// closes the reader.
        /// </summary>
        private string[] Recorded() => DataLayerTests.Column(mode_sqlite.getSQLite("select * from data_download order by id desc"), "fullpath").ToArray();

        [Fact]
        public void FinishedDownloadIsOnDiskAndRecorded()
        {
            // The last argument joins folder and name with a backslash, and the recorded fullpath
            // must equal that exact string.
            w.Run(() => My.MyProject.Forms.Form_下载管理.startDownload2(address + "file.bin", folder, "file.bin", folder + "\\file.bin"));
            MainWindow.Wait(() => Recorded().Length == 1);
            Assert.Equal(folder + "\\file.bin", Recorded()[0]);
            // The file on disk is found through Path.Combine, while the recorded string keeps the
            // backslash as given.
            Assert.Equal(100000, new FileInfo(Path.Combine(folder, "file.bin")).Length);
            Form_下载管理 manager = w.Run(() => My.MyProject.Forms.Form_下载管理);
            w.Run(() => manager.Show());
            // The manager's row for this download carries the full path in its Tag.
            MainWindow.Wait(() => w.Run(() => manager.DSkinListBox1.Items.Cast<DSkin.DirectUI.DuiBaseControl>().OfType<下载item>().Any(i => (string)i.Tag == folder + "\\file.bin")));
            w.Run(() => manager.Close());
            // The header's download button hides its bar and shows its dot.
            MainWindow.Wait(() => w.Run(() => w.Form.按钮4.picPoint.Visible && !w.Form.按钮4.DuiProgressBar.Visible));
        }

        [Fact]
        public void FileThatAPageOpensIsOfferedInTheNewDownloadDialog()
        {
            // Loading the file address in the tab must not navigate: the dialog opens with the
            // address and the file name filled in, and the frame stays on about:blank.
            w.Run(() => w.Form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(address + "file.bin"));
            form_新建下载 dialog = null;
            MainWindow.Wait(() => (dialog = w.Run(() => System.Windows.Forms.Application.OpenForms.OfType<form_新建下载>().FirstOrDefault(f => f.Visible))) != null);
            Assert.Equal(address + "file.bin", w.Run(() => dialog.DuiTextBox1.Text));
            Assert.Equal("file.bin", w.Run(() => dialog.DuiTextBox2.Text));
            // The folder box is pointed at the test folder before DSkinButton2 starts the
            // download.
            w.Run(() => { dialog.DuiTextBox3.Text = folder; dialog.DSkinButton2.PerformClick(); });
            MainWindow.Wait(() => Recorded().Length == 1);
            Assert.True(File.Exists(Path.Combine(folder, "file.bin")));
            Assert.Equal("about:blank", w.Run(() => w.Form.ChromeTab.SelectedItem.cefBrowser.Browser_WebBrowser.CefBrowser.GetMainFrame().Url));
            w.Run(() => dialog.Close());
        }

        [Fact]
        public void ClickOnALinkToAFileOffersItInTheNewDownloadDialog()
        {
            string page = Path.Combine(folder, "links.html");
            File.WriteAllText(page, "<title>links</title><a href=\"" + address + "file.bin\">file</a>");
            var browser = w.Run(() => w.Form.ChromeTab.SelectedItem.cefBrowser);
            w.Run(() => browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl(new Uri(page).AbsoluteUri));
            System.Drawing.RectangleF link = System.Drawing.RectangleF.Empty;
            // The wait polls until BoundsOf returns a non-empty rectangle for the link, meaning
            // the page has laid it out.
            MainWindow.Wait(() => !(link = browser.Browser_WebBrowser.BoundsOf(address + "file.bin")).IsEmpty);
            // A left mouse down 2 pixels inside the link's top-left corner, passed to the browser
            // control's OnMouseDown.
            w.Run(() => w.Call(browser, "OnMouseDown", new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, (int)link.X + 2, (int)link.Y + 2, 0)));
            form_新建下载 dialog = null;
            MainWindow.Wait(() => (dialog = w.Run(() => System.Windows.Forms.Application.OpenForms.OfType<form_新建下载>().FirstOrDefault(f => f.Visible))) != null);
            Assert.Equal(address + "file.bin", w.Run(() => dialog.DuiTextBox1.Text));
            // The page stays loaded: the click offers the file instead of leaving the page.
            Assert.Equal(new Uri(page).AbsoluteUri, browser.Browser_WebBrowser.Address);
            w.Run(() => dialog.Close());
            w.Run(() => browser.Browser_WebBrowser.CefBrowser.GetMainFrame().LoadUrl("about:blank"));
        }

        [Fact]
        public void ManagerListsSearchesAndDeletesRecordsAndClosingHidesIt()
        {
            foreach (string name in new[] { "a.zip", "b.pdf" })
            {
                // Rows are inserted straight into the table with status 下载完成; no file is
                // downloaded for them.
                mode_sqlite.setSQLite("insert into data_download(fullpath,status) values(@p0,@p1)", folder + "\\" + name, "下载完成");
            }
            Form_下载管理 manager = w.Run(() => My.MyProject.Forms.Form_下载管理);
            下载item[] Rows() => w.Run(() => manager.DSkinListBox1.Items.Cast<DSkin.DirectUI.DuiBaseControl>().OfType<下载item>().ToArray());
            w.Run(() => manager.Show());
            MainWindow.Wait(() => Rows().Length == 2);
            // Called with b., the list must narrow to the single row b.pdf.
            w.Run(() => w.Call(manager, "refreshALL", "b."));
            下载item row = null;
            MainWindow.Wait(() => (row = Rows().Length == 1 ? Rows()[0] : null) != null && row.Title.Text == "b.pdf");
            // The row's close button deletes its record, leaving only a.zip.
            w.Run(() => MainWindow.Raise(row.CloseBtn));
            MainWindow.Wait(() => Recorded().Length == 1);
            Assert.EndsWith("a.zip", Recorded()[0]);
            // 清空 asks first; OK clears every record.
            manager.BeginInvoke(new System.Windows.Forms.MethodInvoker(() => w.Call(manager, "DSkinButton1_Click", manager, EventArgs.Empty)));
            // The 清空 click is queued with BeginInvoke so the test is not held up while the confirm
            // box is open; setting its DialogResult to OK then answers it.
            Form_询问框 question = null;
            MainWindow.Wait(() => (question = w.Run(() => System.Windows.Forms.Application.OpenForms.OfType<Form_询问框>().FirstOrDefault(f => f.Visible))) != null);
            w.Run(() => question.DialogResult = System.Windows.Forms.DialogResult.OK);
            MainWindow.Wait(() => Recorded().Length == 0);
            w.Run(() => manager.Close());
            // Closing hides the manager rather than disposing it, so the same form is still
            // reached through MyProject.Forms.
            Assert.False(w.Run(() => manager.IsDisposed || manager.Visible));
        }

        // The manager's row of a finished download of file.bin.
        private 下载item Row()
        {
            // A 10-byte file with a finished record, so the manager lists one row with a real file
            // behind it.
            File.WriteAllBytes(Path.Combine(folder, "file.bin"), new byte[10]);
            mode_sqlite.setSQLite("insert into data_download(fullpath,status) values(@p0,@p1)", folder + "\\file.bin", "下载完成");
            Form_下载管理 manager = w.Run(() => My.MyProject.Forms.Form_下载管理);
            w.Run(() => manager.Show());
            下载item row = null;
            MainWindow.Wait(() => (row = w.Run(() => manager.DSkinListBox1.Items.Cast<DSkin.DirectUI.DuiBaseControl>().OfType<下载item>().FirstOrDefault())) != null);
            return row;
        }

        [Fact]
        public void OpenThatFailsShowsTheNotice()
        {
            下载item row = Row();
            // Mono opens no .bin file here (no program takes it): the notice shows, and 确定 closes it.
            w.Form.BeginInvoke(new Action(() => MainWindow.Raise(row.openBtn)));
            // The click was queued with BeginInvoke for the same reason as the 清空 click: the
            // notice stays open until 确定 is clicked.
            Form_提示框 notice = null;
            MainWindow.Wait(() => (notice = w.Run(() => System.Windows.Forms.Application.OpenForms.OfType<Form_提示框>().FirstOrDefault(f => f.Visible))) != null);
            // Its message is shown whole.
            var label = w.Run(() => notice.Controls.OfType<DSkin.Controls.DSkinLabel>().Single());
            // TextRenderer measures the message in the label's font; a width no larger than the
            // label's means none of it is cut off.
            Assert.True(w.Run(() => System.Windows.Forms.TextRenderer.MeasureText(label.Text, label.Font).Width <= label.Width));
            w.Run(() => w.Call(notice, "DSkinButton2_Click", notice, EventArgs.Empty));
            MainWindow.Wait(() => !w.Run(() => notice.Visible));
            w.Run(() => My.MyProject.Forms.Form_下载管理.Close());
        }

        [Fact]
        public void OpenFolderShowsTheFileInExplorer()
        {
            下载item row = Row();
            w.Run(() => MainWindow.Raise(row.openDir));
            // The stand-in runs as a process of its own, on the folder and the file (its window stays open).
            string Command(string pid) { try { return File.ReadAllText("/proc/" + pid + "/cmdline").Replace('\0', ' '); } catch (IOException) { return ""; } }
            // Command reads a process's command line from /proc with its NUL separators turned
            // into spaces; an entry with no readable cmdline gives an empty string.
            string found = null;
            // Every /proc entry name is tried as a pid until one's command line shows the select
            // command for the test folder.
            MainWindow.Wait(() => (found = Directory.GetDirectories("/proc").Select(Path.GetFileName).FirstOrDefault(p => Command(p).Contains("explorer.exe /select," + folder))) != null);
            // The found process is killed so its window does not outlive the test.
            System.Diagnostics.Process.GetProcessById(int.Parse(found)).Kill();
            w.Run(() => My.MyProject.Forms.Form_下载管理.Close());
        }

        [Fact]
        public void FailedDownloadRecordsNothing()
        {
            w.Run(() => My.MyProject.Forms.Form_下载管理.startDownload2(address + "missing.bin", folder, "missing.bin", folder + "\\missing.bin"));
            // Waits until the manager reports no download in progress or 公共变量.isDownloading is 0,
            // then 500 ms more, before checking that the 404 left no record and no file.
            MainWindow.Wait(() => w.Run(() => My.MyProject.Forms.Form_下载管理.DownloadingCount) == 0 || w.Run(() => 公共变量.isDownloading) == 0);
            Thread.Sleep(500);
            Assert.Empty(Recorded());
            Assert.False(File.Exists(Path.Combine(folder, "missing.bin")));
        }
    }
}
