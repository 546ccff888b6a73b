/*
 * Declares the text control that the UI factory returns for text areas, plain text fields and
 * suggest fields. It covers text and caret access, selection handling, clipboard actions, and key,
 * mouse, action and text-changed listeners. It also covers password and input-method modes and
 * loading suggestion values. It joins the shared component, subfile, tooltip and popup-menu
 * contracts.
 */
namespace com.elderen.uifactory
{
	using System;
	using EldeRen.Utils;

	public interface ITextArea : IComponent, ISubfileControl, ITooltipable, IPopupMenuable
	{
		void  setAlignment(int alignment);
		void  setGXWidth(int width);
		void  setScrollbars(int x, int y, int w, int h);
		void  setBorderType(int type);
		void  requestFocus();
		int  getCaretPosition();
		void  setCaretPosition(int p);
		void  setText(String s);
		String getText();
		String getSelectedText();
		int  getSelectionStart();
		int  getSelectionEnd();
		void  setSelectionEnd(int a);
		void  setSelectionStart(int a);
		void  selectAll();
		void  selectAllLeft();
		void  setColumns(int c);
		bool isFocusOwner();
		void  addMouseListener(IMouseListener l);
		void  addActionListener(IActionListener l);
		void  removeKeyListener(IKeyListener l);
		void  addGXKeyListener(IGXKeyListener l);
		void  removeGXKeyListener(IGXKeyListener l);
		void  addTextChangedListener(ITextChangedListener listener);
		void  removeTextChangedListener(ITextChangedListener listener);
		void  deselectAll();
		void  toUpperCase(IKeyEvent e);
		void  doCut();
		void  doCopy();
		void  doPaste();
		void  doSelectAll();
		void  doDelete();
		/// <summary>
		/// The password flag is set as an int but read back as an sbyte.
		/// </summary>
		void  setIsPassword(int password);
		sbyte getIsPassword();
		void  setIMEMode(int imeMode);
		void  dispose();
		void  suggestListBoxSetValue(GxStringCollection dscs);
		/// <summary>
		/// The two scrollbar modes named in this contract, as plain int codes.
		/// </summary>
		public const int SCROLLBARS_VERTICAL_ONLY = 1;
		public const int SCROLLBARS_NONE = 3;
	}
}
