/*
 * Wraps a WFC focus Event and the object that raised it so IFocusListener callbacks receive both
 * through IFocusEvent. WFCFocusListener builds a new one for every listener on each enter or
 * leave.
 */
namespace com.elderen.uifactory.wfc
{
	public class WFCFocusEvent : IFocusEvent
	{
		
		public com.ms.wfc.core.Event		@event;
		public object source;

		public WFCFocusEvent( object source, com.ms.wfc.core.Event e) 
		{
			this.@event = e;
			this.source = source;
		}

		/** 
		 * Gets the native event - eventually used for platform dependant
		 * code
		 **/
		public virtual object getUIPeer  () {	return  @event;	}
		
		// focus is permanent
		public virtual bool  isTemporary () { return false; }

		public virtual object  getSource () { return source; }

		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

	}
}
