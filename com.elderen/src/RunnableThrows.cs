namespace com.elderen
{
	/// <summary>
	/// A piece of work that hands back a result and may throw to its caller.
	/// </summary>
	public interface RunnableThrows
	{
		object run();
	}
}
