/*
 * Wraps two calendar types and the IDN converter from System.Globalization in classes that
 * late-bound callers can reach by dispatch number. Each wrapper holds one library instance in a
 * private field and forwards every member to it, so all behaviour, range checks and exceptions
 * come from the library. Implicit operators and ClrUtils calls move values between the library
 * type, the wrapper and the generic ClrObject form, and each maps null to null. Two small helper
 * classes expose the library's static era constants as instance properties.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
namespace VallaRel.Globalization
{
    /// <summary>
    /// Every member reads or calls the single wrapped HebrewCalendar. DispIds 0 to 54 are unique
    /// within this class, and late-bound callers find members by those numbers, so changing an
    /// existing id changes which member they reach.
    /// </summary>
    public class HebrewCalendar : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapper's only state. A constructor sets it once and nothing in this class reassigns
        /// it.
        /// </summary>
        private System.Globalization.HebrewCalendar _HebrewCalendar;
        [DispId(0)]
        public System.DateTime MinSupportedDateTime => (System.DateTime)_HebrewCalendar.MinSupportedDateTime;
        [DispId(1)]
        public System.DateTime MaxSupportedDateTime => (System.DateTime)_HebrewCalendar.MaxSupportedDateTime;
        [DispId(2)]
        public System.Globalization.CalendarAlgorithmType AlgorithmType => (System.Globalization.CalendarAlgorithmType)_HebrewCalendar.AlgorithmType;
        [DispId(3)]
        public VallaRel.Int32Array Eras => (VallaRel.Int32Array)_HebrewCalendar.Eras;
        [DispId(4)]
        public int TwoDigitYearMax { get => (int)_HebrewCalendar.TwoDigitYearMax; set => _HebrewCalendar.TwoDigitYearMax = value; }
        [DispId(5)]
        public bool IsReadOnly => (bool)_HebrewCalendar.IsReadOnly;
        /// <summary>
        /// Stores the given reference without copying it. Every wrapper and caller holding the same
        /// instance sees changes made through TwoDigitYearMax.
        /// </summary>
        public HebrewCalendar(System.Globalization.HebrewCalendar hebrewCalendar)
        {
            _HebrewCalendar = hebrewCalendar;
        }

        /// <summary>
        /// Creates a fresh library calendar, which is writable, so TwoDigitYearMax can be set on
        /// it.
        /// </summary>
        public HebrewCalendar()
        {
            _HebrewCalendar = new System.Globalization.HebrewCalendar();
        }

        /// <summary>
        /// Chains to the constructor above after ClrUtils extracts the library calendar from the
        /// generic Calendar wrapper. It is meant for a Calendar that holds a HebrewCalendar.
        /// </summary>
        public HebrewCalendar(VallaRel.Globalization.Calendar calendar) : this(ClrUtils.UnWrap<System.Globalization.HebrewCalendar>(calendar))
        {
        }

        /// <summary>
        /// Builds a new wrapper on each conversion. Converting the same calendar twice gives two
        /// distinct wrapper objects that share one inner instance.
        /// </summary>
        public static implicit operator VallaRel.Globalization.HebrewCalendar(System.Globalization.HebrewCalendar hebrewCalendar)
        {
            return hebrewCalendar is null ? null : (VallaRel.Globalization.HebrewCalendar)new VallaRel.Globalization.HebrewCalendar(hebrewCalendar);
        }

        /// <summary>
        /// Hands back the inner instance itself, not a copy, so changes made to it also show
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.Globalization.HebrewCalendar(VallaRel.Globalization.HebrewCalendar hebrewCalendar)
        {
            return hebrewCalendar is null ? null : (System.Globalization.HebrewCalendar)hebrewCalendar._HebrewCalendar;
        }

        /// <summary>
        /// Uses == rather than "is null", so any equality operator that ClrObject defines takes
        /// part in the null test. If the held object is not a HebrewCalendar, the cast throws.
        /// </summary>
        public static implicit operator VallaRel.Globalization.HebrewCalendar(VallaRel.ClrObject rObject)
        {
            return !(rObject == (VallaRel.ClrObject)null) ? (VallaRel.Globalization.HebrewCalendar)new VallaRel.Globalization.HebrewCalendar((System.Globalization.HebrewCalendar)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// ClrUtils packs the inner instance, not the wrapper, into the ClrObject, so converting
        /// that ClrObject back with the operator above yields a fresh wrapper around the same
        /// calendar.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.Globalization.HebrewCalendar hebrewCalendar)
        {
            return hebrewCalendar is null ? null : (VallaRel.ClrObject)ClrUtils.AsClrObject(hebrewCalendar._HebrewCalendar);
        }

        /// <summary>
        /// Month arithmetic follows Hebrew reckoning, where a year has 12 or 13 months. Adding 12
        /// months does not always land on the same month number.
        /// </summary>
        [DispId(6)]
        public System.DateTime AddMonths(System.DateTime time, int months)
        {
            return (System.DateTime)_HebrewCalendar.AddMonths(time, months);
        }

        [DispId(7)]
        public System.DateTime AddYears(System.DateTime time, int years)
        {
            return (System.DateTime)_HebrewCalendar.AddYears(time, years);
        }

        /// <summary>
        /// Like every Get method here, the day is read in Hebrew reckoning, not from the DateTime's
        /// Gregorian fields.
        /// </summary>
        [DispId(8)]
        public int GetDayOfMonth(System.DateTime time)
        {
            return _HebrewCalendar.GetDayOfMonth(time);
        }

        [DispId(9)]
        public System.DayOfWeek GetDayOfWeek(System.DateTime time)
        {
            return (System.DayOfWeek)_HebrewCalendar.GetDayOfWeek(time);
        }

        [DispId(10)]
        public int GetDayOfYear(System.DateTime time)
        {
            return _HebrewCalendar.GetDayOfYear(time);
        }

        /// <summary>
        /// Overloads are told apart by dispatch number, not by signature. The era form is 11, and
        /// the form that uses the current era is 31.
        /// </summary>
        [DispId(11)]
        public int GetDaysInMonth(int year, int month, int era)
        {
            return _HebrewCalendar.GetDaysInMonth(year, month, era);
        }

        [DispId(12)]
        public int GetDaysInYear(int year, int era)
        {
            return _HebrewCalendar.GetDaysInYear(year, era);
        }

        [DispId(13)]
        public int GetEra(System.DateTime time)
        {
            return _HebrewCalendar.GetEra(time);
        }

        [DispId(14)]
        public int GetMonth(System.DateTime time)
        {
            return _HebrewCalendar.GetMonth(time);
        }

        /// <summary>
        /// The library returns 13 in a Hebrew leap year and 12 otherwise.
        /// </summary>
        [DispId(15)]
        public int GetMonthsInYear(int year, int era)
        {
            return _HebrewCalendar.GetMonthsInYear(year, era);
        }

        [DispId(16)]
        public int GetYear(System.DateTime time)
        {
            return _HebrewCalendar.GetYear(time);
        }

        [DispId(17)]
        public bool IsLeapDay(int year, int month, int day, int era)
        {
            return (bool)_HebrewCalendar.IsLeapDay(year, month, day, era);
        }

        /// <summary>
        /// Returns the number of the inserted month in a leap year, 7 in the library's Hebrew
        /// numbering, and 0 in a common year.
        /// </summary>
        [DispId(18)]
        public int GetLeapMonth(int year, int era)
        {
            return _HebrewCalendar.GetLeapMonth(year, era);
        }

        [DispId(19)]
        public bool IsLeapMonth(int year, int month, int era)
        {
            return (bool)_HebrewCalendar.IsLeapMonth(year, month, era);
        }

        [DispId(20)]
        public bool IsLeapYear(int year, int era)
        {
            return (bool)_HebrewCalendar.IsLeapYear(year, era);
        }

        /// <summary>
        /// Takes year, month and day in Hebrew reckoning and returns the matching DateTime. An
        /// impossible combination, such as month 13 in a common year, throws in the library.
        /// </summary>
        [DispId(21)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
        {
            return (System.DateTime)_HebrewCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
        }

        /// <summary>
        /// Forwards to the library, which applies TwoDigitYearMax to expand a short year and
        /// returns a larger year unchanged.
        /// </summary>
        [DispId(22)]
        public int ToFourDigitYear(int year)
        {
            return _HebrewCalendar.ToFourDigitYear(year);
        }

        /// <summary>
        /// Returns the raw library clone, not a wrapper. The clone is a separate calendar, so
        /// setting TwoDigitYearMax on it leaves this one unchanged.
        /// </summary>
        [DispId(23)]
        public object Clone()
        {
            return _HebrewCalendar.Clone();
        }

        /// <summary>
        /// Same clone as Clone, but ClrUtils packs it as a ClrObject, so the implicit operator can
        /// rewrap it.
        /// </summary>
        [DispId(24)]
        public VallaRel.ClrObject Clone_()
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(_HebrewCalendar.Clone());
        }

        /// <summary>
        /// Takes a double, unlike the other Add methods. The library throws ArgumentException when
        /// the result falls outside the supported date range.
        /// </summary>
        [DispId(25)]
        public System.DateTime AddMilliseconds(System.DateTime time, double milliseconds)
        {
            return (System.DateTime)_HebrewCalendar.AddMilliseconds(time, milliseconds);
        }

        [DispId(26)]
        public System.DateTime AddDays(System.DateTime time, int days)
        {
            return (System.DateTime)_HebrewCalendar.AddDays(time, days);
        }

        [DispId(27)]
        public System.DateTime AddHours(System.DateTime time, int hours)
        {
            return (System.DateTime)_HebrewCalendar.AddHours(time, hours);
        }

        [DispId(28)]
        public System.DateTime AddMinutes(System.DateTime time, int minutes)
        {
            return (System.DateTime)_HebrewCalendar.AddMinutes(time, minutes);
        }

        [DispId(29)]
        public System.DateTime AddSeconds(System.DateTime time, int seconds)
        {
            return (System.DateTime)_HebrewCalendar.AddSeconds(time, seconds);
        }

        /// <summary>
        /// Week arithmetic is a fixed seven-day step, so it matches AddDays with seven times the
        /// count.
        /// </summary>
        [DispId(30)]
        public System.DateTime AddWeeks(System.DateTime time, int weeks)
        {
            return (System.DateTime)_HebrewCalendar.AddWeeks(time, weeks);
        }

        /// <summary>
        /// Overloads without an era use the calendar's current era and otherwise give the same
        /// results as the era forms above.
        /// </summary>
        [DispId(31)]
        public int GetDaysInMonth(int year, int month)
        {
            return _HebrewCalendar.GetDaysInMonth(year, month);
        }

        [DispId(32)]
        public int GetDaysInYear(int year)
        {
            return _HebrewCalendar.GetDaysInYear(year);
        }

        [DispId(33)]
        public int GetHour(System.DateTime time)
        {
            return _HebrewCalendar.GetHour(time);
        }

        [DispId(34)]
        public double GetMilliseconds(System.DateTime time)
        {
            return _HebrewCalendar.GetMilliseconds(time);
        }

        [DispId(35)]
        public int GetMinute(System.DateTime time)
        {
            return _HebrewCalendar.GetMinute(time);
        }

        [DispId(36)]
        public int GetMonthsInYear(int year)
        {
            return _HebrewCalendar.GetMonthsInYear(year);
        }

        [DispId(37)]
        public int GetSecond(System.DateTime time)
        {
            return _HebrewCalendar.GetSecond(time);
        }

        /// <summary>
        /// Both the week rule and the first day of week change the result. The same date can fall
        /// in week 1 under one rule and in the last week of the year before under another.
        /// </summary>
        [DispId(38)]
        public int GetWeekOfYear(System.DateTime time, System.Globalization.CalendarWeekRule rule, System.DayOfWeek firstDayOfWeek)
        {
            return _HebrewCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
        }

        [DispId(39)]
        public bool IsLeapDay(int year, int month, int day)
        {
            return (bool)_HebrewCalendar.IsLeapDay(year, month, day);
        }

        [DispId(40)]
        public bool IsLeapMonth(int year, int month)
        {
            return (bool)_HebrewCalendar.IsLeapMonth(year, month);
        }

        [DispId(41)]
        public int GetLeapMonth(int year)
        {
            return _HebrewCalendar.GetLeapMonth(year);
        }

        [DispId(42)]
        public bool IsLeapYear(int year)
        {
            return (bool)_HebrewCalendar.IsLeapYear(year);
        }

        [DispId(43)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            return (System.DateTime)_HebrewCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
        }

        [DispId(44)]
        public override string ToString()
        {
            return _HebrewCalendar.ToString();
        }

        /// <summary>
        /// Unwraps the argument before comparing, so the test runs between library objects and not
        /// between wrapper objects.
        /// </summary>
        [DispId(45)]
        public override bool Equals(object obj)
        {
            return _HebrewCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(46)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _HebrewCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the inner calendar, which keeps it consistent with the forwarding Equals
        /// overloads above.
        /// </summary>
        [DispId(47)]
        public override int GetHashCode()
        {
            return _HebrewCalendar.GetHashCode();
        }

        /// <summary>
        /// ClrUtils wraps the same inner instance under the general Calendar wrapper, so no copy is
        /// made and changes show through both wrappers.
        /// </summary>
        [DispId(48)]
        public VallaRel.Globalization.Calendar AsCalendar()
        {
            return (VallaRel.Globalization.Calendar)ClrUtils.Wrap<VallaRel.Globalization.Calendar>((object)_HebrewCalendar);
        }

        [DispId(49)]
        public ICloneable AsICloneable()
        {
            return (ICloneable)ClrUtils.Wrap<ICloneable>((object)_HebrewCalendar);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped library type, not this class.
        /// </summary>
        [DispId(50)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_HebrewCalendar.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType, so this returns the wrapper class's own type, the
        /// reverse of GetType above.
        /// </summary>
        [DispId(51)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Returns the shared inner instance, not a copy.
        /// </summary>
        [DispId(52)]
        public object Unwrap()
        {
            return (object)_HebrewCalendar;
        }

        [DispId(53)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_HebrewCalendar);
        }

        [DispId(54)]
        public VallaRel.ClrObject AsClrObject()
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject((object)_HebrewCalendar);
        }
    }

    /// <summary>
    /// Exposes the static HebrewEra constant through an instance property, the era value accepted
    /// by the era overloads of the Hebrew wrapper.
    /// </summary>
    public class HebrewCalendarHelper
    {
        [DispId(0)]
        public int HebrewEra => (int)System.Globalization.HebrewCalendar.HebrewEra;
    }

    /// <summary>
    /// Follows the same forwarding pattern as the Hebrew wrapper. HijriAdjustment takes DispId 3,
    /// so every later id here is one higher than its Hebrew counterpart, and ids run 0 to 55.
    /// </summary>
    public class HijriCalendar : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapper's only state. HijriAdjustment and TwoDigitYearMax write into this instance,
        /// which it shares with whoever supplied it.
        /// </summary>
        private System.Globalization.HijriCalendar _HijriCalendar;
        [DispId(0)]
        public System.DateTime MinSupportedDateTime => (System.DateTime)_HijriCalendar.MinSupportedDateTime;
        [DispId(1)]
        public System.DateTime MaxSupportedDateTime => (System.DateTime)_HijriCalendar.MaxSupportedDateTime;
        [DispId(2)]
        public System.Globalization.CalendarAlgorithmType AlgorithmType => (System.Globalization.CalendarAlgorithmType)_HijriCalendar.AlgorithmType;
        /// <summary>
        /// Shifts the day count used by the library's Hijri date calculations. The library accepts
        /// only -2 to 2 and throws ArgumentOutOfRangeException for other values, so the setter has
        /// no check of its own.
        /// </summary>
        [DispId(3)]
        public int HijriAdjustment { get => _HijriCalendar.HijriAdjustment; set => _HijriCalendar.HijriAdjustment = value; }
        [DispId(4)]
        public VallaRel.Int32Array Eras => (VallaRel.Int32Array)_HijriCalendar.Eras;
        [DispId(5)]
        public int TwoDigitYearMax { get => _HijriCalendar.TwoDigitYearMax; set => _HijriCalendar.TwoDigitYearMax = value; }
        [DispId(6)]
        public bool IsReadOnly => (bool)_HijriCalendar.IsReadOnly;
        /// <summary>
        /// Keeps the caller's instance, so a HijriAdjustment set elsewhere on that object also
        /// affects this wrapper.
        /// </summary>
        public HijriCalendar(System.Globalization.HijriCalendar hijriCalendar)
        {
            _HijriCalendar = hijriCalendar;
        }

        public HijriCalendar()
        {
            _HijriCalendar = new System.Globalization.HijriCalendar();
        }

        /// <summary>
        /// Chains to the constructor above after ClrUtils extracts a HijriCalendar from the generic
        /// Calendar wrapper.
        /// </summary>
        public HijriCalendar(VallaRel.Globalization.Calendar calendar) : this(ClrUtils.UnWrap<System.Globalization.HijriCalendar>(calendar))
        {
        }

        public static implicit operator VallaRel.Globalization.HijriCalendar(System.Globalization.HijriCalendar hijriCalendar)
        {
            return hijriCalendar is null ? null : (VallaRel.Globalization.HijriCalendar)new VallaRel.Globalization.HijriCalendar(hijriCalendar);
        }

        public static implicit operator System.Globalization.HijriCalendar(VallaRel.Globalization.HijriCalendar hijriCalendar)
        {
            return hijriCalendar is null ? null : (System.Globalization.HijriCalendar)hijriCalendar._HijriCalendar;
        }

        /// <summary>
        /// A held object of any type other than HijriCalendar makes the cast throw.
        /// </summary>
        public static implicit operator VallaRel.Globalization.HijriCalendar(VallaRel.ClrObject rObject)
        {
            return !(rObject == (VallaRel.ClrObject)null) ? (VallaRel.Globalization.HijriCalendar)new VallaRel.Globalization.HijriCalendar((System.Globalization.HijriCalendar)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Globalization.HijriCalendar hijriCalendar)
        {
            return hijriCalendar is null ? null : (VallaRel.ClrObject)ClrUtils.AsClrObject(hijriCalendar._HijriCalendar);
        }

        /// <summary>
        /// If the target month is shorter than the start day, the library moves the day to that
        /// month's last valid day. For example, day 30 plus one month into a 29-day month becomes
        /// day 29.
        /// </summary>
        [DispId(7)]
        public System.DateTime AddMonths(System.DateTime time, int months)
        {
            return (System.DateTime)_HijriCalendar.AddMonths(time, months);
        }

        [DispId(8)]
        public System.DateTime AddYears(System.DateTime time, int years)
        {
            return (System.DateTime)_HijriCalendar.AddYears(time, years);
        }

        [DispId(9)]
        public int GetDayOfMonth(System.DateTime time)
        {
            return _HijriCalendar.GetDayOfMonth(time);
        }

        [DispId(10)]
        public System.DayOfWeek GetDayOfWeek(System.DateTime time)
        {
            return (System.DayOfWeek)_HijriCalendar.GetDayOfWeek(time);
        }

        [DispId(11)]
        public int GetDayOfYear(System.DateTime time)
        {
            return _HijriCalendar.GetDayOfYear(time);
        }

        /// <summary>
        /// Hijri months have 29 or 30 days.
        /// </summary>
        [DispId(12)]
        public int GetDaysInMonth(int year, int month, int era)
        {
            return _HijriCalendar.GetDaysInMonth(year, month, era);
        }

        /// <summary>
        /// Gives 355 in a leap year and 354 otherwise.
        /// </summary>
        [DispId(13)]
        public int GetDaysInYear(int year, int era)
        {
            return _HijriCalendar.GetDaysInYear(year, era);
        }

        [DispId(14)]
        public int GetEra(System.DateTime time)
        {
            return _HijriCalendar.GetEra(time);
        }

        [DispId(15)]
        public int GetMonth(System.DateTime time)
        {
            return _HijriCalendar.GetMonth(time);
        }

        [DispId(16)]
        public int GetMonthsInYear(int year, int era)
        {
            return _HijriCalendar.GetMonthsInYear(year, era);
        }

        [DispId(17)]
        public int GetYear(System.DateTime time)
        {
            return _HijriCalendar.GetYear(time);
        }

        [DispId(18)]
        public bool IsLeapDay(int year, int month, int day, int era)
        {
            return (bool)_HijriCalendar.IsLeapDay(year, month, day, era);
        }

        /// <summary>
        /// The Hijri calendar has no leap month, so the library gives 0 here.
        /// </summary>
        [DispId(19)]
        public int GetLeapMonth(int year, int era)
        {
            return _HijriCalendar.GetLeapMonth(year, era);
        }

        /// <summary>
        /// For the same reason, the library gives false for any valid month.
        /// </summary>
        [DispId(20)]
        public bool IsLeapMonth(int year, int month, int era)
        {
            return (bool)_HijriCalendar.IsLeapMonth(year, month, era);
        }

        [DispId(21)]
        public bool IsLeapYear(int year, int era)
        {
            return (bool)_HijriCalendar.IsLeapYear(year, era);
        }

        /// <summary>
        /// Takes year, month and day in Hijri reckoning. The result depends on the current
        /// HijriAdjustment.
        /// </summary>
        [DispId(22)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
        {
            return (System.DateTime)_HijriCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
        }

        [DispId(23)]
        public int ToFourDigitYear(int year)
        {
            return _HijriCalendar.ToFourDigitYear(year);
        }

        [DispId(24)]
        public object Clone()
        {
            return _HijriCalendar.Clone();
        }

        /// <summary>
        /// Clones the inner calendar, carrying over its settings such as HijriAdjustment, and packs
        /// the copy as a ClrObject so later changes to either side stay separate.
        /// </summary>
        [DispId(25)]
        public VallaRel.ClrObject Clone_()
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(_HijriCalendar.Clone());
        }

        /// <summary>
        /// The double argument allows fractional milliseconds. Results outside the supported range
        /// make the library throw ArgumentException.
        /// </summary>
        [DispId(26)]
        public System.DateTime AddMilliseconds(System.DateTime time, double milliseconds)
        {
            return (System.DateTime)_HijriCalendar.AddMilliseconds(time, milliseconds);
        }

        [DispId(27)]
        public System.DateTime AddDays(System.DateTime time, int days)
        {
            return (System.DateTime)_HijriCalendar.AddDays(time, days);
        }

        [DispId(28)]
        public System.DateTime AddHours(System.DateTime time, int hours)
        {
            return (System.DateTime)_HijriCalendar.AddHours(time, hours);
        }

        [DispId(29)]
        public System.DateTime AddMinutes(System.DateTime time, int minutes)
        {
            return (System.DateTime)_HijriCalendar.AddMinutes(time, minutes);
        }

        [DispId(30)]
        public System.DateTime AddSeconds(System.DateTime time, int seconds)
        {
            return (System.DateTime)_HijriCalendar.AddSeconds(time, seconds);
        }

        [DispId(31)]
        public System.DateTime AddWeeks(System.DateTime time, int weeks)
        {
            return (System.DateTime)_HijriCalendar.AddWeeks(time, weeks);
        }

        [DispId(32)]
        public int GetDaysInMonth(int year, int month)
        {
            return _HijriCalendar.GetDaysInMonth(year, month);
        }

        [DispId(33)]
        public int GetDaysInYear(int year)
        {
            return _HijriCalendar.GetDaysInYear(year);
        }

        [DispId(34)]
        public int GetHour(System.DateTime time)
        {
            return _HijriCalendar.GetHour(time);
        }

        [DispId(35)]
        public double GetMilliseconds(System.DateTime time)
        {
            return _HijriCalendar.GetMilliseconds(time);
        }

        [DispId(36)]
        public int GetMinute(System.DateTime time)
        {
            return _HijriCalendar.GetMinute(time);
        }

        [DispId(37)]
        public int GetMonthsInYear(int year)
        {
            return _HijriCalendar.GetMonthsInYear(year);
        }

        [DispId(38)]
        public int GetSecond(System.DateTime time)
        {
            return _HijriCalendar.GetSecond(time);
        }

        [DispId(39)]
        public int GetWeekOfYear(System.DateTime time, System.Globalization.CalendarWeekRule rule, System.DayOfWeek firstDayOfWeek)
        {
            return _HijriCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
        }

        [DispId(40)]
        public bool IsLeapDay(int year, int month, int day)
        {
            return (bool)_HijriCalendar.IsLeapDay(year, month, day);
        }

        [DispId(41)]
        public bool IsLeapMonth(int year, int month)
        {
            return (bool)_HijriCalendar.IsLeapMonth(year, month);
        }

        /// <summary>
        /// Returns 0 for every valid year, like the era form above.
        /// </summary>
        [DispId(42)]
        public int GetLeapMonth(int year)
        {
            return _HijriCalendar.GetLeapMonth(year);
        }

        [DispId(43)]
        public bool IsLeapYear(int year)
        {
            return (bool)_HijriCalendar.IsLeapYear(year);
        }

        [DispId(44)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            return (System.DateTime)_HijriCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
        }

        [DispId(45)]
        public override string ToString()
        {
            return _HijriCalendar.ToString();
        }

        /// <summary>
        /// Both operands are compared as library objects after ClrUtils unwraps the argument.
        /// </summary>
        [DispId(46)]
        public override bool Equals(object obj)
        {
            return _HijriCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(47)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _HijriCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(48)]
        public override int GetHashCode()
        {
            return _HijriCalendar.GetHashCode();
        }

        [DispId(49)]
        public VallaRel.Globalization.Calendar AsCalendar()
        {
            return (VallaRel.Globalization.Calendar)ClrUtils.Wrap<VallaRel.Globalization.Calendar>((object)_HijriCalendar);
        }

        [DispId(50)]
        public ICloneable AsICloneable()
        {
            return (ICloneable)ClrUtils.Wrap<ICloneable>((object)_HijriCalendar);
        }

        /// <summary>
        /// Reports the library's HijriCalendar type. GetWrappedType reports this wrapper class
        /// instead.
        /// </summary>
        [DispId(51)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_HijriCalendar.GetType();
        }

        [DispId(52)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(53)]
        public object Unwrap()
        {
            return (object)_HijriCalendar;
        }

        [DispId(54)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_HijriCalendar);
        }

        [DispId(55)]
        public VallaRel.ClrObject AsClrObject()
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject((object)_HijriCalendar);
        }
    }

    /// <summary>
    /// Exposes the static HijriEra constant as an instance property, the value to pass as the era
    /// argument of the Hijri wrapper's overloads.
    /// </summary>
    public class HijriCalendarHelper
    {
        [DispId(0)]
        public int HijriEra => (int)System.Globalization.HijriCalendar.HijriEra;
    }

    /// <summary>
    /// Wraps an IdnMapping that converts internationalized domain names between Unicode and ASCII.
    /// Two option flags on the shared instance steer every conversion, and DispIds run 0 to 16.
    /// </summary>
    public class IdnMapping : VallaRel.IClrObject
    {
        /// <summary>
        /// Holds the library converter. The two flag properties change this shared object, so they
        /// affect every later GetAscii and GetUnicode call through any holder of it.
        /// </summary>
        private System.Globalization.IdnMapping _IdnMapping;
        /// <summary>
        /// When false, the library rejects code points that Unicode has not assigned and throws
        /// ArgumentException during conversion.
        /// </summary>
        [DispId(0)]
        public bool AllowUnassigned { get => (bool)_IdnMapping.AllowUnassigned; set => _IdnMapping.AllowUnassigned = value; }
        /// <summary>
        /// When true, the library applies the stricter ASCII host-name rules, such as limiting
        /// labels to letters, digits and hyphens.
        /// </summary>
        [DispId(1)]
        public bool UseStd3AsciiRules { get => (bool)_IdnMapping.UseStd3AsciiRules; set => _IdnMapping.UseStd3AsciiRules = value; }
        /// <summary>
        /// Stores the converter as given, so its flag settings are shared with the caller.
        /// </summary>
        public IdnMapping(System.Globalization.IdnMapping idnMapping)
        {
            _IdnMapping = idnMapping;
        }

        /// <summary>
        /// Creates a converter with the library's default flags, both false.
        /// </summary>
        public IdnMapping()
        {
            _IdnMapping = new System.Globalization.IdnMapping();
        }

        public static implicit operator VallaRel.Globalization.IdnMapping(System.Globalization.IdnMapping idnMapping)
        {
            return idnMapping is null ? null : (VallaRel.Globalization.IdnMapping)new VallaRel.Globalization.IdnMapping(idnMapping);
        }

        public static implicit operator System.Globalization.IdnMapping(VallaRel.Globalization.IdnMapping idnMapping)
        {
            return idnMapping is null ? null : (System.Globalization.IdnMapping)idnMapping._IdnMapping;
        }

        public static implicit operator VallaRel.Globalization.IdnMapping(VallaRel.ClrObject rObject)
        {
            // The cast throws if the held object is not an IdnMapping.
            return !(rObject == (VallaRel.ClrObject)null) ? (VallaRel.Globalization.IdnMapping)new VallaRel.Globalization.IdnMapping((System.Globalization.IdnMapping)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Globalization.IdnMapping idnMapping)
        {
            return idnMapping is null ? null : (VallaRel.ClrObject)ClrUtils.AsClrObject(idnMapping._IdnMapping);
        }

        /// <summary>
        /// Converts each label to its ASCII form. For example, "bücher.example" becomes
        /// "xn--bcher-kva.example". Invalid input throws ArgumentException in the library.
        /// </summary>
        [DispId(2)]
        public string GetAscii(string unicode)
        {
            return (string)_IdnMapping.GetAscii(unicode);
        }

        /// <summary>
        /// Converts from index to the end of the string. The index must lie within the string, or
        /// the library throws.
        /// </summary>
        [DispId(3)]
        public string GetAscii(string unicode, int index)
        {
            return (string)_IdnMapping.GetAscii(unicode, index);
        }

        /// <summary>
        /// Converts only count characters starting at index. A range past the end of the string
        /// makes the library throw.
        /// </summary>
        [DispId(4)]
        public string GetAscii(string unicode, int index, int count)
        {
            return (string)_IdnMapping.GetAscii(unicode, index, count);
        }

        /// <summary>
        /// The reverse of GetAscii. It decodes "xn--" labels back to Unicode and leaves plain ASCII
        /// labels as they are.
        /// </summary>
        [DispId(5)]
        public string GetUnicode(string ascii)
        {
            return (string)_IdnMapping.GetUnicode(ascii);
        }

        [DispId(6)]
        public string GetUnicode(string ascii, int index)
        {
            return (string)_IdnMapping.GetUnicode(ascii, index);
        }

        [DispId(7)]
        public string GetUnicode(string ascii, int index, int count)
        {
            return (string)_IdnMapping.GetUnicode(ascii, index, count);
        }

        /// <summary>
        /// The library compares the two flag settings, so two converters with equal AllowUnassigned
        /// and UseStd3AsciiRules compare as equal.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _IdnMapping.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _IdnMapping.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the library converter, which keeps hashing in line with the flag-based
        /// Equals.
        /// </summary>
        [DispId(10)]
        public override int GetHashCode()
        {
            return _IdnMapping.GetHashCode();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _IdnMapping.ToString();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped IdnMapping type.
        /// </summary>
        [DispId(12)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_IdnMapping.GetType();
        }

        [DispId(13)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Returns the shared library converter, so changing its flags affects this wrapper as
        /// well.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return (object)_IdnMapping;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_IdnMapping);
        }

        /// <summary>
        /// ClrUtils packs the inner converter, not this wrapper, so the implicit operator from
        /// ClrObject can rebuild a wrapper around the same converter.
        /// </summary>
        [DispId(16)]
        public VallaRel.ClrObject AsClrObject()
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject((object)_IdnMapping);
        }
    }
}
