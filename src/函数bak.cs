// Helpers for fetching images from the web and saving them (page background, batch image download, QR scan).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;

namespace velronia
{
    internal static class 函数bak
    {
        // Joins a folder and a name that may start with a backslash ("\bkg.png").
        public static string addPath(string path, string name)
        {
            return Path.Combine(path, name.TrimStart('\\', '/'));
        }

        // The bytes at a URL (despite the name, not a string).
        public static byte[] DownLoadFileToString(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Proxy = null;
                return client.DownloadData(url);
            }
        }

        public static MemoryStream CreateNewImageFromBytes(byte[] bytes)
        {
            return new MemoryStream(bytes);
        }

        public static void SaveImageToDisk(Image image, string path)
        {
            image.Save(path, ImageFormat.Png);
        }

        // The file extension that fits the picture's first bytes; "jpg" when none is recognised.
        public static string getImgType(MemoryStream stream)
        {
            byte[] b = stream.ToArray();
            if (b.Length >= 4 && b[0] == 0x89 && b[1] == 0x50 && b[2] == 0x4E && b[3] == 0x47) return "png";
            if (b.Length >= 3 && b[0] == 0x47 && b[1] == 0x49 && b[2] == 0x46) return "gif";
            if (b.Length >= 2 && b[0] == 0x42 && b[1] == 0x4D) return "bmp";
            if (b.Length >= 12 && b[8] == 0x57 && b[9] == 0x45 && b[10] == 0x42 && b[11] == 0x50) return "webp";
            return "jpg";
        }

        // Upper-case hex digits, two per byte, no separators.
        public static string ByteaArrayToHexStr(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
