/*
 * Keeps a list of recently closed pages in data_restore for reopening, trimmed to about fifty
 * rows, and returns the newest fifteen.
 */
using System;
using System.Data.SQLite;
using Microsoft.VisualBasic;
using static Microsoft.VisualBasic.CompilerServices.Operators;
using static Microsoft.VisualBasic.Conversion;
using static Microsoft.VisualBasic.Strings;

namespace velronia
{
    internal static class mod_恢复记录
    {
        // 恢复add【---模拟原创】
        public static object 恢复add(string url, string name)
        {
            if (InStr(name, "正在加载...") > 0 | CompareString(Strings.Trim(name), "", false) == 0 | InStr(name, "打开新的标签页") > 0 | InStr(name, "新标签页") > 0)
            {
                return default;
            }
            // The count, trim and insert run inside the handler given to 功能函数_新_.MyThread, and
            // 恢复add returns immediately afterwards.
            功能函数_新_.MyThread(入口函数.主程序, (sender, e) =>
            {
                var reader = mode_sqlite.getSQLite("select count(*) from data_restore");
                while (reader.Read())
                {
                    // At most one trim per call, and it removes every row sharing the oldest time:
                    // with 51 rows one goes, then the insert makes 51 again, so the table stays
                    // near 51.
                    if (Val(reader[0].ToString()) > 50)
                    {
                        mode_sqlite.setSQLite("delete from data_restore where time = (select min(time) from data_restore)");
                    }
                }
                // The count reader is closed before the insert is issued.
                reader.Close();

                string safeName = name.Replace("'", "''");
                string safeUrl = (url ?? "").Replace("'", "''");
                mode_sqlite.setSQLite($"replace into data_restore(name,url,time) values('{safeName}','{safeUrl}','{功能函数_新_.toUnix(DateTime.Now)}') ");
            });
            return default;
        }

        // 恢复del【---模拟原创】
        public static object 恢复del(string url)
        {
            mode_sqlite.setSQLite("delete from data_restore where url = '" + (url ?? "").Replace("'", "''") + "'");
            return default;
        }

        // 恢复get【---模拟原创】
        // 按照时间倒序取出15条记录
        public static SQLiteDataReader 恢复get()
        {
            // limit 0,15 means offset 0 and at most 15 rows, newest first.
            var reader = mode_sqlite.getSQLite("select * from data_restore order by time desc limit 0,15");
            return reader;
        }
    }
}
