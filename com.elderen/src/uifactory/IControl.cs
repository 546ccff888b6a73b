namespace com.elderen.uifactory
{
	/// <summary>
	/// A control of the toolkit that a panel hosts.
	/// </summary>
	public interface IControl
	{
	}
}
