/*
 * Saves and refills form input values for each page URL through the VB settings store. DomVisitor
 * scans a frame's DOM for the ids of the inputs in its first form. It stores each non-empty value
 * under the frame URL after passing it through 功能函数_新_.Protect, and then lists the saved ids under
 * record_ids. DomVisitor2 reads that list back for a URL, unprotects each value and writes it into
 * the element with that id. Nothing can be restored until DomVisitor has written record_ids for
 * that exact URL.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xilium.CefGlue;

namespace velronia
{
    internal static class 密码记录相关
    {
        public class SourceVisitor : CefStringVisitor
        {
            CefFrame frame;
            public SourceVisitor(CefFrame frame)
            {
                this.frame = frame;
            }
            protected override void Visit(string value)
            {
            }
        }
        // 从表单提取输入框的id，并保存其值
        public class DomVisitor : CefDomVisitor
        {
            private CefFrame frame;
            public DomVisitor(CefFrame frame)
            {
                this.frame = frame;
            }
            /// <summary>
            /// Assigned only when a form with inputs is found, and read only when the scan produced
            /// a non-empty id list.
            /// </summary>
            private Array arr;
            protected override void Visit(CefDomDocument document)
            {


                string str = "";
                // 提取表单的页面文档，用于提取id
                if (Strings.InStr(document.Body.ToString(), "<form") > 0)
                {
                    // Only the text between the first <form and the next </form> is scanned, so
                    // any later form on the page is ignored.
                    string form = Strings.Split(Strings.Split(document.Body.ToString(), "<form")[1], "</form>")[0];
                    // 提取表单是否存在input元素
                    if (Strings.InStr(form, "<input") > 0)
                    {
                        string[] temp = Strings.Split(form, "<input");
                        int NormalLoopTo2 = temp.Length - 1;
                        // The loop starts at 1 because temp[0] is the text before the first
                        // <input>; for example, a<input id="u"><input id="p"> splits into three
                        // parts and yields str "u,p".
                        for (int i = 1; i <= NormalLoopTo2; i++)
                        {
                            if (Strings.InStr(temp[i], "id=\"") > 0)
                            {
                                // Takes the text after the first id=" up to the next quote; an
                                // input without an id attribute contributes nothing.
                                string xx = Strings.Split(Strings.Split(temp[i], "id=\"")[1], "\"")[0];
                                if (Operators.CompareString(str, "", false) != 0)
                                {
                                    str = str + "," + xx;
                                }
                                else
                                {
                                    str = xx;
                                }
                            }
                        }
                        arr = Strings.Split(str, ",");
                    }
                }

                MessageBox.Show(str);

                if (Operators.CompareString(str, "", false) != 0)
                {
                    // 不要重复保存同一站点
                    if (Operators.CompareString(Interaction.GetSetting("ysbrowser", frame.Url, "record_ids", ""), "", false) != 0)
                    {
                        return;
                    }
                    // 保存之前获取元素的id
                    str = "";
                    // str is rebuilt here so that it holds only the ids whose live value is
                    // non-empty.
                    int NormalLoopTo4 = arr.Length - 1;
                    for (int i = 0; i <= NormalLoopTo4; i++)
                    {
                        // Each id is looked up again in the live DOM to read the value the element
                        // holds right now.
                        string SAVE_STR = document.GetElementById(Conversions.ToString(arr.GetValue(i))).Value;
                        if (Operators.CompareString(SAVE_STR, "", false) != 0)
                        {
                            MessageBox.Show(new string('*', SAVE_STR.Length));
                            Interaction.SaveSetting("ysbrowser", frame.Url, Conversions.ToString(arr.GetValue(i)), 功能函数_新_.Protect(SAVE_STR));
                            if (Operators.CompareString(str, "", false) != 0)
                            {
                                str = Conversions.ToString(Operators.ConcatenateObject(str + ",", arr.GetValue(i)));
                            }
                            else
                            {
                                str = Conversions.ToString(arr.GetValue(i));
                            }
                        }
                    }

                    if (Operators.CompareString(str, "", false) != 0)
                    {
                        // record_ids is written last, and only when at least one value was saved,
                        // so a page with all inputs empty leaves no entry and is scanned again on
                        // the next visit.
                        Interaction.SaveSetting("ysbrowser", frame.Url, "record_ids", str);
                    }
                }
            }
        }

        public class DomVisitor2 : CefDomVisitor
        {
            string url;
            public DomVisitor2(string url)
            {
                this.url = url;
            }
            protected override void Visit(CefDomDocument document)
            {
                // Without a record_ids entry for this exact URL nothing is filled in.
                if (Operators.CompareString(Interaction.GetSetting("ysbrowser", url, "record_ids", ""), "", false) != 0)
                {
                    Array ids = Strings.Split(Interaction.GetSetting("ysbrowser", url, "record_ids", ""), ",");
                    int NormalLoopTo = ids.Length - 1;
                    for (int i = 0; i <= NormalLoopTo; i++)
                    {
                        string str = 功能函数_新_.Unprotect(Interaction.GetSetting("ysbrowser", url, Conversions.ToString(ids.GetValue(i)), ""));
                        CefDomNode node = document.GetElementById(Conversions.ToString(ids.GetValue(i)));
                        // Ids whose element is missing from the current page are skipped.
                        if (node != null)
                        {
                            node.SetValue(str);
                        }
                    }
                }
            }
        }
    }
}
