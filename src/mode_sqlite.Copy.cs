using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace velronia
{
    class mode_sqlite
    {
        /// <summary>
        /// Returns a reader over an open connection to data.db beside the executable; null if
        /// opening or querying throws.
        /// </summary>
        public static SQLiteDataReader getSQLite(string sql)
        {
            SQLiteDataReader getSQLite = default;
            try
            {
                SQLiteConnection sqliteConnection = null;
                string connStr = "Data Source =" + Application.StartupPath + "/data.db";
                sqliteConnection = new SQLiteConnection(connStr);
                sqliteConnection.Open();
                SQLiteCommand sqliteCommand = new SQLiteCommand(sql, sqliteConnection);
                SQLiteDataReader sqlDataReader = sqliteCommand.ExecuteReader(CommandBehavior.CloseConnection);
                getSQLite = sqlDataReader;
            }
            catch (Exception ex)
            {
            }

            return getSQLite;
        }

        /// <summary>
        /// Runs the statement without an explicit transaction; any exception is swallowed, and the
        /// result is always null.
        /// </summary>
        public static object setSQLite2(string sql)
        {
            object setSQLite2 = default;
            try
            {
                SQLiteConnection sqliteConnection = null;
                SQLiteTransaction sqliteTransaction = null;
                string connStr = "Data Source =" + Application.StartupPath + "/data.db";
                using (sqliteConnection = new SQLiteConnection(connStr))
                {
                    sqliteConnection.Open();
                    SQLiteCommand sqliteCommand = new SQLiteCommand(sql, sqliteConnection);
                    sqliteCommand.ExecuteNonQuery();
                    sqliteConnection.Close();
                }
            }
            catch (Exception ex)
            {
            }
            return setSQLite2;
        }

        /// <summary>
        /// Runs the statement inside one transaction; exceptions propagate, and an uncommitted
        /// transaction is rolled back on dispose. Always returns null.
        /// </summary>
        public static object setSQLite(string sql)
        {
            object setSQLite = default;

            using (SQLiteConnection sqliteConnection = new SQLiteConnection("Data Source=" + Application.StartupPath + "/data.db"))
            {
                sqliteConnection.Open();
                using (SQLiteCommand sqliteCommand = new SQLiteCommand(sqliteConnection))
                {
                    using (SQLiteTransaction sqliteTransaction = sqliteConnection.BeginTransaction())
                    {
                        sqliteCommand.CommandText = sql;
                        sqliteCommand.ExecuteNonQuery();
                        sqliteTransaction.Commit();
                    }
                }
                sqliteConnection.Close();
            }
            return setSQLite;
        }
    }
}
