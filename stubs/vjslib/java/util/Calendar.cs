// Stand-in for the Java-on-.NET class library: java.util.Calendar and GregorianCalendar over local DateTime.
namespace java.util
{
	using System;

	public abstract class Calendar
	{
		public const int ERA = 0;
		public const int YEAR = 1;
		public const int MONTH = 2;
		public const int WEEK_OF_YEAR = 3;
		public const int DATE = 5;
		public const int DAY_OF_MONTH = 5;
		public const int DAY_OF_YEAR = 6;
		public const int DAY_OF_WEEK = 7;
		public const int AM_PM = 9;
		public const int HOUR = 10;
		public const int HOUR_OF_DAY = 11;
		public const int MINUTE = 12;
		public const int SECOND = 13;
		public const int MILLISECOND = 14;

		public const int SUNDAY = 1;
		public const int JANUARY = 0;
		public const int DECEMBER = 11;

		protected long time;

		public static Calendar getInstance()
		{
			return new GregorianCalendar();
		}

		public virtual Date getTime()
		{
			return new Date(time);
		}

		public virtual void setTime(Date date)
		{
			time = date.getTime();
		}

		public virtual long getTimeInMillis()
		{
			return time;
		}

		/// <summary>A field of the local date; DAY_OF_WEEK counts from SUNDAY = 1 and MONTH from 0.</summary>
		public virtual int get(int field)
		{
			DateTime d = Date.toLocal(time);
			switch (field)
			{
				case ERA:
					return 1;
				case YEAR:
					return d.Year;
				case MONTH:
					return d.Month - 1;
				case WEEK_OF_YEAR:
					return System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
				case DATE:
					return d.Day;
				case DAY_OF_YEAR:
					return d.DayOfYear;
				case DAY_OF_WEEK:
					return (int)d.DayOfWeek + 1;
				case AM_PM:
					return d.Hour < 12 ? 0 : 1;
				case HOUR:
					return d.Hour % 12;
				case HOUR_OF_DAY:
					return d.Hour;
				case MINUTE:
					return d.Minute;
				case SECOND:
					return d.Second;
				case MILLISECOND:
					return d.Millisecond;
			}
			throw new java.lang.ArrayIndexOutOfBoundsException("field " + field);
		}

		/// <summary>Sets one field; the others stay and out-of-range values roll over.</summary>
		public virtual void set(int field, int value)
		{
			DateTime d = Date.toLocal(time);
			int y = d.Year, m = d.Month - 1, day = d.Day, h = d.Hour, mi = d.Minute, s = d.Second, ms = d.Millisecond;
			switch (field)
			{
				case YEAR:
					y = value;
					break;
				case MONTH:
					m = value;
					break;
				case DATE:
					day = value;
					break;
				case HOUR_OF_DAY:
					h = value;
					break;
				case HOUR:
					h = (h >= 12 ? 12 : 0) + value;
					break;
				case MINUTE:
					mi = value;
					break;
				case SECOND:
					s = value;
					break;
				case MILLISECOND:
					ms = value;
					break;
				case DAY_OF_YEAR:
					m = 0;
					day = value;
					break;
				case DAY_OF_WEEK:
					day += value - ((int)d.DayOfWeek + 1);
					break;
				default:
					throw new java.lang.ArrayIndexOutOfBoundsException("field " + field);
			}
			time = Date.fromLocal(y, m, day, h, mi, s, ms);
		}

		public virtual void set(int year, int month, int date)
		{
			DateTime d = Date.toLocal(time);
			time = Date.fromLocal(year, month, date, d.Hour, d.Minute, d.Second, d.Millisecond);
		}

		public virtual void set(int year, int month, int date, int hourOfDay, int minute, int second)
		{
			DateTime d = Date.toLocal(time);
			time = Date.fromLocal(year, month, date, hourOfDay, minute, second, d.Millisecond);
		}

		/// <summary>Adds an amount to a field, as Java's add does (months keep the day where they can).</summary>
		public virtual void add(int field, int amount)
		{
			DateTime d = Date.toLocal(time);
			switch (field)
			{
				case YEAR:
					d = d.AddYears(amount);
					break;
				case MONTH:
					d = d.AddMonths(amount);
					break;
				case DATE:
				case DAY_OF_YEAR:
				case DAY_OF_WEEK:
					d = d.AddDays(amount);
					break;
				case WEEK_OF_YEAR:
					d = d.AddDays(7 * amount);
					break;
				case HOUR:
				case HOUR_OF_DAY:
					time += amount * 3600000L;
					return;
				case MINUTE:
					time += amount * 60000L;
					return;
				case SECOND:
					time += amount * 1000L;
					return;
				case MILLISECOND:
					time += amount;
					return;
				default:
					throw new java.lang.IllegalArgumentException();
			}
			time = Date.fromLocal(d.Year, d.Month - 1, d.Day, d.Hour, d.Minute, d.Second, d.Millisecond);
		}
	}

	public class GregorianCalendar : Calendar
	{
		public GregorianCalendar()
		{
			time = java.lang.System.currentTimeMillis();
		}

		/// <summary>Local midnight of the date; month counts from 0 and out-of-range days roll over.</summary>
		public GregorianCalendar(int year, int month, int dayOfMonth) : this(year, month, dayOfMonth, 0, 0, 0)
		{
		}

		public GregorianCalendar(int year, int month, int dayOfMonth, int hourOfDay, int minute) : this(year, month, dayOfMonth, hourOfDay, minute, 0)
		{
		}

		public GregorianCalendar(int year, int month, int dayOfMonth, int hourOfDay, int minute, int second)
		{
			time = Date.fromLocal(year, month, dayOfMonth, hourOfDay, minute, second, 0);
		}

		public virtual bool isLeapYear(int year)
		{
			return DateTime.IsLeapYear(year);
		}
	}
}
