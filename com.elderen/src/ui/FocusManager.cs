/*
 * Keeps the keyboard focus order for an ordered array of focusable controls and moves focus among
 * them. canGetFocus decides whether a control may take focus from its tab stop, enabled and
 * visible state, and as a side effect switches a tabbed panel to the control's page. The setFocus
 * methods and transferFocus use canGetFocus and record the chosen index in currentFocus and
 * lastHardFocused. Mouse events from registered controls feed setFocusMouseClicked, and focus
 * changes are reported to the work panel when one was given. Only setControlList registers this
 * manager as mouse listener on the controls; neither constructor does.
 */
namespace com.elderen.ui {
	using com.ms.vjsharp;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using com.ms.vjsharp.io;
	using com.elderen;
	using com.elderen.resources;
	using com.elderen.uifactory;
	using com.elderen.util;
	using java.applet;
	using java.util;
	using System;

	[JavaInterfaces("2;com/elderen/uifactory/IMouseListener;com/elderen/uifactory/IActionListener;")]
	public partial class FocusManager : IMouseListener, IActionListener
	{
		private const int SHIFT_DOWN = 1;
		private static int[] keysNextField;
		private static int[] modifNextField;
		private static int[] keysPreviousField;
		private static int[] modifPreviousField;
		private static bool enterIsFieldExit;
		/// <summary>
		/// The focus order. currentFocus and lastHardFocused are indexes into this array and may be
		/// out of range after it is replaced.
		/// </summary>
		private IFocusableControl[] controlList;
		private int currentFocus;
		private GXWorkpanel wkp;
		private int lastHardFocused;
		private bool focusSet;
		public static int FIELD_EXIT;
		private bool focusAllowed;
		/// <summary>
		/// A control present as a key is not a tab stop; the stored value is only a marker.
		/// </summary>
		private Hashtable noTabStop;
		[JavaFlags(0)]
		public System.Object lastPressed;
		[JavaFlags(0)]
		public FocusManager(GXWorkpanel wkp) : base()
		{
			this.controlList = new IFocusableControl[0];
			currentFocus = 0;
			lastHardFocused = (- 1);
			focusAllowed = true;
			noTabStop = new Hashtable();
			this.wkp = wkp;
		}
		[JavaFlags(0)]
		public FocusManager(IFocusableControl[] controlList) : base()
		{
			this.controlList = new IFocusableControl[0];
			currentFocus = 0;
			lastHardFocused = (- 1);
			focusAllowed = true;
			noTabStop = new Hashtable();
			this.controlList = controlList;
		}
		public static bool getEnterIsFieldExit()
		{
			return enterIsFieldExit;
		}
		/// <summary>
		/// Must be called for mouse clicks to move focus, since the constructor taking an array
		/// does not add listeners.
		/// </summary>
		public virtual void setControlList(IFocusableControl[] controlList)
		{
			this.controlList = controlList;
			for (int i = controlList.Length - 1; i >= 0; i += -1)
				controlList[i].addMouseListener(this);
		}
		/// <summary>
		/// Under SWT a GUIObject reports its IComponent as the event object; otherwise the
		/// control's UI peer is reported. The same choice is made wherever a control is looked up
		/// by event source.
		/// </summary>
		private void realSetFocus(IFocusableControl control)
		{
			control.requestFocus();
			if (UIFactory.isSWT() && control is GUIObject)
				runGotFocusEvent(((GUIObject)control).getIComponent());
			else
				runGotFocusEvent(control.getUIPeer());
		}
		/// <summary>
		/// Searches from the end, so if several controls claim the same source the highest index
		/// wins. Returns -1 when none does.
		/// </summary>
		private int getComponentIndex(System.Object source)
		{
			for (int i = controlList.Length - 1; i >= 0; i += -1)
				if (controlList[i].isEventSource(source))
					return i;
			return (- 1);
		}
		/// <summary>
		/// Runs on every canGetFocus call and does nothing without a work panel.
		/// </summary>
		private void setConditionalNoaccepts()
		{
			if (wkp != null)
			{
				for (int i = 0; i < controlList.Length; i++)
					if (UIFactory.isSWT() && controlList[i] is GUIObject)
						wkp.setNoAccept(((GUIObject)controlList[i]).getIComponent());
					else
						wkp.setNoAccept(controlList[i].getUIPeer());
				wkp.setConditionalColor(true, "");
			}
		}
		/// <summary>
		/// Steps from nextIndex by direction until a control can take focus, trying at most
		/// controlList.Length times. Going backward below 0 returns -1 at once; going forward past
		/// the end wraps to 0. Example: with three controls, nextIndex 2 and direction 1 give 0. If
		/// no control qualifies, the last index tried is returned anyway. Each probe can switch tab
		/// pages through canGetFocus.
		/// </summary>
		private int getNextFocusableComponent(int nextIndex, int direction)
		{
			int counter = 0;
			do
			{
				counter++;
				if (nextIndex + direction < 0)
					return (- 1);
				if (nextIndex + direction >= controlList.Length)
					nextIndex = 0;
				else
					nextIndex += direction;
			}
			while (!canGetFocus(controlList[nextIndex]) && counter < controlList.Length);
			return nextIndex;
		}
		private bool inFocusList(System.Object source)
		{
			for (int i = controlList.Length - 1; i >= 0; i += -1)
				if (controlList[i].isEventSource(source))
					return true;
			return false;
		}
		[JavaFlags(0)]
		public virtual void setFocus(IFocusableControl component, bool next)
		{
			if (next && !canGetFocus(component))
			{
				int comp = 0;
				if (UIFactory.isSWT() && component is GUIObject)
					comp = getComponentIndex(((GUIObject)component).getIComponent());
				else
					comp = getComponentIndex(component.getUIPeer());
				if (comp >= 0)
					setFocusNextComponent(comp, 1);
			}
			else
				setFocus(component);
			lastHardFocused = currentFocus;
		}
		[JavaFlags(0)]
		public virtual void setFocus(IFocusableControl component)
		{
			if (canGetFocus(component))
			{
				for (int j = controlList.Length - 1; j >= 0; j += -1)
					if (controlList[j].Equals(component))
					{
						setCurrent(j);
						setFocusSet(true);
						break;
					}
				realSetFocus(component);
			}
			lastHardFocused = currentFocus;
		}
		public virtual void setTabstop(IFocusableControl component, bool tabStop)
		{
			if (tabStop)
			{
				if (noTabStop.get(component) != null)
					noTabStop.remove(component);
			}
			else
				noTabStop.put(component, "");
		}
		/// <summary>
		/// Controls count as tab stops until setTabstop(component, false) is called for them.
		/// </summary>
		public virtual bool getTabstop(IFocusableControl component)
		{
			int result;
			if (noTabStop.get(component) != null)
				result = 0;
			else
				result = 1;
			return result != 0;
		}
		/// <summary>
		/// A true result may change the active page of the control's tab control, so calling this
		/// only to test a control can still switch pages.
		/// </summary>
		private bool canGetFocus(IFocusableControl component)
		{
			setConditionalNoaccepts();
			if (getTabstop(component) && component.isEnabled() && component.isVisible())
			{
				if (component is IGetPanel)
				{
					IGetPanel comp = (IGetPanel)component;
					if (comp.getPanel() != null && comp.getPanel().getTabControl() != null && comp.getPanel().getTabControl().getActivePage() != comp.getPanel().getTabPage())
						comp.getPanel().getTabControl().setActivePage(comp.getPanel().getTabPage());
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// True only when the source is a radio button or combobox and the key code equals the one
		/// from getDown or getUp.
		/// </summary>
		private bool isExceptionKey(System.Object source, int keyCode)
		{
			int result;
			if ((!com.elderen.uifactory.UIFactory.isRadioButton(source) && !com.elderen.uifactory.UIFactory.isCombobox(source)) || (keyCode != com.elderen.uifactory.UIFactory.getKeyCodes().getDown() && keyCode != com.elderen.uifactory.UIFactory.getKeyCodes().getUp()))
				result = 0;
			else
				result = 1;
			return result != 0;
		}
		private int getArrayPos(int[] array, int value)
		{
			for (int i = array.Length - 1; i >= 0; i += -1)
				if (array[i] == value)
					return i;
			return (- 1);
		}
		[JavaFlags(0)]
		public virtual bool getFocusSet()
		{
			return focusSet;
		}
		/// <summary>
		/// Synchronized on this instance, unlike the getter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaFlags(32)]
		public virtual void setFocusSet(bool focusSet)
		{
			this.focusSet = focusSet;
		}
		public virtual void actionPerformed(IActionEvent e)
		{
		}
		/// <summary>
		/// Compares by reference against each GUIObject's prompt, in list order, and returns the
		/// first control whose prompt is the event source.
		/// </summary>
		private IFocusableControl getControlForPrompt(System.Object evtSource)
		{
			for (int j = 0; j < controlList.Length; j++)
			{
				IFocusableControl control = controlList[j];
				if (control is GUIObject && ((GUIObject)control).getPrompt() != null && (System.Object)((GUIObject)control).getPrompt() == evtSource)
					return control;
			}
			return null;
		}
		private void runFocusEvent(System.Object e)
		{
			if (wkp != null)
				wkp.runFocusEvent(e);
		}
		private void runGotFocusEvent(System.Object e)
		{
			if (wkp != null)
				wkp.runGotFocusEvent(e);
		}
		/// <summary>
		/// Resumes from the last index set by setFocus, falling back to currentFocus, or to 0 when
		/// that is also out of range. An empty list does nothing.
		/// </summary>
		public virtual void transferFocus()
		{
			if (controlList.Length == 0)
				return;
			if (lastHardFocused == (- 1) || lastHardFocused >= controlList.Length)
				lastHardFocused = currentFocus < 0 || currentFocus >= controlList.Length?0:currentFocus;
			if (controlList[lastHardFocused] is GXSubfileBase)
				((GXSubfileBase)controlList[lastHardFocused]).moveTo(5, true, false);
			else
				setFocusNextComponent(lastHardFocused, 1);
		}
		private void setCurrent(int currentFocus)
		{
			this.currentFocus = currentFocus;
		}
		/// <summary>
		/// getCurrent, getNext and getPrevious do not wrap or check focusability, and return null
		/// past either end of the list.
		/// </summary>
		public virtual IFocusableControl getCurrent()
		{
			if (currentFocus >= 0 && currentFocus < controlList.Length)
				return (IFocusableControl)controlList[currentFocus];
			return null;
		}
		public virtual IFocusableControl getNext()
		{
			int next = currentFocus + 1;
			if (next >= 0 && next < controlList.Length)
				return controlList[next];
			return null;
		}
		public virtual IFocusableControl getPrevious()
		{
			int prev = currentFocus - 1;
			if (prev >= 0 && prev < controlList.Length)
				return controlList[prev];
			return null;
		}
		/// <summary>
		/// Under JFC focus follows mouseReleased instead, so a click moves focus through exactly
		/// one of the two handlers.
		/// </summary>
		public virtual void mouseClicked(IMouseEvent e)
		{
			if (!UIFactory.isJFC())
				setFocusMouseClicked(e.getSource());
		}
		public virtual void mousePressed(IMouseEvent e)
		{
			// Keeps the source of the latest press for later reads.
			lastPressed = e.getSource();
		}
		public virtual void mouseEntered(IMouseEvent e)
		{
		}
		public virtual void mouseExited(IMouseEvent e)
		{
		}
		public virtual void mouseReleased(IMouseEvent e)
		{
			if (UIFactory.isJFC())
				setFocusMouseClicked(e.getSource());
		}
		public virtual void mouseWheel(IMouseEvent e)
		{
		}
		public virtual bool allowSetFocus()
		{
			return focusAllowed;
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
