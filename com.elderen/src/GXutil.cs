namespace com.elderen
{
	/// <summary>
	/// The string, number and message functions the generated screens call.
	/// </summary>
	public partial class GXutil
	{
		public static System.Globalization.CultureInfo CurrentCultureInfo = System.Globalization.CultureInfo.CurrentCulture;

		/// <summary>
		/// The answer to the last confirm: true when it was Yes.
		/// </summary>
		public static bool Confirmed;

		/// <summary>
		/// Compares as character fields compare: trailing blanks do not count, and a null string
		/// is an empty one.
		/// </summary>
		public static int strcmp(string left, string right)
		{
			return string.CompareOrdinal(rtrim(left), rtrim(right));
		}

		public static string upper(string text)
		{
			return text == null ? "" : text.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string lower(string text)
		{
			return text == null ? "" : text.ToLower(System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string rtrim(string text)
		{
			return text == null ? "" : text.TrimEnd(' ');
		}

		public static string ltrim(string text)
		{
			return text == null ? "" : text.TrimStart(' ');
		}

		public static string trim(string text)
		{
			return text == null ? "" : text.Trim(' ');
		}

		/// <summary>
		/// The number at the start of the text (sign, digits, decimal point); 0 when there is none.
		/// </summary>
		public static double val(string text)
		{
			string s = trim(text);
			int end = 0;
			if (end < s.Length && (s[end] == '-' || s[end] == '+'))
			{
				end++;
			}
			int digits = 0;
			while (end < s.Length && char.IsDigit(s[end]))
			{
				end++;
				digits++;
			}
			if (end < s.Length && s[end] == '.')
			{
				end++;
				while (end < s.Length && char.IsDigit(s[end]))
				{
					end++;
					digits++;
				}
			}
			if (digits == 0)
			{
				return 0;
			}
			return double.Parse(s.Substring(0, end).TrimEnd('.'), System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The number with the given decimals, right-aligned in length characters; asterisks
		/// fill the field when the number does not fit.
		/// </summary>
		public static string str(double value, int length, int decimals)
		{
			decimal rounded = System.Math.Round((decimal)value, decimals, System.MidpointRounding.AwayFromZero);
			string text = rounded.ToString("F" + decimals, System.Globalization.CultureInfo.InvariantCulture);
			if (text.Length > length)
			{
				return new string('*', length);
			}
			return text.PadLeft(length);
		}

		public static string str(long value, int length, int decimals)
		{
			return str((double)value, length, decimals);
		}

		public static string replicate(string text, int times)
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			for (int i = 0; i < times; i++)
			{
				result.Append(text);
			}
			return result.ToString();
		}

		public static string replicate(char character, int times)
		{
			return times > 0 ? new string(character, times) : "";
		}

		/// <summary>
		/// Fills on the left up to length; a longer text is cut to length.
		/// </summary>
		public static string padl(string text, int length, string fill)
		{
			text = text == null ? "" : text;
			if (text.Length >= length)
			{
				return text.Substring(0, System.Math.Max(length, 0));
			}
			string padding = replicate(fill, length);
			return padding.Substring(0, length - text.Length) + text;
		}

		/// <summary>
		/// Fills on the right up to length; a longer text is cut to length.
		/// </summary>
		public static string padr(string text, int length, string fill)
		{
			text = text == null ? "" : text;
			if (text.Length >= length)
			{
				return text.Substring(0, System.Math.Max(length, 0));
			}
			return text + replicate(fill, length).Substring(0, length - text.Length);
		}

		public static string left(string text, int length)
		{
			text = text == null ? "" : text;
			if (length <= 0)
			{
				return "";
			}
			return text.Length <= length ? text : text.Substring(0, length);
		}

		/// <summary>
		/// Shows the message in a box over the given screen and waits until it is closed.
		/// </summary>
		public static void msg(object panel, string text)
		{
			System.Windows.Forms.MessageBox.Show(panel as System.Windows.Forms.IWin32Window, text, "");
		}

		/// <summary>
		/// Asks the question with Yes and No; Confirmed tells the answer. With yesIsDefault the
		/// Yes button is the default one.
		/// </summary>
		public static void confirm(object panel, string text, bool yesIsDefault)
		{
			System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(panel as System.Windows.Forms.IWin32Window, text, "",
				System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				yesIsDefault ? System.Windows.Forms.MessageBoxDefaultButton.Button1 : System.Windows.Forms.MessageBoxDefaultButton.Button2);
			Confirmed = answer == System.Windows.Forms.DialogResult.Yes;
		}

		/// <summary>
		/// The font for the language's script: Japanese and simplified Chinese need their own.
		/// </summary>
		public static string getDefaultFontName(string language, string defaultFont)
		{
			if (language == "jap")
			{
				return "MS UI Gothic";
			}
			if (language == "chs")
			{
				return "SimSun";
			}
			return defaultFont;
		}

		/// <summary>
		/// Names classes a program uses only by name, so that a packager keeps them; at run time
		/// there is nothing to do.
		/// </summary>
		public static void refClasses(java.lang.Class gxClass)
		{
		}
	}
}
