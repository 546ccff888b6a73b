/*
 * Bridges AWT focus events on one component to any number of IFocusListener subscribers. The
 * constructor attaches the adapter to the component. focusGained and focusLost then give each
 * subscriber, in the order it was added, a new AWTFocusEvent around the same AWT event.
 */
using com.ms.vjsharp.lang;
using java.awt.@event;
using java.util;

namespace com.elderen.uifactory.awt
{
    public class AWTFocusListener : FocusListener
    {
        /// <summary>
        /// The component this adapter listens to; it is set once in the constructor.
        /// </summary>
        public java.awt.Component c;
        /// <summary>
        /// Subscribers may appear more than once, and removeListener drops only the first match.
        /// </summary>
        public Vector list;

        public AWTFocusListener(java.awt.Component c)
        {
            list = new Vector();
            this.c = c;
            // Registration happens during construction, so creating the adapter is enough for it
            // to start receiving events.
            c.addFocusListener(this);
        }

        /// <summary>
        /// Removes every listener, enumerating a copy of the Vector so none is skipped.
        /// The AWT registration on c is left in place.
        /// </summary>
        public virtual void dispose()
        {
            Enumeration e = ((Vector)list.MemberwiseClone()).elements();
            while (e.hasMoreElements())
                removeListener((IFocusListener)e.nextElement());
        }

        public virtual void removeListener(IFocusListener l)
        {
            list.removeElement(l);
        }

        public virtual void addListener(IFocusListener FocusListener)
        {
            list.addElement(FocusListener);
        }

        public virtual void focusGained(FocusEvent fe)
        {
            // With no subscribers the event is simply dropped.
            Enumeration e = list.elements();
            while (e.hasMoreElements())
            {
                IFocusListener f = (IFocusListener)e.nextElement();
                f.focusGained(new AWTFocusEvent(fe));
            }
        }

        public virtual void focusLost(FocusEvent fe)
        {
            Enumeration e = list.elements();
            while (e.hasMoreElements())
            {
                IFocusListener f = (IFocusListener)e.nextElement();
                f.focusLost(new AWTFocusEvent(fe));
            }
        }

        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
