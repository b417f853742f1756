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
