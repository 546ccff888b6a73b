// Stand-in for the Java-on-.NET class library: java.lang.StringBuffer over System.Text.StringBuilder.
namespace java.lang
{
	public sealed class StringBuffer
	{
		private readonly global::System.Text.StringBuilder sb;

		public StringBuffer()
		{
			sb = new global::System.Text.StringBuilder();
		}

		public StringBuffer(int capacity)
		{
			sb = new global::System.Text.StringBuilder(capacity);
		}

		public StringBuffer(string s)
		{
			sb = new global::System.Text.StringBuilder(s);
		}

		public StringBuffer append(string s)
		{
			sb.Append(s == null ? "null" : s);
			return this;
		}

		public StringBuffer append(object o)
		{
			sb.Append(o == null ? "null" : o is bool ? Boolean.toString((bool)o) : o.ToString());
			return this;
		}

		public StringBuffer append(char c)
		{
			sb.Append(c);
			return this;
		}

		public StringBuffer append(char[] c)
		{
			// A null array appends nothing here, because StringBuilder.Append ignores a null
			// char[]; Java's append throws NullPointerException.
			sb.Append(c);
			return this;
		}

		public StringBuffer append(bool b)
		{
			sb.Append(Boolean.toString(b));
			return this;
		}

		public StringBuffer append(int i)
		{
			sb.Append(Integer.toString(i));
			return this;
		}

		public StringBuffer append(long l)
		{
			sb.Append(Long.toString(l));
			return this;
		}

		public StringBuffer append(float f)
		{
			sb.Append(Float.toString(f));
			return this;
		}

		public StringBuffer append(double d)
		{
			sb.Append(Double.toString(d));
			return this;
		}

		public int length()
		{
			return sb.Length;
		}

		public char charAt(int index)
		{
			if (index < 0 || index >= sb.Length)
				throw new StringIndexOutOfBoundsException("String index out of range: " + index);
			return sb[index];
		}

		public void setCharAt(int index, char c)
		{
			if (index < 0 || index >= sb.Length)
				throw new StringIndexOutOfBoundsException("String index out of range: " + index);
			sb[index] = c;
		}

		public void setLength(int length)
		{
			if (length < sb.Length)
				sb.Length = length;
			else
				sb.Append('\0', length - sb.Length);
		}

		public StringBuffer insert(int offset, string s)
		{
			// A bad offset gives .NET's ArgumentOutOfRangeException, not Java's
			// StringIndexOutOfBoundsException.
			sb.Insert(offset, s == null ? "null" : s);
			return this;
		}

		public StringBuffer insert(int offset, char c)
		{
			sb.Insert(offset, c);
			return this;
		}

		public StringBuffer reverse()
		{
			char[] c = sb.ToString().ToCharArray();
			global::System.Array.Reverse(c);
			sb.Length = 0;
			sb.Append(c);
			return this;
		}

		/// <summary>The builder that holds the text (for marshalling to native calls).</summary>
		internal global::System.Text.StringBuilder builder()
		{
			return sb;
		}

		public override string ToString()
		{
			return sb.ToString();
		}
	}
}
