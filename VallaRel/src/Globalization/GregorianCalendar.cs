/*
 * Wraps a .NET GregorianCalendar for COM and script callers, with the wrapped instance as the only
 * state. Constructors either adopt an existing calendar or build a new one, and the implicit
 * operators convert between the wrapper, the raw calendar and a ClrObject handle, mapping null to
 * null in each direction. The DispId members forward to the wrapped calendar and return its
 * results unchanged, except Eras, which is cast to Int32Array, and the As methods, which rewrap
 * the same instance through ClrUtils. Because Unwrap and the conversions hand out the live
 * calendar, a setter called on either side is seen by the other.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Globalization
{
	/// <summary>
	/// Wraps a System.Globalization.GregorianCalendar for COM and script callers. Every call and
	/// property goes to the wrapped instance.
	/// </summary>
	public class GregorianCalendar : IClrObject
	{
		/// <summary>
		/// The constructor that takes a raw calendar stores its argument as given, so a null there
		/// leaves every member throwing NullReferenceException when it reads this field.
		/// </summary>
		private System.Globalization.GregorianCalendar _GregorianCalendar;
		
		/// <summary>
		/// Adopts the caller's instance rather than copying it, so the caller and this wrapper
		/// share one calendar.
		/// </summary>
		public GregorianCalendar (System.Globalization.GregorianCalendar gregorianCalendar) 
		{
			_GregorianCalendar = gregorianCalendar;
		}
		
		/// <summary>
		/// The type picks the language of date strings; values outside GregorianCalendarTypes make
		/// the .NET constructor throw ArgumentOutOfRangeException.
		/// </summary>
		public GregorianCalendar (
			System.Globalization.GregorianCalendarTypes type) 
		{
			_GregorianCalendar = new System.Globalization.GregorianCalendar (type);
		}
		
		public GregorianCalendar () 
		{
			_GregorianCalendar = new System.Globalization.GregorianCalendar ();
		}
		
		/// <summary>
		/// Takes a Calendar wrapper whose underlying object must be a GregorianCalendar.
		/// </summary>
		public GregorianCalendar (Calendar calendar) : this (ClrUtils.UnWrap<System.Globalization.GregorianCalendar> (calendar)) 
		{ }
		
		
		public static implicit operator GregorianCalendar (System.Globalization.GregorianCalendar gregorianCalendar)
		{
			if (gregorianCalendar != null)
			{
				return new GregorianCalendar (gregorianCalendar);
			}
			return null;
		}

		/// <summary>
		/// Returns the same wrapped instance, not a copy.
		/// </summary>
		public static implicit operator System.Globalization.GregorianCalendar (GregorianCalendar gregorianCalendar)
		{
			if (gregorianCalendar != null)
			{
				return gregorianCalendar._GregorianCalendar;
			}
			return null;
		}
		
		/// <summary>
		/// A null handle gives a null wrapper. A handle to any other calendar type throws
		/// InvalidCastException here.
		/// </summary>
		public static implicit operator GregorianCalendar (ClrObject rObject)
		{
			if (rObject != (ClrObject) null)
			{
				return new GregorianCalendar ((System.Globalization.GregorianCalendar) ClrUtils.UnwrapObject (rObject));
			}
			return null;
		}
		
		/// <summary>
		/// The handle is built from the inner calendar, so it refers to the .NET object and not to
		/// this wrapper.
		/// </summary>
		public static implicit operator ClrObject (GregorianCalendar gregorianCalendar)
		{
			if (gregorianCalendar != null)
			{
				return ClrUtils.AsClrObject (gregorianCalendar._GregorianCalendar);
			}
			return null;
		}
		
		
		/// <summary>
		/// For this calendar the range is DateTime.MinValue through DateTime.MaxValue, so the Add
		/// methods throw ArgumentOutOfRangeException for results past either end.
		/// </summary>
		[System.Runtime.InteropServices.DispId (0)]
		public System.DateTime MinSupportedDateTime
		{
			get
			{
				return _GregorianCalendar.MinSupportedDateTime;
			}
		}
		

		[System.Runtime.InteropServices.DispId (1)]
		public System.DateTime MaxSupportedDateTime
		{
			get
			{
				return _GregorianCalendar.MaxSupportedDateTime;
			}
		}
		

		/// <summary>
		/// Always SolarCalendar for the Gregorian calendar.
		/// </summary>
		[System.Runtime.InteropServices.DispId (2)]
		public System.Globalization.CalendarAlgorithmType AlgorithmType
		{
			get
			{
				return _GregorianCalendar.AlgorithmType;
			}
		}
		

		[System.Runtime.InteropServices.DispId (3)]
		public System.Globalization.GregorianCalendarTypes CalendarType
		{
			get
			{
				return _GregorianCalendar.CalendarType;
			}
			
			// Throws InvalidOperationException when the wrapped calendar is read-only, and
			// ArgumentOutOfRangeException for values outside the enum.
			set
			{
				_GregorianCalendar.CalendarType = value;
			}
		}
		

		/// <summary>
		/// The wrapped calendar reports one era, ADEra, so the array holds the single value 1.
		/// </summary>
		[System.Runtime.InteropServices.DispId (4)]
		public Int32Array Eras
		{
			get
			{
				return (Int32Array) _GregorianCalendar.Eras;
			}
		}
		

		[System.Runtime.InteropServices.DispId (5)]
		public int TwoDigitYearMax
		{
			get
			{
				return _GregorianCalendar.TwoDigitYearMax;
			}
			
			// Same read-only rule applies. For example, with 2029, ToFourDigitYear(29) gives 2029
			// and ToFourDigitYear(30) gives 1930.
			set
			{
				_GregorianCalendar.TwoDigitYearMax = value;
			}
		}
		

		/// <summary>
		/// True, for example, for a calendar reached through a read-only DateTimeFormatInfo; the
		/// CalendarType and TwoDigitYearMax setters then throw.
		/// </summary>
		[System.Runtime.InteropServices.DispId (6)]
		public bool IsReadOnly
		{
			get
			{
				return _GregorianCalendar.IsReadOnly;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public System.DateTime AddMonths (
			System.DateTime time,
			
			int months) 
		{
			// Clamps to the month's last day. For example, Jan 31 plus 1 month gives Feb 28 in a
			// common year or Feb 29 in a leap year.
			return _GregorianCalendar.AddMonths (
				time,
				months);
		}
		
		/// <summary>
		/// A leap day moved to a common year lands on February 28, as in AddMonths.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public System.DateTime AddYears (
			System.DateTime time,
			
			int years) 
		{
			return _GregorianCalendar.AddYears (
				time,
				years);
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public int GetDayOfMonth (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetDayOfMonth (time);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public System.DayOfWeek GetDayOfWeek (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetDayOfWeek (time);
		}
		
		/// <summary>
		/// The result runs from 1 to 365, or 366 in a leap year.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int GetDayOfYear (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetDayOfYear (time);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public int GetDaysInMonth (
			int year,
			int month,
			int era) 
		{
			// Overloads that take an era (DispIds 12–22) pair with era-less ones (32–44). Both
			// accept only era 0 (current) or 1 (AD).
			return _GregorianCalendar.GetDaysInMonth (
				year,
				month,
				era);
		}
		
		/// <summary>
		/// Gives 365 or 366.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public int GetDaysInYear (
			int year,
			int era) 
		{
			return _GregorianCalendar.GetDaysInYear (
				year,
				era);
		}
		
		/// <summary>
		/// Always returns 1, the AD era, for any supported date.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public int GetEra (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetEra (time);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public int GetMonth (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetMonth (time);
		}
		
		/// <summary>
		/// Always 12; the argument is still range checked.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public int GetMonthsInYear (
			int year,
			int era) 
		{
			return _GregorianCalendar.GetMonthsInYear (
				year,
				era);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public int GetYear (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetYear (time);
		}
		
		/// <summary>
		/// True only for February 29 of a leap year.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public bool IsLeapDay (
			int year,
			int month,
			int day,
			int era) 
		{
			return _GregorianCalendar.IsLeapDay (
				year,
				month,
				day,
				era);
		}
		
		/// <summary>
		/// Always 0, since this calendar has no leap months; the arguments are still validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public int GetLeapMonth (
			int year,
			int era) 
		{
			return _GregorianCalendar.GetLeapMonth (
				year,
				era);
		}
		
		/// <summary>
		/// Always false for valid arguments, for the same reason.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public bool IsLeapMonth (
			int year,
			int month,
			int era) 
		{
			return _GregorianCalendar.IsLeapMonth (
				year,
				month,
				era);
		}
		
		/// <summary>
		/// Years divisible by 4 are leap years except century years not divisible by 400, so 2000
		/// gives true and 1900 gives false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public bool IsLeapYear (
			int year,
			int era) 
		{
			return _GregorianCalendar.IsLeapYear (
				year,
				era);
		}
		
		/// <summary>
		/// Each component is checked against its range, so month 2 with day 30 throws
		/// ArgumentOutOfRangeException instead of rolling over.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public System.DateTime ToDateTime (
			int year,
			int month,
			int day,
			int hour,
			int minute,
			int second,
			int millisecond,
			int era) 
		{
			return _GregorianCalendar.ToDateTime (
				year,
				month,
				day,
				hour,
				minute,
				second,
				millisecond,
				era);
		}
		
		/// <summary>
		/// A year of 100 or more is returned unchanged; only smaller values are mapped through
		/// TwoDigitYearMax, and a negative year throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public int ToFourDigitYear (
			int year) 
		{
			return _GregorianCalendar.ToFourDigitYear (year);
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public object Clone () 
		{
			// Returns the raw .NET clone, which is writable even if the source is read-only.
			// Clone_ below returns the same clone as a ClrObject handle.
			return _GregorianCalendar.Clone ();
		}
		
		/// <summary>
		/// Each call makes a new clone, so two calls never return the same calendar.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject Clone_ () 
		{
			return ClrUtils.AsClrObject (_GregorianCalendar.Clone ());
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public System.DateTime AddMilliseconds (
			System.DateTime time,
			
			double milliseconds) 
		{
			return _GregorianCalendar.AddMilliseconds (
				time,
				milliseconds);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public System.DateTime AddDays (
			System.DateTime time,
			
			int days) 
		{
			return _GregorianCalendar.AddDays (
				time,
				days);
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public System.DateTime AddHours (
			System.DateTime time,
			
			int hours) 
		{
			return _GregorianCalendar.AddHours (
				time,
				hours);
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public System.DateTime AddMinutes (
			System.DateTime time,
			
			int minutes) 
		{
			return _GregorianCalendar.AddMinutes (
				time,
				minutes);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public System.DateTime AddSeconds (
			System.DateTime time,
			
			int seconds) 
		{
			return _GregorianCalendar.AddSeconds (
				time,
				seconds);
		}
		
		/// <summary>
		/// Adds seven days per week, so 2 weeks moves the date by 14 days.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public System.DateTime AddWeeks (
			System.DateTime time,
			
			int weeks) 
		{
			return _GregorianCalendar.AddWeeks (
				time,
				weeks);
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public int GetDaysInMonth (
			int year,
			int month) 
		{
			return _GregorianCalendar.GetDaysInMonth (
				year,
				month);
		}
		
		[System.Runtime.InteropServices.DispId(33)]
		public int GetDaysInYear (
			int year) 
		{
			return _GregorianCalendar.GetDaysInYear (year);
		}
		
		[System.Runtime.InteropServices.DispId(34)]
		public int GetHour (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetHour (time);
		}
		
		[System.Runtime.InteropServices.DispId(35)]
		public double GetMilliseconds (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetMilliseconds (time);
		}
		
		[System.Runtime.InteropServices.DispId(36)]
		public int GetMinute (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetMinute (time);
		}
		
		[System.Runtime.InteropServices.DispId(37)]
		public int GetMonthsInYear (
			int year) 
		{
			return _GregorianCalendar.GetMonthsInYear (year);
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public int GetSecond (
			System.DateTime time) 
		{
			return _GregorianCalendar.GetSecond (time);
		}
		
		/// <summary>
		/// The rule decides where week 1 begins: FirstDay starts it on January 1, FirstFullWeek at
		/// the first full week beginning on firstDayOfWeek, and FirstFourDayWeek at the first week
		/// with at least four days in the new year. Days before week 1 count in the previous year's
		/// last week.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public int GetWeekOfYear (
			System.DateTime time,
			
			System.Globalization.CalendarWeekRule rule,
			
			System.DayOfWeek firstDayOfWeek) 
		{
			return _GregorianCalendar.GetWeekOfYear (
				time,
				rule,
				firstDayOfWeek);
		}
		
		[System.Runtime.InteropServices.DispId(40)]
		public bool IsLeapDay (
			int year,
			int month,
			int day) 
		{
			return _GregorianCalendar.IsLeapDay (
				year,
				month,
				day);
		}
		
		[System.Runtime.InteropServices.DispId(41)]
		public bool IsLeapMonth (
			int year,
			int month) 
		{
			return _GregorianCalendar.IsLeapMonth (
				year,
				month);
		}
		
		[System.Runtime.InteropServices.DispId(42)]
		public int GetLeapMonth (
			int year) 
		{
			return _GregorianCalendar.GetLeapMonth (year);
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		public bool IsLeapYear (
			int year) 
		{
			return _GregorianCalendar.IsLeapYear (year);
		}
		
		[System.Runtime.InteropServices.DispId(44)]
		public System.DateTime ToDateTime (
			int year,
			int month,
			int day,
			int hour,
			int minute,
			int second,
			int millisecond) 
		{
			return _GregorianCalendar.ToDateTime (
				year,
				month,
				day,
				hour,
				minute,
				second,
				millisecond);
		}
		
		[System.Runtime.InteropServices.DispId (45)]
		public override string ToString () 
		{
			return _GregorianCalendar.ToString ();
		}
		
		[System.Runtime.InteropServices.DispId (46)]
		public override bool Equals (object obj) 
		{
			// The argument is unwrapped first so that equality is decided by the underlying
			// calendars.
			return _GregorianCalendar.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		[System.Runtime.InteropServices.DispId (47)]
		public bool Equals (ClrObject obj) 
		{
			return _GregorianCalendar.Equals (ClrUtils.UnwrapObject (obj));
		}
		
		/// <summary>
		/// Hashes the wrapped calendar so it agrees with both Equals overloads, which also compare
		/// the wrapped object.
		/// </summary>
		[System.Runtime.InteropServices.DispId (48)]
		public override int GetHashCode () 
		{
			return _GregorianCalendar.GetHashCode ();
		}
		
		/// <summary>
		/// Rewraps the same instance under the base Calendar wrapper; the constructor taking a
		/// Calendar turns it back into this type.
		/// </summary>
		[System.Runtime.InteropServices.DispId (49)]
		public Calendar AsCalendar () 
		{
			return ClrUtils.Wrap<Calendar> (_GregorianCalendar);
		}
		
		/// <summary>
		/// Also wraps the same instance, so the clone made through it matches Clone here.
		/// </summary>
		[System.Runtime.InteropServices.DispId (50)]
		public ICloneable AsICloneable () 
		{
			return ClrUtils.Wrap<ICloneable> (_GregorianCalendar);
		}
		
		/// <summary>
		/// The new keyword hides object.GetType only for callers typed as this class; code holding
		/// the wrapper as object still gets the wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispId (51)]
		public new Type GetType () 
		{
			return (Type) _GregorianCalendar.GetType ();
		}
		
		[System.Runtime.InteropServices.DispId (52)]
		public new Type GetWrappedType () 
		{
			// base.GetType() yields the wrapper class, while GetType above reports the wrapped
			// .NET type.
			return (Type) base.GetType ();
		}
		
		[System.Runtime.InteropServices.DispId (53)]
		public object Unwrap () 
		{
			// Hands out the live instance, so setters on it change this wrapper's calendar too.
			return _GregorianCalendar;
		}
		
		[System.Runtime.InteropServices.DispId (54)]
		public IntPtr AsPointer () 
		{
			return ClrUtils.AsPointer (_GregorianCalendar);
		}

		/// <summary>
		/// Gives the same handle as the implicit ClrObject conversion but needs a live wrapper
		/// rather than allowing null.
		/// </summary>
		[System.Runtime.InteropServices.DispId (55)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (_GregorianCalendar);
		}
		
	}

}
