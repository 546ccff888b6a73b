/*
 * Runs free-form entry against a picture with no fixed mask. The constructor always registers a GX
 * key listener. Except for a multi-line LONGVARCHAR field, it also adds a text-changed listener,
 * decides whether the field is numeric and sets the alignment. keyCharTyped checks each typed
 * character against the picture character at the caret: digits and one minus sign where the
 * picture has '9' or 'Z', upper case where it has '!'. onTextChanged trims text past length and
 * may move focus, and releasePicture removes listeners under the same condition the constructor
 * used.
 */
using System;

using com.elderen;
using com.elderen.uifactory;
using com.elderen.util;

using java.io;
using java.lang;
using java.math;
using java.util;

namespace com.elderen.ui
{
	public partial class GXEditPictureFree : GXEditPictureGeneric, IGXEditPicture, IGXKeyListener, ITextChangedListener
	{
		/// <summary>
		/// True only when the text-changed listener is active, the picture is numeric and the type
		/// is not a character type.
		/// </summary>
		private bool isNumber;
		private int length;
		private bool fillWithZeroes;
		/// <summary>
		/// True for a numeric picture with no '9'.
		/// </summary>
		private bool blankWhenZero;
		/// <summary>
		/// Guard that stops a nested text change from starting a second focus transfer while one is
		/// in progress.
		/// </summary>
		private bool dk;

		public bool isControlPressed;
		public GXEditPictureFree(ITextArea editBox,
						  string picture,
						  int gxType,
						  bool multiLine, int length)
			: base(editBox, picture, gxType, multiLine)
		{
			isNumber = false;
			fillWithZeroes = false;
			blankWhenZero = false;
			dk = false;
			isControlPressed = false;
			this.length = length;
			editBox.addGXKeyListener(this);
			// releasePicture tests the same condition, so the text-changed listener is removed
			// only when it was added.
			if (gxType != GXTypeConstants.LONGVARCHAR || !multiLine)
			{
				editBox.addTextChangedListener(this);
				isNumber = (isNumericPicture(picture) && !GXTypeConstants.isCharacter(gxType));
				if (isNumber)
				{
					// For example "999" gives true and "ZZ9" gives false.
					fillWithZeroes = (picture.StartsWith("9") && picture.IndexOf('Z') == -1); // si no hay un 'Z' en todo el picture
					blankWhenZero = (picture.IndexOf('9') == -1);
				}
				editBox.setAlignment((isNumber) ? 1 : 0);
			}
		}
		public void onTextChanged(object source)
		{
			// Text that outOfBounds reports as too long is cut back to length characters.
			if (outOfBounds(length) && editBox.getText().Length > length)
				editBox.setText(editBox.getText().Substring(0, length));
			if (outOfBounds(length) && !dk && Application.getClientPreferences().getFIELD_EXIT() == 3)
			{
				dk = true;
				try
				{
					GXWorkpanel.lastCaller().getFocusManager().transferFocus();
				}
				catch (System.Exception throwable)
				{
				}
				dk = false;
			}
		}

		public void formatOnFocusGained()
		{
			// Numeric text is reformatted through the picture and aligned left, and character text
			// loses trailing spaces. Only single-line fields select all.
			if (isNumber) editBox.setText(alignLeft(applyNumericPicture(editBox.getText())));
			if (GXTypeConstants.isCharacter(gxType)) editBox.setText(GXutil.rtrim(editBox.getText()));
			if (!multiLine) editBox.selectAllLeft();
		}

		public void formatOnValueChange()
		{
		}

		/// <summary>
		/// Overwrites the character at pos, or appends when pos is at the end, then puts the caret
		/// after it.
		/// </summary>
		public void put(char c, int pos)
		{
			string s = editBox.getText();
			StringBuffer sb = new StringBuffer(s);
			if (pos < s.Length) sb.setCharAt(pos, c);
			else sb.append(c);
			editBox.setText(sb.ToString());
			editBox.setCaretPosition(pos + 1);
		}

		public void awtKeyPressed(IKeyEvent e)
		{
			if (editBox.isEnabled() && Character.isLetterOrDigit(e.getKeyChar()))
				clearTextOnType(editBox);

			if (!editBox.isEnabled() || outOfBounds(length))
			{
				if (!isSpecialKey(e.getKeyCode(), e.getKeyChar()) && UIFactory.getKeyCodes().isLeft(e.getKeyCode()) && UIFactory.getKeyCodes().isRight(e.getKeyCode()))
					e.consume();
			}
		}

		public void keySpecialTyped(IKeyEvent e, int keyCode)
		{
			e.filterAltGr();

			isControlPressed =
				((e.getKeyCode() & UIFactory.getKeyCodes().getControlMask()) > 0);
			// Returning here means Insert pressed with Ctrl does not toggle insert mode.
			if (isControlPressed) return;

			if (UIFactory.getKeyCodes().isInsert(e.getKeyCode())) toggleInsertMode();
			if (!editBox.isEnabled())
				if(UIFactory.getKeyCodes().isDelete(e.getKeyCode()) || UIFactory.getKeyCodes().isBackSpace(e.getKeyCode()))
					e.consume();
			return;
		}

		public void keyCharTyped(IKeyEvent e, char keyChar)
		{
			if (isControlPressed) return;

			if (!editBox.isEnabled())
				if (UIFactory.getKeyCodes().isDelete(e.getKeyCode()) || UIFactory.getKeyCodes().isBackSpace(e.getKeyCode()))
				{
					e.consume();
					return;
				}

			// Checks run in order: Ctrl, disabled Delete or Backspace, out of bounds, then the
			// picture character at the caret.
			e.filterAltGr();

			if (!editBox.isEnabled() || outOfBounds(length))
			{
				e.consume();
				return;
			}

			if (editBox.isEnabled() && Character.isLetterOrDigit(e.getKeyChar()))
				clearTextOnType(editBox);

			string text = editBox.getText();
			int p = editBox.getCaretPosition();
			// With a non-empty picture, typing at or past its end is rejected; an empty picture
			// skips every per-position check.
			if (picture.Length > 0 && picture.Length <= p)
			{
				e.consume();
				return;
			}
			if (picture.Length > 0)
			{
				if (picture[p] == '9' || picture[p] == 'Z')
				{
					// At a '9' or 'Z' slot a non-digit is rejected unless it is '-' and the text
					// has no minus yet.
					if (!Character.isDigit(keyChar))
						if (keyChar != '-' || @in(text, '-'))
						{
							e.consume();
							return;
						}

					if (keyChar == '-')
					{
						// A leading space becomes the minus, so " 12" gives "-12"; otherwise the
						// minus is prepended, so "12" also gives "-12". The caret goes to the end
						// of the trimmed text.
						StringBuffer newText = new StringBuffer(text);
						if (newText.length() > 0 && newText.charAt(0) == ' ')
							newText.setCharAt(0, '-');
						else
							newText = new StringBuffer('-' + text);
						editBox.setText(newText.ToString());
						editBox.setCaretPosition(PrivateUtilities.trimSpaces(getText()).Length);
						e.consume();
						return;
					}

					// Nothing can be typed in front of an existing leading minus.
					if (text.Length > 0 && text[0] == '-' && p == 0)
					{
						e.consume();
						return;
					}

					// In overwrite mode the digit is written by put and the key consumed; in
					// insert mode the control inserts it.
					if (!getInsertMode())
					{
						put(e.getKeyChar(), editBox.getCaretPosition());
						e.consume();
						return;
					}
				}

				if (picture[p] == '!') editBox.toUpperCase(e);
			}
		}

        public override string getText()
        {           
            if (gxType == GXTypeConstants.NUMERIC)
            {
                return editBox.getText().Trim();
            }
            else
            {
                return editBox.getText();
            }
        }

		/// <summary>
		/// Free pictures never produce a date; every call throws ParseException.
		/// </summary>
		public override Date getDateValue()
		{
			throw new java.text.ParseException
			(
				 "Can't get a Date value from free picture field",
			0
			);
		}

        public virtual string getValueString(long value)
        {       
            // The value goes through applyNumericPicture and is cut to the picture length.
            return GXutil.left(applyNumericPicture(Long.toString(value)), picture.Length);
        }

        public virtual string getValueString(double value)
        {       
            // The cast drops the fraction toward zero, so 12.9 shows as 12 and -3.7 as -3.
            return getValueString((long)value);
        }

        public virtual string getValueString(BigDecimal value)
        {
            // Rounds half up to an integer first, so 2.5 shows as 3, then cuts to the picture
            // length.
            return GXutil.left(applyNumericPicture(DecimalUtil.unscientificString(value.setScale(0, BigDecimal.ROUND_HALF_UP))), picture.Length);
        }

        public virtual string getValueString(Date value)
        {
            return null;
        }

        public virtual string getValueString(string value)
        {
            if (picture.IndexOf('!') >= 0)
            {
                // Upper-cases the characters under '!' position by position, keeping the shorter
                // of value and picture: picture "!XX" with "abcd" gives "Abc". Without '!' the
                // value is returned whole.
                int slen = value.Length;
                int plen = picture.Length;
                StringBuffer sb = new StringBuffer(slen);
                for (int i = 0; i < slen && i < plen; i++)
                {
                    if (picture[i] == '!')
                        sb.append(Character.toUpperCase(value[i]));
                    else
                        sb.append(value[i]);
                }
                return sb.ToString();
            }
            else
            {
                return value;
            }
        }

        public virtual void releasePicture()
		{
			editBox.removeGXKeyListener(this);
			if (gxType != GXTypeConstants.LONGVARCHAR || !multiLine)
				editBox.removeTextChangedListener(this);
		}
	}
}
