namespace com.elderen.distributed
{
	/// <summary>
	/// An object run on the application server: execute_r takes the packed parameters and
	/// returns the packed results.
	/// </summary>
	public interface IRemoteProcedureWrapper
	{
		byte[] execute_r(byte[] parameters);
		void release();
	}
}
