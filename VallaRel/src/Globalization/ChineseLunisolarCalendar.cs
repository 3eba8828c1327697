/*
 * Wraps one System.Globalization.ChineseLunisolarCalendar so it can be used through IClrObject,
 * forwarding nearly all properties and methods to that single instance. Implicit conversions move
 * values between this wrapper, the framework calendar and ClrObject, and each of them maps null to
 * null. Constructors either create a new framework calendar or adopt an existing one, including
 * one taken out of an EastAsianLunisolarCalendar wrapper. Each member carries a DispId so
 * late-bound callers reach it by number. The As... methods hand the held instance to ClrUtils
 * under its base or interface types.
 */
using System;
using VallaRel.Common;
#nullable disable

namespace VallaRel.Globalization;


public class ChineseLunisolarCalendar : IClrObject
{
    /// <summary>
    /// The held calendar: every member except GetWrappedType reads from it, so a value written
    /// through the TwoDigitYearMax setter changes this instance itself.
    /// </summary>
    System.Globalization.ChineseLunisolarCalendar _ChineseLunisolarCalendar;
    /// <exclude />
    public ChineseLunisolarCalendar(System.Globalization.ChineseLunisolarCalendar chineseLunisolarCalendar)
        => _ChineseLunisolarCalendar = chineseLunisolarCalendar;
    /// <summary>
    /// Creates a new framework calendar with framework defaults, which is writable and not
    /// read-only.
    /// </summary>
    public ChineseLunisolarCalendar() : this(new System.Globalization.ChineseLunisolarCalendar())
    {
    }

    /// <summary>
    /// Adopts the object inside a base-type wrapper by asking UnWrap for it as a
    /// ChineseLunisolarCalendar, so this acts as a downcast from the East Asian wrapper.
    /// </summary>
    public ChineseLunisolarCalendar(EastAsianLunisolarCalendar eastasianlunisolarcalendar)
        : this(eastasianlunisolarcalendar.UnWrap<System.Globalization.ChineseLunisolarCalendar>())
    {
    }

    /// <exclude />
    public static implicit operator ChineseLunisolarCalendar(System.Globalization.ChineseLunisolarCalendar chineseLunisolarCalendar)
        => chineseLunisolarCalendar is null ? (ChineseLunisolarCalendar)null : new ChineseLunisolarCalendar(chineseLunisolarCalendar);


    /// <exclude />
    public static implicit operator System.Globalization.ChineseLunisolarCalendar(ChineseLunisolarCalendar chineseLunisolarCalendar)
        => chineseLunisolarCalendar is null ? (System.Globalization.ChineseLunisolarCalendar)null : chineseLunisolarCalendar._ChineseLunisolarCalendar;


    /// <exclude />
    public static implicit operator ChineseLunisolarCalendar(ClrObject rObject)
        => (rObject == (ClrObject)null) ? (ChineseLunisolarCalendar)null : new ChineseLunisolarCalendar((System.Globalization.ChineseLunisolarCalendar)VallaRel.Common.ClrUtils.UnwrapObject(rObject));


    /// <exclude />
    public static implicit operator ClrObject(ChineseLunisolarCalendar chineseLunisolarCalendar)
        => chineseLunisolarCalendar is null ? (ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(chineseLunisolarCalendar._ChineseLunisolarCalendar);



    /// <summary>
    /// DispId gives each member a fixed dispatch number, counted from zero in this class;
    /// renumbering or reusing one changes which member a caller bound by number reaches. The
    /// framework calendar rejects DateTime arguments outside the range given by this property and
    /// the next one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public System.DateTime MinSupportedDateTime => _ChineseLunisolarCalendar.MinSupportedDateTime;


    [System.Runtime.InteropServices.DispId(1)]
    public System.DateTime MaxSupportedDateTime => _ChineseLunisolarCalendar.MaxSupportedDateTime;


    /// <summary>
    /// The framework int array is returned as Int32Array through that type's cast; for this
    /// calendar it holds the single ChineseEra value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public Int32Array Eras => (Int32Array)_ChineseLunisolarCalendar.Eras;


    /// <summary>
    /// Reports CalendarAlgorithmType.LunisolarCalendar.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public System.Globalization.CalendarAlgorithmType AlgorithmType => _ChineseLunisolarCalendar.AlgorithmType;


    /// <summary>
    /// The setter throws InvalidOperationException when IsReadOnly is true. ToFourDigitYear reads
    /// this value: with 2029, an input of 29 maps to 2029 and an input of 30 maps to 1930.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public int TwoDigitYearMax { get => _ChineseLunisolarCalendar.TwoDigitYearMax; set => _ChineseLunisolarCalendar.TwoDigitYearMax = value; }


    [System.Runtime.InteropServices.DispId(5)]
    public bool IsReadOnly => _ChineseLunisolarCalendar.IsReadOnly;


    [System.Runtime.InteropServices.DispId(6)]
    public int GetEra(System.DateTime time) => _ChineseLunisolarCalendar.GetEra(time);


    /// <summary>
    /// Returns a position from 1 to 60 in the sixty-year cycle; pass it to GetCelestialStem and
    /// GetTerrestrialBranch to split it into its two parts.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public int GetSexagenaryYear(System.DateTime time) => _ChineseLunisolarCalendar.GetSexagenaryYear(time);


    /// <summary>
    /// Computed as ((sexagenaryYear - 1) % 10) + 1, so 13 gives 3 and 60 gives 10; values outside 1
    /// to 60 throw ArgumentOutOfRangeException.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public int GetCelestialStem(int sexagenaryYear) => _ChineseLunisolarCalendar.GetCelestialStem(sexagenaryYear);


    /// <summary>
    /// Computed as ((sexagenaryYear - 1) % 12) + 1, so 13 gives 1 and 60 gives 12.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public int GetTerrestrialBranch(int sexagenaryYear) => _ChineseLunisolarCalendar.GetTerrestrialBranch(sexagenaryYear);


    /// <summary>
    /// Month numbers count a leap month as a month of its own, so month 13 is valid only in a
    /// 13-month year; see GetLeapMonth for which number that is.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public int GetDaysInMonth(int year,int month,int era) => _ChineseLunisolarCalendar.GetDaysInMonth(year,month,era);


    [System.Runtime.InteropServices.DispId(11)]
    public System.DateTime ToDateTime(int year,int month,int day,int hour,int minute,int second,int millisecond,int era) => _ChineseLunisolarCalendar.ToDateTime(year,month,day,hour,minute,second,millisecond,era);


    /// <summary>
    /// Steps by lunisolar months and counts a leap month as one step; when the target month is
    /// shorter than the start day, the day is clamped to that month's last day.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public System.DateTime AddMonths(System.DateTime time,int months) => _ChineseLunisolarCalendar.AddMonths(time,months);


    [System.Runtime.InteropServices.DispId(13)]
    public System.DateTime AddYears(System.DateTime time,int years) => _ChineseLunisolarCalendar.AddYears(time,years);


    [System.Runtime.InteropServices.DispId(14)]
    public int GetDayOfYear(System.DateTime time) => _ChineseLunisolarCalendar.GetDayOfYear(time);


    [System.Runtime.InteropServices.DispId(15)]
    public int GetDayOfMonth(System.DateTime time) => _ChineseLunisolarCalendar.GetDayOfMonth(time);


    [System.Runtime.InteropServices.DispId(16)]
    public int GetDaysInYear(int year,int era) => _ChineseLunisolarCalendar.GetDaysInYear(year,era);


    [System.Runtime.InteropServices.DispId(17)]
    public int GetMonth(System.DateTime time) => _ChineseLunisolarCalendar.GetMonth(time);


    [System.Runtime.InteropServices.DispId(18)]
    public int GetYear(System.DateTime time) => _ChineseLunisolarCalendar.GetYear(time);


    [System.Runtime.InteropServices.DispId(19)]
    public System.DayOfWeek GetDayOfWeek(System.DateTime time) => _ChineseLunisolarCalendar.GetDayOfWeek(time);


    /// <summary>
    /// Returns 13 for a year with a leap month and 12 otherwise.
    /// </summary>
    [System.Runtime.InteropServices.DispId(20)]
    public int GetMonthsInYear(int year,int era) => _ChineseLunisolarCalendar.GetMonthsInYear(year,era);


    [System.Runtime.InteropServices.DispId(21)]
    public bool IsLeapDay(int year,int month,int day,int era) => _ChineseLunisolarCalendar.IsLeapDay(year,month,day,era);


    /// <summary>
    /// True only for the month number that GetLeapMonth reports for that year.
    /// </summary>
    [System.Runtime.InteropServices.DispId(22)]
    public bool IsLeapMonth(int year,int month,int era) => _ChineseLunisolarCalendar.IsLeapMonth(year,month,era);


    /// <summary>
    /// Returns 0 when the year has no leap month, otherwise that month's number. For example, a
    /// leap month after the sixth month is numbered 7, and the regular seventh month then becomes
    /// 8.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public int GetLeapMonth(int year,int era) => _ChineseLunisolarCalendar.GetLeapMonth(year,era);


    /// <summary>
    /// True exactly when GetLeapMonth returns a non-zero value, that is, when the year has 13
    /// months.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public bool IsLeapYear(int year,int era) => _ChineseLunisolarCalendar.IsLeapYear(year,era);


    /// <summary>
    /// Numbers of 100 and above pass through; two-digit years are placed using TwoDigitYearMax, as
    /// shown above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public int ToFourDigitYear(int year) => _ChineseLunisolarCalendar.ToFourDigitYear(year);


    /// <summary>
    /// Returns the raw framework clone, which is writable even when this instance is read-only.
    /// Clone_ below makes a further, separate clone and returns it as a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(26)]
    public object Clone() => _ChineseLunisolarCalendar.Clone();


    [System.Runtime.InteropServices.DispId(27)]
    public ClrObject Clone_() => VallaRel.Common.ClrUtils.AsClrObject(_ChineseLunisolarCalendar.Clone());


    [System.Runtime.InteropServices.DispId(28)]
    public System.DateTime AddMilliseconds(System.DateTime time,double milliseconds) => _ChineseLunisolarCalendar.AddMilliseconds(time,milliseconds);


    [System.Runtime.InteropServices.DispId(29)]
    public System.DateTime AddDays(System.DateTime time,int days) => _ChineseLunisolarCalendar.AddDays(time,days);


    [System.Runtime.InteropServices.DispId(30)]
    public System.DateTime AddHours(System.DateTime time,int hours) => _ChineseLunisolarCalendar.AddHours(time,hours);


    [System.Runtime.InteropServices.DispId(31)]
    public System.DateTime AddMinutes(System.DateTime time,int minutes) => _ChineseLunisolarCalendar.AddMinutes(time,minutes);


    [System.Runtime.InteropServices.DispId(32)]
    public System.DateTime AddSeconds(System.DateTime time,int seconds) => _ChineseLunisolarCalendar.AddSeconds(time,seconds);


    [System.Runtime.InteropServices.DispId(33)]
    public System.DateTime AddWeeks(System.DateTime time,int weeks) => _ChineseLunisolarCalendar.AddWeeks(time,weeks);


    /// <summary>
    /// Overloads without an era use the current era, which is the only era this calendar has.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public int GetDaysInMonth(int year,int month) => _ChineseLunisolarCalendar.GetDaysInMonth(year,month);


    [System.Runtime.InteropServices.DispId(35)]
    public int GetDaysInYear(int year) => _ChineseLunisolarCalendar.GetDaysInYear(year);


    [System.Runtime.InteropServices.DispId(36)]
    public int GetHour(System.DateTime time) => _ChineseLunisolarCalendar.GetHour(time);


    [System.Runtime.InteropServices.DispId(37)]
    public double GetMilliseconds(System.DateTime time) => _ChineseLunisolarCalendar.GetMilliseconds(time);


    [System.Runtime.InteropServices.DispId(38)]
    public int GetMinute(System.DateTime time) => _ChineseLunisolarCalendar.GetMinute(time);


    [System.Runtime.InteropServices.DispId(39)]
    public int GetMonthsInYear(int year) => _ChineseLunisolarCalendar.GetMonthsInYear(year);


    [System.Runtime.InteropServices.DispId(40)]
    public int GetSecond(System.DateTime time) => _ChineseLunisolarCalendar.GetSecond(time);


    /// <summary>
    /// Weeks are counted from the first day of the lunisolar year as this calendar reckons it, not
    /// from the first day of the Gregorian year.
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public int GetWeekOfYear(System.DateTime time,System.Globalization.CalendarWeekRule rule,System.DayOfWeek firstDayOfWeek) => _ChineseLunisolarCalendar.GetWeekOfYear(time,rule,firstDayOfWeek);


    [System.Runtime.InteropServices.DispId(42)]
    public bool IsLeapDay(int year,int month,int day) => _ChineseLunisolarCalendar.IsLeapDay(year,month,day);


    [System.Runtime.InteropServices.DispId(43)]
    public bool IsLeapMonth(int year,int month) => _ChineseLunisolarCalendar.IsLeapMonth(year,month);


    [System.Runtime.InteropServices.DispId(44)]
    public int GetLeapMonth(int year) => _ChineseLunisolarCalendar.GetLeapMonth(year);


    [System.Runtime.InteropServices.DispId(45)]
    public bool IsLeapYear(int year) => _ChineseLunisolarCalendar.IsLeapYear(year);


    [System.Runtime.InteropServices.DispId(46)]
    public System.DateTime ToDateTime(int year,int month,int day,int hour,int minute,int second,int millisecond) => _ChineseLunisolarCalendar.ToDateTime(year,month,day,hour,minute,second,millisecond);


    [System.Runtime.InteropServices.DispId(47)]
    public override string ToString() => _ChineseLunisolarCalendar.ToString();


    /// <summary>
    /// The argument goes through ClrUtils.UnwrapObject before comparison, so a wrapper argument is
    /// compared by its inner object rather than as a wrapper. GetHashCode also comes from the inner
    /// object, so values that compare equal hash alike.
    /// </summary>
    [System.Runtime.InteropServices.DispId(48)]
    public override bool Equals(object obj) => _ChineseLunisolarCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));


    [System.Runtime.InteropServices.DispId(49)]
    public bool Equals(ClrObject obj) => _ChineseLunisolarCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));


    [System.Runtime.InteropServices.DispId(50)]
    public override int GetHashCode() => _ChineseLunisolarCalendar.GetHashCode();


    /// <summary>
    /// Passes the held instance to ClrUtils.Wrap typed as the base wrapper; the constructor taking
    /// an EastAsianLunisolarCalendar goes the other way.
    /// </summary>
    [System.Runtime.InteropServices.DispId(51)]
    public EastAsianLunisolarCalendar AsEastAsianLunisolarCalendar() => VallaRel.Common.ClrUtils.Wrap<EastAsianLunisolarCalendar>(_ChineseLunisolarCalendar);


    [System.Runtime.InteropServices.DispId(52)]
    public ICloneable AsICloneable() => VallaRel.Common.ClrUtils.Wrap<ICloneable>(_ChineseLunisolarCalendar);


    /// <summary>
    /// This method hides object.GetType with new and returns the framework calendar's type, while
    /// GetWrappedType calls base.GetType and returns this wrapper class's type. A call made through
    /// an object reference still reaches object.GetType, because new does not override.
    /// </summary>
    [System.Runtime.InteropServices.DispId(53)]
    public new Type GetType() => _ChineseLunisolarCalendar.GetType();


     [System.Runtime.InteropServices.DispId(54)]
     public Type GetWrappedType() => base.GetType();


    /// <summary>
    /// Returns the held reference itself, the same one that the implicit conversion to the
    /// framework type yields.
    /// </summary>
    [System.Runtime.InteropServices.DispId(55)]
    public object Unwrap() => _ChineseLunisolarCalendar;


    [System.Runtime.InteropServices.DispId(56)]
    public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_ChineseLunisolarCalendar);


    [System.Runtime.InteropServices.DispId(57)]
    public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_ChineseLunisolarCalendar);

}
