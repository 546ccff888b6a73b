// Stand-in for the Java-on-.NET class library: java.lang.Character over System.Char.
namespace java.lang
{
	public sealed class Character
	{
		public const sbyte CONTROL = 15;

		private readonly char value;

		public Character(char value)
		{
			this.value = value;
		}

		public static bool isDigit(char c)
		{
			return char.IsDigit(c);
		}

		public static bool isLetterOrDigit(char c)
		{
			return char.IsLetterOrDigit(c);
		}

		public static bool isUpperCase(char c)
		{
			return char.IsUpper(c);
		}

		public static bool isLowerCase(char c)
		{
			return char.IsLower(c);
		}

		public static char toUpperCase(char c)
		{
			return char.ToUpperInvariant(c);
		}

		public static char toLowerCase(char c)
		{
			return char.ToLowerInvariant(c);
		}

		/// <summary>The Java general category; only CONTROL is told apart from the rest (0).</summary>
		public static int getType(char c)
		{
			return char.IsControl(c) ? CONTROL : 0;
		}

		public override bool Equals(object o)
		{
			return o is Character && ((Character)o).value == value;
		}

		public override int GetHashCode()
		{
			return value;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
