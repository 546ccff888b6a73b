namespace com.elderen.ui
{
	/// <summary>
	/// What a picture tells about the value it shows.
	/// </summary>
	public class PictureFormatter
	{
		/// <summary>
		/// A date picture has '/' or '-' between its date parts ("99/99/9999").
		/// </summary>
		public static bool isDateInPicture(string picture)
		{
			return picture.IndexOf('/') >= 0 || picture.IndexOf('-') >= 0;
		}

		/// <summary>
		/// A time picture has ':' between its parts ("99:99").
		/// </summary>
		public static bool isTimeInPicture(string picture)
		{
			return picture.IndexOf(':') >= 0;
		}

		/// <summary>
		/// The text of a date edit holds no digit.
		/// </summary>
		public static bool isDateEmpty(string text)
		{
			for (int i = 0; i < text.Length; i++)
				if (char.IsDigit(text[i]))
					return false;
			return true;
		}

		/// <summary>
		/// The number format pattern of a numeric picture: '9' always shows a digit ('0'), 'Z'
		/// only when needed ('#'); ',' groups and '.' starts the decimals. "ZZZ,ZZ9.99" gives
		/// "###,##0.00".
		/// </summary>
		public static string pictureToNumberFormat(string picture)
		{
			System.Text.StringBuilder pattern = new System.Text.StringBuilder();
			foreach (char c in picture)
			{
				switch (c)
				{
					case '9':
						pattern.Append('0');
						break;
					case 'Z':
						pattern.Append('#');
						break;
					case ',':
					case '.':
						pattern.Append(c);
						break;
				}
			}
			if (pattern.ToString().IndexOfAny(new char[] {'0', '#'}) < 0)
				pattern.Insert(0, '#');
			return pattern.ToString();
		}
	}
}
