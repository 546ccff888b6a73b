/*
 * Scrollbar orientation codes: 0 for horizontal and 1 for vertical.
 */
namespace com.elderen.uifactory
{
	public class IScrollbarConstants
	{
		public const int VERTICAL = 1;
		public const int HORIZONTAL = 0;
	}
}
