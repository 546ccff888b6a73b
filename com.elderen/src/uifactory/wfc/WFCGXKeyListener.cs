/*
 * Fans out key events from one control to a list of IGXKeyListener objects, hooking the control's
 * key handlers on the first addListener. Each KeyDown goes to every listener as keySpecialTyped
 * with its key data and is recorded in lastKeyPressed. KeyPress is filtered before being sent as
 * keyCharTyped, and KeyUp is ignored.
 */
namespace com.elderen.uifactory.wfc
{
   using System;
   using com.elderen.uifactory;
   using com.elderen.ui;
   using com.ms.vjsharp.lang;
   using com.ms.wfc.ui;
   using java.lang;
   using java.util;

   
   public class WFCGXKeyListener
   {
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public Vector list = new Vector();
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public Control form;
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public int KEY_ADD = UIFactory.getKeyCodes().getAdd();
      [com.ms.vjsharp.cor.JavaFlags(0)]
      public int lastKeyPressed;
      private bool hooked;

      public WFCGXKeyListener(Control form)
      {
         this.form = form;
      }

      public virtual void removeListener(IGXKeyListener l)
      {
         list.removeElement(l);
      }

      public virtual void addListener(IGXKeyListener l)
      {
         list.addElement(l);
         // Handlers are hooked only once so each key reaches every listener once.
         if (!hooked)
         {
            hooked = true;
            form.addOnKeyDown(new KeyEventHandler(this, "keyPressed"));
            form.addOnKeyUp(new KeyEventHandler(this, "keyReleased"));
            form.addOnKeyPress(new KeyPressEventHandler(this, "keyTyped"));
         }
      }

      public virtual void keyPressed(Object source, KeyEvent e)
      {
         WFCKeyEvent keyEvent = new WFCKeyEvent(source, e);
         Enumeration enumeration = list.elements();
         while (enumeration.hasMoreElements())
            ((IGXKeyListener) enumeration.nextElement()).keySpecialTyped(keyEvent, e.keyData);
         lastKeyPressed = e.getKeyCode();
      }

      public virtual void keyReleased(Object source, KeyEvent e)
      {
      }

      public virtual void keyTyped(Object source, KeyPressEvent e)
      {
         int ch = e.keyChar;
         bool flag = true;
         // In a disabled text field, Backspace reaches the listeners instead of being held back.
         if (source is WFCTextField && !((WFCTextField) source).isEnabled())
            flag = false;
         // When Enter acts as field exit, Enter in a text area is consumed and not forwarded.
         if (source is WFCTextArea && ch == 13 && FocusManager.getEnterIsFieldExit())
            e.handled = true;
         else
         {
            // Enter, Tab, Backspace in an enabled field, and "+" after key code 107 with
            // FIELD_EXIT at 2 are never forwarded. Tab and "+" are marked handled. Enter is marked
            // handled only for sources other than a text area, so a text area's Enter is left
            // unhandled. Backspace stays with the control.
            if (ch == 13 || ch == 9 || (ch == 8 && flag) || (lastKeyPressed == 107 && ch == 43 && FocusManager.FIELD_EXIT == 2))
            {
               if (ch == 13 && !(source is WFCTextArea) || (ch == 9 || ch == 43))
                  e.handled = true;
               return;
            }
            WFCKeyEvent keyEvent = new WFCKeyEvent(source, e);
            Enumeration enumeration = list.elements();
            while (enumeration.hasMoreElements())
               ((IGXKeyListener) enumeration.nextElement()).keyCharTyped(keyEvent, e.keyChar);
         }
      }

      [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      [com.ms.vjsharp.cor.JavaFlags(4227077)]
      public virtual Object MemberwiseClone()
      {
         ObjectImpl.clone(this);
         return base.MemberwiseClone();
      }

      [com.ms.vjsharp.cor.JavaFlags(4227073)]
      public override String ToString()
      {
         return ObjectImpl.jloToString(this);
      }
   }
}
