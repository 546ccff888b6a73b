// Stand-in for the Java-on-.NET class library: java.math.BigDecimal over System.Decimal, keeping the scale.
namespace java.math
{
	using System;
	using System.Numerics;

	public class BigDecimal : java.lang.Number
	{
		public const int ROUND_UP = 0;
		public const int ROUND_DOWN = 1;
		public const int ROUND_CEILING = 2;
		public const int ROUND_FLOOR = 3;
		public const int ROUND_HALF_UP = 4;
		public const int ROUND_HALF_DOWN = 5;
		public const int ROUND_HALF_EVEN = 6;
		public const int ROUND_UNNECESSARY = 7;

		private readonly decimal value;

		private BigDecimal(decimal value)
		{
			this.value = value;
		}

		/// <summary>The double's exact binary value, as far as 28 decimal places hold it.</summary>
		public BigDecimal(double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d))
				throw new java.lang.NumberFormatException("Infinite or NaN");
			long bits = BitConverter.DoubleToInt64Bits(d);
			bool negative = bits < 0;
			int exponent = (int)((bits >> 52) & 0x7ff);
			long mantissa = bits & 0xfffffffffffffL;
			if (exponent == 0)
				exponent++;
			else
				mantissa |= 1L << 52;
			exponent -= 1075;
			if (mantissa == 0)
			{
				value = 0m;
				return;
			}
			while ((mantissa & 1) == 0)
			{
				mantissa >>= 1;
				exponent++;
			}
			BigInteger unscaled;
			int scale;
			if (exponent >= 0)
			{
				unscaled = new BigInteger(mantissa) << exponent;
				scale = 0;
			}
			else
			{
				unscaled = new BigInteger(mantissa) * BigInteger.Pow(5, -exponent);
				scale = -exponent;
			}
			// So new BigDecimal(0.1) holds 0.1000000000000000055511151231, while Java keeps all 55
			// places of the exact binary value.
			value = toDecimal(negative ? -unscaled : unscaled, scale);
		}

		public BigDecimal(string val)
		{
			decimal d;
			if (val == null || !decimal.TryParse(val, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowExponent, System.Globalization.CultureInfo.InvariantCulture, out d))
				throw new java.lang.NumberFormatException(val);
			value = d;
		}

		public BigDecimal(int val) : this((decimal)val)
		{
		}

		/// <summary>unscaled / 10^scale rounded half even into a decimal (at most 28 places, 96 bits).</summary>
		private static decimal toDecimal(BigInteger unscaled, int scale)
		{
			BigInteger max = (BigInteger.One << 96) - 1;
			while (scale > 28 || BigInteger.Abs(unscaled) > max)
			{
				if (scale <= 0)
					throw new java.lang.ArithmeticException("Overflow");
				BigInteger rem;
				BigInteger q = BigInteger.DivRem(unscaled, 10, out rem);
				int r = (int)BigInteger.Abs(rem);
				if (r > 5 || (r == 5 && !q.IsEven))
					q += unscaled.Sign;
				unscaled = q;
				scale--;
			}
			bool neg = unscaled.Sign < 0;
			byte[] b = BigInteger.Abs(unscaled).ToByteArray();
			byte[] p = new byte[12];
			Array.Copy(b, p, Math.Min(12, b.Length));
			return new decimal(BitConverter.ToInt32(p, 0), BitConverter.ToInt32(p, 4), BitConverter.ToInt32(p, 8), neg, (byte)scale);
		}

		public static BigDecimal valueOf(long val)
		{
			return new BigDecimal((decimal)val);
		}

		public static BigDecimal valueOf(long unscaledVal, int scale)
		{
			return new BigDecimal(toDecimal(new BigInteger(unscaledVal), scale));
		}

		public virtual int scale()
		{
			return (decimal.GetBits(value)[3] >> 16) & 0xff;
		}

		public virtual BigDecimal add(BigDecimal val)
		{
			return new BigDecimal(value + val.value);
		}

		public virtual BigDecimal subtract(BigDecimal val)
		{
			return new BigDecimal(value - val.value);
		}

		public virtual BigDecimal multiply(BigDecimal val)
		{
			// The decimal product rounds past 28 places and throws OverflowException past 96 bits,
			// where Java's multiply is always exact.
			return new BigDecimal(value * val.value);
		}

		/// <summary>The quotient at this number's scale, rounded by the mode.</summary>
		public virtual BigDecimal divide(BigDecimal val, int roundingMode)
		{
			return divide(val, scale(), roundingMode);
		}

		public virtual BigDecimal divide(BigDecimal val, int scale, int roundingMode)
		{
			if (val.value == 0m)
				throw new java.lang.ArithmeticException("Division by zero");
			return new BigDecimal(value / val.value).setScale(scale, roundingMode);
		}

		public virtual BigDecimal negate()
		{
			return new BigDecimal(-value);
		}

		public virtual BigDecimal abs()
		{
			return new BigDecimal(Math.Abs(value));
		}

		public virtual BigDecimal setScale(int newScale)
		{
			return setScale(newScale, ROUND_UNNECESSARY);
		}

		/// <summary>The value with exactly newScale places, rounded by Java's rounding mode.</summary>
		public virtual BigDecimal setScale(int newScale, int roundingMode)
		{
			// Java allows any scale, negative ones too; decimal holds only 0 to 28, so any other
			// scale throws here.
			if (newScale < 0 || newScale > 28)
				throw new java.lang.ArithmeticException("Scale out of range: " + newScale);
			decimal r;
			switch (roundingMode)
			{
				case ROUND_UP:
					r = Math.Round(value, newScale, MidpointRounding.AwayFromZero);
					if (r != value)
					{
						decimal t = decimal.Truncate(value * pow10(newScale)) / pow10(newScale);
						r = t + Math.Sign(value) / pow10(newScale);
					}
					break;
				case ROUND_DOWN:
					r = decimal.Truncate(value * pow10(newScale)) / pow10(newScale);
					break;
				case ROUND_CEILING:
					r = decimal.Ceiling(value * pow10(newScale)) / pow10(newScale);
					break;
				case ROUND_FLOOR:
					r = decimal.Floor(value * pow10(newScale)) / pow10(newScale);
					break;
				case ROUND_HALF_UP:
					r = Math.Round(value, newScale, MidpointRounding.AwayFromZero);
					break;
				case ROUND_HALF_DOWN:
					r = Math.Round(value, newScale, MidpointRounding.AwayFromZero);
					decimal diff = Math.Abs(value - r) * pow10(newScale);
					if (diff == 0.5m)
						r -= Math.Sign(value) / pow10(newScale);
					break;
				case ROUND_HALF_EVEN:
					r = Math.Round(value, newScale, MidpointRounding.ToEven);
					break;
				case ROUND_UNNECESSARY:
					r = Math.Round(value, newScale);
					if (r != value)
						throw new java.lang.ArithmeticException("Rounding necessary");
					break;
				default:
					throw new java.lang.IllegalArgumentException("Invalid rounding mode");
			}
			return new BigDecimal(withScale(r, newScale));
		}

		private static decimal pow10(int n)
		{
			decimal p = 1m;
			for (int i = 0; i < n; i++)
				p *= 10m;
			return p;
		}

		/// <summary>The same number written with exactly the given number of places.</summary>
		private static decimal withScale(decimal d, int scale)
		{
			d = d / 1.0000000000000000000000000000m;
			return decimal.Round(d + new decimal(0, 0, 0, false, (byte)scale), scale);
		}

		public static implicit operator decimal(BigDecimal d)
		{
			return d.value;
		}

		public virtual int compareTo(BigDecimal val)
		{
			return value.CompareTo(val.value);
		}

		public override int intValue()
		{
			// Out of long range the decimal cast throws OverflowException, where Java's intValue
			// keeps only the low-order bits.
			return (int)(long)decimal.Truncate(value);
		}

		public override long longValue()
		{
			return (long)decimal.Truncate(value);
		}

		public override float floatValue()
		{
			return (float)value;
		}

		public override double doubleValue()
		{
			return (double)value;
		}

		/// <summary>Equal in value and scale, as Java's equals is (0.00 is not 0).</summary>
		public override bool Equals(object o)
		{
			BigDecimal b = o as BigDecimal;
			return b != null && b.value == value && b.scale() == scale();
		}

		public override int GetHashCode()
		{
			return value.GetHashCode() * 31 + scale();
		}

		/// <summary>Plain digits at the scale ("0.00"), as Java prints a BigDecimal of small exponent.</summary>
		public override string ToString()
		{
			// decimal never prints an exponent, so 0.0000001 (unscaled 1, scale 7) prints plainly
			// here, where Java prints 1E-7.
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
