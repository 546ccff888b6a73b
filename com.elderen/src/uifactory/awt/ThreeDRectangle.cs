using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	/// <summary>
	/// Rectangle drawn raised or inset: a raised one has light top and left edges and dark bottom
	/// and right ones, an inset one the reverse. It starts raised.
	/// </summary>
	public class ThreeDRectangle : DrawnRectangle
	{
		private bool raised = true;
		public ThreeDRectangle(java.awt.Component drawInto) : base(drawInto)
		{
		}
		public virtual void raise()
		{
			raised = true;
		}
		public virtual void inset()
		{
			raised = false;
		}
		public virtual bool isRaised()
		{
			return raised;
		}
		public override void paint()
		{
			if (raised) paintRaised();
			else paintInset();
		}
		public virtual void paintRaised()
		{
			paint3D(brighter(), getLineColor());
		}
		public virtual void paintInset()
		{
			paint3D(getLineColor(), brighter());
		}
		/// <summary>
		/// Draws thickness nested outlines, each one pixel further in, the top and left edges in
		/// one colour and the bottom and right edges in the other.
		/// </summary>
		private void paint3D(java.awt.Color topLeft, java.awt.Color bottomRight)
		{
			java.awt.Graphics g = drawInto.getGraphics();
			if (g == null) return;
			for (int i = 0; i < getThickness(); i++)
			{
				g.setColor(topLeft);
				g.drawLine(x + i, y + i, x + width - i - 1, y + i);
				g.drawLine(x + i, y + i, x + i, y + height - i - 1);
				g.setColor(bottomRight);
				g.drawLine(x + i, y + height - i - 1, x + width - i - 1, y + height - i - 1);
				g.drawLine(x + width - i - 1, y + i, x + width - i - 1, y + height - i - 1);
			}
			g.dispose();
		}
	}
}
