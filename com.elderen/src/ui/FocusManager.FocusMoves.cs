// Part of FocusManager: the keys that move focus between
// the fields (from the client's FIELD_EXIT setting) and the moves themselves.
namespace com.elderen.ui
{
	using com.elderen.uifactory;

	public partial class FocusManager
	{
		/// <summary>
		/// Fills the keys that leave a field, once: Tab and Shift+Tab always; Enter for FIELD_EXIT
		/// 1 and 4, the keypad '+' for 2 and 5, Down and Up for 4 and 5.
		/// </summary>
		private static void loadKeys()
		{
			IKeyCodes keys = UIFactory.getKeyCodes();
			FIELD_EXIT = UIFactory.getClientPreferences().getFIELD_EXIT();
			enterIsFieldExit = FIELD_EXIT == 1 || FIELD_EXIT == 4;
			System.Collections.Generic.List<int> next = new System.Collections.Generic.List<int>();
			System.Collections.Generic.List<int> previous = new System.Collections.Generic.List<int>();
			next.Add(keys.getTab());
			previous.Add(keys.getShiftTab());
			if (enterIsFieldExit)
			{
				next.Add(keys.getEnter());
				next.Add(keys.getKeypadEnter());
			}
			if (FIELD_EXIT == 2 || FIELD_EXIT == 5)
				next.Add(keys.getAdd());
			if (FIELD_EXIT == 4 || FIELD_EXIT == 5)
			{
				next.Add(keys.getDown());
				previous.Add(keys.getUp());
			}
			modifNextField = new int[next.Count];
			modifPreviousField = new int[previous.Count];
			for (int i = 0; i < modifPreviousField.Length; i++)
				modifPreviousField[i] = keys.isUp(previous[i]) ? 0 : SHIFT_DOWN;
			keysPreviousField = previous.ToArray();
			keysNextField = next.ToArray();
		}

		private System.Object peerOf(IFocusableControl control)
		{
			if (UIFactory.isSWT() && control is GUIObject)
				return ((GUIObject)control).getIComponent();
			return control.getUIPeer();
		}

		/// <summary>
		/// A key that leaves a field moves focus to the next or previous control that can take it;
		/// Up and Down on radio buttons and combo boxes stay with the control.
		/// </summary>
		public virtual void keyPressed(IKeyEvent e)
		{
			if (keysNextField == null)
				loadKeys();
			System.Object source = e.getSource();
			int keyCode = e.getKeyCode();
			if (e.isConsumed() || isExceptionKey(source, keyCode))
				return;
			int modif = e.isShiftDown() ? SHIFT_DOWN : 0;
			int direction = 0;
			int pos = getArrayPos(keysNextField, keyCode);
			if (pos >= 0 && modifNextField[pos] == modif)
				direction = 1;
			pos = getArrayPos(keysPreviousField, keyCode);
			if (pos >= 0 && modifPreviousField[pos] == modif)
				direction = -1;
			int index = getComponentIndex(source);
			if (direction == 0 || index < 0)
				return;
			e.consume();
			setFocusNextComponent(index, direction);
		}

		/// <summary>
		/// Leaves the control at index (its Valid event runs; when that event sets the focus
		/// itself, it stays there) and gives focus to the next control in the direction that can
		/// take it.
		/// </summary>
		public virtual void setFocusNextComponent(int index, int direction)
		{
			int next = getNextFocusableComponent(index, direction);
			if (next < 0 || next == index)
				return;
			setFocusSet(false);
			runFocusEvent(peerOf(controlList[index]));
			if (getFocusSet())
				return;
			setCurrent(next);
			lastHardFocused = next;
			realSetFocus(controlList[next]);
		}

		/// <summary>
		/// A click on a control makes it the current one, after the Valid event of the control it
		/// leaves; a click on a field's prompt button moves focus to that field.
		/// </summary>
		public virtual void setFocusMouseClicked(System.Object source)
		{
			int index = getComponentIndex(source);
			if (index < 0)
			{
				IFocusableControl control = getControlForPrompt(source);
				if (control != null)
					setFocus(control);
				return;
			}
			if (lastHardFocused >= 0 && lastHardFocused != index)
			{
				setFocusSet(false);
				runFocusEvent(peerOf(controlList[lastHardFocused]));
				if (getFocusSet())
					return;
			}
			setCurrent(index);
			lastHardFocused = index;
			runGotFocusEvent(source);
		}
	}
}
