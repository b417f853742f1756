using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Windows.Forms;
namespace velronia
{
	[StandardModule]
	internal sealed class mode_sqlite
	{

        public delegate void mySQLiteHandler(SQLiteDataReader rd);

		// data.db beside the program holds these tables, made on first use when the file is new.
		// Write-ahead logging lets a write go on while the readers that getSQLite(sql) hands out
		// are still open.
		static mode_sqlite()
		{
			using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + Application.StartupPath + "/data.db"))
			{
				connection.Open();
				new SQLiteCommand("pragma journal_mode=wal", connection).ExecuteNonQuery();
			}
			setSQLite("create table if not exists data_favor(id integer primary key autoincrement, name text, url text unique, time integer);" +
				"create table if not exists data_history(id integer primary key autoincrement, name text, url text unique, time integer);" +
				"create table if not exists data_restore(id integer primary key autoincrement, name text, url text unique, time integer);" +
				"create table if not exists data_download(id integer primary key autoincrement, fullpath text, status text);");
		}
		/// <summary>
		/// Each call opens its own connection to data.db in the startup folder. The reader, command
		/// and connection are disposed as soon as x returns, so x must do all its reading inside
		/// the callback.
		/// </summary>
		public static object getSQLite(string sql, mode_sqlite.mySQLiteHandler x)
		{
			object result = null;
			SQLiteConnection sqliteConnection = new SQLiteConnection("Data Source =" + Application.StartupPath + "/data.db");
			try
			{
				sqliteConnection.Open();
				string selectSQL = sql;
				SQLiteCommand sqliteCommand = new SQLiteCommand(selectSQL, sqliteConnection);
				try
				{
					SQLiteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
					try
					{
						x(sqliteDataReader);
					}
					finally
					{
                        if (sqliteDataReader != null)
                        {
                            sqliteDataReader.Dispose();
                        }
					}
				}
				finally
				{
					if (sqliteCommand != null)
					{
						sqliteCommand.Dispose();
					}
				}
			}
			finally
			{
				if (sqliteConnection != null)
				{
					sqliteConnection.Dispose();
				}
			}
			return result;
		}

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
                SQLiteDataReader sqlDataReader = sqliteCommand.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                getSQLite = sqlDataReader;
            }
            catch (Exception ex)
            {
            }

            return getSQLite;
        }

		public static object setSQLite(string sql)
		{
			// Use this overload for statements with no placeholders.
			return mode_sqlite.setSQLite(sql, new object[0]);
		}

		public static object setSQLite(string sql, params object[] args)
		{
			object result = null;
			SQLiteConnection sqliteConnection = new SQLiteConnection("Data Source=" + Application.StartupPath + "/data.db");
			try
			{
				sqliteConnection.Open();
				Stopwatch stopwatch = new Stopwatch();
				stopwatch.Start();
				SQLiteCommand cmd = new SQLiteCommand(sql, sqliteConnection);
				if (args != null)
				{
					for (int i = 0; i < args.Length; i++)
					{
						cmd.Parameters.AddWithValue("@p" + i, args[i]);
					}
				}
				SQLiteTransaction sqliteTransaction;
				try
				{
					sqliteTransaction = sqliteConnection.BeginTransaction();
					try
					{
						cmd.ExecuteNonQuery();
						sqliteTransaction.Commit();
					}
					finally
					{
						if (sqliteTransaction != null)
						{
							sqliteTransaction.Dispose();
						}
					}
				}
				finally
				{
					if (cmd != null)
					{
						cmd.Dispose();
					}
				}
				string text = "{0} seconds with one transaction.";
				TimeSpan timeSpan = stopwatch.Elapsed;
				Console.WriteLine(text, timeSpan.TotalSeconds);
				sqliteConnection.Close();
			}
			finally
			{
				if (sqliteConnection != null)
				{
					sqliteConnection.Dispose();
				}
			}
			return result;
		}
	}
}
