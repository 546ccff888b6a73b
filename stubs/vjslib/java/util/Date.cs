// Stand-in for the Java-on-.NET class library: java.util.Date, milliseconds since 1970 UTC, fields in local time.
namespace java.util
{
	using System;

	public class Date
	{
		private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		private long time;

		public Date() : this(java.lang.System.currentTimeMillis())
		{
		}

		public Date(long time)
		{
			this.time = time;
		}

		/// <summary>Local date; year counts from 1900 and month from 0, out-of-range fields roll over.</summary>
		public Date(int year, int month, int date) : this(year, month, date, 0, 0, 0)
		{
		}

		public Date(int year, int month, int date, int hrs, int min) : this(year, month, date, hrs, min, 0)
		{
		}

		public Date(int year, int month, int date, int hrs, int min, int sec)
		{
			time = fromLocal(year + 1900, month, date, hrs, min, sec, 0);
		}

		internal static long fromLocal(int year, int month, int day, int hour, int minute, int second, int millis)
		{
			DateTime d = new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Unspecified).AddMonths(month).AddDays(day - 1).AddHours(hour).AddMinutes(minute).AddSeconds(second).AddMilliseconds(millis);
			return (d.Ticks - epoch.Ticks - TimeZoneInfo.Local.GetUtcOffset(d).Ticks) / TimeSpan.TicksPerMillisecond;
		}

		internal static DateTime toLocal(long millis)
		{
			DateTime utc = new DateTime(epoch.Ticks + millis * TimeSpan.TicksPerMillisecond, DateTimeKind.Utc);
			return new DateTime(utc.Ticks + TimeZoneInfo.Local.GetUtcOffset(utc).Ticks, DateTimeKind.Local);
		}

		private DateTime local()
		{
			return toLocal(time);
		}

		public virtual long getTime()
		{
			return time;
		}

		public virtual int getYear()
		{
			return local().Year - 1900;
		}

		public virtual int getMonth()
		{
			return local().Month - 1;
		}

		public virtual int getDate()
		{
			return local().Day;
		}

		public virtual int getHours()
		{
			return local().Hour;
		}

		public virtual int getMinutes()
		{
			return local().Minute;
		}

		public virtual int getSeconds()
		{
			return local().Second;
		}

		public virtual bool before(Date when)
		{
			return time < when.time;
		}

		public virtual bool after(Date when)
		{
			return time > when.time;
		}

		public virtual int compareTo(Date other)
		{
			return time < other.time ? -1 : time == other.time ? 0 : 1;
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}

		/// <summary>The same instant as a local DateTime.</summary>
		public static implicit operator DateTime(Date d)
		{
			return toLocal(d.time);
		}

		public override bool Equals(object o)
		{
			return o is Date && ((Date)o).time == time;
		}

		public override int GetHashCode()
		{
			return (int)time ^ (int)(time >> 32);
		}

		/// <summary>Java's form: "EEE MMM dd HH:mm:ss zzz yyyy".</summary>
		public override string ToString()
		{
			DateTime d = local();
			TimeSpan off = TimeZoneInfo.Local.GetUtcOffset(d);
			string zone = "GMT" + (off < TimeSpan.Zero ? "-" : "+") + off.Duration().ToString("hh\\:mm");
			return d.ToString("ddd MMM dd HH:mm:ss ", System.Globalization.CultureInfo.InvariantCulture) + zone + d.ToString(" yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
