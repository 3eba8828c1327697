using System;
using System.Linq;
using System.Globalization;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Globalization
{
    /// <summary>
    /// Exposes a System.Globalization.TaiwanLunisolarCalendar to COM clients by forwarding every
    /// member to one wrapped instance, so state set through one wrapper is seen by every other
    /// wrapper holding the same instance.
    /// </summary>
    public class TaiwanLunisolarCalendar : IClrObject
    {
    
        // BEGIN: implicit constructor
        private System.Globalization.TaiwanLunisolarCalendar _TaiwanLunisolarCalendar;
    
        /// <summary>
        /// Stores the given instance without copying it, so later TwoDigitYearMax changes reach the
        /// caller's calendar too; a null argument is kept as is and every member call then throws.
        /// </summary>
        public TaiwanLunisolarCalendar(System.Globalization.TaiwanLunisolarCalendar taiwanLunisolarCalendar) {
            _TaiwanLunisolarCalendar = taiwanLunisolarCalendar;
        }
    
        /// <summary>
        /// Creates a fresh calendar of its own, which is writable, so TwoDigitYearMax can be set on
        /// it.
        /// </summary>
        public TaiwanLunisolarCalendar()
        {
            _TaiwanLunisolarCalendar = new System.Globalization.TaiwanLunisolarCalendar();
        }
    
        /// <summary>
        /// Takes the base wrapper and unwraps it to the concrete type, so the argument must really
        /// hold a TaiwanLunisolarCalendar, not some other lunisolar calendar.
        /// </summary>
        public TaiwanLunisolarCalendar(EastAsianLunisolarCalendar eastasianlunisolarcalendar): this(eastasianlunisolarcalendar.UnWrap<System.Globalization.TaiwanLunisolarCalendar>())
        {
        }
    
        /// <summary>
        /// Maps null to null so wrapping never produces a wrapper around nothing.
        /// </summary>
        public static implicit operator TaiwanLunisolarCalendar(System.Globalization.TaiwanLunisolarCalendar taiwanLunisolarCalendar)
        {
            if (taiwanLunisolarCalendar != null)
            {
                return new TaiwanLunisolarCalendar(taiwanLunisolarCalendar);
            }
            return null;
        }
    
        /// <summary>
        /// Hands back the same inner instance rather than a copy, so edits made through the result
        /// show up in this wrapper.
        /// </summary>
        public static implicit operator System.Globalization.TaiwanLunisolarCalendar(TaiwanLunisolarCalendar taiwanLunisolarCalendar)
        {
            if (taiwanLunisolarCalendar != null)
            {
                return taiwanLunisolarCalendar._TaiwanLunisolarCalendar;
            }
            return null;
        }
    
        /// <summary>
        /// The cast fails with an exception when the ClrObject holds a different type; a null
        /// ClrObject gives a null wrapper instead.
        /// </summary>
        public static implicit operator TaiwanLunisolarCalendar(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TaiwanLunisolarCalendar((System.Globalization.TaiwanLunisolarCalendar)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
    
        /// <summary>
        /// Wraps the inner calendar, not this wrapper, so the receiver sees the framework type.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(TaiwanLunisolarCalendar taiwanLunisolarCalendar)
        {
            if (taiwanLunisolarCalendar != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(taiwanLunisolarCalendar._TaiwanLunisolarCalendar);
            }
            return null;
        }
        // END: implicit constructor
    
        /// <summary>
        /// Gets the minimal value of DateTime supported in this calendar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.DateTime MinSupportedDateTime { get { return _TaiwanLunisolarCalendar.MinSupportedDateTime; } }
    
        /// <summary>
        /// Gets the maximum value of DateTime supported in this calendar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.DateTime MaxSupportedDateTime { get { return _TaiwanLunisolarCalendar.MaxSupportedDateTime; } }
    
        /// <summary>
        /// Gets a list of integers which represent the supported eras in this calendar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Int32Array Eras { get { return _TaiwanLunisolarCalendar.Eras; } }
    
        /// <summary>
        /// Gets the CalendarAlgorithmType enum value which represents the general category occupied by this calendar.
        ///    LunarCalendar || SolarCalendar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.Globalization.CalendarAlgorithmType AlgorithmType { get { return _TaiwanLunisolarCalendar.AlgorithmType; } }
    
        /// <summary>
        /// Setting this changes how ToFourDigitYear expands two-digit years; the framework throws
        /// if the calendar is read-only or the value is out of range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int TwoDigitYearMax { get { return _TaiwanLunisolarCalendar.TwoDigitYearMax; } set { _TaiwanLunisolarCalendar.TwoDigitYearMax = value; } }
    
        /// <summary>
        /// A calendar created by the parameterless constructor is writable; one that came from a
        /// read-only culture may not be.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly { get { return _TaiwanLunisolarCalendar.IsReadOnly; } }
    
        /// <summary>
        /// Returns the era for the specified DateTime value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public int GetEra(System.DateTime time) { return _TaiwanLunisolarCalendar.GetEra(time); }
    
        /// <summary>
        /// Results lie in 1 to 60 and drive GetCelestialStem and GetTerrestrialBranch below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int GetSexagenaryYear(System.DateTime time) { return _TaiwanLunisolarCalendar.GetSexagenaryYear(time); }
    
        /// <summary>
        /// Expects a value from GetSexagenaryYear in 1 to 60; the stem repeats every 10, so years 1
        /// and 11 share a stem.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int GetCelestialStem(int sexagenaryYear) { return _TaiwanLunisolarCalendar.GetCelestialStem(sexagenaryYear); }
    
        /// <summary>
        /// Also takes 1 to 60; the branch repeats every 12, so years 1 and 13 share a branch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int GetTerrestrialBranch(int sexagenaryYear) { return _TaiwanLunisolarCalendar.GetTerrestrialBranch(sexagenaryYear); }
    
        /// <summary>
        /// Month numbers count leap months in sequence, so a year with a leap month has 13 months
        /// and month 13 is valid there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int GetDaysInMonth(int year, int month, int era) { return _TaiwanLunisolarCalendar.GetDaysInMonth(year, month, era); }
    
        /// <summary>
        /// Month follows the same 1 to 13 numbering as GetDaysInMonth; out-of-range parts or dates
        /// past MaxSupportedDateTime throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era) { return _TaiwanLunisolarCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era); }
    
        /// <summary>
        /// Steps whole lunisolar months, leap months included, so the result can differ from adding
        /// Gregorian months.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public System.DateTime AddMonths(System.DateTime time, int months) { return _TaiwanLunisolarCalendar.AddMonths(time, months); }
    
        [System.Runtime.InteropServices.DispId(13)]
        public System.DateTime AddYears(System.DateTime time, int years) { return _TaiwanLunisolarCalendar.AddYears(time, years); }
    
        [System.Runtime.InteropServices.DispId(14)]
        public int GetDayOfYear(System.DateTime time) { return _TaiwanLunisolarCalendar.GetDayOfYear(time); }
    
        [System.Runtime.InteropServices.DispId(15)]
        public int GetDayOfMonth(System.DateTime time) { return _TaiwanLunisolarCalendar.GetDayOfMonth(time); }
    
        [System.Runtime.InteropServices.DispId(16)]
        public int GetDaysInYear(int year, int era) { return _TaiwanLunisolarCalendar.GetDaysInYear(year, era); }
    
        [System.Runtime.InteropServices.DispId(17)]
        public int GetMonth(System.DateTime time) { return _TaiwanLunisolarCalendar.GetMonth(time); }
    
        [System.Runtime.InteropServices.DispId(18)]
        public int GetYear(System.DateTime time) { return _TaiwanLunisolarCalendar.GetYear(time); }
    
        [System.Runtime.InteropServices.DispId(19)]
        public System.DayOfWeek GetDayOfWeek(System.DateTime time) { return _TaiwanLunisolarCalendar.GetDayOfWeek(time); }
    
        /// <summary>
        /// Returns 13 in a year with a leap month and 12 otherwise.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public int GetMonthsInYear(int year, int era) { return _TaiwanLunisolarCalendar.GetMonthsInYear(year, era); }
    
        [System.Runtime.InteropServices.DispId(21)]
        public bool IsLeapDay(int year, int month, int day, int era) { return _TaiwanLunisolarCalendar.IsLeapDay(year, month, day, era); }
    
        [System.Runtime.InteropServices.DispId(22)]
        public bool IsLeapMonth(int year, int month, int era) { return _TaiwanLunisolarCalendar.IsLeapMonth(year, month, era); }
    
        /// <summary>
        /// Returns the position of the leap month in the year, or 0 when the year has none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public int GetLeapMonth(int year, int era) { return _TaiwanLunisolarCalendar.GetLeapMonth(year, era); }
    
        [System.Runtime.InteropServices.DispId(24)]
        public bool IsLeapYear(int year, int era) { return _TaiwanLunisolarCalendar.IsLeapYear(year, era); }
    
        /// <summary>
        /// Converts the specified year to a four-digit year.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public int ToFourDigitYear(int year) { return _TaiwanLunisolarCalendar.ToFourDigitYear(year); }
    
        /// <summary>
        /// The copy is always writable, even when the source is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object Clone() { return _TaiwanLunisolarCalendar.Clone() as object; }
    
        /// <summary>
        /// Same copy as Clone, but handed out as a ClrObject for clients that need that form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.ClrObject Clone_() { return _TaiwanLunisolarCalendar.Clone().AsClrObject(); }
    
        /// <summary>
        /// Returns the DateTime that is the specified number of milliseconds away from the specified 
        /// DateTime.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public System.DateTime AddMilliseconds(System.DateTime time, double milliseconds) { return _TaiwanLunisolarCalendar.AddMilliseconds(time, milliseconds); }
    
        /// <summary>
        /// These Add methods shift by fixed time spans, not calendar fields, and throw past the
        /// supported range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public System.DateTime AddDays(System.DateTime time, int days) { return _TaiwanLunisolarCalendar.AddDays(time, days); }
    
        [System.Runtime.InteropServices.DispId(30)]
        public System.DateTime AddHours(System.DateTime time, int hours) { return _TaiwanLunisolarCalendar.AddHours(time, hours); }
    
        [System.Runtime.InteropServices.DispId(31)]
        public System.DateTime AddMinutes(System.DateTime time, int minutes) { return _TaiwanLunisolarCalendar.AddMinutes(time, minutes); }
    
        /// <summary>
        /// Returns the DateTime that is the specified number of seconds away from the specified 
        /// DateTime.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public System.DateTime AddSeconds(System.DateTime time, int seconds) { return _TaiwanLunisolarCalendar.AddSeconds(time, seconds); }
    
        /// <summary>
        /// One week is always seven days here, whatever the calendar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public System.DateTime AddWeeks(System.DateTime time, int weeks) { return _TaiwanLunisolarCalendar.AddWeeks(time, weeks); }
    
        /// <summary>
        /// Overloads without an era use the current era.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public int GetDaysInMonth(int year, int month) { return _TaiwanLunisolarCalendar.GetDaysInMonth(year, month); }
    
        [System.Runtime.InteropServices.DispId(35)]
        public int GetDaysInYear(int year) { return _TaiwanLunisolarCalendar.GetDaysInYear(year); }
    
        /// <summary>
        /// Returns the hour part for the specified DateTime value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public int GetHour(System.DateTime time) { return _TaiwanLunisolarCalendar.GetHour(time); }
    
        /// <summary>
        /// Returns the millisecond part for the specified DateTime value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public double GetMilliseconds(System.DateTime time) { return _TaiwanLunisolarCalendar.GetMilliseconds(time); }
    
        /// <summary>
        /// Returns the minute part for the specified DateTime value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int GetMinute(System.DateTime time) { return _TaiwanLunisolarCalendar.GetMinute(time); }
    
        /// <summary>
        /// Uses the current era, as the era-less overloads do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public int GetMonthsInYear(int year) { return _TaiwanLunisolarCalendar.GetMonthsInYear(year); }
    
        /// <summary>
        /// Returns the second part for the specified DateTime value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int GetSecond(System.DateTime time) { return _TaiwanLunisolarCalendar.GetSecond(time); }
    
        /// <summary>
        /// Returns the week of year for the specified DateTime value.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public int GetWeekOfYear(System.DateTime time, System.Globalization.CalendarWeekRule rule, System.DayOfWeek firstDayOfWeek) { return _TaiwanLunisolarCalendar.GetWeekOfYear(time, rule, firstDayOfWeek); }
    
        /// <summary>
        /// Determines whether the specified date in the specified year is a leap day.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public bool IsLeapDay(int year, int month, int day) { return _TaiwanLunisolarCalendar.IsLeapDay(year, month, day); }
    
        /// <summary>
        /// Determines whether the specified month in the specified year is a leap month.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public bool IsLeapMonth(int year, int month) { return _TaiwanLunisolarCalendar.IsLeapMonth(year, month); }
    
        /// <summary>
        /// Returns 0 when the given year has no leap month.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int GetLeapMonth(int year) { return _TaiwanLunisolarCalendar.GetLeapMonth(year); }
    
        /// <summary>
        /// Returns if the year is leap year.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public bool IsLeapYear(int year) { return _TaiwanLunisolarCalendar.IsLeapYear(year); }
    
        /// <summary>
        /// Returns the DateTime that represents the specified date and time.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond) { return _TaiwanLunisolarCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond); }
    
        /// <summary>
        /// Returns a string that represents the current object
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public override string ToString() { return _TaiwanLunisolarCalendar.ToString(); }
    
        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public override bool Equals(object obj) { return _TaiwanLunisolarCalendar.Equals(ClrUtils.UnwrapObject(obj)); }
    
        /// <summary>
        /// Unwraps first, so a wrapped calendar compares by its inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public bool Equals(VallaRel.ClrObject obj) { return _TaiwanLunisolarCalendar.Equals(ClrUtils.UnwrapObject(obj)); }
    
        /// <summary>
        /// Hashes the inner instance so it stays in line with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public override int GetHashCode() { return _TaiwanLunisolarCalendar.GetHashCode(); }
    
        /// <summary>
        /// Returns object wrapping calling object as type of EastAsianLunisolarCalendar
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public EastAsianLunisolarCalendar AsEastAsianLunisolarCalendar() { return _TaiwanLunisolarCalendar.Wrap<EastAsianLunisolarCalendar>(); }
    
        /// <summary>
        /// Returns object wrapping calling object as type of ICloneable
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public ICloneable AsICloneable() { return _TaiwanLunisolarCalendar.Wrap<ICloneable>(); }
    
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public Type GetType() { return _TaiwanLunisolarCalendar.GetType(); }
    
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public Type GetWrappedType() { return base.GetType(); }
    
        /// <summary>
        /// Gets the System.Object wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public object Unwrap() { return _TaiwanLunisolarCalendar; }
    
        /// <summary>
        /// Returns IntPtr of calling System.Object instance
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public IntPtr AsPointer() { return _TaiwanLunisolarCalendar.AsPointer(); }
    
        /// <summary>
        /// Gives the same ClrObject form as the implicit conversion does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.ClrObject AsClrObject() { return _TaiwanLunisolarCalendar.AsClrObject(); }
    }
}
