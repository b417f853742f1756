using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
namespace velronia
{
	[StandardModule]
	internal sealed class mod_恢复记录
	{
		public static object 恢复add(string url, string name)
		{
			object result = null;
			// Blank titles, loading titles and new-tab titles are not saved. The write runs on a
			// background thread.
			if (Strings.InStr(name, "正在加载...", CompareMethod.Binary) <= 0 & Operators.CompareString(Strings.Trim(name), "", false) != 0 & Strings.InStr(name, "打开新的标签页", CompareMethod.Binary) <= 0 & Strings.InStr(name, "新标签页", CompareMethod.Binary) <= 0)
			{
				功能函数_新_.MyThread(入口函数.主程序, delegate(object a0, EventArgs a1)
				{
                    string text = "replace into data_restore(name,url,time) values(@p0,@p1,@p2) ";
                    mode_sqlite.setSQLite(text, name, url, 功能函数_新_.toUnix(DateTime.Now).ToString());
				}, null);
			}
			return result;
		}
		public static object 恢复del(string url)
		{
			mode_sqlite.setSQLite("delete from data_restore where url = @p0", url);
			object result = null;
			return result;
		}
		public static SQLiteDataReader 恢复get(mode_sqlite.mySQLiteHandler x)
		{
			// Returns at most the 15 newest entries.
			return (SQLiteDataReader)mode_sqlite.getSQLite("select * from data_restore order by time desc limit 0,15", x);
		}
	}
}
