namespace com.elderen.uifactory
{
	/// <summary>
	/// Font styles by name; PLAIN is a font with none of IFontConstants' style bits.
	/// </summary>
	public class FontConstants
	{
		public const int PLAIN = 0;
	}
}
