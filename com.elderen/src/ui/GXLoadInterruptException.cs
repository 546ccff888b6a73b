namespace com.elderen.ui
{
	/// <summary>
	/// Thrown inside a grid's load when the grid wants no more rows, so the load stops where it is.
	/// </summary>
	public class GXLoadInterruptException : java.lang.Exception
	{
		public GXLoadInterruptException()
		{
		}
	}
}
