// Stand-in for the Java-on-.NET class library: java.lang.Number and the boxed number types.
namespace java.lang
{
	using global::System.Globalization;

	public abstract class Number
	{
		public abstract int intValue();

		public abstract long longValue();

		public abstract float floatValue();

		public abstract double doubleValue();

		public virtual sbyte byteValue()
		{
			return (sbyte)intValue();
		}

		public virtual short shortValue()
		{
			return (short)intValue();
		}
	}

	public sealed class Byte : Number
	{
		private readonly sbyte value;

		public Byte(sbyte value)
		{
			this.value = value;
		}

		public Byte(string s)
		{
			this.value = parseByte(s);
		}

		/// <summary>Parses a decimal number in Java's form; throws NumberFormatException otherwise.</summary>
		public static sbyte parseByte(string s)
		{
			sbyte v;
			if (s == null || !sbyte.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v))
				throw new NumberFormatException("For input string: \"" + s + "\"");
			return v;
		}

		public static Byte valueOf(string s)
		{
			return new Byte(s);
		}

		public static string toString(sbyte v)
		{
			return v.ToString(CultureInfo.InvariantCulture);
		}

		public override int intValue()
		{
			return (int)value;
		}

		public override long longValue()
		{
			return (long)value;
		}

		public override float floatValue()
		{
			return (float)value;
		}

		public override double doubleValue()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			return o is Byte && ((Byte)o).value.Equals(value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return toString(value);
		}
	}

	public sealed class Short : Number
	{
		private readonly short value;

		public Short(short value)
		{
			this.value = value;
		}

		public Short(string s)
		{
			this.value = parseShort(s);
		}

		/// <summary>Parses a decimal number in Java's form; throws NumberFormatException otherwise.</summary>
		public static short parseShort(string s)
		{
			short v;
			if (s == null || !short.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v))
				throw new NumberFormatException("For input string: \"" + s + "\"");
			return v;
		}

		public static Short valueOf(string s)
		{
			return new Short(s);
		}

		public static string toString(short v)
		{
			return v.ToString(CultureInfo.InvariantCulture);
		}

		public override int intValue()
		{
			return (int)value;
		}

		public override long longValue()
		{
			return (long)value;
		}

		public override float floatValue()
		{
			return (float)value;
		}

		public override double doubleValue()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			return o is Short && ((Short)o).value.Equals(value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return toString(value);
		}
	}

	public sealed class Integer : Number
	{
		public const int MAX_VALUE = int.MaxValue;

		private readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public Integer(string s)
		{
			this.value = parseInt(s);
		}

		/// <summary>Parses a decimal number in Java's form; throws NumberFormatException otherwise.</summary>
		public static int parseInt(string s)
		{
			int v;
			if (s == null || !int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v))
				throw new NumberFormatException("For input string: \"" + s + "\"");
			return v;
		}

		public static Integer valueOf(string s)
		{
			return new Integer(s);
		}

		public static string toString(int v)
		{
			return v.ToString(CultureInfo.InvariantCulture);
		}

		public override int intValue()
		{
			return value;
		}

		public override long longValue()
		{
			return (long)value;
		}

		public override float floatValue()
		{
			return (float)value;
		}

		public override double doubleValue()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			return o is Integer && ((Integer)o).value.Equals(value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return toString(value);
		}
	}

	public sealed class Long : Number
	{
		private readonly long value;

		public Long(long value)
		{
			this.value = value;
		}

		public Long(string s)
		{
			this.value = parseLong(s);
		}

		/// <summary>Parses a decimal number in Java's form; throws NumberFormatException otherwise.</summary>
		public static long parseLong(string s)
		{
			long v;
			if (s == null || !long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v))
				throw new NumberFormatException("For input string: \"" + s + "\"");
			return v;
		}

		public static Long valueOf(string s)
		{
			return new Long(s);
		}

		public static string toString(long v)
		{
			return v.ToString(CultureInfo.InvariantCulture);
		}

		public override int intValue()
		{
			return (int)value;
		}

		public override long longValue()
		{
			return value;
		}

		public override float floatValue()
		{
			return (float)value;
		}

		public override double doubleValue()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			return o is Long && ((Long)o).value.Equals(value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return toString(value);
		}
	}

	public sealed class Float : Number
	{
		private readonly float value;

		public Float(float value)
		{
			this.value = value;
		}

		public Float(string s)
		{
			this.value = parseFloat(s);
		}

		/// <summary>Parses a decimal number in Java's form; throws NumberFormatException otherwise.</summary>
		public static float parseFloat(string s)
		{
			float v;
			if (s == null || !float.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
				throw new NumberFormatException("For input string: \"" + s + "\"");
			return v;
		}

		public static Float valueOf(string s)
		{
			return new Float(s);
		}

		public static string toString(float v)
		{
			return Double.format(double.Parse(v.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
		}

		public override int intValue()
		{
			return com.ms.vjsharp.util.Utilities.doubleToInt(value);
		}

		public override long longValue()
		{
			return com.ms.vjsharp.util.Utilities.doubleToLong(value);
		}

		public override float floatValue()
		{
			return value;
		}

		public override double doubleValue()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			// Float.Equals counts 0.0 and -0.0 as equal (and NaN as equal to NaN), so Float(0.0f)
			// equals Float(-0.0f) in this stub, unlike Java, whose equals compares the bits and
			// tells the two zeros apart.
			return o is Float && ((Float)o).value.Equals(value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return toString(value);
		}
	}

	public sealed class Double : Number
	{
		private readonly double value;

		public Double(double value)
		{
			this.value = value;
		}

		public Double(string s)
		{
			this.value = parseDouble(s);
		}

		/// <summary>Parses a decimal number in Java's form; throws NumberFormatException otherwise.</summary>
		public static double parseDouble(string s)
		{
			double v;
			if (s == null || !double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
				throw new NumberFormatException("For input string: \"" + s + "\"");
			return v;
		}

		public static Double valueOf(string s)
		{
			return new Double(s);
		}

		public static string toString(double v)
		{
			return Double.format(v);
		}

		public override int intValue()
		{
			return com.ms.vjsharp.util.Utilities.doubleToInt(value);
		}

		public override long longValue()
		{
			return com.ms.vjsharp.util.Utilities.doubleToLong(value);
		}

		public override float floatValue()
		{
			return (float)value;
		}

		public override double doubleValue()
		{
			return value;
		}

		public override bool Equals(object o)
		{
			// The same holds for Double: double.Equals calls 0.0 and -0.0 equal, while Java's
			// Double.equals compares doubleToLongBits and keeps them apart.
			return o is Double && ((Double)o).value.Equals(value);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return toString(value);
		}

		/// <summary>Java's double text: at least one decimal ("1.0"), exponent form outside 1e-3..1e7.</summary>
		internal static string format(double d)
		{
			if (double.IsNaN(d))
				return "NaN";
			if (double.IsInfinity(d))
				return d > 0 ? "Infinity" : "-Infinity";
			double magnitude = global::System.Math.Abs(d);
			if (magnitude != 0 && (magnitude < 1e-3 || magnitude >= 1e7))
			{
				return d.ToString("0.0################E0", CultureInfo.InvariantCulture);
			}
			string s = d.ToString("R", CultureInfo.InvariantCulture);
			return s.IndexOf('.') < 0 ? s + ".0" : s;
		}
	}
}
