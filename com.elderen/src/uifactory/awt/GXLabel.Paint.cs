// Part of GXLabel: its painting.
namespace com.elderen.uifactory.awt
{
	public partial class GXLabel
	{
		/// <summary>
		/// The back colour when the label fills, the caption in the label's font and colour (one
		/// line per '\n', or broken to the label's width with word wrap), each line aligned and the
		/// lines centred from top to bottom, then the border along the label's edge.
		/// </summary>
		public override void paint(java.awt.Graphics g)
		{
			if (g == null) return;
			java.awt.Dimension d = getSize();
			if (fill)
			{
				g.setColor(getBackground());
				g.fillRect(0, 0, d.width, d.height);
			}
			java.awt.Font font = getFont();
			java.awt.FontMetrics metrics = getFontMetrics(font);
			g.setFont(font);
			g.setColor(getForeground());
			string caption = text == null ? "" : wordwrap ? wordWrap(text, font, d.width) : text;
			string[] lines = caption.Split('\n');
			int y = (d.height - lines.Length * metrics.getHeight()) / 2 + metrics.getAscent();
			foreach (string line in lines)
			{
				int width = metrics.stringWidth(line);
				g.drawString(line, align == RIGHT ? d.width - width : align == CENTER ? (d.width - width) / 2 : 0, y);
				y += metrics.getHeight();
			}
			java.awt.Rectangle r = new java.awt.Rectangle(0, 0, d.width, d.height);
			if (border == ILabelConstants.BORDER_SINGLE)
				paintFlat(g, r, 1);
			else if (border == ILabelConstants.BORDER_3D)
			{
				if (fill) paintEtchedFilled(g, r);
				else paintEtched(g, r, 2, java.awt.Color.gray);
			}
			else if (border == ILabelConstants.BORDER_SUNKEN)
				paintSunken(g, new java.awt.Rectangle(0, 0, d.width - 1, d.height - 1));
		}
	}
}
