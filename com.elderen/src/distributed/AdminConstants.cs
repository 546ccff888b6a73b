namespace com.elderen.distributed
{
	/// <summary>
	/// Marks the two ends of the application server's admin protocol, ClientAdmin and
	/// ServerAdmin; each holds the request codes it uses.
	/// </summary>
	public interface AdminConstants
	{
	}
}
