/*
 * Adapts either a WFC key-down or key-up event, or a key-press event, to IKeyEvent. Each method
 * checks which of the two it holds and reads the matching field. consume sets the WFC event's
 * handled flag, and isConsumed reads the same flag. That flag also decides whether transferFocus
 * moves focus. Focus moves go through the Form that owns the source control.
 */
using System;
using com.elderen.uifactory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.wfc.ui;
using com.ms.wfc.core;

namespace com.elderen.uifactory.wfc
{
	/// <summary>
	/// Summary description for WFCKeyEvent.
	/// </summary>
	[JavaInterfaces(@"1;com/elderen/uifactory/IKeyEvent;")]
	public class WFCKeyEvent : IKeyEvent
	{
		/// <summary>
		/// Set only by the KeyEvent constructor. The methods that read it without a null check
		/// assume it is set.
		/// </summary>
		private KeyEvent keyEvent;
		private KeyPressEvent keyPressEvent;
		private object source;

		public virtual bool isControlDown() 
		{
			if (keyEvent == null)
				return false;
			return keyEvent.getControl();
		}

		public virtual bool isShiftDown() 
		{
			if (keyEvent == null)
				return false;
			return keyEvent.getShift();
		}

		/// <summary>
		/// Exactly one of keyEvent or keyPressEvent is set per instance. isControlDown and
		/// isShiftDown read keyEvent, so on a key press event they return false.
		/// </summary>
		public WFCKeyEvent(Object source, KeyEvent e) 
		{
			this.source = source;
			keyEvent = e;
		}

		public WFCKeyEvent(Object source, KeyPressEvent e) 
		{
			this.source = source;
			keyPressEvent = e;
		}

		public virtual Object getUIPeer() 
		{
			if (keyEvent == null) 
			{
				return keyPressEvent;
			}
			return keyEvent;
		}

		public virtual void consume() 
		{
			if (keyEvent == null)
				keyPressEvent.handled = true;
			else
				keyEvent.handled = true;				
		}

		public virtual bool isConsumed() 
		{
			bool c = true;
			if (keyEvent == null)
				return (keyPressEvent.handled == c) ? true : false;
			else
				return (keyEvent.handled == c) ? true : false;
		}

		public virtual int getKeyCode() 
		{			
			if (keyEvent == null) 
			{				
				// For a key press the code is the typed character, so no modifier bits appear in
				// it.
				return ((char)keyPressEvent.keyChar);
			}
		
			// keyData is returned whole, so modifier bits stay set, which is the combined form
			// WFCKeyCodes compares against.
			return keyEvent.keyData;
		}

		public virtual char getKeyChar() 
		{			
			if (keyPressEvent == null) 
			{
				// Keypad digits 96 to 105 shift down by 48 onto '0' to '9'; for example, 101 gives
				// 53, which is '5'.
				if (keyEvent.keyData >= 96 && keyEvent.keyData <= 105) // NUMPAD KEYS
					return ((char)(keyEvent.keyData-48));
				else 
				{
					// 106 to 111 shift down by 64 onto 42 to 47. Other values are cast directly,
					// which keeps only the low 16 bits, so 65545 becomes 9.
					if (keyEvent.keyData >= 106 && keyEvent.keyData <= 111) // NUMPAD KEYS
						return ((char)(keyEvent.keyData-64));
					else
						return ((char)keyEvent.keyData);
				}
			}
			
			return (keyPressEvent.keyChar);
		}

		public virtual Object getSource() 
		{
			return source;
		}

		/// <summary>
		/// Does nothing for WFC events.
		/// </summary>
		public virtual void filterAltGr() 
		{
		}

		public virtual void transferPreviousFocus() 
		{				
			// The source must be a Control on a Form, or the casts throw. Unlike transferFocus,
			// this moves focus even when the event is consumed.
			Control src = (Control) source;
			Form fatherForm = (Form) src.getForm();
			Control ctrl = fatherForm.getNextControl(src, false);
			ctrl.focus();						
		}

		public virtual void transferFocus() 
		{			
			// A consumed event leaves focus where it is.
			if (!isConsumed()) 
			{				
				Control src = (Control) source;
				Form fatherForm = (Form) src.getForm();			
				Control ctrl = fatherForm.getNextControl(src, true);
				ctrl.focus();						
			}		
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
