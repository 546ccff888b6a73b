/*
 * Surrounds one component with a flat outline: the component fills the centre of a BorderLayout,
 * and the insets keep it thickness plus gap pixels away from every edge. The outline is a
 * DrawnRectangle made when first needed, sized with the panel whenever the panel is reshaped, and
 * painted before the children on each paint.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	public class Border : java.awt.Panel
	{
		[JavaFlags(4)]public int thickness;
		[JavaFlags(4)]public int gap;
		[JavaFlags(4)]public DrawnRectangle fa;
		[JavaFlags(4)]public java.awt.Component borderMe;
		/// <summary>
		/// Shared defaults that the shorter constructors read at construction time; later changes
		/// do not affect borders already made.
		/// </summary>
		[JavaFlags(12)]public static int _defaultThickness;
		[JavaFlags(12)]public static int _defaultGap;
		public Border(java.awt.Component borderMe) : this(borderMe, _defaultThickness, _defaultGap)
		{
		}
		public Border(java.awt.Component borderMe, int thickness) : this(borderMe, thickness, _defaultGap)
		{
		}
		public Border(java.awt.Component borderMe, int thickness, int gap)
		{
			this.borderMe = borderMe;
			this.thickness = thickness;
			this.gap = gap;
			setLayout(new java.awt.BorderLayout());
			base.add(borderMe, "Center");
		}
		public virtual java.awt.Component getComponent()
		{
			return borderMe;
		}
		public virtual java.awt.Rectangle getInnerBounds()
		{
			return border().getInnerBounds();
		}
		public virtual void setLineColor(java.awt.Color c)
		{
			border().setLineColor(c);
		}
		public virtual java.awt.Color getLineColor()
		{
			return border().getLineColor();
		}
		public override void paint(java.awt.Graphics g)
		{
			border().paint();
			base.paint(g);
		}
		public override java.awt.Insets insets()
		{
			// For example, thickness 2 and gap 3 give insets of 5 on all four sides.
			return new java.awt.Insets(thickness + gap, thickness + gap, thickness + gap, thickness + gap);
		}
		public override java.awt.Insets getInsets()
		{
			return insets();
		}
		public override void resize(int w, int h)
		{
			// Keeps the current location and routes the new size through setBounds and reshape, so
			// the outline is resized too.
			java.awt.Point pt = getLocation();
			setBounds(pt.x, pt.y, w, h);
		}
		public override void setSize(int w, int h)
		{
			resize(w, h);
		}
		public override void reshape(int x, int y, int w, int h)
		{
			base.reshape(x, y, w, h);
			// The outline keeps its origin at the panel's own 0,0, and only its size follows the
			// panel.
			border().setSize(w, h);
		}
		public override void setBounds(int x, int y, int w, int h)
		{
			reshape(x, y, w, h);
		}
		[JavaFlags(4)]public override string paramString()
		{
			return new java.lang.StringBuffer().append(base.paramString()).append(",border=").append(border().ToString()).append(",thickness=").append(thickness).append(",gap=").append(gap).ToString();
		}
		[JavaFlags(4)]public virtual DrawnRectangle border()
		{
			// Thickness is read once here; changing the thickness field afterwards does not alter
			// an outline already made.
			if (fa == null) fa = new DrawnRectangle(this, thickness);
			return fa;
		}
		[JavaFlags(4227077)][JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public override object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
