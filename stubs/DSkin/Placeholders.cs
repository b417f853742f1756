// Part of the DSkin stand-in: a small working replacement written from the callers in src/,
// because the real DSkin library is served by no registry.
// This file: namespaces that src/ only names in `using` directives. A C# using needs a namespace
// that holds at least one type, so each gets one empty public placeholder; nothing uses them.
namespace DSkin.Html { public static class NamespacePlaceholder { } }
namespace DSkin.Html.Core.Handlers { public static class NamespacePlaceholder { } }
namespace DSkin.Drawing { public static class NamespacePlaceholder { } }
namespace DSkin.Draw { public static class NamespacePlaceholder { } }
namespace DSkin.Accessibility { public static class NamespacePlaceholder { } }
namespace DSkin.Web { public static class NamespacePlaceholder { } }
namespace DSkin.ResBitmap { public static class NamespacePlaceholder { } }
namespace DSkin.DirectUI.Office { public static class NamespacePlaceholder { } }
namespace DSkin.DirectUI.Controls { public static class NamespacePlaceholder { } }
