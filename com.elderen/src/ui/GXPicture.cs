namespace com.elderen.ui
{
	/// <summary>
	/// The characters of a picture: '9' and 'Z' take a digit ('Z' shown blank when it leads with
	/// zero), 'X' and '!' take any character ('!' in upper case), 'A' a letter; every other
	/// character is a separator the picture shows as it is.
	/// </summary>
	public class GXPicture
	{
		public const string PLACEHOLDERS = "9ZXA!";

		public static bool isSeparator(char c)
		{
			return PLACEHOLDERS.IndexOf(c) < 0;
		}

		/// <summary>
		/// Whether the character may be typed where the picture has <paramref name="pictureChar"/>.
		/// </summary>
		public static bool isValid(char c, char pictureChar)
		{
			switch (pictureChar)
			{
				case '9':
				case 'Z':
					return char.IsDigit(c) || c == ' ';
				case 'A':
					return char.IsLetter(c) || c == ' ';
				case 'X':
				case '!':
					return true;
			}
			return false;
		}

		/// <summary>
		/// The character as the picture keeps it: upper case under '!'.
		/// </summary>
		public static char toPicture(char c, char pictureChar)
		{
			return pictureChar == '!' ? char.ToUpper(c) : c;
		}
	}
}
