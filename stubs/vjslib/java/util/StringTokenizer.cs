// Stand-in for the Java-on-.NET class library: java.util.StringTokenizer.
namespace java.util
{
	public class StringTokenizer : Enumeration
	{
		private readonly string str;

		private string delimiters;

		private readonly bool retDelims;

		private int position;

		public StringTokenizer(string str) : this(str, " \t\n\r\f", false)
		{
		}

		public StringTokenizer(string str, string delim) : this(str, delim, false)
		{
		}

		public StringTokenizer(string str, string delim, bool returnDelims)
		{
			if (str == null)
				throw new java.lang.NullPointerException();
			this.str = str;
			this.delimiters = delim;
			this.retDelims = returnDelims;
		}

		private bool isDelim(char c)
		{
			return delimiters != null && delimiters.IndexOf(c) >= 0;
		}

		private int skipDelimiters(int pos)
		{
			if (!retDelims)
				while (pos < str.Length && isDelim(str[pos]))
					pos++;
			return pos;
		}

		private int scanToken(int pos)
		{
			int start = pos;
			while (pos < str.Length && !isDelim(str[pos]))
				pos++;
			if (retDelims && start == pos && pos < str.Length)
				pos++;
			return pos;
		}

		public virtual bool hasMoreTokens()
		{
			return skipDelimiters(position) < str.Length;
		}

		/// <summary>The next run of non-delimiters (or, with returnDelims, a single delimiter).</summary>
		public virtual string nextToken()
		{
			position = skipDelimiters(position);
			if (position >= str.Length)
				throw new NoSuchElementException();
			int start = position;
			position = scanToken(position);
			return str.Substring(start, position - start);
		}

		public virtual string nextToken(string delim)
		{
			delimiters = delim;
			return nextToken();
		}

		public virtual int countTokens()
		{
			int count = 0;
			int pos = position;
			for (;;)
			{
				pos = skipDelimiters(pos);
				if (pos >= str.Length)
					return count;
				pos = scanToken(pos);
				count++;
			}
		}

		public virtual bool hasMoreElements()
		{
			return hasMoreTokens();
		}

		public virtual object nextElement()
		{
			return nextToken();
		}
	}
}
