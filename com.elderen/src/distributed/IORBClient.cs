namespace com.elderen.distributed
{
	/// <summary>
	/// A client of the application server over one protocol (ORB).
	/// </summary>
	public interface IORBClient
	{
		void keepAlive(int handle);
		void disconnectClients();
	}
}
