namespace com.elderen
{
	public partial class GXutil
	{
		/// <summary>
		/// The zone dates are shown in: the machine's.
		/// </summary>
		public static java.util.TimeZone defaultTimeZone = java.util.TimeZone.getDefault();

		/// <summary>
		/// The empty date: midnight of 1 January 1753, local time. Its year, month and day read
		/// as 0.
		/// </summary>
		public static java.util.Date nullDate()
		{
			return new java.util.Date(1753 - 1900, 0, 1);
		}

		private static bool isNull(java.util.Date date)
		{
			return date == null || date.Equals(nullDate());
		}

		public static java.util.Date today()
		{
			System.DateTime now = System.DateTime.Now;
			return new java.util.Date(now.Year - 1900, now.Month - 1, now.Day);
		}

		/// <summary>
		/// The same day at midnight.
		/// </summary>
		public static java.util.Date resetTime(java.util.Date date)
		{
			return new java.util.Date(date.getYear(), date.getMonth(), date.getDate());
		}

		/// <summary>
		/// The same time of day on the empty date, for fields that hold only a time.
		/// </summary>
		public static java.util.Date resetDate(java.util.Date date)
		{
			return new java.util.Date(1753 - 1900, 0, 1, date.getHours(), date.getMinutes(), date.getSeconds());
		}

		/// <summary>
		/// -1, 0 or 1 as the first date is before, at or after the second; no date counts as the
		/// empty date.
		/// </summary>
		public static int datecmp(java.util.Date left, java.util.Date right)
		{
			return (left == null ? nullDate() : left).compareTo(right == null ? nullDate() : right);
		}

		public static int year(java.util.Date date)
		{
			return isNull(date) ? 0 : date.getYear() + 1900;
		}

		/// <summary>
		/// The month, 1 to 12.
		/// </summary>
		public static int month(java.util.Date date)
		{
			return isNull(date) ? 0 : date.getMonth() + 1;
		}

		public static int day(java.util.Date date)
		{
			return isNull(date) ? 0 : date.getDate();
		}
	}
}
