namespace com.elderen.uifactory
{
	/// <summary>
	/// Makes the controls of the toolkit a status bar is built of.
	/// </summary>
	public interface IControlFactory
	{
	}
}
