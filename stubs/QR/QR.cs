// Stands for QR.exe, the helper that sits beside the program and that the image menu's QR scan runs as
// QR.exe "<picture address>" "<file>.png". Small working replacement written from that call, since the
// helper is not to be had: it fetches the picture and writes it as a PNG file, which the program then
// reads with ZXing. Exit code 0 when the file is written, 1 otherwise.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;

internal static class QR
{
    private static int Main(string[] args)
    {
        try
        {
            using (var client = new WebClient())
            using (var stream = new MemoryStream(client.DownloadData(args[0])))
            using (var image = Image.FromStream(stream))
            {
                image.Save(args[1], ImageFormat.Png);
            }
            return 0;
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("QR: " + ex.Message);
            return 1;
        }
    }
}
