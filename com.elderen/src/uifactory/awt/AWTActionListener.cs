/*
 * Receives AWT action events and passes each one, wrapped in a new AWTActionEvent, to every
 * IActionListener registered with addListener, in the order they were added.
 */
namespace com.elderen.uifactory.awt
{
	using ActionEvent = com.elderen.uifactory.IActionEvent;
	using ActionListener = com.elderen.uifactory.IActionListener;
	using java.awt.@event;
	using com.ms.vjsharp.cor;

	public class AWTActionListener : java.awt.@event.ActionListener
	{
		[JavaFlags(0)]
		public java.awt.Component c;
		[JavaFlags(0)]
		public java.util.Vector list;

		public AWTActionListener(AWTSubfile c)
		{
			list = new java.util.Vector();
			this.c = c;
		}
		public AWTActionListener(java.awt.Component c)
		{
			list = new java.util.Vector();
			this.c = c;
		}
		public AWTActionListener(java.awt.Button c)
		{
			list = new java.util.Vector();
			this.c = c;
			// Only this constructor registers with the component. With the other two, the caller
			// must attach this listener before actionPerformed can be called.
			c.addActionListener(this);
		}


		/// <summary>
		/// Removes every listener from the Vector. It does
		/// not detach from the component.
		/// </summary>
		public virtual void dispose()
		{
			java.util.Enumeration e = ((java.util.Vector)list.MemberwiseClone()).elements();
			while (e.hasMoreElements())
				removeListener((ActionListener)e.nextElement());
		}

		public virtual void removeListener(ActionListener l)
		{
			list.removeElement(l);
		}
		public virtual void addListener(ActionListener ActionListener)
		{
			list.addElement(ActionListener);
		}

		public virtual void actionPerformed(java.awt.@event.ActionEvent fe)
		{
			java.util.Enumeration e = list.elements();

			// Each listener gets its own AWTActionEvent wrapper around the same AWT event.
			while (e.hasMoreElements())
			{
				((ActionListener)e.nextElement()).actionPerformed(new AWTActionEvent(fe));
			}
		}
	}
}
