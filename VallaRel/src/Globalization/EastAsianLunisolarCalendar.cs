/*
 * Wraps a System.Globalization.EastAsianLunisolarCalendar and forwards nearly all properties and
 * methods to that single held instance. The framework type is abstract, so the held object is
 * always one of its concrete subclasses, and the era values, supported range and leap months
 * depend on which one it is. Construction only adopts an existing calendar, either directly or out
 * of a Calendar wrapper. Implicit conversions connect the wrapper, the framework type and
 * ClrObject, mapping null to null. The As... methods pass the held instance to ClrUtils under its
 * base or interface types.
 */
using System;
using VallaRel.Common;
#nullable disable
namespace VallaRel.Globalization;

public class EastAsianLunisolarCalendar : IClrObject
{
    /// <summary>
    /// The held calendar: every member except GetWrappedType reads from it, so the TwoDigitYearMax
    /// setter changes this instance itself.
    /// </summary>
    System.Globalization.EastAsianLunisolarCalendar _EastAsianLunisolarCalendar;

    /// <summary>
    /// Stores the given reference as is; there is no parameterless form because the framework type
    /// cannot be instantiated directly.
    /// </summary>
    public EastAsianLunisolarCalendar(System.Globalization.EastAsianLunisolarCalendar eastAsianLunisolarCalendar)
        => _EastAsianLunisolarCalendar = eastAsianLunisolarCalendar;


    /// <summary>
    /// Adopts the object inside a general Calendar wrapper by asking UnWrap for it as the East
    /// Asian type, which narrows a general calendar wrapper to this one.
    /// </summary>
    public EastAsianLunisolarCalendar(Calendar calendar)
        : this(calendar.UnWrap<System.Globalization.EastAsianLunisolarCalendar>())
    {
    }

    /// <exclude />
    public static implicit operator EastAsianLunisolarCalendar(System.Globalization.EastAsianLunisolarCalendar eastAsianLunisolarCalendar)
        => eastAsianLunisolarCalendar is null ? (EastAsianLunisolarCalendar)null : new EastAsianLunisolarCalendar(eastAsianLunisolarCalendar);


    /// <exclude />
    public static implicit operator System.Globalization.EastAsianLunisolarCalendar(EastAsianLunisolarCalendar eastAsianLunisolarCalendar)
        => eastAsianLunisolarCalendar is null ? (System.Globalization.EastAsianLunisolarCalendar)null : eastAsianLunisolarCalendar._EastAsianLunisolarCalendar;


    /// <exclude />
    public static implicit operator EastAsianLunisolarCalendar(ClrObject rObject)
        => (rObject == (ClrObject)null) ? (EastAsianLunisolarCalendar)null : new EastAsianLunisolarCalendar((System.Globalization.EastAsianLunisolarCalendar)VallaRel.Common.ClrUtils.UnwrapObject(rObject));


    /// <exclude />
    public static implicit operator ClrObject(EastAsianLunisolarCalendar eastAsianLunisolarCalendar)
        => eastAsianLunisolarCalendar is null ? (ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(eastAsianLunisolarCalendar._EastAsianLunisolarCalendar);



     /// <summary>
     /// DispIds here follow this class's own order, so a member can carry a different number than
     /// in ChineseLunisolarCalendar. For example, AlgorithmType is 0 here and 3 there, so a
     /// late-bound caller must use the numbering of the class it holds.
     /// </summary>
     [System.Runtime.InteropServices.DispId(0)]
     public System.Globalization.CalendarAlgorithmType AlgorithmType => _EastAsianLunisolarCalendar.AlgorithmType;


     /// <summary>
     /// The setter throws InvalidOperationException when IsReadOnly is true. With a value of 2029,
     /// ToFourDigitYear turns 29 into 2029 and 30 into 1930.
     /// </summary>
     [System.Runtime.InteropServices.DispId(1)]
     public int TwoDigitYearMax { get => _EastAsianLunisolarCalendar.TwoDigitYearMax; set => _EastAsianLunisolarCalendar.TwoDigitYearMax = value; }


     /// <summary>
     /// Members taking a DateTime reject values outside the range given by this property and the
     /// next one; both depend on the concrete subclass held.
     /// </summary>
     [System.Runtime.InteropServices.DispId(2)]
     public System.DateTime MinSupportedDateTime => _EastAsianLunisolarCalendar.MinSupportedDateTime;


     [System.Runtime.InteropServices.DispId(3)]
     public System.DateTime MaxSupportedDateTime => _EastAsianLunisolarCalendar.MaxSupportedDateTime;


     [System.Runtime.InteropServices.DispId(4)]
     public bool IsReadOnly => _EastAsianLunisolarCalendar.IsReadOnly;


     /// <summary>
     /// The era list comes from the concrete calendar held; members taking an era argument expect
     /// one of these values.
     /// </summary>
     [System.Runtime.InteropServices.DispId(5)]
     public Int32Array Eras => (Int32Array)_EastAsianLunisolarCalendar.Eras;


     /// <summary>
     /// Returns a position from 1 to 60 in the sixty-year cycle, which GetCelestialStem and
     /// GetTerrestrialBranch split further.
     /// </summary>
     [System.Runtime.InteropServices.DispId(6)]
     public int GetSexagenaryYear(System.DateTime time) => _EastAsianLunisolarCalendar.GetSexagenaryYear(time);


     /// <summary>
     /// Computed as ((sexagenaryYear - 1) % 10) + 1, so 13 gives 3; inputs outside 1 to 60 throw
     /// ArgumentOutOfRangeException.
     /// </summary>
     [System.Runtime.InteropServices.DispId(7)]
     public int GetCelestialStem(int sexagenaryYear) => _EastAsianLunisolarCalendar.GetCelestialStem(sexagenaryYear);


     /// <summary>
     /// Computed as ((sexagenaryYear - 1) % 12) + 1, so 13 gives 1 and 60 gives 12.
     /// </summary>
     [System.Runtime.InteropServices.DispId(8)]
     public int GetTerrestrialBranch(int sexagenaryYear) => _EastAsianLunisolarCalendar.GetTerrestrialBranch(sexagenaryYear);


     /// <summary>
     /// A leap month has its own month number, so a 13-month year accepts month 13.
     /// </summary>
     [System.Runtime.InteropServices.DispId(9)]
     public int GetDaysInMonth(int year,int month,int era) => _EastAsianLunisolarCalendar.GetDaysInMonth(year,month,era);


     [System.Runtime.InteropServices.DispId(10)]
     public System.DateTime ToDateTime(int year,int month,int day,int hour,int minute,int second,int millisecond,int era) => _EastAsianLunisolarCalendar.ToDateTime(year,month,day,hour,minute,second,millisecond,era);


     /// <summary>
     /// Counts a leap month as one step and clamps the day to the last day of a shorter target
     /// month.
     /// </summary>
     [System.Runtime.InteropServices.DispId(11)]
     public System.DateTime AddMonths(System.DateTime time,int months) => _EastAsianLunisolarCalendar.AddMonths(time,months);


     [System.Runtime.InteropServices.DispId(12)]
     public System.DateTime AddYears(System.DateTime time,int years) => _EastAsianLunisolarCalendar.AddYears(time,years);


     [System.Runtime.InteropServices.DispId(13)]
     public int GetDayOfYear(System.DateTime time) => _EastAsianLunisolarCalendar.GetDayOfYear(time);


     [System.Runtime.InteropServices.DispId(14)]
     public int GetDayOfMonth(System.DateTime time) => _EastAsianLunisolarCalendar.GetDayOfMonth(time);


     [System.Runtime.InteropServices.DispId(15)]
     public int GetDaysInYear(int year,int era) => _EastAsianLunisolarCalendar.GetDaysInYear(year,era);


     [System.Runtime.InteropServices.DispId(16)]
     public int GetMonth(System.DateTime time) => _EastAsianLunisolarCalendar.GetMonth(time);


     [System.Runtime.InteropServices.DispId(17)]
     public int GetYear(System.DateTime time) => _EastAsianLunisolarCalendar.GetYear(time);


     [System.Runtime.InteropServices.DispId(18)]
     public System.DayOfWeek GetDayOfWeek(System.DateTime time) => _EastAsianLunisolarCalendar.GetDayOfWeek(time);


     /// <summary>
     /// Returns 13 for a year with a leap month and 12 otherwise.
     /// </summary>
     [System.Runtime.InteropServices.DispId(19)]
     public int GetMonthsInYear(int year,int era) => _EastAsianLunisolarCalendar.GetMonthsInYear(year,era);


     [System.Runtime.InteropServices.DispId(20)]
     public bool IsLeapDay(int year,int month,int day,int era) => _EastAsianLunisolarCalendar.IsLeapDay(year,month,day,era);


     [System.Runtime.InteropServices.DispId(21)]
     public bool IsLeapMonth(int year,int month,int era) => _EastAsianLunisolarCalendar.IsLeapMonth(year,month,era);


     /// <summary>
     /// Returns 0 when the year has no leap month. Otherwise it returns that month's number: a leap
     /// month after the third month is 4, and the regular fourth month then becomes 5.
     /// </summary>
     [System.Runtime.InteropServices.DispId(22)]
     public int GetLeapMonth(int year,int era) => _EastAsianLunisolarCalendar.GetLeapMonth(year,era);


     /// <summary>
     /// True exactly when GetLeapMonth returns a non-zero value.
     /// </summary>
     [System.Runtime.InteropServices.DispId(23)]
     public bool IsLeapYear(int year,int era) => _EastAsianLunisolarCalendar.IsLeapYear(year,era);


     [System.Runtime.InteropServices.DispId(24)]
     public int ToFourDigitYear(int year) => _EastAsianLunisolarCalendar.ToFourDigitYear(year);


     /// <summary>
     /// Returns the raw framework clone, which is writable even when this instance is read-only.
     /// Clone_ makes a separate clone and returns it as a ClrObject.
     /// </summary>
     [System.Runtime.InteropServices.DispId(25)]
     public object Clone() => _EastAsianLunisolarCalendar.Clone();


     [System.Runtime.InteropServices.DispId(26)]
     public ClrObject Clone_() => VallaRel.Common.ClrUtils.AsClrObject(_EastAsianLunisolarCalendar.Clone());


     [System.Runtime.InteropServices.DispId(27)]
     public System.DateTime AddMilliseconds(System.DateTime time,double milliseconds) => _EastAsianLunisolarCalendar.AddMilliseconds(time,milliseconds);


     [System.Runtime.InteropServices.DispId(28)]
     public System.DateTime AddDays(System.DateTime time,int days) => _EastAsianLunisolarCalendar.AddDays(time,days);


     [System.Runtime.InteropServices.DispId(29)]
     public System.DateTime AddHours(System.DateTime time,int hours) => _EastAsianLunisolarCalendar.AddHours(time,hours);


     [System.Runtime.InteropServices.DispId(30)]
     public System.DateTime AddMinutes(System.DateTime time,int minutes) => _EastAsianLunisolarCalendar.AddMinutes(time,minutes);


     [System.Runtime.InteropServices.DispId(31)]
     public System.DateTime AddSeconds(System.DateTime time,int seconds) => _EastAsianLunisolarCalendar.AddSeconds(time,seconds);


     [System.Runtime.InteropServices.DispId(32)]
     public System.DateTime AddWeeks(System.DateTime time,int weeks) => _EastAsianLunisolarCalendar.AddWeeks(time,weeks);


     /// <summary>
     /// Overloads without an era use the calendar's current era.
     /// </summary>
     [System.Runtime.InteropServices.DispId(33)]
     public int GetDaysInMonth(int year,int month) => _EastAsianLunisolarCalendar.GetDaysInMonth(year,month);


     [System.Runtime.InteropServices.DispId(34)]
     public int GetDaysInYear(int year) => _EastAsianLunisolarCalendar.GetDaysInYear(year);


     /// <summary>
     /// Returns one of the values listed in Eras for the given time.
     /// </summary>
     [System.Runtime.InteropServices.DispId(35)]
     public int GetEra(System.DateTime time) => _EastAsianLunisolarCalendar.GetEra(time);


     [System.Runtime.InteropServices.DispId(36)]
     public int GetHour(System.DateTime time) => _EastAsianLunisolarCalendar.GetHour(time);


     [System.Runtime.InteropServices.DispId(37)]
     public double GetMilliseconds(System.DateTime time) => _EastAsianLunisolarCalendar.GetMilliseconds(time);


     [System.Runtime.InteropServices.DispId(38)]
     public int GetMinute(System.DateTime time) => _EastAsianLunisolarCalendar.GetMinute(time);


     [System.Runtime.InteropServices.DispId(39)]
     public int GetMonthsInYear(int year) => _EastAsianLunisolarCalendar.GetMonthsInYear(year);


     [System.Runtime.InteropServices.DispId(40)]
     public int GetSecond(System.DateTime time) => _EastAsianLunisolarCalendar.GetSecond(time);


     /// <summary>
     /// Weeks are counted from the first day of the lunisolar year as this calendar reckons it.
     /// </summary>
     [System.Runtime.InteropServices.DispId(41)]
     public int GetWeekOfYear(System.DateTime time,System.Globalization.CalendarWeekRule rule,System.DayOfWeek firstDayOfWeek) => _EastAsianLunisolarCalendar.GetWeekOfYear(time,rule,firstDayOfWeek);


     [System.Runtime.InteropServices.DispId(42)]
     public bool IsLeapDay(int year,int month,int day) => _EastAsianLunisolarCalendar.IsLeapDay(year,month,day);


     [System.Runtime.InteropServices.DispId(43)]
     public bool IsLeapMonth(int year,int month) => _EastAsianLunisolarCalendar.IsLeapMonth(year,month);


     [System.Runtime.InteropServices.DispId(44)]
     public int GetLeapMonth(int year) => _EastAsianLunisolarCalendar.GetLeapMonth(year);


     [System.Runtime.InteropServices.DispId(45)]
     public bool IsLeapYear(int year) => _EastAsianLunisolarCalendar.IsLeapYear(year);


     [System.Runtime.InteropServices.DispId(46)]
     public System.DateTime ToDateTime(int year,int month,int day,int hour,int minute,int second,int millisecond) => _EastAsianLunisolarCalendar.ToDateTime(year,month,day,hour,minute,second,millisecond);


     [System.Runtime.InteropServices.DispId(47)]
     public override string ToString() => _EastAsianLunisolarCalendar.ToString();


     /// <summary>
     /// The argument is unwrapped through ClrUtils.UnwrapObject first, so a wrapper is compared by
     /// its inner object. GetHashCode also comes from the inner object, so equal values hash alike.
     /// </summary>
     [System.Runtime.InteropServices.DispId(48)]
     public override bool Equals(object obj) => _EastAsianLunisolarCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));


     [System.Runtime.InteropServices.DispId(49)]
     public bool Equals(ClrObject obj) => _EastAsianLunisolarCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));


     [System.Runtime.InteropServices.DispId(50)]
     public override int GetHashCode() => _EastAsianLunisolarCalendar.GetHashCode();


     /// <summary>
     /// Passes the held instance to ClrUtils.Wrap typed as the Calendar wrapper; the constructor
     /// taking a Calendar goes the other way.
     /// </summary>
     [System.Runtime.InteropServices.DispId(51)]
     public Calendar AsCalendar() => VallaRel.Common.ClrUtils.Wrap<Calendar>(_EastAsianLunisolarCalendar);


     [System.Runtime.InteropServices.DispId(52)]
     public ICloneable AsICloneable() => VallaRel.Common.ClrUtils.Wrap<ICloneable>(_EastAsianLunisolarCalendar);


     /// <summary>
     /// This method hides object.GetType with new and returns the concrete framework subclass's
     /// type, such as the Chinese one. GetWrappedType calls base.GetType and returns this wrapper's
     /// type, and a call made through an object reference still reaches object.GetType.
     /// </summary>
     [System.Runtime.InteropServices.DispId(53)]
     public new Type GetType() => _EastAsianLunisolarCalendar.GetType();


     [System.Runtime.InteropServices.DispId(54)]
     public Type GetWrappedType() => base.GetType();


     /// <summary>
     /// Returns the held reference itself, the same one that the implicit conversion to the
     /// framework type yields.
     /// </summary>
     [System.Runtime.InteropServices.DispId(55)]
     public object Unwrap() => _EastAsianLunisolarCalendar;


     [System.Runtime.InteropServices.DispId(56)]
     public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_EastAsianLunisolarCalendar);


     [System.Runtime.InteropServices.DispId(57)]
     public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_EastAsianLunisolarCalendar);

}
