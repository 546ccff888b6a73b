namespace com.elderen.distributed
{
	/// <summary>
	/// The running application server, as its admin service stops or restarts it.
	/// </summary>
	public interface IApplicationServerContext
	{
		void stopServer();
		void restartServer();
	}
}
