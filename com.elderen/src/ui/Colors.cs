namespace com.elderen.ui
{
	/// <summary>
	/// Base of each toolkit's table that maps the program's system colour numbers to its colours.
	/// </summary>
	public class Colors
	{
		public Colors()
		{
		}
	}
}
