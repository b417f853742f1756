/*
 * Checks the favourites, history, closed-page and download tables through the same module calls
 * the program makes, on the data.db file the program opens. The constructor empties all four
 * tables, so each test sees only the rows it adds, and tests in the "data.db" collection run one
 * after another. Column drains a reader into a list of strings and closes it; the other test
 * classes use it too.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Threading;
using Xunit;

namespace velronia.Tests
{
    // The data layer as the program calls it: data.db beside the program (out/, where the runner sits).
    [Collection("data.db")]
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            foreach (string table in new[] { "data_favor", "data_history", "data_restore", "data_download" })
            {
                mode_sqlite.setSQLite("delete from " + table);
            }
        }

        internal static List<string> Column(SQLiteDataReader reader, string column)
        {
            var values = new List<string>();
            while (reader.Read())
            {
                // ToString turns a null column value, which comes back as DBNull, into an empty
                // string.
                values.Add(reader[column].ToString());
            }
            // The reader is closed here, so each call needs a fresh reader from a new query.
            reader.Close();
            return values;
        }

        [Fact]
        public void FavouriteIsAddedListedAndDeletedOncePerAddress()
        {
            mod_收藏夹.收藏add("http://a.test/", "A");
            mod_收藏夹.收藏add("http://a.test/", "A again");
            mod_收藏夹.收藏add("http://b.test/it's", "B");
            // Adding the same address again leaves one row carrying the newer name, so A again is
            // listed; the apostrophe in the second address must survive the insert.
            Assert.Equal(new[] { "A again", "B" }, Column(mod_收藏夹.收藏get(), "name"));
            mod_收藏夹.收藏del("http://b.test/it's");
            Assert.Equal(new[] { "http://a.test/" }, Column(mod_收藏夹.收藏get(), "url"));
        }

        [Fact]
        public void PageStillLoadingOrWithoutTitleIsNotStored()
        {
            // A title of 正在加载... or only spaces is refused for favourites, and 新标签页 for history.
            mod_收藏夹.收藏add("http://a.test/", "正在加载...");
            mod_收藏夹.收藏add("http://b.test/", "  ");
            mod_历史记录.历史add("http://c.test/", "新标签页");
            Assert.Empty(Column(mod_收藏夹.收藏get(), "url"));
            Assert.Empty(Column(mod_历史记录.历史get(), "url"));
        }

        [Fact]
        public void VisitedPageIsFoundInHistory()
        {
            mod_历史记录.历史add("http://a.test/", "A");
            Assert.Equal(new[] { "http://a.test/" }, Column(mod_历史记录.历史get(), "url"));
            mod_历史记录.历史del("http://a.test/");
            Assert.Empty(Column(mod_历史记录.历史get(), "url"));
        }

        [Fact]
        public void DeletedHistoryEntryIsNoLongerOfferedByTheDropdownCache()
        {
            mod_历史记录.历史add("http://a.test/", "A");
            mod_缓存数据.sourceArr = null;
            mod_缓存数据.加载下拉缓存(null);
            MainWindow.Wait(() => mod_缓存数据.sourceArr != null);
            Assert.True(System.Array.IndexOf(mod_缓存数据.sourceArr, "http://a.test/[]A") >= 0);
            mod_历史记录.历史del("http://a.test/");
            mod_缓存数据.加载下拉缓存(null);
            MainWindow.Wait(() => mod_缓存数据.sourceArr != null);
            Assert.Equal(-1, System.Array.IndexOf(mod_缓存数据.sourceArr, "http://a.test/[]A"));
        }

        [Fact]
        public void ClosedPagesAreReadBackNewestFirst()
        {
            // The old row gets time 100 so the new one is the newer; the loop polls up to 100
            // times 50 ms, about 5 s, until both rows can be read back.
            mode_sqlite.setSQLite("insert into data_restore(name,url,time) values(@p0,@p1,@p2)", "Old", "http://old.test/", 100);
            mod_恢复记录.恢复add("http://new.test/", "New");
            for (int i = 0; i < 100 && Column(mod_恢复记录.恢复get(), "url").Count < 2; i++)
            {
                Thread.Sleep(50);
            }
            Assert.Equal(new[] { "New", "Old" }, Column(mod_恢复记录.恢复get(), "name"));
        }
    }
}
