// Build tool, run under Mono by the BlankResources target at the end of velronia.csproj (not part of the program):
//   mono BlankResources.exe <list> <output folder>
// Writes <output folder>/<name>.resources for each [name] of the list (resources/placeholders.txt), holding a blank
// placeholder for each key below it: a fully transparent 16x16 ARGB Bitmap, or a blank Icon if the key is followed by "Icon".
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Text;

static class BlankResources
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: BlankResources.exe <list> <output folder>");
            return 2;
        }
        string outDir = args[1];
        Directory.CreateDirectory(outDir);
        foreach (string old in Directory.GetFiles(outDir, "*.resources"))
            File.Delete(old);

        ResourceWriter writer = null;
        int lineNo = 0;
        foreach (string raw in File.ReadAllLines(args[0], Encoding.UTF8))
        {
            lineNo++;
            string line = raw.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
                continue;
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                if (writer != null)
                    writer.Close();
                writer = new ResourceWriter(Path.Combine(outDir, line.Substring(1, line.Length - 2) + ".resources"));
                continue;
            }
            string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (writer == null || parts.Length > 2 || (parts.Length == 2 && parts[1] != "Icon"))
            {
                Console.Error.WriteLine("{0}({1}): error: expected [name], key or \"key Icon\"", args[0], lineNo);
                return 1;
            }
            if (parts.Length == 2)
                writer.AddResource(parts[0], BlankIcon());
            else
                writer.AddResource(parts[0], new Bitmap(16, 16, PixelFormat.Format32bppArgb)); // starts fully transparent
        }
        if (writer != null)
            writer.Close();
        return 0;
    }

    // A 16x16 32-bit icon whose pixels are all transparent (alpha 0, AND mask set).
    static Icon BlankIcon()
    {
        const int size = 16, xor = size * size * 4, and = size * 4; // AND mask rows are padded to 32 bits
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        w.Write((short)0); w.Write((short)1); w.Write((short)1);               // ICONDIR: reserved, type icon, 1 image
        w.Write((byte)size); w.Write((byte)size); w.Write((byte)0); w.Write((byte)0); // ICONDIRENTRY: 16x16, no palette
        w.Write((short)1); w.Write((short)32); w.Write(40 + xor + and); w.Write(6 + 16); // planes, bpp, bytes, offset
        w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32); // BITMAPINFOHEADER
        w.Write(0); w.Write(xor + and); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
        w.Write(new byte[xor]);
        for (int i = 0; i < and; i++)
            w.Write((byte)0xFF);
        w.Flush();
        ms.Position = 0;
        return new Icon(ms);
    }
}
