namespace com.elderen
{
	/// <summary>
	/// The data types of screen fields and their columns.
	/// </summary>
	public class GXTypeConstants
	{
		public const int NUMERIC = 1;
		public const int CHAR = 2;
		public const int DATE = 3;
		public const int DATETIME = 4;
		public const int VARCHAR = 5;
		public const int LONGVARCHAR = 6;

		public static bool isCharacter(int type)
		{
			return type == CHAR || type == VARCHAR || type == LONGVARCHAR;
		}

		/// <summary>
		/// Dates and date-times are held as java.util.Date.
		/// </summary>
		public static bool isJavaDate(int type)
		{
			return type == DATE || type == DATETIME;
		}
	}
}
