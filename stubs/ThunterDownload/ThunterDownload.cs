// Stands for ThunterDownload, a wrapper round the Xunlei (Thunder) download engine, and its XL
// declarations. Small working replacement written from the callers in src/ because no registry
// serves the real one: it fetches the URL over plain HTTP(S) on a background thread.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

public static class XL
{
    /// <summary>State of a download task, as reported with every progress event.</summary>
    public enum DOWN_TASK_STATUS { NOITEM = 0, TSC_ERROR, TSC_PAUSE, TSC_DOWNLOAD, TSC_COMPLETE, TSC_STARTPENDING, TSC_STOPPENDING }
}

/// <summary>Downloads <c>url</c> to <c>directory\fileName</c>. Events go to the SynchronizationContext
/// current when <see cref="start"/> was called (the UI thread in the program), else to the worker thread.</summary>
public class ThunterDownload
{
    /// <summary>percent is a fraction 0..1 (0 while the length is unknown), speed in bytes/s, received in bytes.</summary>
    public delegate void OnDownloadingEventHandler(float percent, int speed, XL.DOWN_TASK_STATUS status, long received);
    /// <summary>fileName is the bare file name given to the constructor.</summary>
    public delegate void OnDownloadFinishEventHandler(string fileName);
    public delegate void OnDownloadErrorEventHandler();

    public event OnDownloadingEventHandler OnDownloading;
    public event OnDownloadFinishEventHandler OnDownloadFinish;
    public event OnDownloadErrorEventHandler OnDownloadError;

    private readonly string url, fileName, directory;
    private SynchronizationContext context;

    public ThunterDownload(string url, string fileName, string directory)
    {
        this.url = url; this.fileName = fileName; this.directory = directory;
    }

    public void start()
    {
        context = SynchronizationContext.Current;
        new Thread(Run) { IsBackground = true, Name = "ThunterDownload " + fileName }.Start();
    }

    private void Raise(Action action)
    {
        if (context != null) context.Post(_ => action(), null); else action();
    }

    private void Run()
    {
        string target = Path.Combine(directory ?? "", fileName), part = target + ".part";
        try
        {
            if (!string.IsNullOrEmpty(directory)) Directory.CreateDirectory(directory);
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.AllowAutoRedirect = true;
            request.UserAgent = "Mozilla/5.0";
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var input = response.GetResponseStream())
            using (var output = File.Create(part))
            {
                long total = response.ContentLength, received = 0, lastBytes = 0;
                var clock = Stopwatch.StartNew();
                long lastTick = 0;
                var buffer = new byte[64 * 1024];
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, n);
                    received += n;
                    long now = clock.ElapsedMilliseconds;
                    if (now - lastTick >= 200)
                    {
                        int speed = (int)Math.Min(int.MaxValue, (received - lastBytes) * 1000 / Math.Max(1, now - lastTick));
                        Report(total, received, speed, XL.DOWN_TASK_STATUS.TSC_DOWNLOAD);
                        lastTick = now; lastBytes = received;
                    }
                }
                if (total > 0 && received < total) throw new IOException("connection closed after " + received + " of " + total + " bytes");
                int average = (int)Math.Min(int.MaxValue, received * 1000 / Math.Max(1, clock.ElapsedMilliseconds));
                output.Close();
                if (File.Exists(target)) File.Delete(target);
                File.Move(part, target);
                Report(received, received, average, XL.DOWN_TASK_STATUS.TSC_COMPLETE);
            }
        }
        catch (Exception)
        {
            try { if (File.Exists(part)) File.Delete(part); } catch (IOException) { }
            Raise(() => OnDownloadError?.Invoke());
            return;
        }
        Raise(() => OnDownloadFinish?.Invoke(fileName));
    }

    private void Report(long total, long received, int speed, XL.DOWN_TASK_STATUS status)
    {
        float percent = total > 0 ? (float)((double)received / total) : 0f;
        Raise(() => OnDownloading?.Invoke(percent, speed, status, received));
    }
}
