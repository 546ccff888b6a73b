namespace com.elderen.distributed
{
	/// <summary>
	/// One client of the application server as the admin service reports it.
	/// </summary>
	public class AdminUserInfo
	{
		public int handle;
		public string IP;
		public java.util.Date connTime;
		public long idleTime;
		public string protocol;
	}
}
