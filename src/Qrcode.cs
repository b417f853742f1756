// Makes the picture of a QR code for a text; ZXing.Net does the encoding.
using System.Drawing;
using ZXing;
using ZXing.QrCode;

namespace velronia
{
    internal static class Qrcode
    {
        public static Image Generate(string text, int height, int width)
        {
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Height = height, Width = width, Margin = 1, CharacterSet = "UTF-8" }
            };
            // A copy: the writer's own picture (resolution 0) is not drawn by Mono's picture box.
            return new Bitmap(writer.Write(text));
        }
    }
}
