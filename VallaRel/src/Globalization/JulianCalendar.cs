/*
 * Exposes a System.Globalization.JulianCalendar to COM callers by holding one instance in a
 * private field and forwarding every property and method to it unchanged. Wrappers come from three
 * constructors or from implicit conversions between the wrapper, the raw .NET calendar and
 * ClrObject, and each conversion turns null into null. DispId attributes give each member a fixed
 * dispatch number, and the numbering belongs to this class alone, so the same id can name a
 * different member on another wrapper. JulianCalendarHelper separately exposes the static
 * JulianEra constant.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Globalization
{
	#region Globalization.JulianCalendar

	/// <summary>
	/// The .NET class Globalization.JulianCalendar wrapped to be COM-visible.
	///  _JulianCalendar is the internal .NET type of julianCalendar.
	/// </summary>
	public class JulianCalendar : IClrObject
	{
		/// <summary>
		/// Every member dereferences this reference, so it must be non-null before any call; it is
		/// the very object passed to the constructor and handed out by Unwrap.
		/// </summary>
		private System.Globalization.JulianCalendar _JulianCalendar;

		/// <summary>
		/// The reference is stored without a null check, so a null argument only shows up as a
		/// NullReferenceException at the first member call.
		/// </summary>
		public JulianCalendar(System.Globalization.JulianCalendar julianCalendar)
		{
			_JulianCalendar = julianCalendar;
		}

		public JulianCalendar()
		{
			// A newly constructed .NET calendar is not read-only, so the TwoDigitYearMax setter
			// works on it.
			_JulianCalendar = new System.Globalization.JulianCalendar();
		}

		/// <summary>
		/// Chains to the raw-calendar constructor with whatever ClrUtils.UnWrap returns for the
		/// given Calendar wrapper.
		/// </summary>
		public JulianCalendar(Calendar calendar) : this(ClrUtils.UnWrap<System.Globalization.JulianCalendar>(calendar)) {}

		public static implicit operator JulianCalendar(System.Globalization.JulianCalendar julianCalendar)
		{
			return julianCalendar == null ? null : new JulianCalendar(julianCalendar);
		}

		public static implicit operator System.Globalization.JulianCalendar(JulianCalendar julianCalendar)
		{
			return julianCalendar == null ? null : julianCalendar._JulianCalendar;
		}

		public static implicit operator JulianCalendar(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException when the unwrapped object is of
			// another type; if the unwrap yields null, the cast passes and the new wrapper holds
			// null.
			return rObject == null ? null : new JulianCalendar((System.Globalization.JulianCalendar) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(JulianCalendar julianCalendar)
		{
			return julianCalendar == null ? null : ClrUtils.AsClrObject(julianCalendar._JulianCalendar);
		}

		/// <summary>
		///  JulianCalendar::MinSupportedDateTimeProperty.
		/// </summary>
		[DispId(0)]
		public DateTime MinSupportedDateTime
		{
			get { return _JulianCalendar.MinSupportedDateTime; }
		}

		/// <summary>
		///  JulianCalendar::MaxSupportedDateTimeProperty.
		/// </summary>
		[DispId(1)]
		public DateTime MaxSupportedDateTime
		{
			get { return _JulianCalendar.MaxSupportedDateTime; }
		}

		/// <summary>
		///  JulianCalendar::AlgorithmTypeProperty.
		/// </summary>
		[DispId(2)]
		public System.Globalization.CalendarAlgorithmType AlgorithmType
		{
			get { return _JulianCalendar.AlgorithmType; }
		}

		/// <summary>
		///  JulianCalendar::ErasProperty.
		/// </summary>
		[DispId(3)]
		public Int32Array Eras
		{
			// The .NET property returns an int array whose single entry is the Julian era 1; the
			// cast turns it into Int32Array.
			get { return (Int32Array) _JulianCalendar.Eras; }
		}

		/// <summary>
		///  JulianCalendar::TwoDigitYearMaxProperty.
		/// </summary>
		[DispId(4)]
		public int TwoDigitYearMax
		{
			get { return _JulianCalendar.TwoDigitYearMax; }
			// The .NET setter throws InvalidOperationException when IsReadOnly is true and
			// ArgumentOutOfRangeException for an out-of-range year; both reach the caller.
			set { _JulianCalendar.TwoDigitYearMax = value; }
		}

		/// <summary>
		///  JulianCalendar::IsReadOnlyProperty.
		/// </summary>
		[DispId(5)]
		public bool IsReadOnly
		{
			get { return _JulianCalendar.IsReadOnly; }
		}

		[DispId(6)]
		public DateTime AddMonths(DateTime time, int months)
		{
			// The day is clamped to the length of the target month under Julian rules, e.g. Julian
			// 31 January 1900 plus one month gives 29 February 1900, since every year divisible by
			// 4 is a Julian leap year.
			return _JulianCalendar.AddMonths(time, months);
		}

		[DispId(7)]
		public DateTime AddYears(DateTime time, int years)
		{
			return _JulianCalendar.AddYears(time, years);
		}

		[DispId(8)]
		public int GetDayOfMonth(DateTime time)
		{
			// DateTime values are Gregorian, and from 1900 to 2099 the Julian date runs 13 days
			// behind, so a DateTime of 14 January 2000 yields day 1, month 1 and year 2000 from
			// the Get readers.
			return _JulianCalendar.GetDayOfMonth(time);
		}

		[DispId(9)]
		public DayOfWeek GetDayOfWeek(DateTime time)
		{
			return _JulianCalendar.GetDayOfWeek(time);
		}

		[DispId(10)]
		public int GetDayOfYear(DateTime time)
		{
			return _JulianCalendar.GetDayOfYear(time);
		}

		[DispId(11)]
		public int GetDaysInMonth(int year, int month, int era)
		{
			// The era may be 0 for the current era or 1; the .NET calendar rejects other values
			// with ArgumentOutOfRangeException.
			return _JulianCalendar.GetDaysInMonth(year, month, era);
		}

		[DispId(12)]
		public int GetDaysInYear(int year, int era)
		{
			// Returns 366 whenever the year is divisible by 4, e.g. 1900 gives 366 here, though it
			// is a common year in the Gregorian calendar.
			return _JulianCalendar.GetDaysInYear(year, era);
		}

		[DispId(13)]
		public int GetEra(DateTime time)
		{
			return _JulianCalendar.GetEra(time);
		}

		[DispId(14)]
		public int GetMonth(DateTime time)
		{
			return _JulianCalendar.GetMonth(time);
		}

		[DispId(15)]
		public int GetMonthsInYear(int year, int era)
		{
			return _JulianCalendar.GetMonthsInYear(year, era);
		}

		[DispId(16)]
		public int GetYear(DateTime time)
		{
			return _JulianCalendar.GetYear(time);
		}

		[DispId(17)]
		public bool IsLeapDay(int year, int month, int day, int era)
		{
			return _JulianCalendar.IsLeapDay(year, month, day, era);
		}

		[DispId(18)]
		public int GetLeapMonth(int year, int era)
		{
			// The Julian calendar has no leap months, so this gives 0 for any valid year, and
			// IsLeapMonth gives false.
			return _JulianCalendar.GetLeapMonth(year, era);
		}

		[DispId(19)]
		public bool IsLeapMonth(int year, int month, int era)
		{
			return _JulianCalendar.IsLeapMonth(year, month, era);
		}

		[DispId(20)]
		public bool IsLeapYear(int year, int era)
		{
			return _JulianCalendar.IsLeapYear(year, era);
		}

		[DispId(21)]
		public DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
		{
			// Inverse of the Get readers: Julian 1 January 2000 comes back as a DateTime of 14
			// January 2000.
			return _JulianCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
		}

		[DispId(22)]
		public int ToFourDigitYear(int year)
		{
			// Two-digit years fall into the hundred-year window ending at TwoDigitYearMax; with
			// that at 2029, 29 becomes 2029 and 30 becomes 1930.
			return _JulianCalendar.ToFourDigitYear(year);
		}

		[DispId(23)]
		public object Clone()
		{
			// The clone is a separate calendar that is writable even when this one is read-only;
			// it is returned raw, whereas Clone_ returns it as a ClrObject.
			return _JulianCalendar.Clone();
		}

		[DispId(24)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_JulianCalendar.Clone());
		}

		[DispId(25)]
		public DateTime AddMilliseconds(DateTime time, double milliseconds)
		{
			return _JulianCalendar.AddMilliseconds(time, milliseconds);
		}

		[DispId(26)]
		public DateTime AddDays(DateTime time, int days)
		{
			return _JulianCalendar.AddDays(time, days);
		}

		[DispId(27)]
		public DateTime AddHours(DateTime time, int hours)
		{
			return _JulianCalendar.AddHours(time, hours);
		}

		[DispId(28)]
		public DateTime AddMinutes(DateTime time, int minutes)
		{
			return _JulianCalendar.AddMinutes(time, minutes);
		}

		[DispId(29)]
		public DateTime AddSeconds(DateTime time, int seconds)
		{
			return _JulianCalendar.AddSeconds(time, seconds);
		}

		[DispId(30)]
		public DateTime AddWeeks(DateTime time, int weeks)
		{
			return _JulianCalendar.AddWeeks(time, weeks);
		}

		/// <summary>
		/// The overloads without an era from here on use the current era, which for this calendar
		/// is the single Julian era.
		/// </summary>
		[DispId(31)]
		public int GetDaysInMonth(int year, int month)
		{
			return _JulianCalendar.GetDaysInMonth(year, month);
		}

		[DispId(32)]
		public int GetDaysInYear(int year)
		{
			return _JulianCalendar.GetDaysInYear(year);
		}

		[DispId(33)]
		public int GetHour(DateTime time)
		{
			return _JulianCalendar.GetHour(time);
		}

		[DispId(34)]
		public double GetMilliseconds(DateTime time)
		{
			return _JulianCalendar.GetMilliseconds(time);
		}

		[DispId(35)]
		public int GetMinute(DateTime time)
		{
			return _JulianCalendar.GetMinute(time);
		}

		[DispId(36)]
		public int GetMonthsInYear(int year)
		{
			return _JulianCalendar.GetMonthsInYear(year);
		}

		[DispId(37)]
		public int GetSecond(DateTime time)
		{
			return _JulianCalendar.GetSecond(time);
		}

		[DispId(38)]
		public int GetWeekOfYear(DateTime time, System.Globalization.CalendarWeekRule rule, DayOfWeek firstDayOfWeek)
		{
			return _JulianCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
		}

		[DispId(39)]
		public bool IsLeapDay(int year, int month, int day)
		{
			return _JulianCalendar.IsLeapDay(year, month, day);
		}

		[DispId(40)]
		public bool IsLeapMonth(int year, int month)
		{
			return _JulianCalendar.IsLeapMonth(year, month);
		}

		[DispId(41)]
		public int GetLeapMonth(int year)
		{
			return _JulianCalendar.GetLeapMonth(year);
		}

		[DispId(42)]
		public bool IsLeapYear(int year)
		{
			return _JulianCalendar.IsLeapYear(year);
		}

		[DispId(43)]
		public DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond)
		{
			return _JulianCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
		}

		[DispId(44)]
		public override string ToString()
		{
			return _JulianCalendar.ToString();
		}

		[DispId(45)]
		public override bool Equals(object obj)
		{
			// The argument first passes through ClrUtils.UnwrapObject, and the wrapped calendar's
			// own Equals then decides, so this wrapper's identity plays no part.
			return _JulianCalendar.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(46)]
		public bool Equals(ClrObject obj)
		{
			return _JulianCalendar.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(47)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped calendar, which matches Equals delegating to it.
			return _JulianCalendar.GetHashCode();
		}

		[DispId(48)]
		public Calendar AsCalendar()
		{
			// Passes the same wrapped instance to ClrUtils.Wrap so it can be used through the
			// general Calendar wrapper.
			return ClrUtils.Wrap<Calendar>(_JulianCalendar);
		}

		[DispId(49)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_JulianCalendar);
		}

		[DispId(50)]
		public new Type GetType()
		{
			// Hides object.GetType with new, so this returns the .NET calendar's type; only calls
			// made through this class's static type reach it.
			return _JulianCalendar.GetType();
		}

		[DispId(51)]
		public Type GetWrappedType()
		{
			// base.GetType() is object's non-virtual GetType on this, so it returns the wrapper
			// class's own type, the opposite of GetType above.
			return base.GetType();
		}

		[DispId(52)]
		public object Unwrap()
		{
			// Returns the held reference itself, so changes made through it, such as to
			// TwoDigitYearMax, are seen by this wrapper too.
			return _JulianCalendar;
		}

		[DispId(53)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_JulianCalendar);
		}

		[DispId(54)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_JulianCalendar);
		}
	}
	#endregion

	#region Globalization.JulianCalendarHelper

	/// <summary>
	/// Global helper functions of the .NET class JulianCalendar
	/// </summary>
	public class JulianCalendarHelper
	{
	/// <summary>
	/// Holds no state; it reads the static JulianEra constant of the .NET class, which is 1 and
	/// matches the single entry of Eras.
	/// </summary>
	[DispId(0)]
	public int JulianEra
	{
		get { return System.Globalization.JulianCalendar.JulianEra; }
	}
	}
	#endregion
}
