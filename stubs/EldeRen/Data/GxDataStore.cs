// Stand-in for the EldeRen .NET runtime: a data store of a program's context.
namespace EldeRen.Data
{
	public class GxDataStore : IGxDataStore
	{
		private readonly string id;

		public GxDataStore(string id)
		{
			this.id = id;
		}

		public string Id
		{
			get { return id; }
		}

		public virtual void CloseConnections()
		{
		}
	}
}
