// Stand-in for the Java-on-.NET class library: java.lang.String's methods for System.String.
namespace com.ms.vjsharp.lang
{
	public sealed class StringImpl
	{
		private StringImpl()
		{
		}

		public static string createString()
		{
			return "";
		}

		public static int length(string s)
		{
			return s.Length;
		}

		public static char charAt(string s, int index)
		{
			if (index < 0 || index >= s.Length)
				throw new java.lang.StringIndexOutOfBoundsException("String index out of range: " + index);
			return s[index];
		}

		public static bool equals(string s, object o)
		{
			if (s == null)
				throw new java.lang.NullPointerException();
			return o is string && string.Equals(s, (string)o);
		}

		public static bool equalsIgnoreCase(string s, string o)
		{
			return o != null && string.Equals(s.ToUpperInvariant(), o.ToUpperInvariant());
		}

		/// <summary>Java's string hash: s[0]*31^(n-1) + ... + s[n-1].</summary>
		public static int hashCode(string s)
		{
			int h = 0;
			for (int i = 0; i < s.Length; i++)
				h = unchecked(31 * h + s[i]);
			return h;
		}

		public static int indexOf(string s, int ch)
		{
			return indexOf(s, ch, 0);
		}

		public static int indexOf(string s, int ch, int from)
		{
			if (from < 0)
				from = 0;
			// The code point is cut to one char, so a code point above U+FFFF is never found,
			// unlike Java, which looks for its surrogate pair.
			return from >= s.Length ? -1 : s.IndexOf((char)ch, from);
		}

		public static int indexOf(string s, string str)
		{
			return indexOf(s, str, 0);
		}

		public static int indexOf(string s, string str, int from)
		{
			if (from < 0)
				from = 0;
			if (from > s.Length)
				return str.Length == 0 ? s.Length : -1;
			return s.IndexOf(str, from, System.StringComparison.Ordinal);
		}

		public static int lastIndexOf(string s, int ch)
		{
			return s.LastIndexOf((char)ch);
		}

		public static int lastIndexOf(string s, string str)
		{
			return s.LastIndexOf(str, System.StringComparison.Ordinal);
		}

		public static bool startsWith(string s, string prefix)
		{
			return s.StartsWith(prefix, System.StringComparison.Ordinal);
		}

		public static bool endsWith(string s, string suffix)
		{
			return s.EndsWith(suffix, System.StringComparison.Ordinal);
		}

		public static string substring(string s, int begin)
		{
			return substring(s, begin, s.Length);
		}

		public static string substring(string s, int begin, int end)
		{
			if (begin < 0 || end > s.Length || begin > end)
				throw new java.lang.StringIndexOutOfBoundsException("String index out of range: " + (begin < 0 ? begin : end > s.Length ? end : end - begin));
			return s.Substring(begin, end - begin);
		}

		public static string replace(string s, char oldChar, char newChar)
		{
			return s.Replace(oldChar, newChar);
		}

		public static string toUpperCase(string s)
		{
			// ToUpper keeps the string's length, so ß stays ß here, unlike Java, which gives SS.
			return s.ToUpper();
		}

		public static string toLowerCase(string s)
		{
			return s.ToLower();
		}

		/// <summary>Java's trim: drops every char up to ' ' at both ends.</summary>
		public static string trim(string s)
		{
			int b = 0, e = s.Length;
			while (b < e && s[b] <= ' ')
				b++;
			while (e > b && s[e - 1] <= ' ')
				e--;
			return s.Substring(b, e - b);
		}
	}
}
