using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
namespace velronia
{
	[StandardModule]
	internal sealed class mod_收藏夹
	{
		public static object 收藏add(string url, string name)
		{
			object result = null;
			// Unlike history, new-tab titles are accepted here; only blank and loading titles are
			// skipped. The write runs on the caller's thread.
			if (Strings.InStr(name, "正在加载...", CompareMethod.Binary) <= 0 & Operators.CompareString(Strings.Trim(name), "", false) != 0)
			{
				string arg_58_0 = "replace into data_favor(name,url,time) values(@p0,@p1,@p2)";
				mode_sqlite.setSQLite(arg_58_0, name, url, 功能函数_新_.toUnix(DateTime.Now).ToString());
				mod_缓存数据.sourceArr = null;
			}
			return result;
		}
		public static object 收藏del(string url)
		{
			mode_sqlite.setSQLite("delete from data_favor where url = @p0", url);
			// Drops the dropdown cache so the removed entry disappears.
			mod_缓存数据.sourceArr = null;
			object result = null;
			return result;
		}
		public static object 收藏modify(string url, string name)
		{
			object result = null;
			return result;
		}
		public static SQLiteDataReader 收藏get(mode_sqlite.mySQLiteHandler x)
		{
			return (SQLiteDataReader)mode_sqlite.getSQLite("select * from data_favor order by id asc", x);
		}
	}
}
