// Stand-in for the Java-on-.NET class library: java.lang.Boolean.
namespace java.lang
{
	public sealed class Boolean
	{
		public static readonly Boolean TRUE = new Boolean(true);

		public static readonly Boolean FALSE = new Boolean(false);

		private readonly bool value;

		public Boolean(bool value)
		{
			this.value = value;
		}

		public Boolean(string s)
		{
			this.value = s != null && s.ToLowerInvariant() == "true";
		}

		public bool booleanValue()
		{
			return value;
		}

		public static Boolean valueOf(bool b)
		{
			return b ? TRUE : FALSE;
		}

		public static Boolean valueOf(string s)
		{
			return valueOf(new Boolean(s).value);
		}

		public static string toString(bool b)
		{
			return b ? "true" : "false";
		}

		public override bool Equals(object o)
		{
			return o is Boolean && ((Boolean)o).value == value;
		}

		public override int GetHashCode()
		{
			return value ? 1231 : 1237;
		}

		public override string ToString()
		{
			return toString(value);
		}
	}
}
