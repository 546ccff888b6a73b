// Stand-in for the EldeRen .NET runtime: the cursors a data-store provider runs. A ForEachCursor
// reads rows one at a time into the program's buffers (status 101 past the last row); an
// UpdateCursor runs a statement that returns none (status 1 when a duplicate key refused it).
using System;
using System.Threading;
using EldeRen.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace EldeRen.Data.NTier
{
	public interface ICursor
	{
		void Execute(GxDatabase db, IDataStoreHelper helper, int index, object[] parms, object[] buf);
		void ReadNext();
		int Status { get; }
		void Close();
	}

	public abstract class Cursor : ICursor
	{
		public const int EOF = 101;
		protected readonly CursorDef def;
		protected int status;
		protected SqliteCommand command;

		protected Cursor(CursorDef def)
		{
			this.def = def;
		}

		public int Status
		{
			get { return status; }
		}

		public abstract void Execute(GxDatabase db, IDataStoreHelper helper, int index, object[] parms, object[] buf);

		public virtual void ReadNext()
		{
		}

		public virtual void Close()
		{
			if (command != null)
			{
				command.Dispose();
				command = null;
			}
		}

		protected void Prepare(GxDatabase db, IDataStoreHelper helper, int index, object[] parms)
		{
			Close();
			command = new SqliteCommand(GxDatabase.Rewrite(def.Stmt)[0], db.Connection);
			FieldSetter setter = new FieldSetter(command, def.ParmDefs);
			if (parms != null)
			{
				helper.setParameters(index, setter, parms);
			}
		}

		/// <summary>Runs the step, waiting out locks under GX_MASKLOOPLOCK; an error the mask
		/// lets pass gives false.</summary>
		protected bool Run(Action step)
		{
			while (true)
			{
				try
				{
					step();
					return true;
				}
				catch (SqliteException e)
				{
					GxErrorKind kind = GxDatabase.Classify(e);
					if (kind == GxErrorKind.Locked && (def.ErrorMask & GxErrorMask.GX_MASKLOOPLOCK) != 0)
					{
						Thread.Sleep(100);
						continue;
					}
					if (GxDatabase.Masked(def.ErrorMask, kind))
					{
						return false;
					}
					if (kind == GxErrorKind.DuplicateKey && this is UpdateCursor)
					{
						status = 1;
						return false;
					}
					throw;
				}
			}
		}
	}

	public class ForEachCursor : Cursor
	{
		private SqliteDataReader reader;
		private IDataStoreHelper helper;
		private int index;
		private object[] buf;

		public ForEachCursor(CursorDef def) : base(def)
		{
		}

		public override void Execute(GxDatabase db, IDataStoreHelper helper, int index, object[] parms, object[] buf)
		{
			Prepare(db, helper, index, parms);
			this.helper = helper;
			this.index = index;
			this.buf = buf;
			status = EOF;
			if (Run(delegate { reader = command.ExecuteReader(); }))
			{
				ReadNext();
			}
		}

		public override void ReadNext()
		{
			if (reader != null && reader.Read())
			{
				status = 0;
				helper.getResults(index, new FieldGetter(reader), buf);
			}
			else
			{
				status = EOF;
			}
		}

		public override void Close()
		{
			if (reader != null)
			{
				reader.Dispose();
				reader = null;
			}
			base.Close();
		}
	}

	public class UpdateCursor : Cursor
	{
		public UpdateCursor(CursorDef def) : base(def)
		{
		}

		public override void Execute(GxDatabase db, IDataStoreHelper helper, int index, object[] parms, object[] buf)
		{
			Prepare(db, helper, index, parms);
			status = 0;
			Run(delegate { command.ExecuteNonQuery(); });
		}
	}
}
