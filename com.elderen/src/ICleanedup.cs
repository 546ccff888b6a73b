namespace com.elderen
{
	/// <summary>
	/// An object that holds resources to release when the application is cleaned up.
	/// </summary>
	public interface ICleanedup
	{
		void cleanup();
	}
}
