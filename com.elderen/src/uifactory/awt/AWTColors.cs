/*
 * Translates numbered system colors into AWT RGB ints through a fixed lookup table.
 */
using com.elderen.ui;
using java.awt;

namespace com.elderen.uifactory.awt
{
    public class AWTColors : Colors
    {
        /// <summary>
        /// The position in this array is the number mapColor accepts. There are 29 entries, so
        /// valid numbers run from 0 to 28, and positions 0 and 11 both give SystemColor.control.
        /// </summary>
        public static Color[] colorMap = {
			SystemColor.control,
			SystemColor.desktop,
			SystemColor.activeCaption,
			SystemColor.activeCaptionBorder,
			SystemColor.activeCaptionText,
			SystemColor.controlDkShadow,
			SystemColor.inactiveCaption,
			SystemColor.inactiveCaptionBorder,
			SystemColor.inactiveCaptionText,
			SystemColor.menu,
			SystemColor.menuText,
			SystemColor.control,
			SystemColor.controlHighlight,
			SystemColor.controlLtHighlight,
			SystemColor.controlShadow,
			SystemColor.controlText,
			SystemColor.scrollbar,
			SystemColor.text,
			SystemColor.textHighlight,
			SystemColor.textHighlightText,
			SystemColor.textInactiveText,
			SystemColor.textText,
			SystemColor.window,
			SystemColor.windowBorder,
			SystemColor.windowText,
			new Color(0x808080),
			new Color(0xD3D3D3),
			Color.white,
			Color.black
	};

        public static int mapColor(int gxSystemColor)
        {
            // There is no range check, so a number outside 0 to 28 throws an index exception.
            return colorMap[gxSystemColor].getRGB();
        }

        public AWTColors()
        {
        }
    }
}
