// Part of WFCGXLabel: its alignment and border codes and
// its painting on the panel.
namespace com.elderen.uifactory.wfc
{
	public partial class WFCGXLabel
	{
		static WFCGXLabel()
		{
			LEFT = ILabelConstants.LEFT;
			RIGHT = ILabelConstants.RIGHT;
			CENTER = ILabelConstants.CENTER;
			BORDER_NONE = ILabelConstants.BORDER_NONE;
			BORDER_SINGLE = ILabelConstants.BORDER_SINGLE;
			BORDER_3D = ILabelConstants.BORDER_3D;
			BORDER_SUNKEN = ILabelConstants.BORDER_SUNKEN;
		}

		/// <summary>
		/// The back colour when the label fills, the caption in the label's font and colour,
		/// aligned and (with word wrap) broken to the label's width, then the border around it.
		/// </summary>
		public override void paint(com.ms.wfc.ui.Graphics g)
		{
			com.ms.wfc.ui.Rectangle r;
			try
			{
				r = getPaintRect();
			}
			catch (java.lang.Exception)
			{
				return;
			}
			if (fill)
				g.fill(r, new com.ms.wfc.ui.Brush(getBackColor()));
			g.setFont(getFont());
			g.setTextColor(getForeColor());
			g.setBackColor(null);
			int format = com.ms.wfc.ui.TextFormat.NOPREFIX;
			if (align == RIGHT)
				format |= com.ms.wfc.ui.TextFormat.RIGHT;
			else if (align == CENTER)
				format |= com.ms.wfc.ui.TextFormat.HORIZONTALCENTER;
			string caption = text;
			if (wordwrap)
				caption = wordWrap(g, text, getFont(), r.width);
			else if (!multipleLines)
				format |= com.ms.wfc.ui.TextFormat.SINGLELINE;
			g.drawString(caption, r, format);
			if (border != BORDER_NONE)
				paintBorders(g, r);
		}
	}
}
