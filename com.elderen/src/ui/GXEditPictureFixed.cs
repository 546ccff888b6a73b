/*
 * Runs a text box that edits through a fixed mask built from the picture. The constructor fills
 * the box with the empty mask, sets the alignment from the type and registers the instance as key
 * listener. For date types it also builds a strict date formatter. keyPressed blanks selections
 * and handles Delete and Backspace itself, moving only between the positions that gx reports as
 * editable. Other keys go to processKey, which writes the typed character into its mask slot
 * through the shared buffer s and setText. The getValueString overloads turn values into mask
 * text, and getText and getDateValue read it back, using the date kept in dateSet.
 */
using System;

using com.elderen;
using com.elderen.platform;
using com.elderen.uifactory;
using com.elderen.util;

using java.lang;
using java.math;
using java.util;

namespace com.elderen.ui
{
	public class GXEditPictureFixed : GXEditPictureGeneric, IGXEditPicture, com.elderen.uifactory.IKeyListener
	{
		/// <summary>
		/// Mask helper; every position lookup, validity check and formatting step goes through it.
		/// </summary>
		private GXPictureFix gx;
		/// <summary>
		/// Picture length; caret positions at or past it accept no further characters.
		/// </summary>
		private int length;
		private GXSimpleDateFormat dateFormatter;
		/// <summary>
		/// Last date passed to getValueString(Date), used by getDateValue as the reference when
		/// widening a short year.
		/// </summary>
		private Date dateSet;
		/// <summary>
		/// Working buffer filled by keyPressed and processKey before they call setText, which reads
		/// it, so it must be built first.
		/// </summary>
		private StringBuffer s;
		private bool fillWithZeroes;
		/// <summary>
		/// Set on every keyPressed, cleared on keyReleased and read by keyTyped to let Ctrl
		/// combinations through.
		/// </summary>
		public bool isControlPressed;
		public GXEditPictureFixed(ITextArea editBox, string picture, int gxType)
			: base(editBox, picture, gxType, false)
		{
			fillWithZeroes = false;
			isControlPressed = false;
			length = picture.Length;
			gx = new GXPictureFix(picture, picture.Length);
			// The box starts holding the empty mask, so its text is already as long as the picture
			// before any key is typed.
			editBox.setText(gx.nullMask());
			if (gxType == com.elderen.GXTypeConstants.NUMERIC || gxType == com.elderen.GXTypeConstants.DATETIME || gxType == com.elderen.GXTypeConstants.DATE)
				editBox.setAlignment(1);
			else
				editBox.setAlignment(0);
			editBox.addKeyListener(this);
			if (com.elderen.GXTypeConstants.isJavaDate(gxType))
			{
				dateFormatter = new GXSimpleDateFormat(Application.getClientLocalUtil().pictureToDateFormat(picture));
				dateFormatter.setTimeZone(GXutil.defaultTimeZone);
				dateFormatter.setLenient(false);
			}
			// True when the picture has no 'Z'.
			fillWithZeroes = (picture.IndexOf('Z') == -1);
		}

		public void formatOnFocusGained()
		{
			editBox.selectAllLeft();
		}

		public void formatOnValueChange()
		{
		}

		public override bool getInsertMode()
		{
			return false;
		}
		/// <summary>
		/// Acts only when the picture has at least 10 characters with "9999" at index 6 to 9. A
		/// year typed with fewer than 4 non-space digits is replaced by getYear's result, and the
		/// rest of the text is kept around it. Text that trims to "--" or "//" is taken as an empty
		/// date and left untouched.
		/// </summary>
		private void setCorrectYear()
		{
			if (picture.Length >= 10 && picture.Substring(6, 4).Equals("9999"))
			{
				string textC = editBox.getText();
				string t = PrivateUtilities.trimSpaces(textC);
				if (t.Equals("--") || t.Equals("//")) return;

				string s = PrivateUtilities.trimSpaces(textC.Substring(6, 4));
				if (s.Length == 4) return;
				s = Application.getClientLocalUtil().getYear(s);
				editBox.setText(textC.Substring(0, 6) + s + textC.Substring(10));
			}
		}
		/// <summary>
		/// gx.space blanks the selected range of the text, and the caret goes to the editable slot
		/// that getPos gives for the old selection start.
		/// </summary>
		private void blankSelectedText()
		{
			int initial = editBox.getSelectionStart();
			editBox.setText(gx.space(editBox.getText(), editBox.getSelectionStart(), editBox.getSelectionEnd()));
			editBox.setCaretPosition(gx.getPos(initial));
		}
		public override string getText()
		{
			if (gxType == com.elderen.GXTypeConstants.NUMERIC)
				return getNumericText();
			return editBox.getText();
		}
		/// <summary>
		/// Walks text and picture together, so the text must not be longer than the picture. A
		/// character under a separator position is dropped unless it is '.', so the decimal point
		/// survives. An all-blank result returns "0".
		/// </summary>
		private string getNumericText()
		{
			StringBuffer sb = new StringBuffer();
			string text = editBox.getText();
			for (int i = 0; i < text.Length; i++)
				if (!GXPicture.isSeparator(picture[i]) || text[i] == '.')
					sb.append(text[i]);
			if (sb.ToString().Trim().Length == 0)
				return "0";
			return PrivateUtilities.trimSpaces(sb.ToString());
		}
		/// <summary>
		/// getInsertMode always returns false here, so in practice the buffer is written as it
		/// stands.
		/// </summary>
		private void setText()
		{
			if (!getInsertMode())
				editBox.setText(s.ToString());
			else
				editBox.setText(gx.format(s.ToString()));
		}
		public void keyPressed(com.elderen.uifactory.IKeyEvent e)
		{
			// Control state comes from masking the key code, not from a separate modifier query.
			isControlPressed =
				((e.getKeyCode() & UIFactory.getKeyCodes().getControlMask()) > 0);
			bool deleteKey = UIFactory.getKeyCodes().isDelete(e.getKeyCode());
			bool backKey = UIFactory.getKeyCodes().isBackSpace(e.getKeyCode());

			// A disabled box still lets other keys through; only Delete and Backspace are
			// swallowed.
			if (!editBox.isEnabled())
				if (deleteKey || backKey) { e.consume(); return; }

			if (UIFactory.getKeyCodes().isSpecialKey(e.getKeyCode()))
			{
				if (UIFactory.getKeyCodes().isInsert(e.getKeyCode()))
					toggleInsertMode();
			}

			else
			{
				// On SWT, a Backspace over a single selected separator nudges the caret one place
				// right before the selection is blanked below.
				if (UIFactory.isSWT()) //This section handles the selected text and delete/backspace actions in SWT
					if (backKey || deleteKey)
						if (!editBox.getSelectedText().Equals(""))
						{
							if (backKey)
							{
								string selText = editBox.getSelectedText();
								if (selText.Length == 1 && GXPicture.isSeparator(selText[0]) && editBox.getCaretPosition() > 0)
									editBox.setCaretPosition(editBox.getCaretPosition() + 1);
							}
							if (deleteKey)
							{
								string selText = editBox.getSelectedText();
								if (selText.Length == 1)
									editBox.setCaretPosition(editBox.getCaretPosition());
							}
						}

				// Any non-empty selection plus Delete or Backspace only blanks the selection and
				// stops there.
				if (!editBox.getSelectedText().Equals(""))
				{
					if (deleteKey || backKey)
					{
						blankSelectedText();
						e.consume();
						return;
					}
				}

				// Backspace at position 0 and printable keys at or past the end are swallowed with
				// no change to the text.
				if (editBox.getCaretPosition() == 0 && backKey != false)
					e.consume();

				else if ((editBox.getCaretPosition() >= length && !backKey && !UIFactory.getKeyCodes().isSpecialKey(e.getKeyCode()) && !UIFactory.getKeyCodes().isEnter(e.getKeyCode())))
					e.consume();

				else if (backKey)
				{
					// gx.getAnt(pos - 1) picks the slot to blank, and -1 means none, so nothing is
					// cleared. The caret goes to that slot, or to getAnt(ant) when getAnt(ant - 1)
					// reports no earlier slot.
					s = new StringBuffer(editBox.getText());
					int pos = editBox.getCaretPosition();
					int ant = gx.getAnt(pos - 1);
					if (ant != -1)
						s.setCharAt(ant, ' ');
					editBox.setText(gx.format(s.ToString()));
					pos = gx.getAnt(ant - 1);
					if (pos >= 0)
						editBox.setCaretPosition(ant);
					else
						editBox.setCaretPosition(gx.getAnt(ant));
					e.consume();
				}

				else if (deleteKey)
				{
					// Delete blanks the editable slot at or after the caret, as found by getPos,
					// and leaves the caret on that slot.
					s = new StringBuffer(editBox.getText());
					int pos = editBox.getCaretPosition();
					int pos2 = gx.getPos(pos);
					s.setCharAt(pos2, ' ');
					editBox.setText(gx.format(s.ToString()));
					editBox.setCaretPosition(gx.getPos(pos));
					e.consume();
				}

				else if (NativeFunctions.isMicrosoft() && !UIFactory.isWFC())
				{
					// On Microsoft runtimes other than WFC, keys not handled above are dropped
					// without being written.
					e.consume();
					return;
				}

				else
				{
					// On SWT the key is consumed after processKey has written it, so the control
					// does not add the character a second time.
					processKey(e);
					if (UIFactory.isSWT())
						e.consume();
				}

			}

		}
		/// <summary>
		/// Typed characters are swallowed unless Ctrl is held, so only processKey changes the text.
		/// </summary>
		public void keyTyped(com.elderen.uifactory.IKeyEvent e)
		{
			if (!isControlPressed)
				e.consume();
		}
		public void keyReleased(com.elderen.uifactory.IKeyEvent e)
		{
			isControlPressed = false;
			e.consume();
		}
		/// <summary>
		/// Control characters, Delete, Backspace and special keys are not written. All of them
		/// except Enter are consumed, so Enter still reaches other listeners.
		/// </summary>
		public void processKey(com.elderen.uifactory.IKeyEvent e)
		{
			if
				(
				!editBox.isEnabled() ||
				Character.getType(e.getKeyChar()) == Character.CONTROL ||
				UIFactory.getKeyCodes().isDelete(e.getKeyCode()) ||
				UIFactory.getKeyCodes().isBackSpace(e.getKeyCode()) ||
				UIFactory.getKeyCodes().isSpecialKey(e.getKeyCode())
			  )
			{
				if (!UIFactory.getKeyCodes().isEnter(e.getKeyCode()))
					e.consume();
				return;
			}

			int pos = editBox.getCaretPosition();
			bool noSelectAfterDelete = false;

			// With the BLANK_EMPTY_DATE preference on a date field, a mask literal directly after
			// the typed slot is restored from gx.getMask().
			if (gxType == GXTypeConstants.DATETIME || gxType == GXTypeConstants.DATE)
				if (Application.getClientPreferences().getBLANK_EMPTY_DATE())
					noSelectAfterDelete = true;

			// A key is written only when the caret is inside the picture and gx.isValid accepts
			// the character for the editable slot at or after the caret.
			if (pos < length && gx.isValid(e.getKeyChar(), gx.getPos(pos)))
			{

				if (!editBox.getSelectedText().Equals(""))
					blankSelectedText();
				// Padding to length keeps setCharAt in range for any slot below length.
				s = new StringBuffer(GXutil.padr(editBox.getText(), length, " "));
				pos = gx.getPos(pos);
				if (!getInsertMode())
				{
					// gx.getCaret chooses the stored character from the key, the slot and the
					// current buffer.
					s.setCharAt(pos, gx.getCaret(e.getKeyChar(), pos, s));
					if (noSelectAfterDelete)
						if (gx.getPos(pos + 1) > pos + 1)
							s.setCharAt(pos + 1, gx.getMask()[pos + 1]);
				}
				else
					s.insert(pos, gx.getCaret(e.getKeyChar(), pos, s));
				setText();
				// The caret moves to the next editable slot; when getPos returns -1 it sits just
				// after the written slot.
				if (gx.getPos(pos + 1) == -1) editBox.setCaretPosition(pos + 1);
				else editBox.setCaretPosition(gx.getPos(pos + 1));

				// Writing the last slot with FIELD_EXIT() equal to 3 moves focus on. Exceptions
				// are ignored so a focus failure does not undo the typed character.
				if (pos == length - 1 && Application.getClientPreferences().getFIELD_EXIT() == 3)
				{
					try
					{
						GXWorkpanel.lastCaller().getFocusManager().transferFocus();
					}
					catch (System.Exception throwable)
					{
					}
				}
			}
		}
		/// <summary>
		/// An empty date gives nullDate. Otherwise yearTo4Digits widens the year using dateSet and
		/// may replace the picture through the one-element array that dateOk1 then reads. A failed
		/// parse gives nullDate, and a picture with time but no date resets the date part.
		/// </summary>
		public override Date getDateValue()
		{
			
				string original = editBox.getText();
				if (PictureFormatter.isDateEmpty(original))
				{
					return GXutil.nullDate();
				}
				else
				{
					string[] tPicture = new string[1];
					tPicture[0] = picture;
					string t = Application.getClientLocalUtil().yearTo4Digits(original, tPicture, dateSet, gxType);
					Date d = Application.getClientLocalUtil().dateOk1(t, tPicture[0]);
   					d = (d != null) ? d : GXutil.nullDate();
					if (!PictureFormatter.isDateInPicture(picture))
					{
						if (PictureFormatter.isTimeInPicture(picture))
						{
							return GXutil.resetDate(d);
						}
					}
					return d;
				}
			
		}

		public void formatOnFocusLost()
		{
			if (com.elderen.GXTypeConstants.isJavaDate(gxType))
				setCorrectYear();
		}

        /// <summary>
        /// Zero shows the empty mask. For NUMERIC the digits are left-padded with '0' to the count
        /// of numeric picture characters: with 5 such characters, 42 becomes "00042" before
        /// gx.format. Other types cut the text to length.
        /// </summary>
        public virtual string getValueString(long value)
        {        
            if (value == 0L)
            {
                return gx.nullMask();
            }
            else if (gxType == GXTypeConstants.NUMERIC)
            {
                return gx.format(GXutil.padl(Long.toString(value), numericLength(), "0"));
            }
            else
            {
                return gx.format(GXutil.left(Long.toString(value), length));
            }
        }

		private bool inCharList(char c, char[] list)
		{
			for (int i = 0; i < list.Length; i++)
				if (list[i] == c)
					return true;
			return false;
		}
		/// <summary>
		/// Counts picture characters that appear in numericPictureChars, ignoring separators and
		/// literals.
		/// </summary>
		private int numericLength()
		{
			int length = 0;
			for (int i = 0; i < picture.Length; i++)
				if (inCharList(picture[i], numericPictureChars))
					length++;
			return length;
		}

        /// <summary>
        /// Zero shows the empty mask; otherwise Double.toString is cut to length, so 12.5 is
        /// formatted from "12.5".
        /// </summary>
        public virtual string getValueString(double value)
        {       
            if (value == 0)
            {
                return gx.nullMask();
            }
            else
            {
                return gx.format(GXutil.left(java.lang.Double.toString(value), length));
            }
        }

        public virtual string getValueString(BigDecimal value)
        {
            
            // Any zero-valued BigDecimal shows the empty mask, not only the shared ZERO instance.
            if (value != null && value.compareTo(DecimalUtil.ZERO) == 0) {
                return gx.nullMask();
            }
            else
            {
                // Text longer than the picture length is cut before gx.format.
                return gx.format(GXutil.left(DecimalUtil.unscientificString(value), length));
            }
        }
       
        /// <summary>
        /// dateSet is stored before any branch, so getDateValue sees it even for other types. A
        /// DATETIME whose picture has no date is formatted as is, even when it is the null date.
        /// Other types go through ttoc and the string overload.
        /// </summary>
        public virtual string getValueString(Date value)
        {       
            dateSet = value;
            if (gxType == GXTypeConstants.DATETIME || gxType == GXTypeConstants.DATE || gxType == 0)
            {
                if (gxType == GXTypeConstants.DATETIME && !PictureFormatter.isDateInPicture(picture))
                {
                    return dateFormatter.gxFormat(value);
                }
                else if (value.Equals(GXutil.nullDate()))
                {
                    return gx.nullMask();
                }
                else
                {
                    return dateFormatter.gxFormat(value);
                }
            }
            else
            {
                    return getValueString(Application.getClientLocalUtil().ttoc(value));
            }
        }

        public virtual string getValueString(string value)
        {
            // LONGVARCHAR values are returned without mask formatting.
            if (gxType == GXTypeConstants.LONGVARCHAR)
            {
                return value;
            }
            else
            {
                return gx.format(value);
            }
        }

        public virtual void releasePicture()
		{
			editBox.removeKeyListener(this);
		}
	}
}
