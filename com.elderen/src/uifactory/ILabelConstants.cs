/*
 * Label alignment and border codes; both sets start at 0, so a value means something only for its
 * own parameter.
 */
namespace com.elderen.uifactory
{
	public class ILabelConstants
	{
		public const int LEFT = 0;
		public const int RIGHT = 1;
		public const int CENTER = 2;
		public const int BORDER_NONE = 0;
		public const int BORDER_SINGLE = 1;
		public const int BORDER_3D = 2;
		public const int BORDER_SUNKEN = 3;
	}
}
