/*
 * Stores bookmarks in data_favor through mode_sqlite and clears mod_缓存数据.sourceArr after each add
 * or delete.
 */
using System;
using System.Data.SQLite;
using Microsoft.VisualBasic;
using static Microsoft.VisualBasic.CompilerServices.Operators;
using static Microsoft.VisualBasic.Strings;

namespace velronia
{
    internal static class mod_收藏夹
    {
        // 收藏add【---模拟原创】
        public static object 收藏add(string url, string name)
        {
            // Unlike history, only blank and loading titles are rejected; new-tab titles and
            // 公共变量.YSStringArr are not checked.
            if (InStr(name, "正在加载...") > 0 | CompareString(Strings.Trim(name), "", false) == 0)
            {
                return default;
            }

            string safeName = name.Replace("'", "''");
            string safeUrl = (url ?? "").Replace("'", "''");
            mode_sqlite.setSQLite($"replace into data_favor(name,url,time) values('{safeName}','{safeUrl}','{功能函数_新_.toUnix(DateTime.Now)}')");
            mod_缓存数据.sourceArr = null;
            return default;
        }

        // 收藏del【---模拟原创】
        public static object 收藏del(string url)
        {
            // Removes every bookmark whose URL matches exactly.
            mode_sqlite.setSQLite("delete from data_favor where url = '" + (url ?? "").Replace("'", "''") + "'");
            mod_缓存数据.sourceArr = null;
            return default;
        }

        // 收藏modify【---模拟原创】
        public static object 收藏modify(string url, string name)
        {
            return default;
        }

        // 收藏get【---模拟原创】
        public static SQLiteDataReader 收藏get()
        {
            // There is no order by, so rows come back in whatever order SQLite returns them.
            var reader = mode_sqlite.getSQLite("select * from data_favor");
            return reader;
        }
    }
}
