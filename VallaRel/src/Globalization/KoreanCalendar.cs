/*
 * Wraps a System.Globalization.KoreanCalendar for COM callers: one private instance receives every
 * property and method call, and its results are returned as the .NET calendar produces them.
 * Wrappers are built from a raw calendar, from a Calendar wrapper or with no argument, or through
 * implicit conversions to and from the raw type and ClrObject, where null converts to null. Member
 * DispIds follow this class's own order, so id 8 is GetDaysInMonth(year, month, era) here but
 * GetDayOfMonth on JulianCalendar. KoreanCalendarHelper exposes the static KoreanEra constant.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Globalization
{
	#region Globalization.KoreanCalendar

	/// <summary>
	/// The .NET class Globalization.KoreanCalendar wrapped to be COM-visible.
	///  _KoreanCalendar is the internal .NET type of koreanCalendar.
	/// </summary>
	public class KoreanCalendar : IClrObject
	{
		/// <summary>
		/// Shared by every member, so it must be non-null before any call; the reference given to
		/// the constructor, and the one Unwrap returns, is this same object.
		/// </summary>
		private System.Globalization.KoreanCalendar _KoreanCalendar;

		/// <summary>
		/// There is no null check, so a null argument only fails as a NullReferenceException at the
		/// first member call.
		/// </summary>
		public KoreanCalendar(System.Globalization.KoreanCalendar koreanCalendar)
		{
			_KoreanCalendar = koreanCalendar;
		}

		public KoreanCalendar()
		{
			// A new .NET calendar is writable, so TwoDigitYearMax can be set on it.
			_KoreanCalendar = new System.Globalization.KoreanCalendar();
		}

		/// <summary>
		/// Chains to the raw-calendar constructor with whatever ClrUtils.UnWrap returns for the
		/// Calendar wrapper.
		/// </summary>
		public KoreanCalendar(Calendar calendar) : this(ClrUtils.UnWrap<System.Globalization.KoreanCalendar>(calendar)) {}

		public static implicit operator KoreanCalendar(System.Globalization.KoreanCalendar koreanCalendar)
		{
			return koreanCalendar == null ? null : new KoreanCalendar(koreanCalendar);
		}

		public static implicit operator System.Globalization.KoreanCalendar(KoreanCalendar koreanCalendar)
		{
			return koreanCalendar == null ? null : koreanCalendar._KoreanCalendar;
		}

		public static implicit operator KoreanCalendar(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object is not a
			// KoreanCalendar; if the unwrap yields null, the wrapper holds null.
			return rObject == null ? null : new KoreanCalendar((System.Globalization.KoreanCalendar) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(KoreanCalendar koreanCalendar)
		{
			return koreanCalendar == null ? null : ClrUtils.AsClrObject(koreanCalendar._KoreanCalendar);
		}

		/// <summary>
		///  KoreanCalendar::MinSupportedDateTimeProperty.
		/// </summary>
		[DispId(0)]
		public DateTime MinSupportedDateTime
		{
			// The earliest date is Gregorian 1 January of year 1, which this calendar numbers as
			// Korean year 2334.
			get { return _KoreanCalendar.MinSupportedDateTime; }
		}

		/// <summary>
		///  KoreanCalendar::MaxSupportedDateTimeProperty.
		/// </summary>
		[DispId(1)]
		public DateTime MaxSupportedDateTime
		{
			get { return _KoreanCalendar.MaxSupportedDateTime; }
		}

		/// <summary>
		///  KoreanCalendar::AlgorithmTypeProperty.
		/// </summary>
		[DispId(2)]
		public System.Globalization.CalendarAlgorithmType AlgorithmType
		{
			get { return _KoreanCalendar.AlgorithmType; }
		}

		/// <summary>
		///  KoreanCalendar::ErasProperty.
		/// </summary>
		[DispId(3)]
		public Int32Array Eras
		{
			// Holds one era, 1; the cast converts the .NET int array to Int32Array.
			get { return (Int32Array) _KoreanCalendar.Eras; }
		}

		/// <summary>
		///  KoreanCalendar::TwoDigitYearMaxProperty.
		/// </summary>
		[DispId(4)]
		public int TwoDigitYearMax
		{
			get { return _KoreanCalendar.TwoDigitYearMax; }
			// The setter throws InvalidOperationException on a read-only calendar and
			// ArgumentOutOfRangeException for a year outside the supported range.
			set { _KoreanCalendar.TwoDigitYearMax = value; }
		}

		/// <summary>
		///  KoreanCalendar::IsReadOnlyProperty.
		/// </summary>
		[DispId(5)]
		public bool IsReadOnly
		{
			get { return _KoreanCalendar.IsReadOnly; }
		}

		[DispId(6)]
		public DateTime AddMonths(DateTime time, int months)
		{
			// Months and days are Gregorian, so clamping works the same way: 31 January plus one
			// month gives 28 or 29 February.
			return _KoreanCalendar.AddMonths(time, months);
		}

		[DispId(7)]
		public DateTime AddYears(DateTime time, int years)
		{
			return _KoreanCalendar.AddYears(time, years);
		}

		[DispId(8)]
		public int GetDaysInMonth(int year, int month, int era)
		{
			// The year is a Korean year, 2333 above the Gregorian one, so GetDaysInMonth(4357, 2,
			// 1) looks at February 2024 and gives 29.
			return _KoreanCalendar.GetDaysInMonth(year, month, era);
		}

		[DispId(9)]
		public int GetDaysInYear(int year, int era)
		{
			return _KoreanCalendar.GetDaysInYear(year, era);
		}

		[DispId(10)]
		public int GetDayOfMonth(DateTime time)
		{
			return _KoreanCalendar.GetDayOfMonth(time);
		}

		[DispId(11)]
		public DayOfWeek GetDayOfWeek(DateTime time)
		{
			return _KoreanCalendar.GetDayOfWeek(time);
		}

		[DispId(12)]
		public int GetDayOfYear(DateTime time)
		{
			return _KoreanCalendar.GetDayOfYear(time);
		}

		[DispId(13)]
		public int GetMonthsInYear(int year, int era)
		{
			return _KoreanCalendar.GetMonthsInYear(year, era);
		}

		[DispId(14)]
		public int GetWeekOfYear(DateTime time, System.Globalization.CalendarWeekRule rule, DayOfWeek firstDayOfWeek)
		{
			return _KoreanCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
		}

		[DispId(15)]
		public int GetEra(DateTime time)
		{
			return _KoreanCalendar.GetEra(time);
		}

		[DispId(16)]
		public int GetMonth(DateTime time)
		{
			return _KoreanCalendar.GetMonth(time);
		}

		[DispId(17)]
		public int GetYear(DateTime time)
		{
			// Adds 2333 to the Gregorian year, e.g. a DateTime in 2024 gives 4357; GetMonth and
			// GetDayOfMonth return the Gregorian values.
			return _KoreanCalendar.GetYear(time);
		}

		[DispId(18)]
		public bool IsLeapDay(int year, int month, int day, int era)
		{
			return _KoreanCalendar.IsLeapDay(year, month, day, era);
		}

		[DispId(19)]
		public bool IsLeapYear(int year, int era)
		{
			// Leap years are the Gregorian ones shifted by 2333: Korean 4357 (Gregorian 2024) is a
			// leap year, and Korean 4233 (Gregorian 1900) is not.
			return _KoreanCalendar.IsLeapYear(year, era);
		}

		[DispId(20)]
		public int GetLeapMonth(int year, int era)
		{
			// This calendar has no leap months, so the result is 0 for any valid year.
			return _KoreanCalendar.GetLeapMonth(year, era);
		}

		[DispId(21)]
		public bool IsLeapMonth(int year, int month, int era)
		{
			return _KoreanCalendar.IsLeapMonth(year, month, era);
		}

		[DispId(22)]
		public DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
		{
			// Takes a Korean year and returns a Gregorian DateTime, e.g. ToDateTime(4357, 3, 1, 0,
			// 0, 0, 0, 1) gives 1 March 2024.
			return _KoreanCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
		}

		[DispId(23)]
		public int ToFourDigitYear(int year)
		{
			// Works in Korean years: with TwoDigitYearMax at 4362, 62 becomes 4362 and 63 becomes
			// 4263.
			return _KoreanCalendar.ToFourDigitYear(year);
		}

		[DispId(24)]
		public object Clone()
		{
			// Returns a writable copy as a raw object; Clone_ returns the copy as a ClrObject.
			return _KoreanCalendar.Clone();
		}

		[DispId(25)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_KoreanCalendar.Clone());
		}

		[DispId(26)]
		public DateTime AddMilliseconds(DateTime time, double milliseconds)
		{
			return _KoreanCalendar.AddMilliseconds(time, milliseconds);
		}

		[DispId(27)]
		public DateTime AddDays(DateTime time, int days)
		{
			return _KoreanCalendar.AddDays(time, days);
		}

		[DispId(28)]
		public DateTime AddHours(DateTime time, int hours)
		{
			return _KoreanCalendar.AddHours(time, hours);
		}

		[DispId(29)]
		public DateTime AddMinutes(DateTime time, int minutes)
		{
			return _KoreanCalendar.AddMinutes(time, minutes);
		}

		[DispId(30)]
		public DateTime AddSeconds(DateTime time, int seconds)
		{
			return _KoreanCalendar.AddSeconds(time, seconds);
		}

		[DispId(31)]
		public DateTime AddWeeks(DateTime time, int weeks)
		{
			return _KoreanCalendar.AddWeeks(time, weeks);
		}

		[DispId(32)]
		public int GetDaysInMonth(int year, int month)
		{
			// The overloads without an era from here on use the current era, which for this
			// calendar is the single Korean era.
			return _KoreanCalendar.GetDaysInMonth(year, month);
		}

		[DispId(33)]
		public int GetDaysInYear(int year)
		{
			return _KoreanCalendar.GetDaysInYear(year);
		}

		[DispId(34)]
		public int GetHour(DateTime time)
		{
			return _KoreanCalendar.GetHour(time);
		}

		[DispId(35)]
		public double GetMilliseconds(DateTime time)
		{
			return _KoreanCalendar.GetMilliseconds(time);
		}

		[DispId(36)]
		public int GetMinute(DateTime time)
		{
			return _KoreanCalendar.GetMinute(time);
		}

		[DispId(37)]
		public int GetMonthsInYear(int year)
		{
			return _KoreanCalendar.GetMonthsInYear(year);
		}

		[DispId(38)]
		public int GetSecond(DateTime time)
		{
			return _KoreanCalendar.GetSecond(time);
		}

		[DispId(39)]
		public bool IsLeapDay(int year, int month, int day)
		{
			return _KoreanCalendar.IsLeapDay(year, month, day);
		}

		[DispId(40)]
		public bool IsLeapMonth(int year, int month)
		{
			return _KoreanCalendar.IsLeapMonth(year, month);
		}

		[DispId(41)]
		public int GetLeapMonth(int year)
		{
			return _KoreanCalendar.GetLeapMonth(year);
		}

		[DispId(42)]
		public bool IsLeapYear(int year)
		{
			return _KoreanCalendar.IsLeapYear(year);
		}

		[DispId(43)]
		public DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond)
		{
			return _KoreanCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
		}

		[DispId(44)]
		public override string ToString()
		{
			return _KoreanCalendar.ToString();
		}

		[DispId(45)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped calendar's Equals, applied to the argument after
			// ClrUtils.UnwrapObject.
			return _KoreanCalendar.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(46)]
		public bool Equals(ClrObject obj)
		{
			return _KoreanCalendar.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(47)]
		public override int GetHashCode()
		{
			return _KoreanCalendar.GetHashCode();
		}

		[DispId(48)]
		public Calendar AsCalendar()
		{
			return ClrUtils.Wrap<Calendar>(_KoreanCalendar);
		}

		[DispId(49)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_KoreanCalendar);
		}

		[DispId(50)]
		public new Type GetType()
		{
			// Hides object.GetType, so this returns the .NET calendar's type only when the call is
			// made through this class's static type.
			return _KoreanCalendar.GetType();
		}

		[DispId(51)]
		public Type GetWrappedType()
		{
			// base.GetType() returns this wrapper's own runtime type, not the .NET calendar's
			// type.
			return base.GetType();
		}

		[DispId(52)]
		public object Unwrap()
		{
			// Returns the held reference and not a copy, so changes made through it affect this
			// wrapper.
			return _KoreanCalendar;
		}

		[DispId(53)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_KoreanCalendar);
		}

		[DispId(54)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_KoreanCalendar);
		}
	}
	#endregion

	#region Globalization.KoreanCalendarHelper

	/// <summary>
	/// Global helper functions of the .NET class KoreanCalendar
	/// </summary>
	public class KoreanCalendarHelper
	{
	/// <summary>
	/// Reads the static KoreanEra constant of the .NET class, which is 1 and is the only entry of
	/// Eras.
	/// </summary>
	[DispId(0)]
	public int KoreanEra
	{
		get { return System.Globalization.KoreanCalendar.KoreanEra; }
	}
	}
	#endregion
}
