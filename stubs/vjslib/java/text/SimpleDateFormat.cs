// Stand-in for the Java-on-.NET class library: java.text.SimpleDateFormat over DateTime formats.
namespace java.text
{
	using System;
	using System.Globalization;

	public abstract class DateFormat
	{
		protected java.util.TimeZone zone = java.util.TimeZone.getDefault();

		protected bool lenient = true;

		public virtual void setTimeZone(java.util.TimeZone zone)
		{
			this.zone = zone;
		}


		public virtual void setLenient(bool lenient)
		{
			this.lenient = lenient;
		}


		public abstract string format(java.util.Date date);

		public abstract java.util.Date parse(string source);
	}

	public class SimpleDateFormat : DateFormat
	{
		private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		private string pattern;

		private string netPattern;

		public SimpleDateFormat(string pattern)
		{
			applyPattern(pattern);
		}

		public virtual void applyPattern(string pattern)
		{
			this.pattern = pattern;
			this.netPattern = toNet(pattern);
		}


		/// <summary>
		/// Java pattern letters to .NET ones: y M d H h m s a keep their meaning, S is milliseconds,
		/// E the day name; text in quotes stays literal, other letters are not supported.
		/// </summary>
		private static string toNet(string p)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			int i = 0;
			while (i < p.Length)
			{
				char c = p[i];
				if (c == '\'')
				{
					int end = p.IndexOf('\'', i + 1);
					if (end == i + 1)
					{
						sb.Append("\\'");
						i += 2;
						continue;
					}
					if (end < 0)
						end = p.Length;
					foreach (char l in p.Substring(i + 1, end - i - 1))
						sb.Append('\\').Append(l);
					i = end + 1;
					continue;
				}
				int n = 1;
				while (i + n < p.Length && p[i + n] == c)
					n++;
				switch (c)
				{
					case 'y':
						sb.Append(n == 2 ? "yy" : "yyyy");
						break;
					case 'M':
						sb.Append(new string('M', Math.Min(n, 4)));
						break;
					case 'd':
					case 'H':
					case 'h':
					case 'm':
					case 's':
						sb.Append(new string(c, Math.Min(n, 2)));
						break;
					case 'S':
						sb.Append(new string('f', Math.Min(Math.Max(n, 3), 7)));
						break;
					case 'a':
						sb.Append("tt");
						break;
					case 'E':
						sb.Append(n >= 4 ? "dddd" : "ddd");
						break;
					default:
						if (char.IsLetter(c))
							throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
						for (int k = 0; k < n; k++)
							sb.Append(c == ' ' ? "" : "\\").Append(c);
						break;
				}
				i += n;
			}
			return sb.ToString();
		}

		public override string format(java.util.Date date)
		{
			DateTime utc = epoch.AddMilliseconds(date.getTime());
			return TimeZoneInfo.ConvertTimeFromUtc(utc, zone.info()).ToString(netPattern, CultureInfo.CurrentCulture);
		}

		/// <summary>The date the whole text gives; ParseException when it does not fit the pattern or a field is out of range (parsing is always strict).</summary>
		public override java.util.Date parse(string source)
		{
			DateTime d;
			if (source == null || !DateTime.TryParseExact(source.Trim(), netPattern, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d))
				throw new ParseException("Unparseable date: \"" + source + "\"", 0);
			DateTime utc = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(d, DateTimeKind.Unspecified), zone.info());
			return new java.util.Date((long)(utc - epoch).TotalMilliseconds);
		}
	}
}
