using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using java.awt.@event;
namespace com.elderen.uifactory.awt
{
	/// <summary>
	///  Key definitions 
	/// </summary>
	public sealed class AWTKeyCodes : IKeyCodes 
	{
		
		/// <param name="code"> Key code</param>
		/// <returns> true  if code is a special key, otherwise false </returns>
		public bool isSpecialKey(int code) {
			// The numbers are Java AWT virtual key codes, one per named key.
			switch (code) {
				case 37 :	// Left
				case 33 :	// PageUp
				case 40 :	// Down
				case 38 :	// Up
				case 34 :	// PageDown
				case 39 :	// Right
				case 155 :	// Insert
				case 9 :	// Tab
				case 20 :	// CapsLock
				case 35 :	// End
				case 16 :	// Shift
				case 27 :	// Escape
				case 17 :	// Control
				case 107 :	// Add
				case 10 :	// Enter
				case 36 :	// Home
					return true;
			}
			return false;
		}
	
		/// <param name="key"> Key </param>
		/// <returns> true if key is an INSERT key </returns>
		public bool isInsert(int key) {
			return (key == KeyEvent.VK_INSERT);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if key is a DELETE key </returns>
		public bool isDelete(int key) {
			return (key == KeyEvent.VK_DELETE);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if key is a BACK SPACE key </returns>
		public bool isBackSpace(int key) {
			return (key == KeyEvent.VK_BACK_SPACE);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if key is a DOWN key </returns>
		public bool isDown(int key) {
			return (key == KeyEvent.VK_DOWN);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if key is a UP key </returns>
		public bool isUp(int key) {
			return (key == KeyEvent.VK_UP);	
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if key is a PGUP key </returns>
		public bool isPageUp(int key) {
			return (key == KeyEvent.VK_PAGE_UP);	
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if key is a CTRL PGUP key </returns>
		public bool isCtrlPageUp(int key) {
			return (key == KeyEvent.VK_PAGE_UP );	
		}	
			
		/// <param name="key">  Key </param>
		/// <returns> true if Key is a PGDN key </returns>
		public bool isPageDown(int key) {
			return (key == KeyEvent.VK_PAGE_DOWN);	
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is a CTRL PGDN key </returns>
		public bool isCtrlPageDown(int key) {
			return (key == KeyEvent.VK_PAGE_DOWN);	
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is a RIGHT key </returns>
		public bool isRight(int key) {
			return (key == KeyEvent.VK_RIGHT);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is a LEFT key </returns>
		public bool isLeft(int key) {
			return (key == KeyEvent.VK_LEFT);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is a ESC key </returns>
		public bool isEscape(int key) {
			return (key == KeyEvent.VK_ESCAPE);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is an ENTER key </returns>
		public bool isEnter(int key) {
			return (key == KeyEvent.VK_ENTER);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is a HOME key </returns>
		public bool isHome(int key) {
			return (key == KeyEvent.VK_HOME);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is an END key </returns>
		public bool isEnd(int key) {
			return (key == KeyEvent.VK_END);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is a TAB key </returns>
		public bool isTab(int key) {
			return (key == KeyEvent.VK_TAB);
		}
	
		/// <param name="key">  Key </param>
		/// <returns> true if Key is a "+" key </returns>
		public bool isAdd(int key) {
			return (key == KeyEvent.VK_ADD);
		}
	
		/// <param name="key">  Modifiers </param>
		/// <returns> true if the CTRL modifier is set </returns>
		public bool isCtrl(int key) {
			return (key & InputEvent.CTRL_MASK) != 0;
		}
	
		/// <param name="key">  Modifiers </param>
		/// <returns> true if the SHIFT modifier is set </returns>
		public bool isShift(int key) {
			return (key & InputEvent.SHIFT_MASK) != 0;
		}
	
		/// <summary>
		/// Get special key codes
		/// </summary>
		/// <returns> the ENTER key code</returns>
		public int getEnter() {
			return KeyEvent.VK_ENTER;
		}
		
		/// <returns> the keypad ENTER key code </returns>
		public int getKeypadEnter() {
			return getEnter();
		}
	
		/// <returns> the "+" key code </returns>
		public int getAdd() {
			return KeyEvent.VK_ADD;
		}
	
		/// <returns> the "Down" key code </returns>
		public int getDown() {
			return KeyEvent.VK_DOWN;
		}
	
		/// <returns> the "Up" key code </returns>
		public int getUp() {
			return KeyEvent.VK_UP;
		}
	
		/// <returns> the TAB key code </returns>
		public int getTab() {
			return KeyEvent.VK_TAB;
		}
	
		/// <returns> the SHIFT TAB key code </returns>
		public int getShiftTab() {
			return getTab();
		}
	
		/// <returns> the F1 key code </returns>
		public int getF1() {
			return KeyEvent.VK_F1;
		}
	
		/// <returns> the F2 key code </returns>
		public int getF2() {
			return KeyEvent.VK_F2;
		}
	
		/// <returns>  the F3 key code </returns>
		public int getF3() {
			return KeyEvent.VK_F3;
		}
	
		/// <returns> the F4 key code </returns>
		public int getF4() {
			return KeyEvent.VK_F4;
		}
	
		/// <returns> the F5 key code </returns>
		public int getF5() {
			return KeyEvent.VK_F5;
		}
	
		/// <returns> the F6 key code </returns>
		public int getF6() {
			return KeyEvent.VK_F6;
		}
	
		/// <returns> the F7 key code </returns>
		public int getF7() {
			return KeyEvent.VK_F7;
		}
	
		/// <returns>  the F8 key code </returns>
		public int getF8() {
			return KeyEvent.VK_F8;
		}
	
		/// <returns>  the F9 key code </returns>
		public int getF9() {
			return KeyEvent.VK_F9;
		}
	
		/// <returns> the F10 key code </returns>
		public int getF10() {
			return KeyEvent.VK_F10;
		}
	
		/// <returns> the F11 key code </returns>
		public int getF11() {
			return KeyEvent.VK_F11;
		}
	
		/// <returns> the F12 key code </returns>
		public int getF12() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F13 key code </returns>
		public int getF13() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F14 key code </returns>
		public int getF14() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F15 key code </returns>
		public int getF15() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F16 key code </returns>
		public int getF16() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F17 key code </returns>
		public int getF17() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F18 key code </returns>
		public int getF18() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns>  the F19 key code </returns>
		public int getF19() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F20 key code </returns>
		public int getF20() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F21 key code </returns>
		public int getF21() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns>  the F22 key code </returns>
		public int getF22() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the F23 key code </returns>
		public int getF23() {
			return KeyEvent.VK_F12;
		}
	
		/// <returns> the LEFT key code</returns>
		public int getLeft() {
			return KeyEvent.VK_LEFT;
		}
	
		/// <returns>the RIGHT key code</returns>
		public int getRight() {
			return KeyEvent.VK_RIGHT;
		}
	
		/// <returns> the SHIFT modifier mask</returns>
		public int getShiftMask() {
			return 0;
		}
	
		/// <returns> the CONTROL modifier mask</returns>
		public int getControlMask() {
			return 0;
		}

		//Cloneable stuff
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public object MemberwiseClone()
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
