using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
namespace velronia
{
	[StandardModule]
	internal sealed class mod_缓存数据
	{
		public static Array sourceArr = null;
		private static int isLoading = 0;
		/// <summary>
		/// The cache is built on a background thread, and only when sourceArr is null and no load
		/// is running. The call returns before loading ends, so callers may still read null. Adding
		/// or deleting favourites and adding history set sourceArr to null, which forces a rebuild.
		/// </summary>
		public static object 加载下拉缓存(object obj)
		{
			object result = null;
			if (mod_缓存数据.sourceArr == null)
			{
				if (System.Threading.Interlocked.CompareExchange(ref mod_缓存数据.isLoading, 1, 0) == 0)
				{
					功能函数_新_.MyThread(RuntimeHelpers.GetObjectValue(obj), delegate(object a0, EventArgs a1)
					{
						mod_缓存数据.isLoading = 1;
						string left = "";
						mod_历史记录.历史get(delegate(SQLiteDataReader rd)
						{
							while (rd.Read())
							{
								string text3 = rd["url"].ToString();
								string text4 = rd["name"].ToString();
								if (Operators.CompareString(left, "", false) == 0)
								{
									left = text3 + "[]" + text4;
								}
								else
								{
									left = string.Concat(new string[]
									{
										left,
										"[=]",
										text3,
										"[]",
										text4
									});
								}
							}
							// 收藏夹
							mod_收藏夹.收藏get(delegate (SQLiteDataReader rd2)
                            {
                                while (rd2.Read())
                                {
                                    string text3 = rd2["url"].ToString();
                                    string text4 = rd2["name"].ToString();
                                    if (Operators.CompareString(left, "", false) == 0)
                                    {
                                        left = text3 + "[]" + text4;
                                    }
                                    else
                                    {
                                        left = string.Concat(new string[]
                                        {
                                            left,
                                            "[=]",
                                            text3,
                                            "[]",
                                            text4
                                        });
                                    }
                                }
                                // Each entry has the form "url[]name", and entries are joined by
                                // "[=]". For example, two rows give "a[]A[=]b[]B", which splits
                                // into {"a[]A","b[]B"}. History entries come first, newest first,
                                // followed by favourites in id order.
                                mod_缓存数据.sourceArr = Strings.Split(left, "[=]", -1, CompareMethod.Binary);
                                // The flag is cleared only after sourceArr is assigned.
                                mod_缓存数据.isLoading = 0;
                            });
						});
					}, null);
				}
			}
			return result;
		}
	}
}
