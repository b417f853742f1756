using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.CompilerServices;

namespace velronia
{
    // The helpers of 功能函数_新_ that the main window calls and src/功能函数_新_.Core.cs lacks.
    internal sealed partial class 功能函数_新_
    {
        // The text escaped for a URL or a form body.
        public static string Url(string text)
        {
            return Uri.EscapeDataString(text ?? "");
        }

        // Posts the form body and returns the reply as text, GBK like getCode2; "" when it fails.
        public static string GetUrlContent_POST(string url, string body)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.GetEncoding("GBK");
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return client.UploadString(url, body);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return "";
            }
        }

        // The text protected for the current user, as Base64, so that a saved password is not kept readable.
        public static string Protect(string text)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text ?? ""), null, DataProtectionScope.CurrentUser));
        }

        // The text that Protect saved; "" when the value is not one that Protect wrote for this user.
        public static string Unprotect(string text)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return "";
            }
        }

        // The image a Base64 text holds; null when the text is no image.
        public static Image Base64StringToImage(string base64)
        {
            try
            {
                return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64)));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return null;
            }
        }

        // Turns the \uXXXX escapes of a JSON reply into the characters they stand for.
        public static string Unicode2Chinese(string text)
        {
            return Regex.Replace(text ?? "", @"\\u([0-9a-fA-F]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }
    }
}
