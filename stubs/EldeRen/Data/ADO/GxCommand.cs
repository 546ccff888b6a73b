// Stand-in for the EldeRen .NET runtime: a statement a program runs on a data store's database,
// with the error mask that says which errors it lets pass.
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Mono.Data.Sqlite;

namespace EldeRen.Data.ADO
{
	/// <summary>Told of an error the mask does not let pass, before it is thrown.</summary>
	public delegate void GxErrorHandler(GxCommand command, Exception error);

	public class GxCommand
	{
		private readonly GxDatabase db;
		private readonly string stmt;
		private readonly GxErrorHandler errorHandler;
		private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		private GxErrorMask errorMask = GxErrorMask.GX_NOMASK;
		private CommandType commandType = CommandType.Text;
		private GxErrorKind status;

		public GxCommand(GxDatabase db, string stmt, IGxDataStore dataStore, int timeout, bool hold, bool cached, GxErrorHandler errorHandler)
		{
			this.db = db;
			this.stmt = stmt;
			this.errorHandler = errorHandler;
		}

		public GxErrorMask ErrorMask
		{
			get { return errorMask; }
			set { errorMask = value; }
		}

		public CommandType CommandType
		{
			get { return commandType; }
			set { commandType = value; }
		}

		/// <summary>The kind of the last error the mask let pass, or Other when there was none.</summary>
		public GxErrorKind Status
		{
			get { return status; }
		}

		public void AddParameter(string name, object value)
		{
			parameters[name] = value;
		}

		public void ExecuteStmt()
		{
			status = GxErrorKind.Other;
			List<string> statements;
			if (commandType == CommandType.StoredProcedure && stmt.Trim().ToLowerInvariant() == "sp_rename")
			{
				object objtype;
				parameters.TryGetValue("@objtype", out objtype);
				statements = new List<string>();
				statements.Add(GxDatabase.Rename((string)parameters["@objname"], (string)parameters["@newname"], (string)objtype));
			}
			else
			{
				statements = GxDatabase.Rewrite(stmt);
			}
			foreach (string sql in statements)
			{
				Run(sql);
			}
		}

		private void Run(string sql)
		{
			while (true)
			{
				try
				{
					using (SqliteCommand command = new SqliteCommand(sql, db.Connection))
					{
						command.ExecuteNonQuery();
					}
					return;
				}
				catch (SqliteException e)
				{
					GxErrorKind kind = GxDatabase.Classify(e);
					if (kind == GxErrorKind.Locked && (errorMask & GxErrorMask.GX_MASKLOOPLOCK) != 0)
					{
						Thread.Sleep(100);
						continue;
					}
					if (GxDatabase.Masked(errorMask, kind))
					{
						status = kind;
						return;
					}
					if (errorHandler != null)
					{
						errorHandler(this, e);
					}
					throw;
				}
			}
		}

		public void Drop()
		{
			parameters.Clear();
		}
	}
}
