/*
 * Wraps System.DateTime for COM callers: every member is public, carries its own DispId numbered 0
 * to 79 in declaration order, and simply forwards to the matching DateTime property, constructor,
 * instance method or static method. Because COM cannot call methods on a struct, the instance
 * operations take the DateTime as their first parameter, and the constructors become GetDateTime
 * overloads. The class keeps no state, so calls can come in any order and one instance serves them
 * all. Every method that takes an IFormatProvider passes it through Common.ClrUtils.UnWrap before
 * the framework call sees it.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// No fields are declared, so all results depend only on the arguments and the system clock or
    /// culture.
    /// </summary>
    public class DateTimeHelper
    {
        #region Construction

        /// <summary>
        /// COM activation needs a public parameterless constructor to create this object, and there
        /// is nothing to initialise.
        /// </summary>
        public DateTimeHelper()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Late-bound COM callers invoke members by these DispId numbers, so renumbering one or
        /// reusing it for another member changes which code an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public DateTime MaxValue
        {
            get { return System.DateTime.MaxValue; }
        }
        [DispId(1)]
        public DateTime MinValue
        {
            get { return System.DateTime.MinValue; }
        }

        [DispId(2)]
        public DateTime Today
        {
            // Returns the local date with the time set to midnight and Kind Local, unlike UtcNow,
            // which keeps the time of day.
            get { return System.DateTime.Today; }
        }
        [DispId(3)]
        public DateTime UtcNow
        {
            get { return System.DateTime.UtcNow; }
        }

        #endregion

        #region Instance Methods/Functions

        /// <summary>
        /// Zeroes the time but keeps the Kind; for example, 14:30:15 on some day becomes 00:00:00
        /// on the same day.
        /// </summary>
        [DispId(4)]
        public DateTime GetDate(DateTime d)
        {
            return d.Date;
        }

        /// <summary>
        /// The getters from here to GetYear each read one property of d, which is passed by value,
        /// so none of them can change the caller's DateTime.
        /// </summary>
        [DispId(5)]
        public int GetDay(DateTime d)
        {
            return d.Day;
        }

        [DispId(6)]
        public DayOfWeek GetDayOfWeek(DateTime d)
        {
            return d.DayOfWeek;
        }

        [DispId(7)]
        public int GetDayOfYear(DateTime d)
        {
            return d.DayOfYear;
        }

        [DispId(8)]
        public int GetHour(DateTime d)
        {
            return d.Hour;
        }

        /// <summary>
        /// The result is Utc, Local or Unspecified, and it decides how ToLocalTime, ToUniversalTime
        /// and ToFileTime treat the value.
        /// </summary>
        [DispId(9)]
        public DateTimeKind GetKind(DateTime d)
        {
            return d.Kind;
        }

        [DispId(10)]
        public int GetMillisecond(DateTime d)
        {
            return d.Millisecond;
        }

        [DispId(11)]
        public int GetMinute(DateTime d)
        {
            return d.Minute;
        }

        [DispId(12)]
        public int GetMonth(DateTime d)
        {
            return d.Month;
        }

        [DispId(13)]
        public int GetSecond(DateTime d)
        {
            return d.Second;
        }

        /// <summary>
        /// Counts 100-nanosecond intervals since midnight at the start of year 1, without the Kind;
        /// ToBinary keeps the Kind as well.
        /// </summary>
        [DispId(14)]
        public long GetTicks(DateTime d)
        {
            return d.Ticks;
        }

        /// <summary>
        /// Returns the time elapsed since midnight; for example, 14:30 gives a TimeSpan of
        /// 14:30:00.
        /// </summary>
        [DispId(15)]
        public TimeSpan GetTimeOfDay(DateTime d)
        {
            return d.TimeOfDay;
        }

        [DispId(16)]
        public int GetYear(DateTime d)
        {
            return d.Year;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Convert.ToDateTime returns DateTime.MinValue for null, parses strings with the current
        /// culture, and throws InvalidCastException for values it cannot convert.
        /// </summary>
        [DispId(17)]
        public DateTime GetDateTime(object Value)
        {
            return System.Convert.ToDateTime(Value);
        }

        /// <summary>
        /// A result built from ticks alone has Kind Unspecified; ticks outside the
        /// MinValue..MaxValue range throw ArgumentOutOfRangeException.
        /// </summary>
        [DispId(18)]
        public DateTime GetDateTime(long ticks)
        {
            return new DateTime(ticks);
        }

        [DispId(19)]
        public DateTime GetDateTime(long ticks, DateTimeKind kind)
        {
            return new DateTime(ticks, kind);
        }

        /// <summary>
        /// The framework constructor validates the fields; month 2 with day 30, for example, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(20)]
        public DateTime GetDateTime(int year, int month, int day)
        {
            return new DateTime(year, month, day);
        }

        /// <summary>
        /// The year, month and day are read in the given calendar and converted, so the resulting
        /// DateTime is held in Gregorian form.
        /// </summary>
        [DispId(21)]
        public DateTime GetDateTime(int year, int month, int day, Calendar calendar)
        {
            return new DateTime(year, month, day, calendar);
        }

        [DispId(22)]
        public DateTime GetDateTime(int year, int month, int day,
     int hour, int minute, int second)
        {
            return new DateTime(year, month, day, hour, minute, second);
        }

        [DispId(23)]
        public DateTime GetDateTime(int year, int month, int day,
     int hour, int minute, int second, Calendar calendar)
        {
            return new DateTime(year, month, day, hour, minute, second, calendar);
        }

        /// <summary>
        /// Kind is set here; overloads without a kind argument produce Unspecified.
        /// </summary>
        [DispId(24)]
        public DateTime GetDateTime(int year, int month, int day,
     int hour, int minute, int second, DateTimeKind kind)
        {
            return new DateTime(year, month, day, hour, minute, second, kind);
        }

        /// <summary>
        /// The millisecond must lie between 0 and 999, or the constructor throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(25)]
        public DateTime GetDateTime(int year, int month, int day, int hour,
     int minute, int second, int millisecond)
        {
            return new DateTime(year, month, day, hour, minute, second, millisecond);
        }

        [DispId(26)]
        public DateTime GetDateTime(int year, int month, int day, int hour,
     int minute, int second, int millisecond, Calendar calendar)
        {
            return new DateTime(year, month, day, hour, minute, second, millisecond,
                calendar);
        }

        [DispId(27)]
        public DateTime GetDateTime(int year, int month, int day, int hour,
     int minute, int second, int millisecond, DateTimeKind kind)
        {
            return new DateTime(year, month, day, hour, minute, second, millisecond, kind);
        }

        [DispId(28)]
        public DateTime GetDateTime(int year, int month, int day, int hour,
     int minute, int second, int millisecond, Calendar calendar,
     DateTimeKind kind)
        {
            return new DateTime(year, month, day, hour, minute, second, millisecond,
                calendar, kind);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns a new value and leaves d as it was; a result beyond MinValue or MaxValue throws
        /// ArgumentOutOfRangeException. The Add methods below work the same way.
        /// </summary>
        [DispId(29)]
        public DateTime Add(DateTime d, TimeSpan value)
        {
            return d.Add(value);
        }

        /// <summary>
        /// The fractional part counts too: 1.5 adds 36 hours.
        /// </summary>
        [DispId(30)]
        public DateTime AddDays(DateTime d, Double value)
        {
            return d.AddDays(value);
        }

        [DispId(31)]
        public DateTime AddHours(DateTime d, Double value)
        {
            return d.AddHours(value);
        }

        [DispId(32)]
        public DateTime AddMilliseconds(DateTime d, Double value)
        {
            return d.AddMilliseconds(value);
        }

        [DispId(33)]
        public DateTime AddMinutes(DateTime d, Double value)
        {
            return d.AddMinutes(value);
        }

        /// <summary>
        /// If the target month is shorter, the day is clamped to its last day, so the 31st plus one
        /// month lands on the 30th, 29th or 28th.
        /// </summary>
        [DispId(34)]
        public DateTime AddMonths(DateTime d, Int32 months)
        {
            return d.AddMonths(months);
        }

        [DispId(35)]
        public DateTime AddSeconds(DateTime d, double value)
        {
            return d.AddSeconds(value);
        }

        [DispId(36)]
        public DateTime AddTicks(DateTime d, Int64 value)
        {
            return d.AddTicks(value);
        }

        /// <summary>
        /// A leap day moved to a year that is not a leap year becomes the 28th of that month.
        /// </summary>
        [DispId(37)]
        public DateTime AddYears(DateTime d, Int32 value)
        {
            return d.AddYears(value);
        }

        /// <summary>
        /// Compares Ticks only and ignores Kind; the result is negative, zero or positive.
        /// </summary>
        [DispId(38)]
        public int CompareTo(DateTime x, DateTime y)
        {
            return x.CompareTo(y);
        }
        /// <summary>
        /// A null value compares as smaller and gives a positive result; a value that is not a
        /// DateTime throws ArgumentException.
        /// </summary>
        [DispId(39)]
        public int CompareTo(DateTime d, object value)
        {
            return d.CompareTo(value);
        }
        /// <summary>
        /// Ignores Kind, so a Utc and a Local value with equal ticks count as equal even though
        /// they name different instants.
        /// </summary>
        [DispId(40)]
        public Boolean Equals(DateTime t1, DateTime t2)
        {
            return DateTime.Equals(t1, t2);
        }
        /// <summary>
        /// Returns false unless value is a boxed DateTime with the same ticks.
        /// </summary>
        [DispId(41)]
        public Boolean Equals(DateTime d, object value)
        {
            return d.Equals(value);
        }

        /// <summary>
        /// Returns the value formatted in every standard pattern of the current culture.
        /// </summary>
        [DispId(42)]
        public StringArray GetDateTimeFormats(DateTime d)
        {
            return d.GetDateTimeFormats();
        }

        /// <summary>
        /// format must be a standard format character such as 'd'; any other character throws
        /// FormatException.
        /// </summary>
        [DispId(43)]
        public StringArray GetDateTimeFormats(DateTime d, Char format)
        {
            return d.GetDateTimeFormats(format);
        }

        [DispId(44)]
        public StringArray GetDateTimeFormats(DateTime d, IFormatProvider provider)
        {
            return d.GetDateTimeFormats(Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(45)]
        public StringArray GetDateTimeFormats(DateTime d, Char format,
                    IFormatProvider provider)
        {
            return d.GetDateTimeFormats(format, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(46)]
        public Int32 GetHashCode(DateTime d)
        {
            return d.GetHashCode();
        }

        /// <summary>
        /// Applies the local time zone's rules to d.
        /// </summary>
        [DispId(47)]
        public Boolean IsDaylightSavingTime(DateTime d)
        {
            return d.IsDaylightSavingTime();
        }

        /// <summary>
        /// The two Subtract overloads differ by parameter type and have separate DispIds: DateTime
        /// minus DateTime gives a TimeSpan, while DateTime minus TimeSpan gives a DateTime.
        /// </summary>
        [DispId(48)]
        public TimeSpan Subtract(DateTime d, DateTime value)
        {
            return d.Subtract(value);
        }

        [DispId(49)]
        public DateTime Subtract(DateTime d, TimeSpan value)
        {
            return d.Subtract(value);
        }

        /// <summary>
        /// Packs the Kind together with the ticks; FromBinary restores both, whereas GetTicks
        /// followed by GetDateTime(long) loses the Kind.
        /// </summary>
        [DispId(50)]
        public Int64 ToBinary(DateTime d)
        {
            return d.ToBinary();
        }

        /// <summary>
        /// Converts to UTC using the local zone before counting Windows file-time intervals; a
        /// result before the file-time epoch throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(51)]
        public Int64 ToFileTime(DateTime d)
        {
            return d.ToFileTime();
        }

        [DispId(52)]
        public Int64 ToFileTimeUtc(DateTime d)
        {
            return d.ToFileTimeUtc();
        }

        /// <summary>
        /// A Local value comes back unchanged, and an Unspecified value is treated as UTC.
        /// </summary>
        [DispId(53)]
        public DateTime ToLocalTime(DateTime d)
        {
            return d.ToLocalTime();
        }

        [DispId(54)]
        public String ToLongDateString(DateTime d)
        {
            return d.ToLongDateString();
        }

        [DispId(55)]
        public String ToLongTimeString(DateTime d)
        {
            return d.ToLongTimeString();
        }

        /// <summary>
        /// The whole part counts days in OLE Automation form and the fraction holds the time of
        /// day, so noon always gives a fraction of .5.
        /// </summary>
        [DispId(56)]
        public Double ToOADate(DateTime d)
        {
            return d.ToOADate();
        }

        [DispId(57)]
        public String ToShortDateString(DateTime d)
        {
            return d.ToShortDateString();
        }

        [DispId(58)]
        public String ToShortTimeString(DateTime d)
        {
            return d.ToShortTimeString();
        }

        /// <summary>
        /// The ToString overloads without a provider format with the current culture.
        /// </summary>
        [DispId(59)]
        public String ToString(DateTime d)
        {
            return d.ToString();
        }

        [DispId(60)]
        public String ToString(DateTime d, IFormatProvider provider)
        {
            return d.ToString(Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(61)]
        public String ToString(DateTime d, String format)
        {
            return d.ToString(format);
        }

        [DispId(62)]
        public String ToString(DateTime d, String format,
        IFormatProvider provider)
        {
            return d.ToString(format, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// A Utc value comes back unchanged, and an Unspecified value is treated as local time.
        /// </summary>
        [DispId(63)]
        public DateTime ToUniversalTime(DateTime d)
        {
            return d.ToUniversalTime();
        }

        #endregion

        #region Static Functions

        [DispId(64)]
        public DateTime FromBinary(Int64 dateData)
        {
            return DateTime.FromBinary(dateData);
        }

        [DispId(65)]
        public DateTime FromFileTime(Int64 fileTime)
        {
            return DateTime.FromFileTime(fileTime);
        }

        [DispId(66)]
        public DateTime FromFileTimeUtc(Int64 fileTime)
        {
            return DateTime.FromFileTimeUtc(fileTime);
        }

        /// <summary>
        /// A value outside the OLE Automation date range throws ArgumentException.
        /// </summary>
        [DispId(67)]
        public DateTime FromOADate(Double d)
        {
            return DateTime.FromOADate(d);
        }

        /// <summary>
        /// The year must lie between 1 and 9999; for example, 2000 is a leap year and 1900 is not.
        /// </summary>
        [DispId(68)]
        public Boolean IsLeapYear(Int32 year)
        {
            return DateTime.IsLeapYear(year);
        }

        /// <summary>
        /// Uses the current culture; null throws ArgumentNullException and text it cannot read
        /// throws FormatException.
        /// </summary>
        [DispId(69)]
        public DateTime Parse(String s)
        {
            return DateTime.Parse(s);
        }

        [DispId(70)]
        public DateTime Parse(String s, IFormatProvider provider)
        {
            return DateTime.Parse(s, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(71)]
        public DateTime Parse(String s, IFormatProvider provider, DateTimeStyles styles)
        {
            return DateTime.Parse(s, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), styles);
        }

        /// <summary>
        /// The text must match the format exactly, or FormatException is thrown.
        /// </summary>
        [DispId(72)]
        public DateTime ParseExact(String s, String format,
        IFormatProvider provider)
        {
            return DateTime.ParseExact(s, format, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(73)]
        public DateTime ParseExact(String s, String format, IFormatProvider provider, DateTimeStyles style)
        {
            return DateTime.ParseExact(s, format, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), style);
        }

        [DispId(74)]
        public DateTime ParseExact(String s, StringArray formats, IFormatProvider provider,
                    DateTimeStyles style)
        {
            return DateTime.ParseExact(s, formats, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), style);
        }

        [DispId(75)]
        public DateTime SpecifyKind(DateTime value, DateTimeKind kind)
        {
            return DateTime.SpecifyKind(value, kind);
        }

        /// <summary>
        /// On failure this returns false and sets result to DateTime.MinValue instead of throwing.
        /// </summary>
        [DispId(76)]
        public Boolean TryParse(String s, out DateTime result)
        {
            return System.DateTime.TryParse(s, out result);
        }

        [DispId(77)]
        public Boolean TryParse(String s, IFormatProvider provider,
        DateTimeStyles styles, out DateTime result)
        {
            return DateTime.TryParse(s, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), styles,
                            out result);
        }

        [DispId(78)]
        public Boolean TryParseExact(String s, String format,
        IFormatProvider provider, DateTimeStyles style,
        out DateTime result)
        {
            return DateTime.TryParseExact(s, format, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), style, out result);
        }

        /// <summary>
        /// Succeeds when any one of the formats matches the whole string.
        /// </summary>
        [DispId(79)]
        public Boolean TryParseExact(String s, StringArray formats,
                    IFormatProvider provider, DateTimeStyles style,
                    out DateTime result)
        {
            return DateTime.TryParseExact(s, formats, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), style,
                out result);
        }
        #endregion
    }
}
