/*
 * Provides an AWT toolbar: a light-grey container that lays its children out left to right with
 * 2-pixel gaps and reports a size fitted to them. Buttons are built as AWTToolBarButton objects,
 * and their GXButtonImage peer becomes the actual child; separators are plain 4-by-1 canvases
 * added between them, and the order of calls sets the order on screen. dispose walks the children
 * and disposes only the image buttons.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.awt
{
	[JavaInterfaces("1;com/elderen/uifactory/IToolBar;")]public class AWTToolBar : java.awt.Container, IToolBar
	{
		public AWTToolBar()
		{
			setLayout(new java.awt.FlowLayout(java.awt.FlowLayout.LEFT, 2, 2));
			setBackground(java.awt.Color.lightGray);
		}
		public override java.awt.Dimension getPreferredSize()
		{
			int i;
			int height = 0;
			int w;
			int width = 0;
			java.awt.Component[] tmpc = getComponents();
			// Width is the sum of every child's preferred width plus the 2-pixel flow gaps around
			// them, and height is the tallest child, plus 3 pixels. With no children the result is 2 by 3.
			for (i = tmpc.Length - 1; i >= 0; i--)
			{
				// Here w holds the child's height; for example, children of 20x16 and 30x18 give a
				// width of 20+2+30+2+2 = 56 and a height of 18+3 = 21.
				w = tmpc[i].getPreferredSize().height;
				width += tmpc[i].getPreferredSize().width + 2;
				height = (height <= w)?w:height;
			}
			return new java.awt.Dimension(width + 2, height + 3);
		}
		public override java.awt.Dimension getMinimumSize()
		{
			// Minimum equals preferred, so a layout that honours minimum sizes keeps every button
			// at full size.
			return getPreferredSize();
		}
		public virtual void addSeparator()
		{
			java.awt.Canvas separatorCanvas = new java.awt.Canvas();
			((java.awt.Component)separatorCanvas).setSize(4, 1);
			((java.awt.Component)separatorCanvas).setBackground(java.awt.Color.lightGray);
			base.add((java.awt.Component)separatorCanvas);
		}
		public virtual bool getVisible()
		{
			return isVisible();
		}
		public virtual int getClientHeight()
		{
			// A hidden toolbar takes no vertical room, so callers get 0 instead of its preferred
			// height.
			if (!isVisible())
			{
				return 0;
			}
			return getPreferredSize().height;
		}
		public virtual IToolBarButton addToolBarButton(string image, string name, string tooltip, bool enabled, bool separator)
		{
			IToolBarButton aux = new AWTToolBarButton(image, name, tooltip, enabled, separator);
			base.add((java.awt.Component)((java.awt.Component)aux.getUIPeer()));
			return aux;
		}
		public virtual object getUIPeer()
		{
			return this;
		}
		public virtual void dispose()
		{
			java.awt.Component[] tmpc = getComponents();
			for (int i = tmpc.Length - 1; i >= 0; i--) if (tmpc[i] is GXButtonImage) ((GXButtonImage) tmpc[i]).dispose();
		}
		[JavaFlags(4227077)][JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public override object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
