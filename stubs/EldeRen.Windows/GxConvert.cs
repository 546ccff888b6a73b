// Stand-in for the EldeRen .NET runtime: conversions between .NET decimals and the class library's.
using System.Globalization;

namespace EldeRen.Windows
{
	public class GxConvert
	{
		public static java.math.BigDecimal AnyDecimalToJDecimal(decimal value)
		{
			return new java.math.BigDecimal(value.ToString(CultureInfo.InvariantCulture));
		}

		public static decimal AnyDecimalToDecimal(java.math.BigDecimal value)
		{
			return decimal.Parse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}
	}
}
