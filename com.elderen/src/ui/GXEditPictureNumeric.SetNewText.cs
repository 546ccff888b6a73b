// Part of GXEditPictureNumeric: setNewText, which puts a number's text
// into the field in the picture's form, and the text of a number given as text.
namespace com.elderen.ui
{
	using com.ms.vjsharp.lang;
	using java.lang;

	public partial class GXEditPictureNumeric
	{
		/// <summary>
		/// With format, the text is parsed and written back in the picture's number format. While
		/// typing (no format), the integer digits are regrouped as the picture groups them, the
		/// caret keeping its place from the end, and a field filled to the picture's width asks to
		/// move on. False when the text is no number; empty text is one only while typing.
		/// </summary>
		private bool setNewText(string text, bool format)
		{
			string trimText = PrivateUtilities.trimSpaces(text);
			if (StringImpl.length(trimText) == 0 || StringImpl.equals(trimText, "-"))
				return !format;
			if (format)
			{
				try
				{
					string result = getNumberString(trimText);
					if (!StringImpl.equals(result, text))
						editBox.setText(result);
					return true;
				}
				catch (java.text.ParseException)
				{
					return false;
				}
			}
			string[] texts = splitText(trimText);
			StringBuffer digits = new StringBuffer();
			int digitCount = 0;
			for (int i = 0; i < StringImpl.length(texts[0]); i++)
			{
				char c = StringImpl.charAt(texts[0], i);
				if (isGroupingSeparator(c))
					continue;
				if (!isNumericChar(c) || isDecimalSeparatorDisplay(c))
					return false;
				if (Character.isDigit(c))
					digitCount++;
				digits.append(c);
			}
			for (int i = 1; i < StringImpl.length(texts[1]); i++)
				if (!Character.isDigit(StringImpl.charAt(texts[1], i)))
					return false;
			int integerPartLength = StringImpl.indexOf(picture, '.');
			if (integerPartLength == -1)
				integerPartLength = StringImpl.length(picture);
			string intPicture = StringImpl.substring(picture, 0, integerPartLength);
			string newText = (digits.length() > 0 ? applyGroupingPattern(digits, intPicture) : "") + texts[1];
			if (!StringImpl.equals(newText, text))
			{
				int fromEnd = StringImpl.length(text) - editBox.getCaretPosition();
				editBox.setText(newText);
				editBox.setCaretPosition(java.lang.Math.max(0, StringImpl.length(newText) - fromEnd));
			}
			needTransferFocus = digitCount >= intPicture.Replace(",", "").Length && StringImpl.length(texts[1]) >= StringImpl.length(picture) - integerPartLength;
			return true;
		}

		/// <summary>
		/// A number given as text, shown as the decimal it reads as; text that is no number is
		/// shown as it is.
		/// </summary>
		public virtual string getValueString(string value)
		{
			try
			{
				return getValueString(new java.math.BigDecimal(value.Trim()));
			}
			catch (global::System.Exception)
			{
				return value;
			}
		}
	}
}
