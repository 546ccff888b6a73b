/*
 * Offsets gxSystemColor by Int32.MinValue, so 0 to Int32.MaxValue map onto the negative integers:
 * mapColor(5) gives -2147483643.
 */
using System;
using com.elderen.uifactory;

namespace com.elderen.uifactory.wfc
{
    public class WFCColors : com.elderen.ui.Colors
    {
        public static int mapColor(int gxSystemColor)
        {
            return System.Int32.MinValue + gxSystemColor;
        }
    }
}
