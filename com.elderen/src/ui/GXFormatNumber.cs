namespace com.elderen.ui
{
	/// <summary>
	/// Writes a number by a numeric picture.
	/// </summary>
	public class GXFormatNumber
	{
		/// <summary>
		/// Writes <paramref name="number"/> (digits with '.' before the decimals and '-' for a
		/// negative) by <paramref name="picture"/>, with the given decimal and grouping marks: a
		/// '9' shows a digit or 0, a leading 'Z' shows nothing, ',' groups only between digits.
		/// "1234.5" by "ZZZ,ZZ9.99" gives "1,234.50".
		/// </summary>
		public static string FormatNumber(string number, string picture, char decimalSeparator, char groupingSeparator)
		{
			number = number.Trim();
			bool negative = number.StartsWith("-");
			if (negative)
				number = number.Substring(1);
			int dot = number.IndexOf('.');
			string intDigits = (dot < 0 ? number : number.Substring(0, dot)).TrimStart('0');
			string fracDigits = dot < 0 ? "" : number.Substring(dot + 1);
			int pictureDot = picture.IndexOf('.');
			string pictureInt = pictureDot < 0 ? picture : picture.Substring(0, pictureDot);
			string pictureFrac = pictureDot < 0 ? "" : picture.Substring(pictureDot + 1);

			System.Text.StringBuilder result = new System.Text.StringBuilder();
			int d = intDigits.Length - 1;
			for (int i = pictureInt.Length - 1; i >= 0; i--)
			{
				char p = pictureInt[i];
				if (p == '9' || p == 'Z')
				{
					if (d >= 0)
						result.Insert(0, intDigits[d--]);
					else if (p == '9')
						result.Insert(0, '0');
				}
				else if (p == ',')
				{
					if (d >= 0 || pictureInt.Substring(0, i).IndexOf('9') >= 0)
						result.Insert(0, groupingSeparator);
				}
			}
			// Digits the picture has no room for are kept in front.
			if (d >= 0)
				result.Insert(0, intDigits.Substring(0, d + 1));
			if (pictureFrac.Length > 0)
			{
				result.Append(decimalSeparator);
				int f = 0;
				foreach (char p in pictureFrac)
					if (p == '9' || p == 'Z')
						result.Append(f < fracDigits.Length ? fracDigits[f++] : '0');
			}
			if (negative)
				result.Insert(0, '-');
			return result.ToString();
		}
	}
}
