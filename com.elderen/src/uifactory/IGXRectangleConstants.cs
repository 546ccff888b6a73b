/*
 * Rectangle border styles and fill styles; the two sets overlap in value (1 is both STYLE_3D and
 * FILLSTYLE_TRANSPARENT), so meaning depends on the parameter.
 */
namespace com.elderen.uifactory
{
	public class IGXRectangleConstants
	{
		public const int STYLE_3D = 1;
		public const int STYLE_SINGLE = 2;
		public const int FILLSTYLE_SOLID = 0;
		public const int FILLSTYLE_TRANSPARENT = 1;
		public const int FILLSTYLE_HORIZONTAL_LINE = 2;
		public const int FILLSTYLE_VERTICAL_LINE = 3;
		public const int FILLSTYLE_UPWARD_DIAGONAL = 4;
		public const int FILLSTYLE_DOWNWARD_DIAGONAL = 5;
		public const int FILLSTYLE_CROSS = 6;
		public const int FILLSTYLE_DIAGONAL_CROSS = 7;
	}
}
