using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
namespace com.elderen.uifactory.awt
{
	/// <summary>
	///  Information about a state change on a list or combo.
	/// </summary>
	public class AWTItemEvent : IItemEvent {
	
		public object source;
		/// <summary>
		///  Construct an ItemEvent object for a state change event.
		/// </summary>
		public AWTItemEvent(object source) {
			this.source = source;			
		}
	
		/// <summary>
		///  GetSource Event object 
		/// </summary>
		public virtual object getSource() {
			return source;
		}

		//Cloneable stuff
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			// Runs the J# clone check before the shallow copy, so a non-cloneable object throws
			// CloneNotSupportedException instead of being copied.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
