/*
 * Connects a WFC ScrollBar to any number of IAdjustmentListener objects. addListener keeps the
 * listener in a Vector and hooks the scroll bar's scroll event on the first call. Each scroll then
 * goes to every listener in the list, which receives its own WFCAdjustmentEvent.
 */
namespace com.elderen.uifactory.wfc {
	public class WFCAdjustmentListener {
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.Vector list;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public com.ms.wfc.ui.ScrollBar form;
		private bool scrollAttached;

		public WFCAdjustmentListener(com.ms.wfc.ui.ScrollBar form) {
			list = new java.util.Vector();
			this.form = form;
		}

		/// <summary>
		/// Removes the first equal entry. The native scroll handler stays attached, so an empty
		/// list simply dispatches to no one.
		/// </summary>
		public virtual void removeListener(IAdjustmentListener l) {
			list.removeElement(l);
		}

		public virtual void addListener(IAdjustmentListener l) {
			list.addElement(l);
			// The native handler is attached only once, so each scroll is dispatched
			// once, even after the list empties and refills.
			if (!scrollAttached) {
				scrollAttached = true;
				form.addOnScroll(new com.ms.wfc.ui.ScrollEventHandler(this.adjustmentValueChanged));
			}
		}

		/// <summary>
		/// Listeners are called in the order they were added, and each gets its own event object
		/// wrapping the same ScrollEvent.
		/// </summary>
		private void adjustmentValueChanged(object source, com.ms.wfc.ui.ScrollEvent e) {
			java.util.Enumeration enumeration = list.elements();
			while (enumeration.hasMoreElements()) {
				((IAdjustmentListener) enumeration.nextElement()).adjustmentValueChanged(
					new WFCAdjustmentEvent(source, e));
			}
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone() {
			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
			object clone = base.MemberwiseClone();
			return (WFCAdjustmentListener) clone;
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
