/*
 * Wraps a System.Globalization.TaiwanCalendar for dispatch-based callers, forwarding each property
 * and method to one private instance. Taiwan year N is Gregorian year N + 1911, and the calendar
 * has a single era. Overloads without an era parameter let the framework use its current era,
 * which here means the same as era 1. The implicit operators and Unwrap hand out the inner object
 * itself, so a TwoDigitYearMax change made through any of them is seen by all. AsCalendar and
 * AsICloneable offer that same instance under other wrapper types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security;

namespace VallaRel.Globalization
{
    public class TaiwanCalendar : IClrObject
    {
                    /// <summary>
                    /// This is the shared inner calendar. Its one mutable setting, TwoDigitYearMax,
                    /// lives here, and whether it can change depends on IsReadOnly.
                    /// </summary>
                    private System.Globalization.TaiwanCalendar _TaiwanCalendar;
                    /// <summary>
                    /// Keeps the caller's reference, so settings changed later on either side are
                    /// shared.
                    /// </summary>
                    public TaiwanCalendar(System.Globalization.TaiwanCalendar taiwanCalendar)
                    {
                        _TaiwanCalendar = taiwanCalendar;
                    }
                    /// <summary>
                    /// A calendar created here is writable, so TwoDigitYearMax can be set.
                    /// </summary>
                    public TaiwanCalendar()
                    {
                        _TaiwanCalendar = new System.Globalization.TaiwanCalendar();
                    }
                    /// <summary>
                    /// Chains to the reference-keeping constructor with whatever ClrUtils.UnWrap
                    /// extracts from the Calendar wrapper as a framework TaiwanCalendar.
                    /// </summary>
                    public TaiwanCalendar(Calendar calendar) : this(ClrUtils.UnWrap<System.Globalization.TaiwanCalendar>(calendar))
                    {
                    }


                    /// <summary>
                    /// Null maps to null. Any other value gets a fresh wrapper around the same
                    /// calendar, so wrapper identity is not kept across conversions.
                    /// </summary>
                    public static implicit operator TaiwanCalendar(System.Globalization.TaiwanCalendar taiwanCalendar)
                    {
                        if (taiwanCalendar != null)
                        {
                            return new TaiwanCalendar(taiwanCalendar);
                        }

                        return null;
                    }
                    public static implicit operator System.Globalization.TaiwanCalendar(TaiwanCalendar taiwanCalendar)
                    {
                        if (taiwanCalendar != null)
                        {
                            return taiwanCalendar._TaiwanCalendar;
                        }

                        return null;
                    }
                    /// <summary>
                    /// The unwrapped object is cast to TaiwanCalendar, so a ClrObject carrying a
                    /// different calendar type fails with InvalidCastException.
                    /// </summary>
                    public static implicit operator TaiwanCalendar(ClrObject rObject)
                    {
                        if (rObject != null)
                        {
                            return new TaiwanCalendar((System.Globalization.TaiwanCalendar)ClrUtils.UnwrapObject(rObject));
                        }

                        return null;
                    }
                    public static implicit operator ClrObject(TaiwanCalendar taiwanCalendar)
                    {
                        if (taiwanCalendar != null)
                        {
                            return ClrUtils.AsClrObject(taiwanCalendar._TaiwanCalendar);
                        }

                        return null;
                    }

/// <summary>
/// This is the earliest DateTime the calendar handles, the start of Taiwan year 1. The Get methods
/// throw ArgumentOutOfRangeException for earlier times.
/// </summary>
[System.Runtime.InteropServices.DispId(0)]
                public DateTime MinSupportedDateTime
                {
                    get => _TaiwanCalendar.MinSupportedDateTime;
                }

[System.Runtime.InteropServices.DispId(1)]
                public DateTime MaxSupportedDateTime
                {
                    get => _TaiwanCalendar.MaxSupportedDateTime;
                }

/// <summary>
/// Reported as solar, because the calendar follows Gregorian month and day rules.
/// </summary>
[System.Runtime.InteropServices.DispId(2)]
                public System.Globalization.CalendarAlgorithmType AlgorithmType
                {
                    get => _TaiwanCalendar.AlgorithmType;
                }

/// <summary>
/// Holds the single era, 1.
/// </summary>
[System.Runtime.InteropServices.DispId(3)]
                public Int32Array Eras
                {
                    get => (Int32Array)_TaiwanCalendar.Eras;
                }

/// <summary>
/// This is the upper bound of the 100-year window into which two-digit years are mapped. The setter
/// throws InvalidOperationException when IsReadOnly is true.
/// </summary>
[System.Runtime.InteropServices.DispId(4)]
                public int TwoDigitYearMax
                {
                    get => _TaiwanCalendar.TwoDigitYearMax;
                    set => _TaiwanCalendar.TwoDigitYearMax = value;
                }

/// <summary>
/// True for a calendar taken from a read-only culture format. A newly constructed calendar, or a
/// Clone result, is writable.
/// </summary>
[System.Runtime.InteropServices.DispId(5)]
                public bool IsReadOnly
                {
                    get => _TaiwanCalendar.IsReadOnly;
                }

/// <summary>
/// The day is clamped to the target month's length. For example, the 31st plus one month into a
/// 30-day month gives the 30th.
/// </summary>
[System.Runtime.InteropServices.DispId(6)]
                public DateTime AddMonths(DateTime time, int months)
                {
                    return _TaiwanCalendar.AddMonths(time, months);
                }

[System.Runtime.InteropServices.DispId(7)]
                public DateTime AddYears(DateTime time, int years)
                {
                    return _TaiwanCalendar.AddYears(time, years);
                }

/// <summary>
/// Years here are Taiwan years. The era must be 1 or the current era 0; other values throw
/// ArgumentOutOfRangeException.
/// </summary>
[System.Runtime.InteropServices.DispId(8)]
                public int GetDaysInMonth(int year, int month, int era)
                {
                    return _TaiwanCalendar.GetDaysInMonth(year, month, era);
                }

/// <summary>
/// Follows Gregorian leap rules on year + 1911. Taiwan year 89 is Gregorian 2000, a leap year, so
/// this gives 366.
/// </summary>
[System.Runtime.InteropServices.DispId(9)]
                public int GetDaysInYear(int year, int era)
                {
                    return _TaiwanCalendar.GetDaysInYear(year, era);
                }

[System.Runtime.InteropServices.DispId(10)]
                public int GetDayOfMonth(DateTime time)
                {
                    return _TaiwanCalendar.GetDayOfMonth(time);
                }

[System.Runtime.InteropServices.DispId(11)]
                public DayOfWeek GetDayOfWeek(DateTime time)
                {
                    return _TaiwanCalendar.GetDayOfWeek(time);
                }

[System.Runtime.InteropServices.DispId(12)]
                public int GetDayOfYear(DateTime time)
                {
                    return _TaiwanCalendar.GetDayOfYear(time);
                }

[System.Runtime.InteropServices.DispId(13)]
                public int GetMonthsInYear(int year, int era)
                {
                    return _TaiwanCalendar.GetMonthsInYear(year, era);
                }

/// <summary>
/// Week numbers depend on the rule and the first day of the week. FirstDay counts the week holding
/// the first day of the year as week 1. FirstFourDayWeek needs four days of that week to fall in
/// the new year.
/// </summary>
[System.Runtime.InteropServices.DispId(14)]
                public int GetWeekOfYear(DateTime time, System.Globalization.CalendarWeekRule rule, DayOfWeek firstDayOfWeek)
                {
                    return _TaiwanCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
                }

/// <summary>
/// Gives 1 for any supported time.
/// </summary>
[System.Runtime.InteropServices.DispId(15)]
                public int GetEra(DateTime time)
                {
                    return _TaiwanCalendar.GetEra(time);
                }

[System.Runtime.InteropServices.DispId(16)]
                public int GetMonth(DateTime time)
                {
                    return _TaiwanCalendar.GetMonth(time);
                }

/// <summary>
/// Returns the Taiwan year, which is the Gregorian year minus 1911.
/// </summary>
[System.Runtime.InteropServices.DispId(17)]
                public int GetYear(DateTime time)
                {
                    return _TaiwanCalendar.GetYear(time);
                }

[System.Runtime.InteropServices.DispId(18)]
                public bool IsLeapDay(int year, int month, int day, int era)
                {
                    return _TaiwanCalendar.IsLeapDay(year, month, day, era);
                }

[System.Runtime.InteropServices.DispId(19)]
                public bool IsLeapYear(int year, int era)
                {
                    return _TaiwanCalendar.IsLeapYear(year, era);
                }

/// <summary>
/// The calendar has no leap months, so this returns 0 and IsLeapMonth returns false.
/// </summary>
[System.Runtime.InteropServices.DispId(20)]
                public int GetLeapMonth(int year, int era)
                {
                    return _TaiwanCalendar.GetLeapMonth(year, era);
                }

[System.Runtime.InteropServices.DispId(21)]
                public bool IsLeapMonth(int year, int month, int era)
                {
                    return _TaiwanCalendar.IsLeapMonth(year, month, era);
                }

/// <summary>
/// Takes a Taiwan year and converts it back. For example, year 89 gives a DateTime whose Gregorian
/// year is 2000.
/// </summary>
[System.Runtime.InteropServices.DispId(22)]
                public DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
                {
                    return _TaiwanCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
                }

/// <summary>
/// The framework throws ArgumentOutOfRangeException for a zero or negative year.
/// </summary>
[System.Runtime.InteropServices.DispId(23)]
                public int ToFourDigitYear(int year)
                {
                    return _TaiwanCalendar.ToFourDigitYear(year);
                }

/// <summary>
/// Hands back the framework clone itself, a separate writable calendar. Clone_ returns the same
/// kind of copy routed through ClrUtils.AsClrObject. It needs a second name because C# cannot
/// overload on return type alone.
/// </summary>
[System.Runtime.InteropServices.DispId(24)]
                public object Clone()
                {
                    return _TaiwanCalendar.Clone();
                }

[System.Runtime.InteropServices.DispId(25)]
                public ClrObject Clone_()
                {
                    return ClrUtils.AsClrObject(_TaiwanCalendar.Clone());
                }

/// <summary>
/// This is the only Add method that takes a double. The framework rounds the value to whole
/// milliseconds.
/// </summary>
[System.Runtime.InteropServices.DispId(26)]
                public DateTime AddMilliseconds(DateTime time, double milliseconds)
                {
                    return _TaiwanCalendar.AddMilliseconds(time, milliseconds);
                }

[System.Runtime.InteropServices.DispId(27)]
                public DateTime AddDays(DateTime time, int days)
                {
                    return _TaiwanCalendar.AddDays(time, days);
                }

[System.Runtime.InteropServices.DispId(28)]
                public DateTime AddHours(DateTime time, int hours)
                {
                    return _TaiwanCalendar.AddHours(time, hours);
                }

[System.Runtime.InteropServices.DispId(29)]
                public DateTime AddMinutes(DateTime time, int minutes)
                {
                    return _TaiwanCalendar.AddMinutes(time, minutes);
                }

[System.Runtime.InteropServices.DispId(30)]
                public DateTime AddSeconds(DateTime time, int seconds)
                {
                    return _TaiwanCalendar.AddSeconds(time, seconds);
                }

[System.Runtime.InteropServices.DispId(31)]
                public DateTime AddWeeks(DateTime time, int weeks)
                {
                    return _TaiwanCalendar.AddWeeks(time, weeks);
                }

/// <summary>
/// Overloads without an era let the framework use the current era, so the result matches the era-1
/// overload.
/// </summary>
[System.Runtime.InteropServices.DispId(32)]
                public int GetDaysInMonth(int year, int month)
                {
                    return _TaiwanCalendar.GetDaysInMonth(year, month);
                }

[System.Runtime.InteropServices.DispId(33)]
                public int GetDaysInYear(int year)
                {
                    return _TaiwanCalendar.GetDaysInYear(year);
                }

[System.Runtime.InteropServices.DispId(34)]
                public int GetHour(DateTime time)
                {
                    return _TaiwanCalendar.GetHour(time);
                }

/// <summary>
/// Returns the millisecond part as a double, although it is a whole number from 0 to 999.
/// </summary>
[System.Runtime.InteropServices.DispId(35)]
                public Double GetMilliseconds(DateTime time)
                {
                    return _TaiwanCalendar.GetMilliseconds(time);
                }

[System.Runtime.InteropServices.DispId(36)]
                public int GetMinute(DateTime time)
                {
                    return _TaiwanCalendar.GetMinute(time);
                }

[System.Runtime.InteropServices.DispId(37)]
                public int GetMonthsInYear(int year)
                {
                    return _TaiwanCalendar.GetMonthsInYear(year);
                }

[System.Runtime.InteropServices.DispId(38)]
                public int GetSecond(DateTime time)
                {
                    return _TaiwanCalendar.GetSecond(time);
                }

[System.Runtime.InteropServices.DispId(39)]
                public bool IsLeapDay(int year, int month, int day)
                {
                    return _TaiwanCalendar.IsLeapDay(year, month, day);
                }

[System.Runtime.InteropServices.DispId(40)]
                public bool IsLeapMonth(int year, int month)
                {
                    return _TaiwanCalendar.IsLeapMonth(year, month);
                }

[System.Runtime.InteropServices.DispId(41)]
                public int GetLeapMonth(int year)
                {
                    return _TaiwanCalendar.GetLeapMonth(year);
                }

[System.Runtime.InteropServices.DispId(42)]
                public bool IsLeapYear(int year)
                {
                    return _TaiwanCalendar.IsLeapYear(year);
                }

/// <summary>
/// Same as the era overload with the current era.
/// </summary>
[System.Runtime.InteropServices.DispId(43)]
                public DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond)
                {
                    return _TaiwanCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
                }

[System.Runtime.InteropServices.DispId(44)]
                public override String ToString()
                {
                    return _TaiwanCalendar.ToString();
                }

/// <summary>
/// The argument goes through ClrUtils.UnwrapObject before the framework's Equals compares it.
/// </summary>
[System.Runtime.InteropServices.DispId(45)]
                public override bool Equals(object obj)
                {
                    return _TaiwanCalendar.Equals(ClrUtils.UnwrapObject(obj));
                }

[System.Runtime.InteropServices.DispId(46)]
                public bool Equals(ClrObject obj)
                {
                    return _TaiwanCalendar.Equals(ClrUtils.UnwrapObject(obj));
                }

/// <summary>
/// The hash is taken from the inner calendar, so hashing stays consistent with Equals.
/// </summary>
[System.Runtime.InteropServices.DispId(47)]
                public override int GetHashCode()
                {
                    return _TaiwanCalendar.GetHashCode();
                }


// Interface Methods

[System.Runtime.InteropServices.DispId(48)]
                public Calendar AsCalendar()
                {
                    // Passes the same inner calendar to ClrUtils.Wrap for callers that expect the
                    // Calendar wrapper.
                    return ClrUtils.Wrap<Calendar>(_TaiwanCalendar);
                }
                
[System.Runtime.InteropServices.DispId(49)]
                public ICloneable AsICloneable()
                {
                    return ClrUtils.Wrap<ICloneable>(_TaiwanCalendar);
                }




/// <summary>
/// Hides object.GetType so callers see the framework TaiwanCalendar type. GetWrappedType gives this
/// wrapper's type.
/// </summary>
[System.Runtime.InteropServices.DispId(50)]
                public new Type GetType()
                {
                    return (Type)_TaiwanCalendar.GetType();
                }

[System.Runtime.InteropServices.DispId(51)]
                public Type GetWrappedType()
                {
                    return (Type)base.GetType();
                }

/// <summary>
/// Returns the live inner calendar, so changes made through it affect this wrapper.
/// </summary>
[System.Runtime.InteropServices.DispId(52)]
                public object Unwrap()
                {
                    return _TaiwanCalendar;
                }

[System.Runtime.InteropServices.DispId(53)]
                public IntPtr AsPointer()
                {
                    return ClrUtils.AsPointer(_TaiwanCalendar);
                }

[System.Runtime.InteropServices.DispId(54)]
                public ClrObject AsClrObject()
                {
                    return ClrUtils.AsClrObject(_TaiwanCalendar);
                }


    }
}
