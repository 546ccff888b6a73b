// Stand-in for the Java-on-.NET class library: java.util.TimeZone over TimeZoneInfo.
namespace java.util
{
	public class TimeZone
	{
		private readonly System.TimeZoneInfo zone;

		private TimeZone(System.TimeZoneInfo zone)
		{
			this.zone = zone;
		}

		public static TimeZone getDefault()
		{
			return new TimeZone(System.TimeZoneInfo.Local);
		}

		/// <summary>The zone of the given id ("GMT" and "UTC" are UTC); GMT when the id is unknown, as in Java.</summary>
		public static TimeZone getTimeZone(string id)
		{
			if (id == "GMT" || id == "UTC")
				return new TimeZone(System.TimeZoneInfo.Utc);
			try
			{
				return new TimeZone(System.TimeZoneInfo.FindSystemTimeZoneById(id));
			}
			catch (System.TimeZoneNotFoundException)
			{
				return new TimeZone(System.TimeZoneInfo.Utc);
			}
		}

		public virtual string getID()
		{
			return zone.Id;
		}

		internal System.TimeZoneInfo info()
		{
			return zone;
		}
	}
}
