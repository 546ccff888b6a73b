// Part of GXEditPictureFree: a number's text in the picture's form, and the
// format the field takes on leaving it.
namespace com.elderen.ui
{
	public partial class GXEditPictureFree
	{
		/// <summary>
		/// Right-aligned to the picture's width; with a leading '9' and no 'Z' the digits are
		/// filled with zeroes, and a picture with no '9' shows zero as blank.
		/// </summary>
		private string applyNumericPicture(string text)
		{
			string digits = PrivateUtilities.trimSpaces(text);
			bool negative = digits.StartsWith("-");
			if (negative)
				digits = digits.Substring(1);
			if (blankWhenZero && digits.TrimStart('0').Length == 0)
				return "";
			if (fillWithZeroes)
				digits = digits.PadLeft(picture.Length - (negative ? 1 : 0), '0');
			return alignRight((negative ? "-" : "") + digits);
		}

		public void formatOnFocusLost()
		{
			if (isNumber)
				editBox.setText(applyNumericPicture(editBox.getText()));
		}
	}
}
