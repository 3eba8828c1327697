/*
 * Wraps one System.Globalization.ThaiBuddhistCalendar so it can be exposed through IClrObject,
 * forwarding each property and method straight to that instance and tagging each with a DispId for
 * late-bound callers. A wrapper comes from a constructor, from implicit conversion of the library
 * type or of a VallaRel.ClrObject, or from a Calendar wrapper; the conversions turn null into null
 * rather than into an empty wrapper. The held instance is the only state and is shared by
 * reference with whoever else holds it, so a change such as TwoDigitYearMax is seen on both sides.
 * Calendar-valued results leave raw, as a ClrObject, or re-wrapped through Wrap.
 */
using System;
using System.Linq;
using System.Globalization;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Globalization
{
    public class ThaiBuddhistCalendar : IClrObject
    {
    
        // BEGIN: implicit constructor
        private System.Globalization.ThaiBuddhistCalendar _ThaiBuddhistCalendar;
    
        /// <summary>
        /// Keeps the given reference with no null check; a null argument yields a wrapper whose
        /// every forwarded call throws NullReferenceException, which is why the implicit
        /// conversions test for null before calling here.
        /// </summary>
        public ThaiBuddhistCalendar(System.Globalization.ThaiBuddhistCalendar thaiBuddhistCalendar) {
            _ThaiBuddhistCalendar = thaiBuddhistCalendar;
        }
    
        /// <summary>
        /// A newly constructed library calendar is not read-only, so IsReadOnly reports false and
        /// TwoDigitYearMax can be set on a wrapper made this way.
        /// </summary>
        public ThaiBuddhistCalendar()
        {
            _ThaiBuddhistCalendar = new System.Globalization.ThaiBuddhistCalendar();
        }
    
        /// <summary>
        /// Delegates to the constructor above with whatever UnWrap returns when asked for a
        /// ThaiBuddhistCalendar from the given Calendar wrapper.
        /// </summary>
        public ThaiBuddhistCalendar(Calendar calendar): this(calendar.UnWrap<System.Globalization.ThaiBuddhistCalendar>())
        {
        }
    
        /// <summary>
        /// Each conversion allocates a new wrapper, so converting one library calendar twice gives
        /// two distinct wrapper objects around that same calendar.
        /// </summary>
        public static implicit operator ThaiBuddhistCalendar(System.Globalization.ThaiBuddhistCalendar thaiBuddhistCalendar)
        {
            if (thaiBuddhistCalendar != null)
            {
                return new ThaiBuddhistCalendar(thaiBuddhistCalendar);
            }
            return null;
        }
    
        /// <summary>
        /// Returns the held reference itself, so code working on the library type changes the same
        /// calendar this wrapper forwards to.
        /// </summary>
        public static implicit operator System.Globalization.ThaiBuddhistCalendar(ThaiBuddhistCalendar thaiBuddhistCalendar)
        {
            if (thaiBuddhistCalendar != null)
            {
                return thaiBuddhistCalendar._ThaiBuddhistCalendar;
            }
            return null;
        }
    
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds
        /// something other than a ThaiBuddhistCalendar; that case is not turned into null.
        /// </summary>
        public static implicit operator ThaiBuddhistCalendar(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ThaiBuddhistCalendar((System.Globalization.ThaiBuddhistCalendar)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
    
        /// <summary>
        /// Converts the held calendar, not this wrapper, so the ClrObject side sees the library
        /// object.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ThaiBuddhistCalendar thaiBuddhistCalendar)
        {
            if (thaiBuddhistCalendar != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(thaiBuddhistCalendar._ThaiBuddhistCalendar);
            }
            return null;
        }
        // END: implicit constructor
    
        [System.Runtime.InteropServices.DispId(0)]
        public System.DateTime MinSupportedDateTime { get { return _ThaiBuddhistCalendar.MinSupportedDateTime; } }
    
        /// <summary>
        /// Gets the Culture's maximum supported DateTime value, which is equivalent to the
        /// equivalent Thai date.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.DateTime MaxSupportedDateTime { get { return _ThaiBuddhistCalendar.MaxSupportedDateTime; } }
    
        /// <summary>
        /// Gets the CalendarAlgorithmType enum value which represents the general category occupied by this calendar.
        ///    LunarCalendar || SolarCalendar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Globalization.CalendarAlgorithmType AlgorithmType { get { return _ThaiBuddhistCalendar.AlgorithmType; } }
    
        /// <summary>
        /// Retrieves the list of integers which represent the supported eras in this
        /// Culture's Calendar.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Int32Array Eras { get { return _ThaiBuddhistCalendar.Eras; } }
    
        /// <summary>
        /// The setter forwards to the library, which throws InvalidOperationException on a
        /// read-only calendar and rejects out-of-range values; the value fixes the 100-year window
        /// ToFourDigitYear uses, e.g. with 2600 the two-digit years 0 to 99 fall in 2501 to 2600,
        /// so 99 becomes 2599 and 0 becomes 2600.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int TwoDigitYearMax { get { return _ThaiBuddhistCalendar.TwoDigitYearMax; } set { _ThaiBuddhistCalendar.TwoDigitYearMax = value; } }
    
        /// <summary>
        /// A default-constructed wrapper and a Clone result both report false here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly { get { return _ThaiBuddhistCalendar.IsReadOnly; } }
    
        /// <summary>
        /// The day is kept unless the target month is shorter, in which case it is clamped to that
        /// month's last day, so day 31 of month 1 plus one month gives day 28 or 29 of month 2; a
        /// result outside MinSupportedDateTime to MaxSupportedDateTime throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.DateTime AddMonths(System.DateTime time, int months) { return _ThaiBuddhistCalendar.AddMonths(time, months); }
    
        /// <summary>
        /// The same clamping applies, so day 29 of month 2 in a leap year plus one year lands on
        /// day 28.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.DateTime AddYears(System.DateTime time, int years) { return _ThaiBuddhistCalendar.AddYears(time, years); }
    
        /// <summary>
        /// The year is in the Thai Buddhist count, which runs 543 ahead of the Gregorian one; Thai
        /// 2543 is Gregorian 2000, a leap year, so month 2 there has 29 days.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int GetDaysInMonth(int year, int month, int era) { return _ThaiBuddhistCalendar.GetDaysInMonth(year, month, era); }
    
        /// <summary>
        /// Gives 366 when the Gregorian counterpart (year minus 543) is a leap year and 365
        /// otherwise, e.g. 2443 maps to 1900 and gives 365.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int GetDaysInYear(int year, int era) { return _ThaiBuddhistCalendar.GetDaysInYear(year, era); }
    
        [System.Runtime.InteropServices.DispId(10)]
        public int GetDayOfMonth(System.DateTime time) { return _ThaiBuddhistCalendar.GetDayOfMonth(time); }
    
        /// <summary>
        /// Only the year numbering differs from the Gregorian calendar, so the weekday equals that
        /// of the DateTime itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.DayOfWeek GetDayOfWeek(System.DateTime time) { return _ThaiBuddhistCalendar.GetDayOfWeek(time); }
    
        [System.Runtime.InteropServices.DispId(12)]
        public int GetDayOfYear(System.DateTime time) { return _ThaiBuddhistCalendar.GetDayOfYear(time); }
    
        /// <summary>
        /// This calendar has 12 months in every year.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public int GetMonthsInYear(int year, int era) { return _ThaiBuddhistCalendar.GetMonthsInYear(year, era); }
    
        /// <summary>
        /// Week numbers depend on both rule and firstDayOfWeek, so comparing weeks across dates
        /// needs the same pair passed each time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public int GetWeekOfYear(System.DateTime time, System.Globalization.CalendarWeekRule rule, System.DayOfWeek firstDayOfWeek) { return _ThaiBuddhistCalendar.GetWeekOfYear(time, rule, firstDayOfWeek); }
    
        /// <summary>
        /// Gets the Era value (always returns ThaiBuddhistEra) from a DateTime value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public int GetEra(System.DateTime time) { return _ThaiBuddhistCalendar.GetEra(time); }
    
        /// <summary>
        /// Provides a wrapper around the Calendar Month method.
        /// 
        /// Returns the integer representation of the Month value from a DateTime value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public int GetMonth(System.DateTime time) { return _ThaiBuddhistCalendar.GetMonth(time); }
    
        /// <summary>
        /// Provides a wrapper around the Calendar Year method.
        /// 
        /// Returns the integer representation of the Year value from a DateTime value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public int GetYear(System.DateTime time) { return _ThaiBuddhistCalendar.GetYear(time); }
    
        /// <summary>
        /// Determines whether or not a specified date and time in the specified era are leap values.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool IsLeapDay(int year, int month, int day, int era) { return _ThaiBuddhistCalendar.IsLeapDay(year, month, day, era); }
    
        /// <summary>
        /// Determines whether or not a specified year in the specified era is a leap value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool IsLeapYear(int year, int era) { return _ThaiBuddhistCalendar.IsLeapYear(year, era); }
    
        /// <summary>
        /// Returns 0 for every year, since this solar calendar has no leap months; IsLeapMonth
        /// likewise answers false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public int GetLeapMonth(int year, int era) { return _ThaiBuddhistCalendar.GetLeapMonth(year, era); }
    
        /// <summary>
        /// Determines whether a specified month and year in the specified era are leap values.
        /// 
        /// Always returns false unless the calendar is a lunisolar calendar in the derived class.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool IsLeapMonth(int year, int month, int era) { return _ThaiBuddhistCalendar.IsLeapMonth(year, month, era); }
    
        /// <summary>
        /// era may be 0 for the current era or the value ThaiBuddhistCalendarHelper exposes; the
        /// library rejects other values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era) { return _ThaiBuddhistCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era); }
    
        /// <summary>
        /// Uses the TwoDigitYearMax window; years that already have more than two digits pass
        /// through unchanged, and negative years throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public int ToFourDigitYear(int year) { return _ThaiBuddhistCalendar.ToFourDigitYear(year); }
    
        /// <summary>
        /// Returns the library clone unwrapped as a plain object; the copy is independent and not
        /// read-only, so setting TwoDigitYearMax on it does not reach this calendar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object Clone() { return _ThaiBuddhistCalendar.Clone() as object; }
    
        /// <summary>
        /// Same clone, but handed back through AsClrObject for callers that work with ClrObject
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.ClrObject Clone_() { return _ThaiBuddhistCalendar.Clone().AsClrObject(); }
    
        /// <summary>
        /// The double is rounded to whole milliseconds by the library before it is added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public System.DateTime AddMilliseconds(System.DateTime time, double milliseconds) { return _ThaiBuddhistCalendar.AddMilliseconds(time, milliseconds); }
    
        /// <summary>
        /// The Add methods from here to AddWeeks move by fixed lengths of time, so no month-end
        /// clamping happens; a result outside the supported range throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public System.DateTime AddDays(System.DateTime time, int days) { return _ThaiBuddhistCalendar.AddDays(time, days); }
    
        [System.Runtime.InteropServices.DispId(28)]
        public System.DateTime AddHours(System.DateTime time, int hours) { return _ThaiBuddhistCalendar.AddHours(time, hours); }
    
        [System.Runtime.InteropServices.DispId(29)]
        public System.DateTime AddMinutes(System.DateTime time, int minutes) { return _ThaiBuddhistCalendar.AddMinutes(time, minutes); }
    
        [System.Runtime.InteropServices.DispId(30)]
        public System.DateTime AddSeconds(System.DateTime time, int seconds) { return _ThaiBuddhistCalendar.AddSeconds(time, seconds); }
    
        [System.Runtime.InteropServices.DispId(31)]
        public System.DateTime AddWeeks(System.DateTime time, int weeks) { return _ThaiBuddhistCalendar.AddWeeks(time, weeks); }
    
        /// <summary>
        /// The overloads without an era use the current era, so they match the era-taking ones
        /// called with era 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public int GetDaysInMonth(int year, int month) { return _ThaiBuddhistCalendar.GetDaysInMonth(year, month); }
    
        [System.Runtime.InteropServices.DispId(33)]
        public int GetDaysInYear(int year) { return _ThaiBuddhistCalendar.GetDaysInYear(year); }
    
        [System.Runtime.InteropServices.DispId(34)]
        public int GetHour(System.DateTime time) { return _ThaiBuddhistCalendar.GetHour(time); }
    
        [System.Runtime.InteropServices.DispId(35)]
        public double GetMilliseconds(System.DateTime time) { return _ThaiBuddhistCalendar.GetMilliseconds(time); }
    
        [System.Runtime.InteropServices.DispId(36)]
        public int GetMinute(System.DateTime time) { return _ThaiBuddhistCalendar.GetMinute(time); }
    
        [System.Runtime.InteropServices.DispId(37)]
        public int GetMonthsInYear(int year) { return _ThaiBuddhistCalendar.GetMonthsInYear(year); }
    
        [System.Runtime.InteropServices.DispId(38)]
        public int GetSecond(System.DateTime time) { return _ThaiBuddhistCalendar.GetSecond(time); }
    
        [System.Runtime.InteropServices.DispId(39)]
        public bool IsLeapDay(int year, int month, int day) { return _ThaiBuddhistCalendar.IsLeapDay(year, month, day); }
    
        [System.Runtime.InteropServices.DispId(40)]
        public bool IsLeapMonth(int year, int month) { return _ThaiBuddhistCalendar.IsLeapMonth(year, month); }
    
        [System.Runtime.InteropServices.DispId(41)]
        public int GetLeapMonth(int year) { return _ThaiBuddhistCalendar.GetLeapMonth(year); }
    
        /// <summary>
        /// Follows the Gregorian rule on year minus 543: 2543 gives true, 2443 gives false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public bool IsLeapYear(int year) { return _ThaiBuddhistCalendar.IsLeapYear(year); }
    
        [System.Runtime.InteropServices.DispId(43)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond) { return _ThaiBuddhistCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond); }
    
        [System.Runtime.InteropServices.DispId(44)]
        public override string ToString() { return _ThaiBuddhistCalendar.ToString(); }
    
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first and is then compared by the held
        /// calendar's Equals, which the library calendar inherits from Object as reference
        /// identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public override bool Equals(object obj) { return _ThaiBuddhistCalendar.Equals(ClrUtils.UnwrapObject(obj)); }
    
        [System.Runtime.InteropServices.DispId(46)]
        public bool Equals(VallaRel.ClrObject obj) { return _ThaiBuddhistCalendar.Equals(ClrUtils.UnwrapObject(obj)); }
    
        /// <summary>
        /// The hash comes from the held calendar, keeping it consistent with Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public override int GetHashCode() { return _ThaiBuddhistCalendar.GetHashCode(); }
    
        /// <summary>
        /// Returns object wrapping calling object as type of Calendar
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public Calendar AsCalendar() { return _ThaiBuddhistCalendar.Wrap<Calendar>(); }
    
        /// <summary>
        /// Returns object wrapping calling object as type of ICloneable
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public ICloneable AsICloneable() { return _ThaiBuddhistCalendar.Wrap<ICloneable>(); }
    
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public Type GetType() { return _ThaiBuddhistCalendar.GetType(); }
    
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public Type GetWrappedType() { return base.GetType(); }
    
        /// <summary>
        /// Gets the System.Object wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public object Unwrap() { return _ThaiBuddhistCalendar; }
    
        /// <summary>
        /// Returns IntPtr of calling System.Object instance
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public IntPtr AsPointer() { return _ThaiBuddhistCalendar.AsPointer(); }
    
        /// <summary>
        /// Converts the held calendar rather than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.ClrObject AsClrObject() { return _ThaiBuddhistCalendar.AsClrObject(); }
    }
}
