// Stand-in for SQL Server: the program's T-SQL runs on an SQLite database file (Debian's
// libsqlite3 through Mono.Data.Sqlite). Only the forms SQLite lacks are rewritten at run time.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace EldeRen.Data
{
	/// <summary>The kinds of database error an error mask can let pass.</summary>
	public enum GxErrorKind
	{
		Other,
		NotFound,
		ObjectExists,
		Locked,
		DuplicateKey
	}

	public class GxDatabase
	{
		private const RegexOptions Sql = RegexOptions.IgnoreCase | RegexOptions.Singleline;
		private readonly string file;
		private SqliteConnection connection;

		public GxDatabase(string file)
		{
			this.file = file;
		}

		public SqliteConnection Connection
		{
			get
			{
				if (connection == null)
				{
					if (file == null)
					{
						throw new InvalidOperationException("No database file is set for the data store (setting Connection-Default-File)");
					}
					connection = new SqliteConnection("Data Source=" + file);
					connection.Open();
				}
				return connection;
			}
		}

		public void Close()
		{
			if (connection != null)
			{
				connection.Close();
				connection = null;
			}
		}

		/// <summary>The SQLite statements that do what the T-SQL statement does.</summary>
		public static List<string> Rewrite(string tsql)
		{
			string sql = tsql.Trim();
			sql = Regex.Replace(sql, @"\bNONCLUSTERED\s+", "", Sql);
			sql = Regex.Replace(sql, @"\(\s*MAX\s*\)", "", Sql);
			sql = Regex.Replace(sql, @"\bSCHEMA_NAME\s*\(\s*\d*\s*\)", "'dbo'", Sql);
			sql = Regex.Replace(sql, @"\bINFORMATION_SCHEMA\.TABLES\b", "(SELECT name AS TABLE_NAME, 'dbo' AS TABLE_SCHEMA FROM sqlite_master WHERE type = 'table')", Sql);
			sql = Regex.Replace(sql, @"\bINFORMATION_SCHEMA\.COLUMNS\b", "(SELECT m.name AS TABLE_NAME, 'dbo' AS TABLE_SCHEMA, c.name AS COLUMN_NAME FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table')", Sql);
			List<string> statements = new List<string>();
			Match match = Regex.Match(sql, @"^DROP\s+INDEX\s+(\S+)\s+ON\s+\S+$", Sql);
			if (match.Success)
			{
				statements.Add("DROP INDEX " + match.Groups[1].Value);
				return statements;
			}
			match = Regex.Match(sql, @"^ALTER\s+TABLE\s+\[?(\w+)\]?\s+ADD\s+PRIMARY\s+KEY\s*(\(.*\))$", Sql);
			if (match.Success)
			{
				// SQLite adds no key to a table that stands: a unique index keeps the key's rule.
				statements.Add("CREATE UNIQUE INDEX [PK_" + match.Groups[1].Value + "] ON [" + match.Groups[1].Value + "] " + match.Groups[2].Value);
				return statements;
			}
			match = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\S+)\s+ADD\s+(.*)$", Sql);
			if (match.Success)
			{
				foreach (string column in SplitList(match.Groups[2].Value))
				{
					statements.Add("ALTER TABLE " + match.Groups[1].Value + " ADD COLUMN " + column);
				}
				return statements;
			}
			statements.Add(sql);
			return statements;
		}

		/// <summary>sp_rename of a table ("[old]", "new") or of a column ("[table].old", "new",
		/// "COLUMN").</summary>
		public static string Rename(string objname, string newname, string objtype)
		{
			if (objtype != null && objtype.ToUpperInvariant() == "COLUMN")
			{
				int dot = objname.LastIndexOf('.');
				return "ALTER TABLE " + objname.Substring(0, dot) + " RENAME COLUMN [" + objname.Substring(dot + 1).Trim('[', ']') + "] TO [" + newname + "]";
			}
			return "ALTER TABLE " + objname + " RENAME TO [" + newname + "]";
		}

		public static GxErrorKind Classify(SqliteException e)
		{
			string message = e.Message.ToLowerInvariant();
			if (e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked || message.Contains("locked"))
			{
				return GxErrorKind.Locked;
			}
			if (message.Contains("no such"))
			{
				return GxErrorKind.NotFound;
			}
			if (message.Contains("already exists") || message.Contains("duplicate column") || message.Contains("already another"))
			{
				return GxErrorKind.ObjectExists;
			}
			if (message.Contains("unique constraint") || message.Contains("primary key must be unique"))
			{
				return GxErrorKind.DuplicateKey;
			}
			return GxErrorKind.Other;
		}

		/// <summary>Whether the mask lets an error of this kind pass.</summary>
		public static bool Masked(GxErrorMask mask, GxErrorKind kind)
		{
			return (kind == GxErrorKind.NotFound && (mask & GxErrorMask.GX_MASKNOTFOUND) != 0)
				|| (kind == GxErrorKind.ObjectExists && (mask & GxErrorMask.GX_MASKOBJEXIST) != 0)
				|| (kind == GxErrorKind.Locked && (mask & GxErrorMask.GX_MASKLOCKERR) != 0);
		}

		/// <summary>Splits "a type(1, 2) NULL , b type NULL" at the commas outside brackets.</summary>
		private static List<string> SplitList(string list)
		{
			List<string> parts = new List<string>();
			int depth = 0;
			int start = 0;
			for (int i = 0; i < list.Length; i++)
			{
				if (list[i] == '(')
				{
					depth++;
				}
				else if (list[i] == ')')
				{
					depth--;
				}
				else if (list[i] == ',' && depth == 0)
				{
					parts.Add(list.Substring(start, i - start).Trim());
					start = i + 1;
				}
			}
			parts.Add(list.Substring(start).Trim());
			return parts;
		}
	}
}
