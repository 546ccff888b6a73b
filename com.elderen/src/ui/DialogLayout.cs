/*
 * Places components inside a container at positions stored as fractions of a fixed design size, so
 * they scale with the container. setShape and setLocation turn design-unit rectangles into
 * fractions held in m_map. layoutContainer multiplies those fractions by the container's current
 * inner size, adds the insets, and sets each component's bounds. changeSize rescales the stored
 * fractions when the design size itself changes, so components keep their design-unit positions.
 * addLayoutComponent parses a constraint string into the parallel rects and comps vectors.
 */
namespace com.elderen.ui {
	using com.ms.vjsharp;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using com.ms.vjsharp.io;

	using System;
	using System.Collections;
	[JavaInterfaces("1;java/awt/LayoutManager;")]
	public class DialogLayout : java.awt.LayoutManager {
		/// <summary>
		/// rects and comps are filled together by addLayoutComponent, so index i in one matches
		/// index i in the other.
		/// </summary>
		[JavaFlags(4)]
		public java.util.Vector rects;

		[JavaFlags(4)]
		public java.util.Vector comps;
		/// <summary>
		/// Maps each component to a RectangleReal whose x, y, width and height are fractions of
		/// m_width and m_height. layoutContainer leaves components with no entry where they are.
		/// </summary>
		[JavaFlags(4)]
		public java.util.Hashtable m_map;
		/// <summary>
		/// Design size in the units callers pass to setShape. m_width and m_height are the divisors
		/// for every stored fraction, and they are also reported as the preferred and minimum size.
		/// </summary>
		[JavaFlags(4)]
		public double m_width;
		[JavaFlags(4)]
		public double m_height;
		[JavaFlags(4)]
		public java.awt.Container parent;
		private static readonly bool RESIZE_COMPONENTS_ON_WINDOW_RESIZE = false;
		public DialogLayout(java.awt.Container parent, int width, int height) : base()
		{
			m_map = new java.util.Hashtable();
			rects = new java.util.Vector();
			comps = new java.util.Vector();
			m_width = width;
			m_height = height;
			this.parent = parent;
		}
		/// <summary>
		/// Expects name as four integers separated by single spaces, such as "10 20 90 80". A
		/// missing space or any value outside 0 to 100 returns without adding anything, and a
		/// non-numeric part makes Integer.valueOf throw. The four values fill the Rectangle's x, y,
		/// width and height slots in that order.
		/// </summary>
		public virtual void addLayoutComponent(String name, java.awt.Component comp)
		{
			int start = StringImpl.indexOf(name, " ");
			if (start == (- 1))
				return;
			int left = java.lang.Integer.valueOf(StringImpl.substring(name, 0, start)).intValue();
			if (left < 0 || left > 100)
				return ;
			int end = StringImpl.indexOf(name, " ", start + 1);
			if (end == (- 1))
				return;
			int top = java.lang.Integer.valueOf(StringImpl.substring(name, start + 1, end)).intValue();
			if (top < 0 || top > 100)
				return ;
			start = (end + 1);
			end = StringImpl.indexOf(name, " ", start);
			if (end == (- 1))
				return;
			int right = java.lang.Integer.valueOf(StringImpl.substring(name, start, end)).intValue();
			if (right < 0 || right > 100)
				return ;
			// The last value runs from after the third space to the end of the string.
			int bottom = java.lang.Integer.valueOf(StringImpl.substring(name, end + 1, StringImpl.length(name))).intValue();
			if (bottom < 0 || bottom > 100)
				return ;
			rects.addElement((Object) new java.awt.Rectangle(left, top, right, bottom));
			comps.addElement((Object) comp);
		}
		/// <summary>
		/// Drops only the m_map entry, so layoutContainer stops positioning the component.
		/// </summary>
		public virtual void removeLayoutComponent(java.awt.Component comp)
		{
			m_map.remove((Object) comp);
		}
		/// <summary>
		/// Ignores the container argument and reports the current design size, converted through
		/// doubleToInt.
		/// </summary>
		public virtual java.awt.Dimension preferredLayoutSize(java.awt.Container parent)
		{
			return new java.awt.Dimension(Utilities.doubleToInt(m_width), Utilities.doubleToInt(m_height));
		}
		public virtual java.awt.Dimension minimumLayoutSize(java.awt.Container parent)
		{
			return new java.awt.Dimension(Utilities.doubleToInt(m_width), Utilities.doubleToInt(m_height));
		}
		/// <summary>
		/// Acts on the container given to the constructor.
		/// </summary>
		public virtual void removeAllComponents()
		{
			m_map.clear();
			parent.removeAll();
		}
		/// <summary>
		/// Example: an inner width of 400, a left inset of 4 and r.x 0.25 give an x of
		/// doubleToInt(4 + 100 + 0.5). The 0.5 is added to every coordinate and size before
		/// conversion.
		/// </summary>
		public virtual void layoutContainer(java.awt.Container parent)
		{
			int count = parent.getComponentCount();
			java.awt.Insets insets = parent.getInsets();
			double width = parent.getSize().width - (insets.left + insets.right);
			double height = parent.getSize().height - (insets.top + insets.bottom);
			double ix = insets.left;
			double iy = insets.top;
			for (int i = 0; i < count; i++)
			{
				java.awt.Component c = parent.getComponent(i);
				RectangleReal r = (RectangleReal)(RectangleReal)m_map.get((Object) c);
				if (r != null)
					c.setBounds(Utilities.doubleToInt(ix + width * r.x + 0.5), Utilities.doubleToInt(iy + height * r.y + 0.5), Utilities.doubleToInt(width * r.width + 0.5), Utilities.doubleToInt(height * r.height + 0.5));
			}
		}
		/// <summary>
		/// Each stored fraction is multiplied by the old design size over the new one, so a
		/// component keeps its design-unit position and size. Example: with m_width 400, r.x 0.25
		/// is 100 units; changing to 800 stores 0.125, still 100 units. The loop must run before
		/// m_width and m_height are overwritten, since it reads the old values. Every child of
		/// parent is expected to have an m_map entry.
		/// </summary>
		public virtual void changeSize(int width, int height)
		{
			parent.setSize(width, height);
			for (int i = parent.getComponentCount() - 1; i >= 0; i += -1)
			{
				java.awt.Component c = parent.getComponent(i);
				RectangleReal r = (RectangleReal)(RectangleReal)m_map.get((Object) c);
				m_map.put((Object) c, (Object) new RectangleReal(r.x * m_width / width, r.y * m_height / height, r.width * m_width / width, r.height * m_height / height));
			}
			m_width = width;
			m_height = height;
			this.layoutContainer(parent);
		}
		/// <summary>
		/// Example: with m_width 200, an x of 50 becomes 0.25, so the component sits a quarter of
		/// the way across whatever inner width the container has at layout time.
		/// </summary>
		public virtual void setShape(java.awt.Component comp, int x, int y, int width, int height)
		{
			m_map.put((Object) comp, (Object) new RectangleReal(((double) x) / m_width, ((double) y) / m_height, ((double) width) / m_width, ((double) height) / m_height));
		}
		public virtual void setShape(java.awt.Component comp, java.awt.Rectangle rect)
		{
			m_map.put((Object) comp, (Object) new RectangleReal(((double) rect.x) / m_width, ((double) rect.y) / m_height, ((double) rect.width) / m_width, ((double) rect.height) / m_height));
		}
		/// <summary>
		/// Keeps the stored width and height fractions and replaces only the position. The
		/// component must already have an entry.
		/// </summary>
		public virtual void setLocation(java.awt.Component comp, int x, int y)
		{
			RectangleReal r = (RectangleReal)(RectangleReal)m_map.get((Object) comp);
			m_map.put((Object) comp, (Object) new RectangleReal(((double) x) / m_width, ((double) y) / m_height, r.width, r.height));
		}
		/// <summary>
		/// Uses the same formula as layoutContainer, so it returns the pixel bounds the component
		/// gets at the container's present size.
		/// </summary>
		public virtual java.awt.Rectangle getShape(java.awt.Component comp)
		{
			RectangleReal r = (RectangleReal)(RectangleReal)m_map.get((Object) comp);
			java.awt.Insets insets = parent.getInsets();
			double width = parent.getSize().width - (insets.left + insets.right);
			double height = parent.getSize().height - (insets.top + insets.bottom);
			double ix = insets.left;
			double iy = insets.top;
			return new java.awt.Rectangle(Utilities.doubleToInt(ix + (width * r.x + 0.5)), Utilities.doubleToInt(iy + (height * r.y + 0.5)), Utilities.doubleToInt(width * r.width + 0.5), Utilities.doubleToInt(height * r.height + 0.5));
		}
		/// <summary>
		/// Converts back to design units rather than container pixels. Falls back to the
		/// component's actual bounds when it has no m_map entry.
		/// </summary>
		public virtual java.awt.Rectangle getGXShape(java.awt.Component comp)
		{
			RectangleReal r = (RectangleReal)(RectangleReal)m_map.get((Object) comp);
			if (r == null)
				return comp.getBounds();
			else
				return new java.awt.Rectangle(Utilities.doubleToInt(r.x * m_width), Utilities.doubleToInt(r.y * m_height), Utilities.doubleToInt(r.width * m_width), Utilities.doubleToInt(r.height * m_height));
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
