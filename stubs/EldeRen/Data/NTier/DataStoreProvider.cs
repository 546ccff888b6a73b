// Stand-in for the EldeRen .NET runtime: runs a data-store helper's cursors on the context's
// "Default" data store; cursor n fills the buffers of row n of the buffer table.
using EldeRen.Application;

namespace EldeRen.Data.NTier
{
	public interface IDataStoreProvider
	{
		void execute(int cursor);
		void execute(int cursor, object[] parms);
		void readNext(int cursor);
		int getStatus(int cursor);
		void close(int cursor);
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		private readonly IGxContext context;
		private readonly IDataStoreHelper helper;
		private readonly object[][] buffers;
		private readonly ICursor[] cursors;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			this.cursors = helper.getCursors();
		}

		public void execute(int cursor)
		{
			execute(cursor, null);
		}

		public void execute(int cursor, object[] parms)
		{
			cursors[cursor].Execute(context.GetDataStore("Default").Db, helper, cursor, parms, buffers[cursor]);
		}

		public void readNext(int cursor)
		{
			cursors[cursor].ReadNext();
		}

		public int getStatus(int cursor)
		{
			return cursors[cursor].Status;
		}

		public void close(int cursor)
		{
			cursors[cursor].Close();
		}
	}
}
