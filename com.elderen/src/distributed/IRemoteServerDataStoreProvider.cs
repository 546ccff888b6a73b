namespace com.elderen.distributed
{
	/// <summary>
	/// A data store reached through the application server.
	/// </summary>
	public interface IRemoteServerDataStoreProvider
	{
	}
}
