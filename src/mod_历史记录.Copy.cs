using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
namespace velronia
{
	[StandardModule]
	internal sealed class mod_历史记录
	{
		public static object 历史add(string url, string name)
		{
			object result = null;
			// Each test gives 0 or -1, and the results are ORed together. The row is stored only
			// if instrArraySub returns zero for the url and the title is not blank, loading or a
			// new-tab page.
			if ((功能函数_新_.instrArraySub(公共变量.YSStringArr, url) | -((Strings.InStr(name, "正在加载...", CompareMethod.Binary) > 0) ? 1 : 0) | -((Operators.CompareString(Strings.Trim(name), "", false) == 0) ? 1 : 0) | -((Strings.InStr(name, "打开新的标签页", CompareMethod.Binary) > 0) ? 1 : 0) | -((Strings.InStr(name, "新标签页", CompareMethod.Binary) > 0) ? 1 : 0)) == 0)
			{
				string arg_B0_0 = "replace into data_history(name,url,time) values(@p0,@p1,@p2)";
			
				mode_sqlite.setSQLite(arg_B0_0, name, url, 功能函数_新_.toUnix(DateTime.Now).ToString());
				// Forces the dropdown cache to be rebuilt on the next load.
				mod_缓存数据.sourceArr = null;
			}
			return result;
		}

		public static object 历史del(string url)
		{
			mode_sqlite.setSQLite("delete from data_history where url = @p0", url);
			mod_缓存数据.sourceArr = null;
			object result = null;
			return result;
		}
		public static object 历史modify(string url, string name)
		{
			object result = null;
			return result;
		}
		public static SQLiteDataReader 历史get(mode_sqlite.mySQLiteHandler x)
		{
			// Newest first, which sets the order of history in the dropdown.
			return (SQLiteDataReader)mode_sqlite.getSQLite("select * from data_history order by time desc", x);
		}
	}
}
