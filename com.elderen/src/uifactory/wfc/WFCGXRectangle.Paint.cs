// Part of WFCGXRectangle: its painting on the panel.
namespace com.elderen.uifactory.wfc
{
	using SD = System.Drawing;

	public partial class WFCGXRectangle
	{
		/// <summary>
		/// A rectangle as thin as its line is drawn as a line. Otherwise the border (etched for the
		/// 3D style, none for STYLE_NONE) goes around the inside, which is filled solid, hatched in
		/// the fill colour, or left transparent.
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
			SD.Graphics graphics = g.toGraphics();
			SD.Rectangle outer = new SD.Rectangle(r.x, r.y, r.width, r.height);
			if (h == thick || w == thick)
			{
				using (SD.SolidBrush line = new SD.SolidBrush(getRealFillColor()))
					graphics.FillRectangle(line, outer);
				return;
			}
			SD.Rectangle inner = new SD.Rectangle(r.x + thick, r.y + thick, r.width - thick * 2, r.height - thick * 2);
			if (fillStyle == FILLSTYLE_SOLID && !fillColor.IsEmpty)
			{
				using (SD.SolidBrush solid = new SD.SolidBrush(fillColor))
					graphics.FillRectangle(solid, inner);
			}
			else if (fillStyle > FILLSTYLE_TRANSPARENT && fillStyle <= FILLSTYLE_DIAGONAL_CROSS)
			{
				SD.Drawing2D.HatchStyle[] hatches = { SD.Drawing2D.HatchStyle.Horizontal, SD.Drawing2D.HatchStyle.Vertical, SD.Drawing2D.HatchStyle.BackwardDiagonal, SD.Drawing2D.HatchStyle.ForwardDiagonal, SD.Drawing2D.HatchStyle.Cross, SD.Drawing2D.HatchStyle.DiagonalCross };
				using (SD.Drawing2D.HatchBrush hatch = new SD.Drawing2D.HatchBrush(hatches[fillStyle - FILLSTYLE_HORIZONTAL_LINE], fillColor.IsEmpty ? SD.Color.Black : fillColor, SD.Color.Transparent))
					graphics.FillRectangle(hatch, inner);
			}
			if (style == STYLE_3D)
				System.Windows.Forms.ControlPaint.DrawBorder3D(graphics, outer, System.Windows.Forms.Border3DStyle.Etched);
			else if (style != STYLE_NONE && thick > 0)
			{
				using (SD.Pen pen = new SD.Pen(getLineColor(), thick))
				{
					pen.Alignment = SD.Drawing2D.PenAlignment.Inset;
					graphics.DrawRectangle(pen, outer);
				}
			}
		}
	}
}
