// Named settings; downloadSetting.downloadPath is the folder for files the browser fetches itself.
namespace velronia
{
    internal static class 名称
    {
        internal static class downloadSetting
        {
            // Nothing sets it, so it stays empty and the QR scan falls back to the temp folder.
            public static string downloadPath = "";
        }
    }
}
