// Stand-in for the Java-on-.NET class library: java.util.Calendar and GregorianCalendar over local DateTime.
namespace java.util
{
	using System;

	public abstract class Calendar
	{
		public const int YEAR = 1;
		public const int MONTH = 2;
		public const int DATE = 5;
		public const int DAY_OF_YEAR = 6;
		public const int DAY_OF_WEEK = 7;
		public const int HOUR_OF_DAY = 11;
		public const int MINUTE = 12;
		public const int SECOND = 13;
		public const int MILLISECOND = 14;

		protected long time;

		public static Calendar getInstance()
		{
			return new GregorianCalendar();
		}

		public virtual Date getTime()
		{
			return new Date(time);
		}

		/// <summary>A field of the local date; DAY_OF_WEEK counts from Sunday = 1 and MONTH from 0.</summary>
		public virtual int get(int field)
		{
			DateTime d = Date.toLocal(time);
			switch (field)
			{
				case YEAR:
					return d.Year;
				case MONTH:
					return d.Month - 1;
				case DATE:
					return d.Day;
				case DAY_OF_YEAR:
					return d.DayOfYear;
				case DAY_OF_WEEK:
					return (int)d.DayOfWeek + 1;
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

		public GregorianCalendar(int year, int month, int dayOfMonth, int hourOfDay, int minute, int second)
		{
			time = Date.fromLocal(year, month, dayOfMonth, hourOfDay, minute, second, 0);
		}
	}
}
