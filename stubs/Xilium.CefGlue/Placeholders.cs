// Part of the browser-engine stand-in, written from the callers in src/, because no real Chromium
// engine can run here. It holds namespaces src/ only imports, and the helpers src/ uses beside
// CefGlue (ScriptableAttribute, SelectObjectAttribute, CefJavaScriptEx), reachable through
// `using Xilium.CefGlue;` as the callers expect.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace Xilium.CefGlue.WindowsForms
{
    /// <summary>Placeholder: src/ imports this namespace but uses nothing from it (its CefWebBrowser
    /// is the project's own velronia.Xilium.CefGlue.Demo one, so no CefWebBrowser is declared here).</summary>
    public static class WindowsFormsNamespace { }
}

namespace Xilium.CefGlue.Demo.Handlers
{
    /// <summary>Placeholder: src/主程序.TabStrip.Copy.cs imports this namespace but uses nothing from it.</summary>
    public static class HandlersNamespace { }
}

namespace Xilium.CefGlue
{
    /// <summary>Marks a class whose objects are handed to page script. Only a marker.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class ScriptableAttribute : Attribute { }

    /// <summary>Marks a class as a collection or a member as the keyword column of a selection. Only a marker.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class SelectObjectAttribute : Attribute
    {
        public bool IsCollection { get; set; }
        public int KeyWordIndex { get; set; }
        public string KeyWord { get; set; }
    }

    public static class CefJavaScriptEx
    {
        /// <summary>
        /// "var name = {...};" where the object literal holds obj's public fields and readable
        /// properties, as JSON-like values (strings quoted and escaped, numbers invariant, lists as
        /// arrays, other objects nested up to a few levels, null as null); then each public method of obj's own
        /// class, as a member of it that calls a native function of that name, which the extension's handler answers.
        /// </summary>
        public static string CreateJsCodeByObject(object obj, string name)
        {
            var sb = new StringBuilder("var ").Append(name).Append(" = ");
            Write(sb, obj, 0);
            sb.Append(";");
            foreach (var m in obj.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
            {
                if (m.IsSpecialName) continue;
                string args = string.Join(", ", Array.ConvertAll(m.GetParameters(), p => p.Name));
                sb.Append('\n').Append(name).Append('.').Append(m.Name).Append(" = function (").Append(args).Append(") { native function ")
                    .Append(m.Name).Append("(); return ").Append(m.Name).Append('(').Append(args).Append("); };");
            }
            return sb.ToString();
        }

        private static void Write(StringBuilder sb, object v, int depth)
        {
            if (v == null || v is DBNull) { sb.Append("null"); return; }
            if (v is bool) { sb.Append((bool)v ? "true" : "false"); return; }
            if (v is string || v is char || v is Guid || v is Enum) { Quote(sb, v.ToString()); return; }
            if (v is DateTime) { Quote(sb, ((DateTime)v).ToString("o", CultureInfo.InvariantCulture)); return; }
            if (v is IConvertible) { sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture)); return; }
            if (depth > 4) { sb.Append("null"); return; }
            if (v is IEnumerable)
            {
                sb.Append('['); bool first = true;
                foreach (var item in (IEnumerable)v) { if (!first) sb.Append(','); first = false; Write(sb, item, depth + 1); }
                sb.Append(']'); return;
            }
            sb.Append('{'); bool f = true;
            foreach (var m in v.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                object val;
                if (m is FieldInfo) val = ((FieldInfo)m).GetValue(v);
                else if (m is PropertyInfo && ((PropertyInfo)m).CanRead && ((PropertyInfo)m).GetIndexParameters().Length == 0)
                    try { val = ((PropertyInfo)m).GetValue(v, null); } catch (TargetInvocationException) { val = null; }
                else continue;
                if (!f) sb.Append(','); f = false;
                Quote(sb, m.Name); sb.Append(':'); Write(sb, val, depth + 1);
            }
            sb.Append('}');
        }

        private static void Quote(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default: if (c < ' ' || c == '\u2028' || c == '\u2029') sb.Append("\\u").Append(((int)c).ToString("x4")); else sb.Append(c); break;
                }
            }
            sb.Append('"');
        }
    }
}
