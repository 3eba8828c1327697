/*
 * Wraps a System.Globalization.Calendar in an IClrObject so late-bound callers can do date
 * arithmetic and read date parts through members with fixed dispatch identifiers. Each member
 * forwards to the inner _Calendar, and implicit conversions move between the wrapper, the raw
 * calendar and ClrObject, mapping null to null. Results depend on which calendar subclass is
 * wrapped, since that calendar interprets the parts of every DateTime passed in or returned.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Globalization
{
	public class Calendar : IClrObject
	{
		/// <summary>
		/// Shared with whoever supplied it, so a change made on a writable calendar, such as
		/// setting TwoDigitYearMax, is seen on both sides.
		/// </summary>
		private System.Globalization.Calendar _Calendar;
		public Calendar(System.Globalization.Calendar calendar)
		{
			_Calendar = calendar;
		}

		public static implicit operator Calendar(System.Globalization.Calendar calendar)
		{
			if ((!(calendar==null))) {
				return new Calendar(calendar);
			} else {
				return null;
			}
		}
		public static implicit operator System.Globalization.Calendar(Calendar calendar)
		{
			if ((!(calendar==null))) {
				return calendar._Calendar;
			} else {
				return null;
			}
		}

		/// <summary>
		/// UnwrapObject's result is cast to Calendar, so a ClrObject holding anything else throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator Calendar(ClrObject rObject)
		{
			if ((!(rObject==null))) {
				return new Calendar(((System.Globalization.Calendar)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
			} else {
				return null;
			}
		}
		/// <summary>
		/// Unlike DateTimeArray's conversion, this wraps the inner calendar rather than the
		/// wrapper.
		/// </summary>
		public static implicit operator ClrObject(Calendar calendar)
		{
			if ((!(calendar==null))) {
				return VallaRel.Common.ClrUtils.AsClrObject(calendar._Calendar);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Each member has its own DispId, counted from 0 in declaration order; late-bound callers
		/// depend on these numbers staying put.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.DateTime MinSupportedDateTime
		{
			get
			{
				return _Calendar.MinSupportedDateTime;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public System.DateTime MaxSupportedDateTime
		{
			get
			{
				return _Calendar.MaxSupportedDateTime;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public System.Globalization.CalendarAlgorithmType AlgorithmType
		{
			get
			{
				return _Calendar.AlgorithmType;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsReadOnly
		{
			get
			{
				return _Calendar.IsReadOnly;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Int32Array Eras
		{
			get
			{
				// The calendar's int[] of era numbers is converted to Int32Array.
				return ((VallaRel.Int32Array)(_Calendar.Eras));
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public int TwoDigitYearMax
		{
			get
			{
				return _Calendar.TwoDigitYearMax;
			}
			// Throws InvalidOperationException when the calendar is read-only, as a read-only
			// culture's calendar is; a Clone is writable. The value fixes the window
			// ToFourDigitYear uses.
			set
			{
				_Calendar.TwoDigitYearMax = value;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public object Clone()
		{
			// Returns the raw cloned calendar, which is writable even if this one is read-only;
			// Clone_ returns the same kind of copy wrapped as a ClrObject.
			return _Calendar.Clone();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject Clone_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Calendar.Clone());
		}
		[System.Runtime.InteropServices.DispId(8)]
		public System.DateTime AddMilliseconds(System.DateTime time, double milliseconds)
		{
			return _Calendar.AddMilliseconds(time, milliseconds);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public System.DateTime AddDays(System.DateTime time, int days)
		{
			return _Calendar.AddDays(time, days);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public System.DateTime AddHours(System.DateTime time, int hours)
		{
			return _Calendar.AddHours(time, hours);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public System.DateTime AddMinutes(System.DateTime time, int minutes)
		{
			return _Calendar.AddMinutes(time, minutes);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public System.DateTime AddMonths(System.DateTime time, int months)
		{
			// The day is clamped to the target month's length: one month after the 31st of a month
			// followed by a 30-day month lands on the 30th. Results outside MinSupportedDateTime
			// to MaxSupportedDateTime throw ArgumentException.
			return _Calendar.AddMonths(time, months);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public System.DateTime AddSeconds(System.DateTime time, int seconds)
		{
			return _Calendar.AddSeconds(time, seconds);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public System.DateTime AddWeeks(System.DateTime time, int weeks)
		{
			return _Calendar.AddWeeks(time, weeks);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public System.DateTime AddYears(System.DateTime time, int years)
		{
			// In the Gregorian calendar a leap day plus one year is clamped to the last day of
			// that month in the non-leap year.
			return _Calendar.AddYears(time, years);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public int GetDayOfMonth(System.DateTime time)
		{
			return _Calendar.GetDayOfMonth(time);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public System.DayOfWeek GetDayOfWeek(System.DateTime time)
		{
			return _Calendar.GetDayOfWeek(time);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public int GetDayOfYear(System.DateTime time)
		{
			return _Calendar.GetDayOfYear(time);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public int GetDaysInMonth(int year, int month)
		{
			// Uses the calendar's current era; the next overload takes the era explicitly.
			return _Calendar.GetDaysInMonth(year, month);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public int GetDaysInMonth(int year, int month, int era)
		{
			return _Calendar.GetDaysInMonth(year, month, era);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public int GetDaysInYear(int year)
		{
			return _Calendar.GetDaysInYear(year);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public int GetDaysInYear(int year, int era)
		{
			return _Calendar.GetDaysInYear(year, era);
		}
		[System.Runtime.InteropServices.DispId(23)]
		public int GetEra(System.DateTime time)
		{
			return _Calendar.GetEra(time);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public int GetHour(System.DateTime time)
		{
			return _Calendar.GetHour(time);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public double GetMilliseconds(System.DateTime time)
		{
			return _Calendar.GetMilliseconds(time);
		}
		[System.Runtime.InteropServices.DispId(26)]
		public int GetMinute(System.DateTime time)
		{
			return _Calendar.GetMinute(time);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public int GetMonth(System.DateTime time)
		{
			return _Calendar.GetMonth(time);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public int GetMonthsInYear(int year)
		{
			return _Calendar.GetMonthsInYear(year);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public int GetMonthsInYear(int year, int era)
		{
			return _Calendar.GetMonthsInYear(year, era);
		}
		[System.Runtime.InteropServices.DispId(30)]
		public int GetSecond(System.DateTime time)
		{
			return _Calendar.GetSecond(time);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public int GetWeekOfYear(System.DateTime time, System.Globalization.CalendarWeekRule rule, System.DayOfWeek firstDayOfWeek)
		{
			// The number depends on both rule and firstDayOfWeek: under FirstDay the week holding
			// the year's first day is week 1, while FirstFourDayWeek makes a week week 1 only if
			// at least four of its days fall in the new year.
			return _Calendar.GetWeekOfYear(time, rule, firstDayOfWeek);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public int GetYear(System.DateTime time)
		{
			return _Calendar.GetYear(time);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public bool IsLeapDay(int year, int month, int day)
		{
			return _Calendar.IsLeapDay(year, month, day);
		}
		[System.Runtime.InteropServices.DispId(34)]
		public bool IsLeapDay(int year, int month, int day, int era)
		{
			return _Calendar.IsLeapDay(year, month, day, era);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public bool IsLeapMonth(int year, int month)
		{
			return _Calendar.IsLeapMonth(year, month);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public bool IsLeapMonth(int year, int month, int era)
		{
			return _Calendar.IsLeapMonth(year, month, era);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public int GetLeapMonth(int year)
		{
			// Returns 0 when the year has no leap month, which is always the case in the Gregorian
			// calendar.
			return _Calendar.GetLeapMonth(year);
		}
		[System.Runtime.InteropServices.DispId(38)]
		public int GetLeapMonth(int year, int era)
		{
			return _Calendar.GetLeapMonth(year, era);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public bool IsLeapYear(int year)
		{
			return _Calendar.IsLeapYear(year);
		}
		[System.Runtime.InteropServices.DispId(40)]
		public bool IsLeapYear(int year, int era)
		{
			return _Calendar.IsLeapYear(year, era);
		}
		[System.Runtime.InteropServices.DispId(41)]
		public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond)
		{
			// The parts are read in this calendar's reckoning and out-of-range parts throw
			// ArgumentOutOfRangeException; the result is the same moment as an ordinary DateTime.
			return _Calendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
		}
		[System.Runtime.InteropServices.DispId(42)]
		public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
		{
			return _Calendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
		}
		[System.Runtime.InteropServices.DispId(43)]
		public int ToFourDigitYear(int year)
		{
			// A two-digit year is placed in the 100-year window ending at TwoDigitYearMax, taking
			// the latest year there with those last two digits; in the Gregorian calendar years of
			// 100 or more pass through unchanged.
			return _Calendar.ToFourDigitYear(year);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public override string ToString() {
			return _Calendar.ToString();
		}
		[System.Runtime.InteropServices.DispId(45)]
		public override bool Equals(object obj) {
			// obj is unwrapped first, so comparing against a wrapper of the same calendar instance
			// behaves like comparing against the instance itself; the result follows the inner
			// calendar's Equals.
			return _Calendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(46)]
		public bool Equals(ClrObject obj)
		{
			return _Calendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(47)]
		public override int GetHashCode() {
			// Taken from the inner calendar so that it agrees with Equals above.
			return _Calendar.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(48)]
		public ICloneable AsICloneable()
		{
			return ((ICloneable)(VallaRel.Common.ClrUtils.Wrap<ICloneable>(_Calendar)));
		}
		[System.Runtime.InteropServices.DispId(49)]
		public Type GetType() {
			// Reports the inner calendar's concrete type, such as GregorianCalendar;
			// GetWrappedType reports this wrapper's type.
			return ((Type)(_Calendar.GetType()));
		}
		[System.Runtime.InteropServices.DispId(50)]
		public Type GetWrappedType() {
			return ((Type)(base.GetType()));
		}
		[System.Runtime.InteropServices.DispId(51)]
		public object Unwrap() {
			// Returns the inner instance itself, not a clone.
			return _Calendar;
		}
		[System.Runtime.InteropServices.DispId(52)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_Calendar);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_Calendar);
		}
	}
}
