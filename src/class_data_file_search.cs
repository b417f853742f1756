/*
 * Serializable, script-visible record of a file search that holds the last fetch time, a string
 * field for the date, and the list of paths, marked as a keyword-indexed collection.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;
using Xilium.CefGlue;
using velronia;
using velronia.My;

namespace velronia
{
    [Serializable]
    [SelectObject(IsCollection = true)]
    [Scriptable]
    public partial class class_data_file_search
    {
        // 最后抓取时间
        public DateTime date_year;

        public string date_year_str;

        // 项目名称
        [SelectObject(KeyWordIndex = 1, KeyWord = "项目")]
        public List<class_data_path> list_path = new List<class_data_path>();
    }
}
