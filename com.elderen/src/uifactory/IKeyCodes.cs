/*
 * Puts key codes behind predicates and getters, so callers test and produce keys through methods
 * rather than fixed numbers.
 */
namespace com.elderen.uifactory
{
	public interface IKeyCodes
	{
		bool isSpecialKey(int key);
		bool isInsert(int key);
		bool isDelete(int key);
		bool isEscape(int key);
		bool isEnter(int key);
		bool isBackSpace(int key);
		bool isDown(int key);
		bool isUp(int key);
		bool isTab(int key);
		bool isAdd(int key);
		bool isPageUp(int key);
		/// <summary>
		/// Ctrl+PageUp and Ctrl+PageDown have their own checks beside isPageUp and isPageDown, each
		/// tested against a single int key.
		/// </summary>
		bool isCtrlPageUp(int key);
		bool isPageDown(int key);
		bool isCtrlPageDown(int key);
		bool isRight(int key);
		bool isLeft(int key);
		bool isHome(int key);
		bool isEnd(int key);
		bool isCtrl(int key);
		bool isShift(int key);
		int getEnter();
		int getKeypadEnter();
		int getAdd();
		int getTab();
		/// <summary>
		/// Shift+Tab has its own int code here, apart from getTab.
		/// </summary>
		int getShiftTab();
		int getLeft();
		int getUp();
		int getDown();
		int getRight();
		int getF1();
		int getF2();
		int getF3();
		int getF4();
		int getF5();
		int getF6();
		int getF7();
		int getF8();
		int getF9();
		int getF10();
		int getF11();
		int getF12();
		int getF13();
		int getF14();
		int getF15();
		int getF16();
		int getF17();
		int getF18();
		int getF19();
		int getF20();
		int getF21();
		int getF22();
		int getF23();
		/// <summary>
		/// The two modifier masks are returned separately from the key codes above.
		/// </summary>
		int getShiftMask();
		int getControlMask();
	}
}
