using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.awt.@event;
namespace com.elderen.uifactory.awt
{
	/// <summary>
	///  An event which indicates that a keystroke occurred in a component.
	/// </summary>
	public class AWTKeyEvent : IKeyEvent 
	{
	
		public KeyEvent keyEvent;
		/// <summary>
		///  Construct a KeyEvent object for a key-based event.
		/// </summary>
		public AWTKeyEvent(object source,int id,long when,int modifiers,int keyCode,char keyChar) {
			// The source must be an AWT Component or the cast throws InvalidCastException.
			keyEvent = new KeyEvent((java.awt.Component)source, id, when, modifiers, keyCode, keyChar);
		}
	
		/// <summary>
		/// Construct a KeyEvent object for a key-based event.
		/// </summary>
		public AWTKeyEvent(KeyEvent e) {
			keyEvent = e;
		}
			
		/// <summary>
		///  Get the source as a UIFactory object
		/// </summary>
		public virtual object getUIPeer() {
			return keyEvent;
		}
	
		/// <summary>
		/// Consume the event so it will not be processed in the default manner by the source which originated it.
		/// </summary>
		public virtual  void consume() {
			keyEvent.consume();
		}
	
		/// <summary>
		///  Returns whether or not the Shift modifier is down on this event.
		/// </summary>
		public virtual bool isShiftDown() {
			return keyEvent.isShiftDown();
		}
	
		/// <summary>
		/// Returns whether or not this event has been consumed.
		/// </summary>
		public virtual bool isConsumed() {
			return keyEvent.isConsumed();
		}
	
		/// <summary>
		/// Returns whether or not the Control modifier is down on this event.
		/// </summary>
		public virtual bool isControlDown() {
			return keyEvent.isControlDown();
		}
	
		/// <summary>
		/// For "key typed" events, the keyCode will be VK_UNDEFINED.
		/// </summary>
		public virtual int getKeyCode() {
			return keyEvent.getKeyCode();
		}
	
		/// <param name="code"> Key code</param>
		public virtual void setKeyCode(int code) {
			keyEvent.setKeyCode(code);
		}
	
		/// <summary>
		/// Focus the destination of this event on the next component of the Focus Cycle
		/// </summary>
		public virtual void transferFocus() {
			keyEvent.getComponent().transferFocus();
		}
	
		/// <summary>
		/// Focus the destination of this event on the precedent component of the Focus Cycle
		/// </summary>
		public virtual void transferPreviousFocus() {
			keyEvent.setKeyCode(UIFactory.getKeyCodes().getTab());
			setShiftPressed();
		}
	
		/// <summary>
		/// Clear the modifiers when they are Ctrl+Alt (AltGr).
		/// </summary>
		public virtual void filterAltGr() {
			// Only an exact Ctrl+Alt combination is cleared; Ctrl+Alt together with Shift is left
			// as it is.
			if (keyEvent.getModifiers() == (InputEvent.CTRL_MASK | InputEvent.ALT_MASK))
				keyEvent.setModifiers(0);
		}
	
		/// <summary>
		/// Return flags that identify this event.
		/// </summary>
		public virtual int getModifiers() {
			return keyEvent.getModifiers();
		}
	
		/// <summary>
		/// GetSource Event object 
		/// </summary>
		public virtual object getSource() {
			return keyEvent.getSource();
		}
	
		/// <summary>
		/// Set the Shift modifier on this event.
		/// </summary>
		public virtual void setShiftPressed() {
			 // Replaces every other modifier with Shift rather than adding Shift to them.
			 keyEvent.setModifiers(InputEvent.SHIFT_MASK);
		}
	
		public virtual char getKeyChar() {
			return keyEvent.getKeyChar();
		}
	
		/// <param name="c"></param>
		public virtual void setKeyChar(char c) {
			keyEvent.setKeyChar(c);
		}
	
		/// <param name="modifiers"></param>
		public virtual void setModifiers(int modifiers) {
			keyEvent.setModifiers(modifiers);
		}
	
		//Cloneable stuff
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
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
