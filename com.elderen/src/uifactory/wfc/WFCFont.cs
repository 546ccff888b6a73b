/*
 * Wraps a WFC Font as an IFont whose peer is the font itself. One constructor copies every
 * attribute of an existing font, and the other builds a font from style bits: 1 bold, 2 italic, 4
 * underline, 8 strikeout. The getters report each flag as 0 or 1. Every setter is empty, so the
 * font never changes after construction.
 */
using System;
using com.ms.wfc.ui;

namespace com.elderen.uifactory.wfc
{
	
	public class WFCFont : Font, IFont
	{
		public WFCFont(Font font) : base(font.getName(), font.getSize(), font.getUnits(), font.getWeight(), font.getItalic(), font.getUnderline(), font.getStrikeout())
		{
		}
		public virtual System.Object getUIPeer()
		{
			return this;
		}
		/// <summary>
		/// Sizes below 10 get half a point added, so 9 becomes 9.5 while 12 stays 12. Style 5 gives
		/// weight 700 with underline.
		/// </summary>
		public WFCFont(System.String Name, int style, int size)
			: base(Name, (size >= 10)?size:(float) size + 0.5F, 8, ((style & 1) > 0)?700:400, ((style & 2) > 0), ((style & 4) > 0), ((style & 8) > 0))
		{
		}
		public virtual sbyte getGXBold()
		{
			return (sbyte) ((getWeight() == 400)?0:1);
		}
		public virtual sbyte getGXItalic()
		{
			return (sbyte) ((getItalic())?1:0);
		}
		public virtual sbyte getGXUnderline()
		{
			return (sbyte) ((getUnderline())?1:0);
		}
		public virtual sbyte getGXStrikethru()
		{
			return (sbyte) ((getStrikeout())?1:0);
		}
		public virtual int getGXSize()
		{
			return (int) (getSize());
		}
		public virtual void  setGXUnderline(sbyte underline)
		{
		}
		public virtual void  setGXStrikethru(sbyte strikethru)
		{
		}
		public virtual void  setGXItalic(int value)
		{
		}
		public virtual void  setGXBold(int value)
		{
		}
		public virtual void  setGXUnderline(int value)
		{
		}
		public virtual void  setGXStrikethru(int value)
		{
		}
		public virtual void  setGXSize(int size)
		{
		}
		public virtual void  setGXName(System.String name)
		{
		}
		public virtual void  disposePeer()
		{
		}
	}
}
