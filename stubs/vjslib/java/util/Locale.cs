// Stand-in for the Java-on-.NET class library: java.util.Locale over a CultureInfo.
namespace java.util
{
	public sealed class Locale
	{
		private readonly string language;

		private readonly string country;

		public Locale(string language, string country)
		{
			this.language = language == null ? "" : language.ToLowerInvariant();
			this.country = country == null ? "" : country.ToUpperInvariant();
		}

		public Locale(string language) : this(language, "")
		{
		}

		/// <summary>The locale of the current .NET culture.</summary>
		public static Locale getDefault()
		{
			System.Globalization.CultureInfo c = System.Globalization.CultureInfo.CurrentCulture;
			string[] parts = c.Name.Split('-');
			return new Locale(parts[0], parts.Length > 1 ? parts[parts.Length - 1] : "");
		}

		/// <summary>The matching .NET culture; the invariant culture when there is none.</summary>
		internal System.Globalization.CultureInfo culture()
		{
			try
			{
				return System.Globalization.CultureInfo.GetCultureInfo(country.Length > 0 ? language + "-" + country : language);
			}
			catch (System.ArgumentException)
			{
				return System.Globalization.CultureInfo.InvariantCulture;
			}
		}

		public override bool Equals(object o)
		{
			return o is Locale && ((Locale)o).language == language && ((Locale)o).country == country;
		}

		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}

		public override string ToString()
		{
			return country.Length > 0 ? language + "_" + country : language;
		}
	}
}
