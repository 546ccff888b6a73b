/*
 * Numeric codes 1 to 4 for arranging child frames: icons, cascade, or tiled.
 */
namespace com.elderen.uifactory
{
	public class IFrameConstants
	{
		public const int ARRANGE_ICONS = 1;
		public const int CASCADE = 2;
		public const int TILE_HORIZONTAL = 3;
		public const int TILE_VERTICAL = 4;
	}
}
