/*
 * Wraps a System.Runtime.Serialization.IDeserializationCallback and a set of System.DateTimeOffset
 * operations so that late-bound callers can reach them by fixed dispatch ids. The wrapper class
 * keeps one inner callback, moves between it and ClrObject through implicit conversions built on
 * ClrUtils, and forwards OnDeserialization after passing the sender through ClrUtils.UnwrapObject.
 * DateTimeOffsetHelper has no state: each method takes the DateTimeOffset to work on as its first
 * parameter and returns the framework result, so any instance behaves the same.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// Holds one callback and forwards calls to it; the DispId numbers 0–6 are what dispatch
    /// callers bind to, so renumbering them changes which method those callers reach.
    /// </summary>
    public class IDeserializationCallback : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; the constructor does no null check, so
        /// a wrapper built around null throws NullReferenceException from OnDeserialization.
        /// </summary>
        private System.Runtime.Serialization.IDeserializationCallback _IDeserializationCallback;
        public IDeserializationCallback(System.Runtime.Serialization.IDeserializationCallback iDeserializationCallback)
        {
            _IDeserializationCallback = iDeserializationCallback;
        }

        /// <summary>
        /// A null ClrObject becomes a null wrapper; otherwise the unwrapped object is cast to the
        /// interface, and an object that does not implement it makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator IDeserializationCallback(ClrObject rObject)
        {
            return rObject != null ? new IDeserializationCallback((System.Runtime.Serialization.IDeserializationCallback)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// A null wrapper maps back to null, so the two conversions keep null as null in both
        /// directions.
        /// </summary>
        public static implicit operator ClrObject(IDeserializationCallback iDeserializationCallback)
        {
            return iDeserializationCallback != null ? ClrUtils.AsClrObject(iDeserializationCallback._IDeserializationCallback) : null;
        }

        /// <summary>
        /// Gives code in this assembly the inner callback with its interface type, where Unwrap
        /// returns it only as object.
        /// </summary>
        internal System.Runtime.Serialization.IDeserializationCallback AsObject
        {
            get { return _IDeserializationCallback; }
        }

        /// <summary>
        /// Both overloads pass the sender through ClrUtils.UnwrapObject before forwarding, so the
        /// callback gets the unwrapped sender instead of a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void OnDeserialization(object sender)
        {
            _IDeserializationCallback.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void OnDeserialization(ClrObject sender)
        {
            _IDeserializationCallback.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the inner callback rather than of
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType()
        {
            return _IDeserializationCallback.GetType();
        }

        /// <summary>
        /// base.GetType() goes to object.GetType and skips the hiding method above, so this returns
        /// the wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same reference that AsObject gives, typed as object for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {           
            return _IDeserializationCallback;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IDeserializationCallback);
        }

        /// <summary>
        /// Gives the same result as the ClrObject conversion for this instance; the null check
        /// there is not needed because this is never null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDeserializationCallback);
        }
    }
}

namespace VallaRel
{
    /// <summary>
    /// Exposes DateTimeOffset members as instance methods that take the value explicitly, with the
    /// static members (MaxValue, MinValue, Parse, FromFileTime) as plain methods beside them.
    /// </summary>
    public class DateTimeOffsetHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public DateTimeOffset MaxValue
        {
            get { return System.DateTimeOffset.MaxValue; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DateTimeOffset MinValue
        {
            get { return System.DateTimeOffset.MinValue; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.DateTime GetDate(DateTimeOffset d)
        {
            // Drops both the time and the offset: the result has midnight of d's own clock date
            // and DateTimeKind.Unspecified.
            return d.Date;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.DateTime GetDateTime(DateTimeOffset d)
        {
            // The clock time in d's own offset with the offset dropped, unlike GetUtcDateTime and
            // GetLocalDateTime, which convert first.
            return d.DateTime;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public int GetDay(DateTimeOffset d)
        {
            return d.Day;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.DayOfWeek GetDayOfWeek(DateTimeOffset d)
        {
            return d.DayOfWeek;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int GetDayOfYear(DateTimeOffset d)
        {
            return d.DayOfYear;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int GetHour(DateTimeOffset d)
        {
            return d.Hour;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.DateTime GetLocalDateTime(DateTimeOffset d)
        {
            return d.LocalDateTime;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int GetMillisecond(DateTimeOffset d)
        {
            return d.Millisecond;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int GetMinute(DateTimeOffset d)
        {
            return d.Minute;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int GetMonth(DateTimeOffset d)
        {
            return d.Month;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public TimeSpan GetOffset(DateTimeOffset d)
        {
            return d.Offset;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public int GetSecond(DateTimeOffset d)
        {
            return d.Second;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public long GetTicks(DateTimeOffset d)
        {
            // Ticks counts d's clock time and GetUtcTicks counts the UTC instant; at offset +02:00
            // UtcTicks equals Ticks minus 72,000,000,000, two hours of 100-nanosecond ticks.
            return d.Ticks;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public TimeSpan GetTimeOfDay(DateTimeOffset d)
        {
            return d.TimeOfDay;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public System.DateTime GetUtcDateTime(DateTimeOffset d)
        {
            return d.UtcDateTime;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public long GetUtcTicks(DateTimeOffset d)
        {
            return d.UtcTicks;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public int GetYear(DateTimeOffset d)
        {
            return d.Year;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public DateTimeOffset GetDateTimeOffset(object Value)
        {
            // Convert.ToDateTime turns null into DateTime.MinValue, parses strings with the
            // current culture and throws InvalidCastException for types it cannot convert; an
            // Unspecified or Local result then gets the machine's local offset, so null at a
            // positive local offset falls before the range and throws ArgumentOutOfRangeException.
            return new System.DateTimeOffset(System.Convert.ToDateTime(Value));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public DateTimeOffset GetDateTimeOffset(System.DateTime dateTime)
        {
            // A DateTime of kind Utc gets offset zero; Local and Unspecified values get the
            // machine's local offset for that time.
            return new System.DateTimeOffset(dateTime);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public DateTimeOffset GetDateTimeOffset(System.DateTime dateTime, TimeSpan offset)
        {
            // The offset must be whole minutes within ±14 hours; a Utc-kind dateTime needs offset
            // zero and a Local-kind one needs the local offset, or the constructor throws
            // ArgumentException.
            return new System.DateTimeOffset(dateTime, offset);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public DateTimeOffset GetDateTimeOffset(long ticks, TimeSpan offset)
        {
            return new System.DateTimeOffset(ticks, offset);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public DateTimeOffset GetDateTimeOffset(int year, int month, int day, int hour, int minute, int second, TimeSpan offset)
        {
            return new System.DateTimeOffset(year, month, day, hour, minute, second, offset);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public DateTimeOffset GetDateTimeOffset(int year, int month, int day, int hour, int minute, int second, int millisecond, TimeSpan offset)
        {
            return new System.DateTimeOffset(year, month, day, hour, minute, second, millisecond, offset);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public DateTimeOffset GetDateTimeOffset(int year, int month, int day, int hour, int minute, int second, int millisecond, System.Globalization.Calendar calendar, TimeSpan offset)
        {
            // Year, month and day are read in the given calendar and converted to the Gregorian
            // value that DateTimeOffset stores.
            return new System.DateTimeOffset(year, month, day, hour, minute, second, millisecond, calendar, offset);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public DateTimeOffset Add(DateTimeOffset d, TimeSpan timeSpan)
        {
            // DateTimeOffset is immutable, so every Add method returns a new value and d keeps its
            // own; the offset carries over unchanged.
            return d.Add(timeSpan);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public DateTimeOffset AddDays(DateTimeOffset d, double days)
        {
            return d.AddDays(days);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public DateTimeOffset AddHours(DateTimeOffset d, double hours)
        {
            return d.AddHours(hours);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public DateTimeOffset AddMilliseconds(DateTimeOffset d, double milliseconds)
        {
            return d.AddMilliseconds(milliseconds);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public DateTimeOffset AddMinutes(DateTimeOffset d, double minutes)
        {
            return d.AddMinutes(minutes);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public DateTimeOffset AddMonths(DateTimeOffset d, int months)
        {
            // The day is clamped to the target month's length, so the 31st plus one month lands on
            // the last day of a shorter month.
            return d.AddMonths(months);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public DateTimeOffset AddSeconds(DateTimeOffset d, double seconds)
        {
            return d.AddSeconds(seconds);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public DateTimeOffset AddTicks(DateTimeOffset d, long ticks)
        {
            return d.AddTicks(ticks);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public DateTimeOffset AddYears(DateTimeOffset d, int years)
        {
            return d.AddYears(years);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public int Compare(DateTimeOffset first, DateTimeOffset second)
        {
            // Compares UTC instants, so 10:00 at +02:00 and 08:00 at +00:00 compare as 0;
            // CompareTo below uses the same rule.
            return System.DateTimeOffset.Compare(first, second);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public int CompareTo(DateTimeOffset d, DateTimeOffset other)
        {
            return d.CompareTo(other);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public bool Equals(DateTimeOffset d, DateTimeOffset other)
        {
            // other is boxed and passed through ClrUtils.UnwrapObject, so the object overload of
            // Equals runs; it is true only when that object is a DateTimeOffset at the same UTC
            // instant.
            return d.Equals(ClrUtils.UnwrapObject(other));
        }

        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(DateTimeOffset d, object other)
        {
            return d.Equals(other);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public bool EqualsExact(DateTimeOffset d, DateTimeOffset other)
        {
            // Requires the same instant and the same offset: 10:00 at +02:00 and 08:00 at +00:00
            // are Equals but not EqualsExact.
            return d.EqualsExact(other);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public DateTimeOffset FromFileTime(long fileTime)
        {
            // The result carries the machine's local offset, not zero.
            return System.DateTimeOffset.FromFileTime(fileTime);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public int GetHashCode(DateTimeOffset d)
        {
            return d.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public DateTimeOffset Parse(string input)
        {
            // Uses the current culture, assumes the local offset when the text has none and throws
            // FormatException for text it cannot read.
            return System.DateTimeOffset.Parse(input);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public DateTimeOffset Parse(string input, IFormatProvider formatProvider)
        {
            // The provider is passed through ClrUtils.UnWrap before parsing, as in the other
            // Parse, ParseExact and TryParse overloads that take one.
            return System.DateTimeOffset.Parse(input, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
        }

        [System.Runtime.InteropServices.DispId(44)]
        public DateTimeOffset Parse(string input, IFormatProvider formatProvider, System.Globalization.DateTimeStyles styles)
        {
            return System.DateTimeOffset.Parse(input, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider), styles);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public DateTimeOffset ParseExact(string input, string format, IFormatProvider formatProvider)
        {
            return System.DateTimeOffset.ParseExact(input, format, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public DateTimeOffset ParseExact(string input, string format, IFormatProvider formatProvider, System.Globalization.DateTimeStyles styles)
        {
            return System.DateTimeOffset.ParseExact(input, format, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider), styles);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public DateTimeOffset ParseExact(string input, StringArray formats, IFormatProvider formatProvider, System.Globalization.DateTimeStyles styles)
        {
            return System.DateTimeOffset.ParseExact(input, formats, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider), styles);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public TimeSpan Subtract(DateTimeOffset d, DateTimeOffset value)
        {
            // Subtracts UTC instants, so 10:00 at +02:00 minus 08:00 at +00:00 gives a zero
            // TimeSpan.
            return d.Subtract(value);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public DateTimeOffset Subtract(DateTimeOffset d, TimeSpan value)
        {
            return d.Subtract(value);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public long ToFileTime(DateTimeOffset d)
        {
            // Throws ArgumentOutOfRangeException when d's UTC instant falls before the start of
            // the file-time range.
            return d.ToFileTime();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public DateTimeOffset ToLocalTime(DateTimeOffset d)
        {
            return d.ToLocalTime();
        }

        [System.Runtime.InteropServices.DispId(52)]
        public DateTimeOffset ToOffset(DateTimeOffset d, TimeSpan offset)
        {
            // Keeps the instant and moves the clock: 10:00 at +02:00 becomes 13:00 at +05:00.
            return d.ToOffset(offset);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public string ToString(DateTimeOffset d)
        {
            return d.ToString();
        }

        [System.Runtime.InteropServices.DispId(54)]
        public string ToString(DateTimeOffset d, IFormatProvider formatProvider)
        {
            // Unlike the Parse methods, the provider goes to ToString as given, without
            // ClrUtils.UnWrap.
            return d.ToString(formatProvider);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public string ToString(DateTimeOffset d, string format)
        {
            return d.ToString(format);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public string ToString(DateTimeOffset d, string format, IFormatProvider formatProvider)
        {
            return d.ToString(format, formatProvider);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public DateTimeOffset ToUniversalTime(DateTimeOffset d)
        {
            return d.ToUniversalTime();
        }

        [System.Runtime.InteropServices.DispId(58)]
        public bool TryParse(string input, out DateTimeOffset result)
        {
            // Malformed input gives false without an exception, and result then holds
            // DateTimeOffset.MinValue; the local copy is what reaches the out parameter.
            System.DateTimeOffset _result = System.DateTimeOffset.MinValue;
            bool retval = System.DateTimeOffset.TryParse(input, out _result);
            result = _result;
            return retval;
        }

        [System.Runtime.InteropServices.DispId(59)]
        public bool TryParse(string input, IFormatProvider formatProvider, System.Globalization.DateTimeStyles styles, out DateTimeOffset result)
        {
            System.DateTimeOffset _result = System.DateTimeOffset.MinValue;
            // styles are validated by the framework, and combinations it rejects throw
            // ArgumentException instead of returning false.
            bool retval = System.DateTimeOffset.TryParse(input, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider), styles, out _result);
            result = _result;
            return retval;
        }

        [System.Runtime.InteropServices.DispId(60)]
        public bool TryParseExact(string input, string format, IFormatProvider formatProvider, System.Globalization.DateTimeStyles styles, out DateTimeOffset result)
        {
            System.DateTimeOffset _result = System.DateTimeOffset.MinValue;
            // Succeeds only when input matches format exactly; any mismatch gives false with
            // result left at DateTimeOffset.MinValue.
            bool retval = System.DateTimeOffset.TryParseExact(input, format, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider), styles, out _result);
            result = _result;
            return retval;
        }

        [System.Runtime.InteropServices.DispId(61)]
        public bool TryParseExact(string input, StringArray formats, IFormatProvider formatProvider, System.Globalization.DateTimeStyles styles, out DateTimeOffset result)
        {
            System.DateTimeOffset _result = System.DateTimeOffset.MinValue;
            // The input must match at least one entry in formats; with no match the method returns
            // false and result is DateTimeOffset.MinValue.
            bool retval = System.DateTimeOffset.TryParseExact(input, formats, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider), styles, out _result);
            result = _result;
            return retval;
        }
    }
}
