using System;
using System.Collections.Generic;
using DSkin.DirectUI;
using Microsoft.VisualBasic;
using Xilium.CefGlue;
using Xilium.CefGlue.WindowsForms;
using Operators = Microsoft.VisualBasic.CompilerServices.Operators;
using ProjectData = Microsoft.VisualBasic.CompilerServices.ProjectData;

namespace velronia
{
    [Serializable]
    [Scriptable]
    public partial class class_data_browser_list
    {
        // 激活的浏览器ID
        public int active_Index;

        // 浏览器列表
        public List<class_data_browser> list = new List<class_data_browser>();
    }
}
