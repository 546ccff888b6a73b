/*
 * Maps the IKeyCodes queries onto WFC key values. The predicates compare a code with a fixed
 * value, and the getters return those same values. Modifiers travel as bit flags in the same int,
 * with shift as 65536 and control as 131072. As a result most predicates match only the bare key,
 * while isTab masks the modifiers out and the Ctrl page predicates expect the control flag.
 */
using com.elderen.uifactory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCKeyCodes.
	/// </summary>
	[JavaInterfaces(@"1;com/elderen/uifactory/IKeyCodes;")]
	public class WFCKeyCodes : IKeyCodes
	{
		/// <summary>
		/// 65542 + 3 is 65545, which is the shift flag 65536 plus the tab code 9. isTab accepts
		/// this value too.
		/// </summary>
		private const int SHIFT_TAB = 65542 + 3;
		public virtual bool isSpecialKey(int code) 
		{
			switch (code) 
			{
				// These listed codes count as special, along with the function-key range and any
				// flagged code checked below.
				case 37 : case 34 : case 33 : 	case 39 : case 45 : case 9 : case 20 : case 35 : 
				case 16 : case 27 : case 17 : 	case 38 : case 40 : case 107 : case 43 : case 36 :
				return true;
			}
			// 112 to 134 covers getF1 through getF23. Any code above 65000 also counts as special,
			// which includes every code with the shift or control bit set, such as 65545.
			if (code >= 112 && code <= 134)
				return true;
			else
				if (code > 65000)
					return true;
				else
					return false;
		}

		public virtual bool isInsert(int key) 
		{
			return (key == 45) ? true : false;
		}

		public virtual bool isDelete(int key) 
		{
			return (key == 46) ? true : false;
		}

		public virtual bool isBackSpace(int key) 
		{
			return (key == 8) ? true : false;
		}

		public virtual bool isDown(int key) 
		{
			return (key == 40) ? true : false;
		}

		public virtual bool isUp(int key) 
		{
			return (key == 38) ? true : false;
		}

		public virtual bool isPageUp(int key) 
		{
			return (key == 33) ? true : false;
		}

		public virtual bool isCtrlPageUp(int key) 
		{
			// 131072 + 33 is 131105, the control flag plus page up. If shift is held as well, the
			// value differs and this returns false.
			return (key == 131072 + 33) ? true : false;
		}

		public virtual bool isPageDown(int key) 
		{
			return (key == 34) ? true : false;
		}

		public virtual bool isCtrlPageDown(int key) 
		{
			// 131072 + 34 is 131106, the control flag plus page down.
			return (key == 131072 + 34) ? true : false;
		}

		public virtual bool isRight(int key) 
		{
			return (key == 39) ? true : false;
		}

		public virtual bool isLeft(int key) 
		{
			return (key == 37) ? true : false;
		}

		public virtual bool isEscape(int key) 
		{
			return (key == 27) ? true : false;
		}

		public virtual bool isEnter(int key) 
		{
			return (key == 13) ? true : false;
		}

		public virtual bool isTab(int key) 
		{
			// The shift and control bits are cleared before the compare. So 9, 65545, 131081 and
			// 196617 all count as tab.
			return ((key & ~65536 & ~131072) == 9) ? true : false;
		}

		public virtual bool isEnd(int key) 
		{
			return (key == 35) ? true : false;
		}

		public virtual bool isHome(int key) 
		{
			return (key == 36) ? true : false;
		}

		public virtual bool isAdd(int key) 
		{
			return (key == 107) ? true : false;
		}

		public virtual bool isCtrl(int key) 
		{
			// Returns false for any code, including codes with the control bit set.
			return false;
		}

		public virtual bool isShift(int key) 
		{
			// Returns false for any code, including codes with the shift bit set.
			return false;
		}

		public virtual int getEnter() 
		{
			return 13;
		}

		public virtual int getKeypadEnter() 
		{
			// Gives the same value as getEnter, so keypad enter cannot be told apart from enter.
			return getEnter();
		}

		public virtual int getLeft() 
		{
			return 37;
		}

		public virtual int getDown() 
		{
			return 40;
		}

		public virtual int getUp() 
		{
			return 38;
		}

		public virtual int getRight() 
		{
			return 39;
		}

		public virtual int getAdd() 
		{
			return 107;
		}

		public virtual int getTab() 
		{
			return 9;
		}

		public virtual int getShiftTab() 
		{
			return SHIFT_TAB;
		}

		public virtual int getF1() 
		{
			return 112;
		}

		public virtual int getF2() 
		{
			return 113;
		}

		public virtual int getF3() 
		{
			return 114;
		}

		public virtual int getF4() 
		{
			return 115;
		}

		public virtual int getF5() 
		{
			return 116;
		}

		public virtual int getF6() 
		{
			return 117;
		}

		public virtual int getF7() 
		{
			return 118;
		}

		public virtual int getF8() 
		{
			return 119;
		}

		public virtual int getF9() 
		{
			return 120;
		}

		public virtual int getF10() 
		{
			return 121;
		}

		public virtual int getF11() 
		{
			return 122;
		}

		public virtual int getF12() 
		{
			return 123;
		}

		public virtual int getF13() 
		{
			return 124;
		}

		public virtual int getF14() 
		{
			return 125;
		}

		public virtual int getF15() 
		{
			return 126;
		}

		public virtual int getF16() 
		{
			return 127;
		}

		public virtual int getF17() 
		{
			return 128;
		}

		public virtual int getF18() 
		{
			return 129;
		}

		public virtual int getF19() 
		{
			return 130;
		}

		public virtual int getF20() 
		{
			return 131;
		}

		public virtual int getF21() 
		{
			return 132;
		}

		public virtual int getF22() 
		{
			return 133;
		}

		public virtual int getF23() 
		{
			return 134;
		}

		/// <summary>
		/// The shift bit that the combined key values above carry, 1 &lt;&lt; 16.
		/// </summary>
		public virtual int getShiftMask() 
		{
			return 65536;
		}

		/// <summary>
		/// The control bit, 1 &lt;&lt; 17, which isCtrlPageUp and isCtrlPageDown add to the key
		/// code.
		/// </summary>
		public virtual int getControlMask() 
		{
			return 131072;
		}

		[JavaThrownExceptions(@"1;java/lang/CloneNotSupportedException;")]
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
