// Stand-in for the EldeRen .NET runtime: the string functions of generated code (positions are
// 1-based, out-of-range parts give empty text).
using System;
using System.Globalization;

namespace EldeRen.Utils
{
	public class StringUtil
	{
		public static string Substring(string s, int start, int length)
		{
			if (s == null || start < 1 || length <= 0 || start > s.Length)
			{
				return "";
			}
			return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
		}

		public static string RTrim(string s)
		{
			return (s ?? "").TrimEnd(' ');
		}

		/// <summary>The text without its blanks at either end.</summary>
		public static string Trim(string s)
		{
			return (s ?? "").Trim(' ');
		}

		/// <summary>Every occurrence of the second text replaced by the third.</summary>
		public static string StringReplace(string s, string from, string to)
		{
			return string.IsNullOrEmpty(from) ? (s ?? "") : (s ?? "").Replace(from, to);
		}

		/// <summary>The first text without its trailing blanks, the separator, then the second.</summary>
		public static string Concat(string first, string second, string separator)
		{
			return (first ?? "").TrimEnd(' ') + separator + second;
		}

		/// <summary>The number rounded to the decimals, right-aligned in a field of the length; a
		/// number that does not fit gives asterisks.</summary>
		public static string Str(decimal value, int length, int decimals)
		{
			string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
			if (text.Length > length)
			{
				return new string('*', length);
			}
			return text.PadLeft(length);
		}

		/// <summary>Compares two texts as if the shorter were padded with blanks.</summary>
		public static int StrCmp(string first, string second)
		{
			return string.CompareOrdinal((first ?? "").TrimEnd(' '), (second ?? "").TrimEnd(' '));
		}

		/// <summary>The text without its blanks at either end, filled on the left with the fill
		/// text up to the length (cut to its last characters when longer).</summary>
		public static string PadL(string s, int length, string fill)
		{
			string text = (s ?? "").Trim(' ');
			while (text.Length < length && !string.IsNullOrEmpty(fill))
			{
				text = fill + text;
			}
			return text.Length > length ? text.Substring(text.Length - length) : text;
		}

		/// <summary>The 1-based position of the second text in the first, looked for from the
		/// given position on; 0 when it is not there.</summary>
		public static int StringSearch(string s, string find, int start)
		{
			if (s == null || string.IsNullOrEmpty(find) || start < 1 || start > s.Length)
			{
				return 0;
			}
			return s.IndexOf(find, start - 1, StringComparison.Ordinal) + 1;
		}
	}
}
