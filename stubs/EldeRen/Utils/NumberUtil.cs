// Stand-in for the EldeRen .NET runtime: the number functions of generated code.
using System;
using System.Globalization;

namespace EldeRen.Utils
{
	public class NumberUtil
	{
		/// <summary>The number at the start of the text, blanks ignored, with the given decimal
		/// point; text that holds no number gives 0.</summary>
		public static decimal Val(string text, string decimalPoint)
		{
			string s = (text ?? "").Trim();
			int end = 0;
			if (end < s.Length && (s[end] == '-' || s[end] == '+'))
			{
				end++;
			}
			bool point = false;
			while (end < s.Length && (char.IsDigit(s[end]) || (!point && s.Substring(end).StartsWith(decimalPoint))))
			{
				if (!char.IsDigit(s[end]))
				{
					point = true;
					end += decimalPoint.Length;
				}
				else
				{
					end++;
				}
			}
			decimal value;
			string number = s.Substring(0, end).Replace(decimalPoint, ".");
			return decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		public static decimal Round(decimal value, int decimals)
		{
			return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
		}
	}
}
