// Stand-in for the program's web-service server, which ran over SQL Server and cannot be had.
// This in-process service does the same work on SQLite: select with the caller's condition, save a
// DataSet's changes (new string keys, TimeStamp counters), run raw SQL, log exceptions, server time.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace DormeVan.Server
{
	public class Service
	{
		readonly string dataFile;

		/// <summary>Opens the data file; a missing one is created from schema.sql and data.sql in dbFolder.</summary>
		public Service(string dataFile, string dbFolder)
		{
			this.dataFile = dataFile;
			if (File.Exists(dataFile)) return;
			using (SqliteConnection conn = Open())
			using (SqliteCommand cmd = conn.CreateCommand())
			{
				cmd.CommandText = File.ReadAllText(Path.Combine(dbFolder, "schema.sql")) + File.ReadAllText(Path.Combine(dbFolder, "data.sql"));
				cmd.ExecuteNonQuery();
			}
		}

		SqliteConnection Open()
		{
			SqliteConnection conn = new SqliteConnection("Data Source=" + dataFile);
			conn.Open();
			return conn;
		}

		/// <summary>SELECT * FROM table with the caller's condition ("WHERE ..."); the result table is named after the table.</summary>
		public DataSet GetByCondition(string table, string condition, params object[] values)
		{
			return GetDataSetBySQLCmd("SELECT * FROM " + table + " " + condition, table, values);
		}

		/// <summary>Runs a query; values are its parameters @p0, @p1, ...</summary>
		public DataSet GetDataSetBySQLCmd(string sql, string tableName, params object[] values)
		{
			DataSet ds = new DataSet();
			using (SqliteConnection conn = Open())
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, conn))
			{
				for (int i = 0; i < values.Length; i++) adapter.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
				adapter.Fill(ds, tableName);
			}
			foreach (DataTable dt in ds.Tables) TimeStampToBytes(dt);
			return ds;
		}

		public int ExecSqlCommand(string sql)
		{
			using (SqliteConnection conn = Open())
			using (SqliteCommand cmd = new SqliteCommand(sql, conn))
				return cmd.ExecuteNonQuery();
		}

		/// <summary>SQL Server hands rowversion back as 8 bytes; the stand-in keeps a counter and does the same.</summary>
		static void TimeStampToBytes(DataTable dt)
		{
			DataColumn col = dt.Columns["TimeStamp"];
			if (col == null || col.DataType == typeof(byte[])) return;
			int ordinal = col.Ordinal;
			DataColumn bytes = new DataColumn("TimeStamp_", typeof(byte[]));
			dt.Columns.Add(bytes);
			foreach (DataRow row in dt.Rows)
			{
				long n = row[col] == DBNull.Value ? 0 : Convert.ToInt64(row[col]);
				byte[] b = BitConverter.GetBytes(n);
				if (BitConverter.IsLittleEndian) Array.Reverse(b);
				row[bytes] = b;
			}
			dt.Columns.Remove(col);
			bytes.ColumnName = "TimeStamp";
			bytes.SetOrdinal(ordinal);
			dt.AcceptChanges();
		}

		/// <summary>
		/// Saves the changes of every table of the sets in one transaction. An added row with an empty key
		/// gets a new one, and that key goes into the empty column of its name in the later sets' added rows
		/// (a partner's CoagentID into its contacts, a role's RoleID into its RoleDef rows).
		/// </summary>
		public void Save(params DataSet[] sets)
		{
			Dictionary<string, string> keys = new Dictionary<string, string>();
			using (SqliteConnection conn = Open())
			using (SqliteTransaction tran = conn.BeginTransaction())
			{
				foreach (DataSet ds in sets)
				{
					if (ds == null) continue;
					Dictionary<string, string> savedKeys = new Dictionary<string, string>();
					foreach (DataTable dt in ds.Tables)
					{
						if (dt.GetChanges() == null) continue;
						List<string> key;
						List<string> columns = TableColumns(conn, dt.TableName, out key);
						foreach (DataRow row in dt.Rows)
						{
							if (row.RowState == DataRowState.Unchanged) continue;
							if (row.RowState == DataRowState.Added)
								foreach (KeyValuePair<string, string> k in keys)
									if (dt.Columns.Contains(k.Key) && Convert.ToString(row[k.Key]) == "") row[k.Key] = k.Value;
							SaveRow(conn, dt.TableName, columns, key, row);
							if (row.RowState != DataRowState.Deleted && key.Count == 1) savedKeys[key[0]] = Convert.ToString(row[key[0]]);
						}
					}
					foreach (KeyValuePair<string, string> k in savedKeys) keys[k.Key] = k.Value;
				}
				tran.Commit();
			}
			foreach (DataSet ds in sets) if (ds != null) ds.AcceptChanges();
		}

		/// <summary>The table's columns, and in key its primary key (its first column when it declares none).</summary>
		static List<string> TableColumns(SqliteConnection conn, string table, out List<string> key)
		{
			List<string> columns = new List<string>();
			SortedList<long, string> pk = new SortedList<long, string>();
			using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(" + table + ")", conn))
			using (SqliteDataReader r = cmd.ExecuteReader())
				while (r.Read())
				{
					columns.Add(r.GetString(1));
					if (r.GetInt64(5) > 0) pk.Add(r.GetInt64(5), r.GetString(1));
				}
			if (columns.Count == 0) throw new DataException("Invalid object name '" + table + "'.");
			key = pk.Count > 0 ? new List<string>(pk.Values) : new List<string>(new string[] { columns[0] });
			return columns;
		}

		static void SaveRow(SqliteConnection conn, string table, List<string> columns, List<string> key, DataRow row)
		{
			using (SqliteCommand cmd = conn.CreateCommand())
			{
				List<string> where = new List<string>();
				if (row.RowState != DataRowState.Added)
					for (int i = 0; i < key.Count; i++)
					{
						where.Add(key[i] + "=@k" + i);
						cmd.Parameters.AddWithValue("@k" + i, row[key[i], DataRowVersion.Original]);
					}
				if (row.RowState == DataRowState.Deleted)
				{
					cmd.CommandText = "DELETE FROM " + table + " WHERE " + string.Join(" AND ", where.ToArray());
					cmd.ExecuteNonQuery();
					return;
				}
				if (row.RowState == DataRowState.Added && key.Count == 1 && Convert.ToString(row[key[0]]) == "")
					row[key[0]] = NewKey(conn, table, key[0]);
				List<string> names = new List<string>();
				foreach (string c in columns)
					if (row.Table.Columns.Contains(c) && c != "TimeStamp")
					{
						names.Add(c);
						object v = row[c];
						cmd.Parameters.AddWithValue("@p" + names.Count, v is bool ? ((bool)v ? 1 : 0) : v);
					}
				if (columns.Contains("TimeStamp"))
				{
					names.Add("TimeStamp");
					cmd.Parameters.AddWithValue("@p" + names.Count, NextTimeStamp(conn, table));
				}
				if (row.RowState == DataRowState.Added)
				{
					List<string> ps = new List<string>();
					for (int i = 1; i <= names.Count; i++) ps.Add("@p" + i);
					cmd.CommandText = "INSERT INTO " + table + " (" + string.Join(",", names.ToArray()) + ") VALUES (" + string.Join(",", ps.ToArray()) + ")";
				}
				else
				{
					List<string> sets = new List<string>();
					for (int i = 0; i < names.Count; i++) sets.Add(names[i] + "=@p" + (i + 1));
					cmd.CommandText = "UPDATE " + table + " SET " + string.Join(",", sets.ToArray()) + " WHERE " + string.Join(" AND ", where.ToArray());
				}
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>A new key for the table's first column, never handed out before.</summary>
		public string NextKey(string table)
		{
			List<string> key;
			using (SqliteConnection conn = Open())
				return NewKey(conn, table, TableColumns(conn, table, out key)[0]);
		}

		static string NewKey(SqliteConnection conn, string table, string key)
		{
			using (SqliteCommand cmd = conn.CreateCommand())
			{
				cmd.CommandText = "INSERT OR IGNORE INTO KeySeq (TableName, LastID) VALUES (@t, 0);"
					+ "UPDATE KeySeq SET LastID = MAX(LastID, (SELECT IFNULL(MAX(CAST(" + key + " AS INTEGER)),0) FROM " + table + ")) + 1 WHERE TableName=@t;"
					+ "SELECT LastID FROM KeySeq WHERE TableName=@t";
				cmd.Parameters.AddWithValue("@t", table);
				return Convert.ToString(cmd.ExecuteScalar());
			}
		}

		static long NextTimeStamp(SqliteConnection conn, string table)
		{
			using (SqliteCommand cmd = new SqliteCommand("SELECT IFNULL(MAX(TimeStamp),0)+1 FROM " + table, conn))
				return Convert.ToInt64(cmd.ExecuteScalar());
		}

		/// <summary>Appends the client's exception text to the log beside the data file.</summary>
		public void ReportException(string text)
		{
			File.AppendAllText(Path.ChangeExtension(dataFile, ".log"), DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
		}

		public DateTime GetSysTime() { return DateTime.Now; }
	}
}
