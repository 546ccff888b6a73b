namespace com.elderen.uifactory.swt
{
	/// <summary>
	/// The SWT toolkit's picture cell of a grid; it takes no keys.
	/// </summary>
	public class SWTSubfileImage : SWTComponentBase
	{
	}
}
