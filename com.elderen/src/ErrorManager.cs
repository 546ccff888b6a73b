namespace com.elderen
{
	/// <summary>
	/// Marks the object that reports database and remote errors to the user.
	/// </summary>
	public interface ErrorManager
	{
	}
}
