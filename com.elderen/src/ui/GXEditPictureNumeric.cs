/*
 * Masks a numeric text box against a picture string made of '9', 'Z', ',' and '.', and formats its
 * value for display. The constructor builds a locale DecimalFormat from the picture, reads the
 * locale's decimal and grouping separators, and registers the object as key and text-changed
 * listener; releasePicture removes both listeners. Key events pass through numberKeyPressed, which
 * handles insert, delete and backspace around separators, and numberKeyReleased, which places
 * digits, the sign and the decimal separator within the picture's integer and decimal lengths. The
 * focus handlers and the getValueString overloads render values, and getText returns the typed
 * number with '.' as its decimal point.
 */
using System;
using com.elderen;
using com.elderen.uifactory;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.math;
using java.text;
using java.util;

namespace com.elderen.ui
{
	[JavaInterfaces("3;com/elderen/ui/IGXEditPicture;com/elderen/uifactory/IGXKeyListener;com/elderen/uifactory/ITextChangedListener;")]
	[JavaFlags(32)]
	public partial class GXEditPictureNumeric : GXEditPictureGeneric, IGXEditPicture, IGXKeyListener, ITextChangedListener
	{
		/// <summary>
		/// Parses and formats displayed values; its maximum fraction digits also set the BigDecimal
		/// rounding scale.
		/// </summary>
		private DecimalFormat numberFormat;
		/// <summary>
		/// The ',' default is replaced by the locale's grouping separator in the constructor.
		/// </summary>
		private char groupingSeparator = ',';
		private bool hasSign;
		private bool blankWhenZero = true;
		private bool fillWithZeroes = false;
		private bool needTransferFocus = false;
		private string watemp;

		public GXEditPictureNumeric(ITextArea editBox, string picture, bool hasSign) : base(editBox, picture, GXTypeConstants.NUMERIC, false)
		{
			// The cast requires the locale's NumberFormat instance to be a DecimalFormat,
			// otherwise construction fails.
			this.numberFormat = (DecimalFormat) NumberFormat.getInstance(Application.getClientLocalUtil().getLocale());
			this.decimalSeparator = this.numberFormat.getDecimalFormatSymbols().getDecimalSeparator();
			this.groupingSeparator = this.numberFormat.getDecimalFormatSymbols().getGroupingSeparator();
			this.hasSign = hasSign;
			// The pattern is applied after the symbols are read, so the separators stay the
			// locale's and the pattern only controls digit layout.
			this.numberFormat.applyPattern(PictureFormatter.pictureToNumberFormat(picture));
			editBox.setAlignment(1);
			editBox.addGXKeyListener(this);
			editBox.addTextChangedListener(this);
			// 57 is the code of '9': "ZZZ.ZZ" shows zero as empty text, while "ZZ9.99" shows it as
			// "0".
			this.blankWhenZero = StringImpl.indexOf(picture, 57) == -1;
			// 90 is the code of 'Z', so zero filling applies only to pictures such as "999.99"
			// that start with '9' and contain no 'Z'.
			this.fillWithZeroes = StringImpl.startsWith(picture, "9") && (StringImpl.indexOf(picture, 90) == -1);
		}

		/// <summary>
		/// Reformats the whole text after each change; when setNewText reports failure the box gets
		/// the blank value, and focus moves on only if needTransferFocus is set and the FIELD_EXIT
		/// preference is 3, with transfer errors ignored.
		/// </summary>
		public virtual void onTextChanged(object source)
		{
			needTransferFocus = false;
			if (!setNewText(editBox.getText(), false))
				blankText();

			if (needTransferFocus && Application.getClientPreferences().getFIELD_EXIT() == 3)
			{
				try
				{
					GXWorkpanel.lastCaller().getFocusManager().transferFocus();
				}
				catch (System.Exception e)
				{
				}
			}
		}

		private void blankText()
		{
			editBox.setText((blankWhenZero ? "" : "0"));
		}

		/// <summary>
		/// On focus loss a failed format blanks the text, while a successful one may be padded with
		/// leading zeroes.
		/// </summary>
		public virtual void formatOnFocusLost()
		{
			if (!setNewText(editBox.getText(), true))
				blankText();
			else if (fillWithZeroes)
				editBox.setText(fillTextWithZeroes(editBox.getText()));
		}

		/// <summary>
		/// Unlike focus loss, a failed format leaves empty text here rather than "0".
		/// </summary>
		public virtual void formatOnFocusGained()
		{
			if (!setNewText(editBox.getText(), true))
				editBox.setText("");
			editBox.selectAllLeft();
		}

		public virtual void formatOnValueChange()
		{
			if (!setNewText(editBox.getText(), true))
				editBox.setText("");
		}

		private bool isDecimalSeparatorDisplay(char c)
		{
			return (c == decimalSeparator ? 1 : 0) != 0;
		}

		[JavaFlags(4)]
		public virtual bool hasDecimalSeparator(string text)
		{
			return GXEditPictureGeneric.@in(text, decimalSeparator);
		}

		[JavaFlags(4)]
		public virtual bool isDecimalSeparatorType(char c)
		{
			// Also accepts '.', so a period key enters the locale separator even where the locale
			// uses ','.
			return (c == decimalSeparator || c == '.' ? 1 : 0) != 0;
		}

		[JavaFlags(4)]
		public virtual bool isGroupingSeparator(char c)
		{
			return (c == groupingSeparator ? 1 : 0) != 0;
		}

		private bool isNumericChar(char c)
		{
			// Grouping separators are not numeric, so getText turns them into spaces; '-' counts
			// only when the picture is signed.
			return (Character.isDigit(c) || isDecimalSeparatorDisplay(c) || (c == '-' && hasSign) ? 1 : 0) != 0;
		}

		/// <summary>
		/// The decimal part keeps its leading separator: with '.' as separator, "-1,234.5" gives
		/// ["-1,234", ".5"] when signed and ["1,234", ".5"] when not.
		/// </summary>
		private string[] splitText(string text)
		{
			text = StringImpl.trim(text);
			string intPart = "";
			string decimalPart = "";
			if (StringImpl.startsWith(text, "-"))
			{
				if (hasSign)
					intPart += "" + "-";
				text = StringImpl.substring(text, 1);
			}
			int index = StringImpl.indexOf(text, decimalSeparator);
			if (index != -1)
			{
				intPart += StringImpl.substring(text, 0, index);
				decimalPart = StringImpl.substring(text, index);
			}
			else
			{
				intPart += text;
				decimalPart = "";
			}
			return new string[]{intPart, decimalPart};
		}

		private string fillTextWithZeroes(string text)
		{
			// dif is the picture's integer width minus the text's: picture "999,999.99" and text
			// "12.50" give 7 - 2 = 5.
			int dif = StringImpl.indexOf(picture + ".", ".") - StringImpl.indexOf(text + decimalSeparator, decimalSeparator);
			StringBuffer intZeroes = new StringBuffer();
			// Walks the picture leftwards from the text's start, mirroring ',' as the grouping
			// separator; for the example above it collects "0,000", which reversal turns into
			// "000,0", giving "000,012.50".
			while (dif > 0)
			{
				dif -= 1;
				if (StringImpl.charAt(picture, dif) == ',')
					intZeroes.append(groupingSeparator);
				else
					intZeroes.append("0");
			}
			return intZeroes.reverse().append(text).ToString();
		}

		/// <summary>
		/// Walks the text and the picture from their right ends, inserting the grouping separator
		/// where the picture has ','; once the picture's first position is reached the loop stops,
		/// so extra leading text characters are dropped.
		/// </summary>
		private string applyGroupingPattern(StringBuffer textSinGroupings, string picture)
		{
			StringBuffer result = new StringBuffer();
			int i = StringImpl.length(picture) - 1;
			for (int j = textSinGroupings.length() - 1; j >= 0; --j)
			{
				if (StringImpl.charAt(picture, i) == ',')
				{
					result.append(groupingSeparator);
					--i;
				}
				result.append(textSinGroupings.charAt(j));
				if (i == 0)
				{
					result.setLength(result.length() + i);
					break;
				}
				--i;
			}
			return result.reverse().ToString();
		}

		[JavaThrownExceptions("1;java/text/ParseException;")]
		private string getNumberString(string text)
		{
			string trimText = PrivateUtilities.trimSpaces(text);
			Number num = numberFormat.parse(trimText);
			string result = numberFormat.format(num.doubleValue());
			// 45 is '-'; the sign is put back when the input had one and the formatted result lost
			// it.
			if (StringImpl.indexOf(trimText, 45) >= 0 && StringImpl.indexOf(result, 45) < 0)
				result = "-" + result;
			return result;
		}

		/// <summary>
		/// Returns true when the event should be consumed; a disabled box consumes only delete.
		/// </summary>
		public virtual bool numberKeyPressed(char keyChar, int keyCode)
		{
			if (!editBox.isEnabled())
				return UIFactory.getKeyCodes().isDelete(keyCode);

			string text = editBox.getText();
			string selText = editBox.getSelectedText();
			if (UIFactory.getKeyCodes().isInsert(keyChar))
			{
				toggleInsertMode();
				return false;
			}

			// decimalPartLength counts the '.' itself: "ZZ9.99" gives 3 and 3.
			int integerPartLength = StringImpl.indexOf(picture, '.');
			int decimalPartLength;
			if (integerPartLength == -1)
			{
				integerPartLength = StringImpl.length(picture);
				decimalPartLength = 0;
			}
			else
				decimalPartLength = StringImpl.length(picture) - integerPartLength;

			if (! StringImpl.equals(selText, ""))
			{
				// Deleting a selection that spans the separator is blocked while the remaining
				// text would still exceed the integer width, which keeps the separator.
				if (UIFactory.getKeyCodes().isDelete(keyChar) && StringImpl.indexOf(selText, decimalSeparator) != -1 && (StringImpl.length(text) - StringImpl.length(selText)) > integerPartLength)
					return true;
				else
				{
					// Collapses the selection, puts the caret just past the selected separator and
					// reruns the key as a plain backspace, which then reaches the separator branch
					// below.
					if ((UIFactory.getKeyCodes().isBackSpace(keyChar) && StringImpl.indexOf(selText, decimalSeparator) != -1 && (StringImpl.length(text) - StringImpl.length(selText)) > integerPartLength))
					{
						int newCaretPos = editBox.getSelectionStart() + StringImpl.indexOf(selText, decimalSeparator) + 1;
						editBox.setSelectionStart(0);
						editBox.setSelectionEnd(0);
						editBox.setCaretPosition(newCaretPos);
						return numberKeyPressed(keyChar, keyCode);
					}
					else
						return false;
				}
			}
			else
			{
				//Hack: This way delete and backspace don't eliminate the mask.
				if (UIFactory.getKeyCodes().isDelete(keyChar))
				{
					int length = StringImpl.length(text);
					int caretPosition = editBox.getCaretPosition();
					// Delete on the separator is swallowed when the text is longer than the
					// integer width or holds more non-grouping characters than the picture's
					// integer part.
					if (caretPosition < length && StringImpl.charAt(text, caretPosition) == decimalSeparator)
						if (length - 1 > integerPartLength || getCantNoGrouping(text) > getCantNoGrouping(StringImpl.substring(picture, 0, integerPartLength)))
							return true;
				}

				if (UIFactory.getKeyCodes().isBackSpace(keyChar))
				{
					int caretPosition = editBox.getCaretPosition()-1;
					if (caretPosition >= 0 && StringImpl.charAt(text, caretPosition) == decimalSeparator && StringImpl.length(text)-1 > integerPartLength)
					{
						if (UIFactory.isSWT())
							return true;
						// Inserts a space after the separator for the toolkit's own backspace to
						// remove: "12.5" with the caret at 3 becomes "12. 5" with the caret at 4,
						// and backspace restores "12.5".
						editBox.setText(StringImpl.substring(text, 0, caretPosition + 1) + " " + StringImpl.substring(text, caretPosition + 1));
						editBox.setCaretPosition(caretPosition + 2);
						return false;
					}
					if (caretPosition >= 0 && StringImpl.charAt(text, caretPosition) == groupingSeparator)
					{
						// Duplicates the grouping separator so the default backspace removes the
						// copy: "1,234" becomes "1,,234" with the caret at 2, leaving "1,234" with
						// the caret before the comma.
						editBox.setText(StringImpl.substring(text, 0, caretPosition + 1) + StringImpl.charAt(text, caretPosition) + StringImpl.substring(text, caretPosition + 1));
						editBox.setCaretPosition(caretPosition + 1);
						return false;
					}
				}

				return false;
			}
		}

		private int getCantNoGrouping(string text)
		{
			int count = 0;
			for (int i = 0; i < StringImpl.length(text); ++i)
				if (! isGroupingSeparator(StringImpl.charAt(text, i)))
					count++;
			return count;
		}

		/// <summary>
		/// Returns true when the event is consumed; since hasSel is true, empty below is true
		/// exactly when some text is selected.
		/// </summary>
		public virtual bool numberKeyReleased(char keyChar)
		{
			bool hasSel = true;

			if (!editBox.isEnabled())
				return true;

			if (isNumericChar(keyChar))
				clearTextOnType(editBox);

			string[] texts = splitText(editBox.getText());
			string intPart = texts[0];
			string decimalPart = texts[1];
			int pos = editBox.getCaretPosition();
			int integerPartLength = StringImpl.indexOf(picture, '.');
			int decimalPartLength;
			if (integerPartLength == -1)
			{
				integerPartLength = StringImpl.length(picture);
				decimalPartLength = 0;
			}
			else
				decimalPartLength = StringImpl.length(picture) - integerPartLength;

			if (keyChar == '-')
			{
				// The minus is added only for signed pictures without an existing sign and with
				// room in the integer part, but the key is consumed either way.
				if (hasSign && !StringImpl.startsWith(intPart, "-") && StringImpl.length(intPart) < integerPartLength)
				{
					editBox.setText("-" + intPart + decimalPart);
					editBox.setCaretPosition(pos + 1);
				}
				watemp = "-" + intPart;
				return true;
			}

			if (isDecimalSeparatorType(keyChar))
			{
				// Ignored if a decimal part exists or the picture has none.
				if (! StringImpl.equals(decimalPart, "") || decimalPartLength == 0)
					return true;
				// A bare or signed-empty integer part gets a leading zero: "" becomes "0." with
				// the caret at 2, "-" becomes "-0." with the caret at 3.
				if ((StringImpl.equals(intPart, "") && integerPartLength > 0) ||
					(StringImpl.equals(intPart, "-") && integerPartLength > 1))
				{
					editBox.setText(intPart + "0" + decimalSeparator);
					editBox.setCaretPosition(StringImpl.length(intPart) + 2);
				}
				else
				{
					editBox.setText(intPart + decimalSeparator);
					editBox.setCaretPosition(StringImpl.length(intPart) + 1);
				}
				return true;
			}

			if (! Character.isDigit(keyChar))
				return true;
			else
			{
				string selected = editBox.getSelectedText();
				bool empty = (StringImpl.equals(selected, "")) ^ hasSel;

				if (StringImpl.indexOf(selected, decimalSeparator) != -1)
					return true;

				// A caret at the end always inserts, even outside insert mode.
				bool insertMode = getInsertMode() || (pos == StringImpl.length(editBox.getText()));
				
				if (insertMode)
				{
					if (pos <= StringImpl.length(intPart))
					{
						// A full integer part inserts the separator before the digit: with
						// "99.99", "12" plus '3' becomes "12.3" with the caret at 4.
						if ( StringImpl.length(intPart) == integerPartLength && StringImpl.equals(decimalPart, "") && decimalPartLength != 0)
						{
							editBox.setText(intPart + decimalSeparator + keyChar);
							editBox.setCaretPosition(StringImpl.length(intPart) + 2);
							return true;
						}
						if (insertMode && !empty && StringImpl.length(intPart) >= integerPartLength)
							return true;
					}
					else if (insertMode && !empty && StringImpl.length(decimalPart) >= decimalPartLength)
						return true;
				}
				else if (! empty)
				{
					// Overwrite mode skips over the separator or a grouping separator and retries
					// one position right.
					if (pos == StringImpl.length(intPart) || (pos < StringImpl.length(intPart) && isGroupingSeparator(StringImpl.charAt(intPart, pos))))
					{
						editBox.setCaretPosition(pos + 1);
						return numberKeyReleased(keyChar);
					}
					// Replaces the character under the caret: "123" with the caret at 1 and '9'
					// typed becomes "193".
					watemp = StringImpl.substring(editBox.getText(), 0, pos) + keyChar + StringImpl.substring(editBox.getText(), pos+1);
					editBox.setText(watemp);
					editBox.setCaretPosition(pos+1);
					return true;
				}
				// Unconsumed, so the toolkit inserts the digit itself.
				return false;
			}
		}

		public virtual void awtKeyPressed(IKeyEvent e)
		{
			if (UIFactory.isAWT())
			{
				// Under AWT any key that is not special, a digit or the locale separator is
				// consumed before reaching numberKeyPressed.
				if (!editBox.isEnabled() || ! (GXEditPictureGeneric.isSpecialKey(e.getKeyCode(),e.getKeyChar()) || Character.isDigit(e.getKeyChar()) || e.getKeyChar()==decimalSeparator) )
				{
					e.consume();
					return ;
				}
			}
			if (numberKeyPressed((char) e.getKeyCode(),e.getKeyChar()))
				e.consume();
		}

		public virtual void keyTyped(IKeyEvent e)
		{
			int pos = editBox.getCaretPosition();
			// The event is consumed on every path of this method.
			if (!editBox.isEnabled() || outOfBounds(StringImpl.length(picture)) || pos < 0 || pos > StringImpl.length(picture))
				e.consume();
			else
			{
				if (UIFactory.getKeyCodes().isEnter(e.getKeyCode()))
					e.consume();
				e.consume();
			}
		}

		public virtual void keyCharTyped(IKeyEvent e, char keyChar)
		{
			if (numberKeyReleased(keyChar))
				e.consume();
		}

		public virtual void keySpecialTyped(IKeyEvent e, int keyCode)
		{
			// Special keys reach numberKeyPressed here only under WFC or SWT; AWT uses
			// awtKeyPressed.
			if (UIFactory.isWFC() || UIFactory.isSWT())
				if (numberKeyPressed((char) keyCode,keyCode))
					e.consume();
		}

		public override string getText()
		{
			string text = editBox.getText();
			StringBuffer textSinGrouping = new StringBuffer(text);
			int i;
			// Non-numeric characters, grouping separators included, become spaces before trimming.
			for (i = 0; i < StringImpl.length(text); ++i)
				if (!isNumericChar(StringImpl.charAt(text, i)))
					textSinGrouping.setCharAt(i, ' ');
			string result = PrivateUtilities.trimSpaces(textSinGrouping.ToString());
			// Empty input reads as "0", and a ',' decimal separator is returned as '.'.
			if (StringImpl.length(result) == 0)
				return "0";
			else
				return StringImpl.replace(result, ',', '.');
		}

		[JavaThrownExceptions("1;java/text/ParseException;")]
		public override Date getDateValue()
		{
			// A numeric picture never yields a date.
			throw new ParseException("Can't get a Date value from numeric picture field", 0);
		}

		[JavaThrownExceptions("1;java/text/ParseException;")]
		public override string getStringValue()
		{
			return getText();
		}

		private int getDecimalCount(NumberFormat fmt)
		{
			return fmt.getMaximumFractionDigits();
		}

		public virtual string getValueString(BigDecimal value)
		{
			// Rounds half up to the format's fraction digits: 1.235 with two digits becomes 1.24.
			return GXFormatNumber.FormatNumber(DecimalUtil.unscientificString(value.setScale(getDecimalCount(numberFormat), BigDecimal.ROUND_HALF_UP)),picture,decimalSeparator,groupingSeparator);
		}

		public virtual string getValueString(long value)
		{
			if (blankWhenZero && value == 0L)
				return "";
			// Long values skip the alignment and trailing-zero trimming used for doubles.
			string resultStr = numberFormat.format(value);
			if (fillWithZeroes)
				resultStr = fillTextWithZeroes(resultStr);
			return resultStr;
		}

		public virtual string getValueString(double value)
		{
			if (blankWhenZero && value == 0.0)
				return "";
			string result = StringImpl.trim(alignAndPad(numberFormat.format(value)));
			if (fillWithZeroes)
				result = fillTextWithZeroes(result);
			else if (StringImpl.indexOf(picture, '.') != -1)
			{
				int j;
				// Removes trailing '0's while the matching picture position from the right is 'Z':
				// picture "ZZ9.ZZ" turns "12.00" into "12.", and the next check drops the
				// separator to give "12".
				for (int i = StringImpl.length(picture) - 1; (j = StringImpl.length(result) - 1) > 0 && StringImpl.charAt(result, j) == '0' && StringImpl.charAt(picture, i--) == 'Z'; result = StringImpl.substring(result, 0, j));
				if (j != 0 && StringImpl.charAt(result, j) == decimalSeparator)
					result = StringImpl.substring(result, 0, j);
			}
			return result;
		}

		public virtual string getValueString(Date value)
		{
			// Dates have no numeric rendering, so null is returned.
			return null;
		}

		public virtual void releasePicture()
		{
			editBox.removeGXKeyListener(this);
			editBox.removeTextChangedListener(this);
		}

		private string alignAndPad(string text)
		{
			// Pads through the base class with '0' and trims the result.
			return StringImpl.trim(base.alignAndPad(text, '0'));
		}
	}
}
