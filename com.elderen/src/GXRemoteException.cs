namespace com.elderen
{
	/// <summary>
	/// A remote call to the application server failed.
	/// </summary>
	public class GXRemoteException : java.lang.Exception
	{
		public GXRemoteException(string message) : base(message)
		{
		}
	}
}
