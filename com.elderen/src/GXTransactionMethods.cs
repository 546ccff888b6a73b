namespace com.elderen
{
	/// <summary>
	/// Marks a transaction screen.
	/// </summary>
	public interface GXTransactionMethods
	{
	}
}
