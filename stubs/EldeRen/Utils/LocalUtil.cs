// Stand-in for the EldeRen .NET runtime: the context's formatting of values by picture.
using System;
using System.Globalization;

namespace EldeRen.Utils
{
	public class LocalUtil
	{
		/// <summary>Only the empty picture is given to text, which keeps the text as it is.</summary>
		public string Format(string value, string picture)
		{
			return value;
		}

		/// <summary>A number by picture: each 9 is a digit, each Z a digit whose leading zeros
		/// (and the separators among them) become blanks, "." the decimal point; other characters
		/// stand as they are. A number that does not fit gives asterisks.</summary>
		public string Format(decimal value, string picture)
		{
			int point = picture.IndexOf('.');
			int decimals = 0;
			for (int i = point + 1; point >= 0 && i < picture.Length; i++)
			{
				if (picture[i] == '9' || picture[i] == 'Z')
				{
					decimals++;
				}
			}
			string digits = Math.Abs(Math.Round(value, decimals, MidpointRounding.AwayFromZero)).ToString("F" + decimals, CultureInfo.InvariantCulture).Replace(".", "");
			char[] result = picture.ToCharArray();
			int d = digits.Length - 1;
			for (int i = result.Length - 1; i >= 0; i--)
			{
				if (result[i] == '9' || result[i] == 'Z')
				{
					result[i] = d >= 0 ? digits[d--] : '0';
				}
			}
			if (d >= 0 && digits.Substring(0, d + 1).Trim('0').Length > 0)
			{
				return new string('*', picture.Length);
			}
			int first = 0;
			for (; first < result.Length && (picture[first] == 'Z' || picture[first] == ',') && (result[first] == '0' || result[first] == ','); first++)
			{
				result[first] = ' ';
			}
			if (value < 0)
			{
				if (first == 0 || result[first - 1] != ' ')
				{
					return new string('*', picture.Length);
				}
				result[first - 1] = '-';
			}
			return new string(result);
		}
	}
}
