using System;
using System.Data.SQLite;
using Microsoft.VisualBasic;

namespace velronia
{
    static class mod_缓存数据
    {
        public static Array sourceArr = null;
        static int isLoading = 0;
        public static object 加载下拉缓存(object obj)
        {
            object 加载下拉缓存 = default;
            // Loads only once. Once sourceArr is set, later calls do nothing, even with no rows.
            if (sourceArr == null) { 
            
            
            if (System.Threading.Interlocked.CompareExchange(ref isLoading, 1, 0) != 0)
            {
            }
            else
            {
                // History rows come first, then favourites. Each entry is url[]title and entries
                // are joined by [=]; two rows give "a[]A[=]b[]B", split into {"a[]A", "b[]B"}.
                功能函数_新_.MyThread(obj, (sender, e) =>
               {
                   isLoading = 1;
                   string data = "";
                   SQLiteDataReader result = null;
                   result = mod_历史记录.历史get();
                   while (result.Read())
                   {
                       string title = "";
                       string url = "";
                       url = result["url"].ToString();
                       title = result["name"].ToString();
                       if (data == "")
                       {
                           data = url + "[]" + title;
                       }
                       else
                       {
                           data = data + "[=]" + url + "[]" + title;
                       }  
                   }
                   result = mod_收藏夹.收藏get();
                   while (result.Read())
                   {
                       string title = "";
                       string url = "";
                       url = result["url"].ToString();
                       title = result["name"].ToString();
                       if (data == "")
                       {
                           data = url + "[]" + title;
                       }
                       else
                       {
                           data = data + "[=]" + url + "[]" + title;
                       }
                   }
                   // No rows give no entries: splitting an empty string would give one, with no "[]".
                   sourceArr = data == "" ? new string[0] : Strings.Split(data, "[=]");
                   isLoading = 0;
               });
            
            
            }

            }
            return 加载下拉缓存;
        }
    }
}
