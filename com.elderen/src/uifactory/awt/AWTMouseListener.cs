namespace com.elderen.uifactory.awt
{

	using com.elderen.uifactory;

	public class AWTMouseListener : java.awt.@event.MouseListener, java.awt.@event.MouseMotionListener
	{
		public java.awt.Component c;
		public java.util.Vector list;
		public java.util.Vector mouseMoveListeners;

		/// <summary>
		/// The component gets this object as its mouse listener straight away. Motion events are
		/// not subscribed here, so an idle component does not pay for them.
		/// </summary>
		public AWTMouseListener(java.awt.Component c)
		{
			list = new java.util.Vector();
			mouseMoveListeners = null;
			this.c = c;
			c.addMouseListener(this);
		}

		/// <summary>
		/// Removes each element while walking a copy of the vector, so every listener is
		/// removed in one pass.
		/// </summary>
		public virtual void dispose()
		{
			java.util.Enumeration e = ((java.util.Vector)list.MemberwiseClone()).elements();
			while (e.hasMoreElements())
			{
				removeListener((IMouseListener)e.nextElement());
			}
		}

		public virtual void removeListener(IMouseListener l)
		{
			list.removeElement(l);
		}

		/// <summary>
		/// This overload and addMouseListener append to the same vector without checking for
		/// duplicates. A listener added twice is called twice, and each removeListener call takes
		/// out only its first occurrence.
		/// </summary>
		public virtual void addListener(IMouseListener MouseListener)
		{
			list.addElement(MouseListener);
		}

		public virtual void addMouseListener(IMouseListener mouseListener)
		{
			list.addElement(mouseListener);
		}

		/// <summary>
		/// On the first move listener, the vector is created and this object is registered for
		/// motion events. Because that registration happens only after the vector exists,
		/// mouseMoved and mouseDragged never see a null vector.
		/// </summary>
		public virtual void addListener(IMouseMoveListener MouseListener)
		{
			if (mouseMoveListeners == null)
			{
				mouseMoveListeners = new java.util.Vector();
				c.addMouseMotionListener(this);
			}
			mouseMoveListeners.addElement(MouseListener);
		}

		public virtual void removeListener(IMouseMoveListener l)
		{
			if (mouseMoveListeners != null)
				mouseMoveListeners.removeElement(l);
		}

		/// <summary>
		/// Drag events are delivered to the move listeners through their mouseMoved method, so a
		/// move listener cannot tell a drag from a plain move.
		/// </summary>
		public virtual void mouseDragged(java.awt.@event.MouseEvent me)
		{
			java.util.Enumeration e = mouseMoveListeners.elements();
			while (e.hasMoreElements())
			{
				((IMouseMoveListener)e.nextElement()).mouseMoved(new AWTMouseEvent(me));
			}
		}

		public virtual void mouseMoved(java.awt.@event.MouseEvent me)
		{
			java.util.Enumeration e = mouseMoveListeners.elements();
			while (e.hasMoreElements())
			{
				((IMouseMoveListener)e.nextElement()).mouseMoved(new AWTMouseEvent(me));
			}
		}

		/// <summary>
		/// Each handler enumerates the live vector. Listeners are called in the order they were
		/// added.
		/// </summary>
		public virtual void mouseClicked(java.awt.@event.MouseEvent me)
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
			{
				((IMouseListener)e.nextElement()).mouseClicked(new AWTMouseEvent(me));
			}
		}

		public virtual void mousePressed(java.awt.@event.MouseEvent me)
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
			{
				((IMouseListener)e.nextElement()).mousePressed(new AWTMouseEvent(me));
			}
		}

		public virtual void mouseReleased(java.awt.@event.MouseEvent me)
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
			{
				((IMouseListener)e.nextElement()).mouseReleased(new AWTMouseEvent(me));
			}
		}

		public virtual void mouseEntered(java.awt.@event.MouseEvent me)
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
			{
				((IMouseListener)e.nextElement()).mouseEntered(new AWTMouseEvent(me));
			}
		}

		public virtual void mouseExited(java.awt.@event.MouseEvent me)
		{
			java.util.Enumeration e = list.elements();
			while (e.hasMoreElements())
			{
				((IMouseListener)e.nextElement()).mouseExited(new AWTMouseEvent(me));
			}
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
