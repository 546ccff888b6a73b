namespace com.elderen.distributed.stateless.server
{
	/// <summary>
	/// Who calls a stateless server: the user and the address the call comes from.
	/// </summary>
	public interface IStatelessNativeFunctions
	{
		string getUser();
		string getIPAddress();
	}
}
