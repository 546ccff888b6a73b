namespace com.elderen
{
	/// <summary>
	/// Helpers for the decimal values of numeric fields.
	/// </summary>
	public class DecimalUtil
	{
		/// <summary>
		/// The one zero that empty numeric fields hand out.
		/// </summary>
		public static readonly java.math.BigDecimal ZERO = new java.math.BigDecimal(0);

		/// <summary>
		/// The value in plain digits, never in exponent form ("1E+3" is "1000").
		/// </summary>
		public static string unscientificString(java.math.BigDecimal value)
		{
			decimal number = decimal.Parse(value.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
			return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
