/*
 * Scrollbar setting codes for text areas; only the values 1 and 3 are defined.
 */
namespace com.elderen.uifactory
{
	public class ITextAreaConstants
	{
		public const int SCROLLBARS_VERTICAL_ONLY = 1;
		public const int SCROLLBARS_NONE = 3;
	}
}
