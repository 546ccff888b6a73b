// Stand-in for the Java-on-.NET class library: java.text number formats (DecimalFormat patterns such as "#,##0.00").
namespace java.text
{
	using System.Globalization;

	public class ParseException : java.lang.Exception
	{
		/// <summary>
		/// errorOffset is dropped in this stub, while Java keeps it for getErrorOffset.
		/// </summary>
		public ParseException(string message, int errorOffset) : base(message)
		{
		}
	}

	public sealed class DecimalFormatSymbols
	{
		private readonly char decimalSeparator;

		private readonly char groupingSeparator;

		public DecimalFormatSymbols() : this(java.util.Locale.getDefault())
		{
		}

		public DecimalFormatSymbols(java.util.Locale locale)
		{
			NumberFormatInfo n = locale.culture().NumberFormat;
			decimalSeparator = n.NumberDecimalSeparator.Length > 0 ? n.NumberDecimalSeparator[0] : '.';
			groupingSeparator = n.NumberGroupSeparator.Length > 0 ? n.NumberGroupSeparator[0] : ',';
		}

		public char getDecimalSeparator()
		{
			return decimalSeparator;
		}

		public char getGroupingSeparator()
		{
			return groupingSeparator;
		}
	}

	public abstract class NumberFormat
	{
		public static NumberFormat getInstance()
		{
			return getInstance(java.util.Locale.getDefault());
		}

		/// <summary>The general number format of the locale ("#,##0.###").</summary>
		public static NumberFormat getInstance(java.util.Locale locale)
		{
			return new DecimalFormat("#,##0.###", new DecimalFormatSymbols(locale));
		}

		public abstract string format(double number);

		public abstract string format(long number);

		public abstract java.lang.Number parse(string source);

		public abstract int getMaximumFractionDigits();
	}

	public class DecimalFormat : NumberFormat
	{
		private readonly DecimalFormatSymbols symbols;

		private string prefix = "";

		private string suffix = "";

		private int groupingSize;

		private int minInt;

		private int minFrac;

		private int maxFrac;

		public DecimalFormat(string pattern) : this(pattern, new DecimalFormatSymbols())
		{
		}

		public DecimalFormat(string pattern, DecimalFormatSymbols symbols)
		{
			this.symbols = symbols;
			applyPattern(pattern);
		}

		public virtual DecimalFormatSymbols getDecimalFormatSymbols()
		{
			return symbols;
		}

		/// <summary>
		/// Reads the positive part of a pattern: prefix, digits ('0' always shown, '#' only when
		/// needed) with ',' grouping and '.' before the fraction, then suffix.
		/// </summary>
		public virtual void applyPattern(string pattern)
		{
			int semi = pattern.IndexOf(';');
			// A negative subpattern after ';' is ignored here; Java uses it to format negative
			// numbers.
			if (semi >= 0)
				pattern = pattern.Substring(0, semi);
			int first = pattern.IndexOfAny("#0,.".ToCharArray());
			int last = pattern.LastIndexOfAny("#0,.".ToCharArray());
			if (first < 0)
				throw new java.lang.IllegalArgumentException("Malformed pattern \"" + pattern + "\"");
			prefix = pattern.Substring(0, first).Replace("'", "");
			// Prefix and suffix stay literal text, so a '%' suffix does not scale the number by
			// 100 as Java does (there "0%" gives 50% for 0.5).
			suffix = pattern.Substring(last + 1).Replace("'", "");
			string number = pattern.Substring(first, last - first + 1);
			int dot = number.IndexOf('.');
			string intPart = dot < 0 ? number : number.Substring(0, dot);
			string fracPart = dot < 0 ? "" : number.Substring(dot + 1);
			int comma = intPart.LastIndexOf(',');
			groupingSize = comma < 0 ? 0 : intPart.Length - comma - 1;
			minInt = intPart.Split('0').Length - 1;
			minFrac = fracPart.Split('0').Length - 1;
			maxFrac = fracPart.Length;
		}

		public override int getMaximumFractionDigits()
		{
			return maxFrac;
		}

		public override string format(long number)
		{
			return format((decimal)number, number < 0);
		}

		/// <summary>Rounds half even to the fraction digits, as Java's DecimalFormat does.</summary>
		public override string format(double number)
		{
			if (double.IsNaN(number))
				return "\uFFFD";
			bool negative = number < 0 || (number == 0 && 1 / number < 0);
			if (double.IsInfinity(number))
				return (negative ? "-" : "") + prefix + "\u221E" + suffix;
			// These magnitudes print without grouping marks or minimum fraction digits here; Java
			// still applies the pattern to them.
			if (System.Math.Abs(number) >= 7.9e28)
				return (negative ? "-" : "") + prefix + System.Math.Abs(number).ToString("F0", CultureInfo.InvariantCulture) + suffix;
			// The double-to-decimal cast keeps at most 15 significant digits, so further digits
			// that Java's DecimalFormat would show are lost.
			return format((decimal)number, negative);
		}

		private string format(decimal number, bool negative)
		{
			decimal v = System.Math.Round(System.Math.Abs(number), maxFrac, System.MidpointRounding.ToEven);
			string digits = v.ToString("F" + maxFrac, CultureInfo.InvariantCulture);
			int dot = digits.IndexOf('.');
			string intDigits = dot < 0 ? digits : digits.Substring(0, dot);
			string frac = dot < 0 ? "" : digits.Substring(dot + 1);
			while (frac.Length > minFrac && frac[frac.Length - 1] == '0')
				frac = frac.Substring(0, frac.Length - 1);
			intDigits = intDigits.TrimStart('0');
			if (intDigits.Length < minInt)
				intDigits = new string('0', minInt - intDigits.Length) + intDigits;
			if (intDigits.Length == 0 && frac.Length == 0)
				intDigits = "0";
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (negative)
				sb.Append('-');
			sb.Append(prefix);
			for (int i = 0; i < intDigits.Length; i++)
			{
				if (i > 0 && groupingSize > 0 && (intDigits.Length - i) % groupingSize == 0)
					sb.Append(symbols.getGroupingSeparator());
				sb.Append(intDigits[i]);
			}
			if (frac.Length > 0)
				sb.Append(symbols.getDecimalSeparator()).Append(frac);
			return sb.Append(suffix).ToString();
		}

		/// <summary>
		/// Reads a number from the start of the text (sign, digits with grouping marks, decimal
		/// part) and stops at the first other char: a Long when whole, else a Double.
		/// </summary>
		public override java.lang.Number parse(string source)
		{
			int pos = 0;
			bool negative = false;
			// Text that lacks the prefix is still read from its start here, where Java's parse
			// rejects it.
			if (source.StartsWith("-" + prefix, System.StringComparison.Ordinal))
			{
				negative = true;
				pos = prefix.Length + 1;
			}
			else if (source.StartsWith(prefix, System.StringComparison.Ordinal))
				pos = prefix.Length;
			System.Text.StringBuilder digits = new System.Text.StringBuilder();
			bool sawDigit = false, sawDot = false;
			for (; pos < source.Length; pos++)
			{
				char c = source[pos];
				if (c >= '0' && c <= '9')
				{
					digits.Append(c);
					sawDigit = true;
				}
				else if (!sawDot && c == symbols.getDecimalSeparator())
				{
					digits.Append('.');
					sawDot = true;
				}
				else if (!sawDot && groupingSize > 0 && c == symbols.getGroupingSeparator())
					continue;
				else
					break;
			}
			if (!sawDigit)
				throw new ParseException("Unparseable number: \"" + source + "\"", 0);
			decimal d;
			if (decimal.TryParse(digits.ToString(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
			{
				if (negative)
					d = -d;
				if (d == decimal.Truncate(d) && d >= long.MinValue && d <= long.MaxValue && !(negative && d == 0))
					return new java.lang.Long((long)d);
				return new java.lang.Double((double)d);
			}
			double r = double.Parse(digits.ToString(), CultureInfo.InvariantCulture);
			return new java.lang.Double(negative ? -r : r);
		}
	}
}
