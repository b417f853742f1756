/*
 * Records visited pages in the SQLite table data_history through mode_sqlite and reads them back
 * newest first. Every change sets mod_缓存数据.sourceArr to null so that cached list is not reused
 * stale.
 */
using System;
using System.Data.SQLite;
using Microsoft.VisualBasic;
using static Microsoft.VisualBasic.CompilerServices.Operators;
using static Microsoft.VisualBasic.Strings;

namespace velronia
{
    internal static class mod_历史记录
    {
        // 历史add【---模拟原创】
        public static object 历史add(string url, string name)
        {
            // Skips URLs matched in 公共变量.YSStringArr, blank titles, and loading or new-tab
            // placeholder titles; the | operator evaluates every test.
            if (功能函数_新_.instrArraySub(公共变量.YSStringArr, url) != 0 | InStr(name, "正在加载...") > 0 | CompareString(Strings.Trim(name), "", false) == 0 | InStr(name, "打开新的标签页") > 0 | InStr(name, "新标签页") > 0)
            {
                return default;
            }

            // Quotes are doubled because values are pasted into SQL string literals; replace into
            // overwrites a row only where a unique constraint on the table matches.
            string safeName = name.Replace("'", "''");
            string safeUrl = (url ?? "").Replace("'", "''");
            mode_sqlite.setSQLite($"replace into data_history(name,url,time) values('{safeName}','{safeUrl}','{功能函数_新_.toUnix(DateTime.Now)}')");
            mod_缓存数据.sourceArr = null;
            return default;
        }

        // 历史del【---模拟原创】
        public static object 历史del(string url)
        {
            mode_sqlite.setSQLite("delete from data_history where url = '" + (url ?? "").Replace("'", "''") + "'");
            mod_缓存数据.sourceArr = null;
            return default;
        }

        // 历史modify【---模拟原创】
        public static object 历史modify(string url, string name)
        {
            return default;
        }

        // 历史get【---模拟原创】
        // 按照时间倒序取出
        public static SQLiteDataReader 历史get()
        {
            // The reader is returned open, so the caller must close it.
            var reader = mode_sqlite.getSQLite("select * from data_history order by time desc");
            return reader;
        }
    }
}
