/*
 * Wraps an AWT FocusEvent behind IFocusEvent, forwarding source and temporary-flag queries to it
 * and exposing the raw event through getUIPeer.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.lang;
using java.awt.@event;

namespace com.elderen.uifactory.awt
{
    public class AWTFocusEvent : IFocusEvent
    {
        /// <summary>
        /// Set once by the constructor and never checked for null, so a null event makes every
        /// query throw.
        /// </summary>
        public FocusEvent @event;

        public AWTFocusEvent(FocusEvent e)
        {
            @event = e;
        }

        public virtual object getUIPeer()
        {
            return @event;
        }

        public virtual object getSource()
        {
            return @event.getSource();
        }

        public virtual bool isTemporary()
        {
            return @event.isTemporary();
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
