// Placeholders for namespaces src/ imports but takes nothing from (EasyHook in src/功能函数_新_.Core.cs,
// ImageFill in src/主程序.Fields.cs, mode_IE in src/主程序.TabStrip.Copy.cs). Small replacement written from the callers in
// src/ because no registry serves the originals; each type exists only because a C# `using` of a
// namespace that holds no type is an error.
namespace EasyHook { /// <summary>Exists only because src/ imports EasyHook.</summary>
    public static class EasyHookPlaceholder { } }
namespace ImageFill { /// <summary>Exists only because src/ imports ImageFill.</summary>
    public static class ImageFillPlaceholder { } }
namespace mode_IE { /// <summary>Exists only because src/ imports mode_IE.</summary>
    public static class mode_IEPlaceholder { } }
