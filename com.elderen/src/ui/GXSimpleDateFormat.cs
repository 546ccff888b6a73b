namespace com.elderen.ui
{
	/// <summary>
	/// The date format of a date edit's picture.
	/// </summary>
	public class GXSimpleDateFormat : java.text.SimpleDateFormat
	{
		public GXSimpleDateFormat(string pattern) : base(pattern)
		{
		}

		/// <summary>
		/// The text of the date for the edit.
		/// </summary>
		public virtual string gxFormat(java.util.Date date)
		{
			return format(date);
		}
	}
}
