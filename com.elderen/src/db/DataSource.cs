namespace com.elderen.db
{
	/// <summary>
	/// A data store of a namespace on the application server, with its connection pools.
	/// </summary>
	public class DataSource
	{
		private readonly Namespace @namespace;
		private readonly string name;
		private readonly DataSourceConnectionPool connectionPool = new DataSourceConnectionPool();

		public DataSource(Namespace @namespace, string name)
		{
			this.@namespace = @namespace;
			this.name = name;
		}

		public virtual DataSourceConnectionPool getConnectionPool()
		{
			return connectionPool;
		}
	}
}
