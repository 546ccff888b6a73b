/*
 * Font style bit flags; being powers of two they combine, e.g. BOLD|ITALIC = 3.
 */
namespace com.elderen.uifactory
{
	public class IFontConstants
	{
		public const int BOLD = 1;
		public const int ITALIC = 2;
		public const int UNDERLINE = 4;
		public const int STRIKETHRU = 8;
	}
}
