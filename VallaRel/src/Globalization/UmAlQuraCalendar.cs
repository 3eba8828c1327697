/*
 * Wraps System.Globalization.UmAlQuraCalendar for COM clients: the wrapper keeps one library
 * calendar in a private field and forwards each property and method to it under a fixed DispId.
 * Implicit operators convert it to and from the library type and ClrObject and map null to null.
 * The overloads without an era argument reach library overloads that use the current era. Clone
 * returns the raw library copy, while Clone_, AsCalendar and AsICloneable return wrapped forms. A
 * separate helper class exposes the library's static era constant, because every member of the
 * wrapper is an instance member.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Globalization
{
    public class UmAlQuraCalendar : IClrObject
    {
        /// <summary>
        /// The wrapped library calendar, which only the constructors assign.
        /// </summary>
        private System.Globalization.UmAlQuraCalendar _UmAlQuraCalendar;

        public UmAlQuraCalendar(System.Globalization.UmAlQuraCalendar umAlQuraCalendar)
        {
            _UmAlQuraCalendar = umAlQuraCalendar;
        }

        public UmAlQuraCalendar()
        {
            _UmAlQuraCalendar = new System.Globalization.UmAlQuraCalendar();
        }

        /// <summary>
        /// ClrUtils.UnWrap takes the library calendar out of the Calendar wrapper as an
        /// UmAlQuraCalendar, and the call then chains to the wrapping constructor above.
        /// </summary>
        public UmAlQuraCalendar(VallaRel.Globalization.Calendar calendar) : this(ClrUtils.UnWrap<System.Globalization.UmAlQuraCalendar>(calendar)) { }

        #region Boiler-plate

        /// <summary>
        /// A null library calendar gives a null wrapper, not a wrapper around null.
        /// </summary>
        public static implicit operator UmAlQuraCalendar(System.Globalization.UmAlQuraCalendar umAlQuraCalendar)
        {
            if (umAlQuraCalendar != null)
            {
                return new UmAlQuraCalendar(umAlQuraCalendar);
            }
            return null;
        }

        public static implicit operator System.Globalization.UmAlQuraCalendar(UmAlQuraCalendar umAlQuraCalendar)
        {
            if (umAlQuraCalendar != null)
            {
                return umAlQuraCalendar._UmAlQuraCalendar;
            }
            return null;
        }

        #endregion Boiler-plate

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds another kind of
        /// calendar, for example a GregorianCalendar.
        /// </summary>
        public static implicit operator UmAlQuraCalendar(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new UmAlQuraCalendar((System.Globalization.UmAlQuraCalendar)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(UmAlQuraCalendar umAlQuraCalendar)
        {
            if (umAlQuraCalendar != null)
            {
                return ClrUtils.AsClrObject(umAlQuraCalendar._UmAlQuraCalendar);
            }
            return null;
        }

        /// <summary>
        /// Date arguments to the Add and Get methods below must fall between this value and
        /// MaxSupportedDateTime; the library throws ArgumentOutOfRangeException otherwise, and also
        /// when an Add result would leave that range.
        /// </summary>
        [DispId(0)]
        public System.DateTime MinSupportedDateTime
        {
            get { return _UmAlQuraCalendar.MinSupportedDateTime; }
        }

        [DispId(1)]
        public System.DateTime MaxSupportedDateTime
        {
            get { return _UmAlQuraCalendar.MaxSupportedDateTime; }
        }

        [DispId(2)]
        public System.Globalization.CalendarAlgorithmType AlgorithmType
        {
            get { return _UmAlQuraCalendar.AlgorithmType; }
        }

        /// <summary>
        /// int[] and Int32Array are unrelated types, so this cast needs a user-defined conversion
        /// declared on Int32Array.
        /// </summary>
        [DispId(3)]
        public Int32Array Eras
        {
            get { return (Int32Array)(_UmAlQuraCalendar.Eras); }
        }

        /// <summary>
        /// The setter reaches the library, which rejects a new value with InvalidOperationException
        /// when IsReadOnly is true; ToFourDigitYear below reads this value.
        /// </summary>
        [DispId(4)]
        public int TwoDigitYearMax
        {
            get { return _UmAlQuraCalendar.TwoDigitYearMax; }
            set { _UmAlQuraCalendar.TwoDigitYearMax = value; }
        }

        [DispId(5)]
        public bool IsReadOnly
        {
            get { return _UmAlQuraCalendar.IsReadOnly; }
        }

        [DispId(6)]
        public System.DateTime AddMonths(System.DateTime time, int months)
        {
            return _UmAlQuraCalendar.AddMonths(time, months);
        }

        [DispId(7)]
        public System.DateTime AddYears(System.DateTime time, int years)
        {
            return _UmAlQuraCalendar.AddYears(time, years);
        }

        [DispId(8)]
        public int GetDayOfMonth(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetDayOfMonth(time);
        }

        [DispId(9)]
        public System.DayOfWeek GetDayOfWeek(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetDayOfWeek(time);
        }

        [DispId(10)]
        public int GetDayOfYear(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetDayOfYear(time);
        }

        [DispId(11)]
        public int GetDaysInMonth(int year, int month, int era)
        {
            return _UmAlQuraCalendar.GetDaysInMonth(year, month, era);
        }

        [DispId(12)]
        public int GetDaysInYear(int year, int era)
        {
            return _UmAlQuraCalendar.GetDaysInYear(year, era);
        }

        [DispId(13)]
        public int GetEra(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetEra(time);
        }

        [DispId(14)]
        public int GetMonth(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetMonth(time);
        }

        [DispId(15)]
        public int GetMonthsInYear(int year, int era)
        {
            return _UmAlQuraCalendar.GetMonthsInYear(year, era);
        }

        [DispId(16)]
        public int GetYear(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetYear(time);
        }

        [DispId(17)]
        public bool IsLeapDay(int year, int month, int day, int era)
        {
            return _UmAlQuraCalendar.IsLeapDay(year, month, day, era);
        }

        /// <summary>
        /// The library returns 0 when the year has no leap month.
        /// </summary>
        [DispId(18)]
        public int GetLeapMonth(int year, int era)
        {
            return _UmAlQuraCalendar.GetLeapMonth(year, era);
        }

        [DispId(19)]
        public bool IsLeapMonth(int year, int month, int era)
        {
            return _UmAlQuraCalendar.IsLeapMonth(year, month, era);
        }

        [DispId(20)]
        public bool IsLeapYear(int year, int era)
        {
            return _UmAlQuraCalendar.IsLeapYear(year, era);
        }

        [DispId(21)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
        {
            return _UmAlQuraCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
        }

        /// <summary>
        /// For a year under 100 the library takes the century from TwoDigitYearMax: if
        /// TwoDigitYearMax is 1451, year 51 becomes 1451 and year 52 becomes 1352, the latest year
        /// not after 1451 that ends in those two digits.
        /// </summary>
        [DispId(22)]
        public int ToFourDigitYear(int year)
        {
            return _UmAlQuraCalendar.ToFourDigitYear(year);
        }

        /// <summary>
        /// Returns the library clone itself, not wrapped; the library clone is not read-only even
        /// when this calendar is, so its TwoDigitYearMax can be set.
        /// </summary>
        [DispId(23)]
        public object Clone()
        {
            return _UmAlQuraCalendar.Clone();
        }

        /// <summary>
        /// Each call makes a new library clone and returns it as a ClrObject, so two calls give two
        /// separate calendars.
        /// </summary>
        [DispId(24)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_UmAlQuraCalendar.Clone());
        }

        [DispId(25)]
        public System.DateTime AddMilliseconds(System.DateTime time, double milliseconds)
        {
            return _UmAlQuraCalendar.AddMilliseconds(time, milliseconds);
        }

        [DispId(26)]
        public System.DateTime AddDays(System.DateTime time, int days)
        {
            return _UmAlQuraCalendar.AddDays(time, days);
        }

        [DispId(27)]
        public System.DateTime AddHours(System.DateTime time, int hours)
        {
            return _UmAlQuraCalendar.AddHours(time, hours);
        }

        [DispId(28)]
        public System.DateTime AddMinutes(System.DateTime time, int minutes)
        {
            return _UmAlQuraCalendar.AddMinutes(time, minutes);
        }

        [DispId(29)]
        public System.DateTime AddSeconds(System.DateTime time, int seconds)
        {
            return _UmAlQuraCalendar.AddSeconds(time, seconds);
        }

        [DispId(30)]
        public System.DateTime AddWeeks(System.DateTime time, int weeks)
        {
            return _UmAlQuraCalendar.AddWeeks(time, weeks);
        }

        /// <summary>
        /// The era-less overloads pass Calendar.CurrentEra to the library, so the result matches
        /// the era overload called with that value.
        /// </summary>
        [DispId(31)]
        public int GetDaysInMonth(int year, int month)
        {
            return _UmAlQuraCalendar.GetDaysInMonth(year, month);
        }

        [DispId(32)]
        public int GetDaysInYear(int year)
        {
            return _UmAlQuraCalendar.GetDaysInYear(year);
        }

        [DispId(33)]
        public int GetHour(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetHour(time);
        }

        [DispId(34)]
        public double GetMilliseconds(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetMilliseconds(time);
        }

        [DispId(35)]
        public int GetMinute(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetMinute(time);
        }

        [DispId(36)]
        public int GetMonthsInYear(int year)
        {
            return _UmAlQuraCalendar.GetMonthsInYear(year);
        }

        [DispId(37)]
        public int GetSecond(System.DateTime time)
        {
            return _UmAlQuraCalendar.GetSecond(time);
        }

        /// <summary>
        /// The result depends on rule and firstDayOfWeek, so one date can fall in different weeks:
        /// FirstDay counts a partial first week as week 1, while FirstFullWeek counts only a full
        /// week.
        /// </summary>
        [DispId(38)]
        public int GetWeekOfYear(System.DateTime time, System.Globalization.CalendarWeekRule rule, System.DayOfWeek firstDayOfWeek)
        {
            return _UmAlQuraCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
        }

        [DispId(39)]
        public bool IsLeapDay(int year, int month, int day)
        {
            return _UmAlQuraCalendar.IsLeapDay(year, month, day);
        }

        [DispId(40)]
        public bool IsLeapMonth(int year, int month)
        {
            return _UmAlQuraCalendar.IsLeapMonth(year, month);
        }

        [DispId(41)]
        public int GetLeapMonth(int year)
        {
            return _UmAlQuraCalendar.GetLeapMonth(year);
        }

        [DispId(42)]
        public bool IsLeapYear(int year)
        {
            return _UmAlQuraCalendar.IsLeapYear(year);
        }

        [DispId(43)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            return _UmAlQuraCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
        }

        [DispId(44)]
        public override string ToString()
        {
            return _UmAlQuraCalendar.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so another wrapper or a ClrObject is compared by its
        /// inner calendar; GetHashCode below forwards too and stays in line with this test.
        /// </summary>
        [DispId(45)]
        public override bool Equals(object obj)
        {
            return _UmAlQuraCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(46)]
        public bool Equals(ClrObject obj)
        {
            return _UmAlQuraCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(47)]
        public override int GetHashCode()
        {
            return _UmAlQuraCalendar.GetHashCode();
        }

        /// <summary>
        /// AsCalendar and AsICloneable wrap the inner calendar with ClrUtils.Wrap as other wrapper
        /// types, so COM clients can reach the members those types declare.
        /// </summary>
        [DispId(48)]
        public VallaRel.Globalization.Calendar AsCalendar()
        {
            return ClrUtils.Wrap<VallaRel.Globalization.Calendar>(_UmAlQuraCalendar);
        }

        [DispId(49)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_UmAlQuraCalendar);
        }

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and reports the inner calendar's type; a call through a reference
        /// typed as object still gets the wrapper type.
        /// </summary>
        [DispId(50)]
        public Type GetType()
        {
            return _UmAlQuraCalendar.GetType();
        }

        /// <summary>
        /// base.GetType() skips the hiding method above and returns the wrapper's own runtime type.
        /// </summary>
        [DispId(51)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner reference itself, so changes such as setting TwoDigitYearMax through
        /// it are seen through the wrapper.
        /// </summary>
        [DispId(52)]
        public object Unwrap()
        {
            return _UmAlQuraCalendar;
        }

        [DispId(53)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UmAlQuraCalendar);
        }

        [DispId(54)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UmAlQuraCalendar);
        }

        #endregion
    }

    /// <summary>
    /// Holds no calendar; the era constant is static on the library type, so it is exposed here as
    /// an instance property that late-bound clients can read from an instance of this class.
    /// </summary>
    public class UmAlQuraCalendarHelper
    {
        [DispId(0)]
        public int UmAlQuraEra
        {
            get { return System.Globalization.UmAlQuraCalendar.UmAlQuraEra; }
        }
    }
}
