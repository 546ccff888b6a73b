// Part of GXEditPictureGeneric: the characters of free and numeric
// pictures, the decimal value of the text, and the length and first-key checks its editors share.
namespace com.elderen.ui
{
	public abstract partial class GXEditPictureGeneric
	{
		/// <summary>
		/// A free picture holds only positions ('X' and '!' for any character, '9' and 'Z' for a
		/// digit); a numeric picture only digits with its grouping ',' and decimal '.'.
		/// </summary>
		static GXEditPictureGeneric()
		{
			freePictureChars = new char[] { 'X', '!', '9', 'Z' };
			numericPictureChars = new char[] { '9', 'Z', ',', '.' };
		}

		/// <summary>
		/// The text as a decimal; blank text reads as zero, other text that is no number throws.
		/// </summary>
		public virtual java.math.BigDecimal getDecimalValue()
		{
			string text = getText().Trim();
			if (text.Length == 0)
				return DecimalUtil.ZERO;
			return new java.math.BigDecimal(text);
		}

		/// <summary>
		/// True when the field holds length characters besides the selected ones, so a typed
		/// character has no room.
		/// </summary>
		public virtual bool outOfBounds(int length)
		{
			return editBox.getText().Length - (editBox.getSelectionEnd() - editBox.getSelectionStart()) >= length;
		}

		/// <summary>
		/// The first key typed over a field whose whole text is selected (as it is on entering it)
		/// starts the field over.
		/// </summary>
		public virtual void clearTextOnType(com.elderen.uifactory.ITextArea editBox)
		{
			string text = editBox.getText();
			if (text.Length > 0 && editBox.getSelectionStart() == 0 && editBox.getSelectionEnd() >= text.Length)
			{
				editBox.setText("");
				editBox.setCaretPosition(0);
			}
		}
	}
}
