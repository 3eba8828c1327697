namespace VallaRel
{
    using System;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;

    /// <summary>
    /// Stateless facade that exposes System.TimeSpan members to COM clients, which cannot call
    /// static members or operate on value types directly; every member takes the interval as an
    /// explicit argument.
    /// </summary>
    public class TimeSpanHelper
    {
    #region Constructors

        /// <summary>
        /// A public parameterless constructor is required so that COM clients can create the
        /// helper.
        /// </summary>
        public TimeSpanHelper()
        {
        }

    #endregion Constructors

    #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeSpan"/> structure to a specified number of ticks.
        /// </summary>
        /// <param name="ticks">A time period expressed in ticks (1 ticks = 100 nanoseconds)(1 second = 10,000,000 ticks).</param>
        [System.Runtime.InteropServices.DispId(0)]
        public TimeSpan GetTimeSpan(long ticks)
        {
            // One tick is 100 nanoseconds, so 10,000,000 ticks yields a one-second interval;
            // negative ticks give a negative interval.
            return new System.TimeSpan(ticks);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeSpan"/> structure that has the same value as the specified <see cref="System.TimeSpan"/> instance.
        /// </summary>
        /// <param name="timeSpan">The object to copy.</param>
        [System.Runtime.InteropServices.DispId(1)]
        public TimeSpan GetTimeSpan(System.TimeSpan timeSpan)
        {
            // Returns the argument unchanged; the result passes through the same TimeSpan return
            // type as the other overloads.
            return timeSpan;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeSpan"/> structure to a specified number of hours, minutes, and seconds.
        /// </summary>
        /// <param name="hours">Number of hours.</param>
        /// <param name="minutes">Number of minutes.</param>
        /// <param name="seconds">Number of seconds.</param>
        [System.Runtime.InteropServices.DispId(2)]
        public TimeSpan GetTimeSpan(int hours, int minutes, int seconds)
        {
            // Components may exceed their usual range and are combined into total seconds, so (0,
            // 90, 0) yields 1 hour 30 minutes; totals beyond the TimeSpan range throw
            // ArgumentOutOfRangeException.
            return new System.TimeSpan(hours, minutes, seconds);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeSpan"/> structure to a specified number of days, hours, minutes, and seconds.
        /// </summary>
        /// <param name="days">Number of days.</param>
        /// <param name="hours">Number of hours.</param>
        /// <param name="minutes">Number of minutes.</param>
        /// <param name="seconds">Number of seconds.</param>
        [System.Runtime.InteropServices.DispId(3)]
        public TimeSpan GetTimeSpan(int days, int hours, int minutes, int seconds)
        {
            // Components are summed rather than validated individually, so (1, 25, 0, 0) yields 2
            // days 1 hour.
            return new System.TimeSpan(days, hours, minutes, seconds);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeSpan"/> structure to a specified number of days, hours, minutes, seconds, and milliseconds.
        /// </summary>
        /// <param name="days">Number of days.</param>
        /// <param name="hours">Number of hours.</param>
        /// <param name="minutes">Number of minutes.</param>
        /// <param name="seconds">Number of seconds.</param>
        /// <param name="milliseconds">Number of milliseconds.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public TimeSpan GetTimeSpan(int days, int hours, int minutes, int seconds, int milliseconds)
        {
            // Milliseconds are combined with the other components, so (0, 0, 0, 1, 1500) yields
            // 2.5 seconds.
            return new System.TimeSpan(days, hours, minutes, seconds, milliseconds);
        }


    #region Properties

        /// <summary>
        /// Represents the number of ticks in 1 day. This field is constant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public long TicksPerDay
        {
            // Each ticks-per-unit value is exposed as an instance property because COM clients
            // cannot read static constants; TicksPerDay is 864,000,000,000.
            get
            {
                return System.TimeSpan.TicksPerDay;
            }
        }

        /// <summary>
        /// Represents the number of ticks in 1 hour. This field is constant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public long TicksPerHour
        {
            // 36,000,000,000 ticks.
            get
            {
                return System.TimeSpan.TicksPerHour;
            }
        }

        /// <summary>
        /// Represents the number of ticks in 1 millisecond. This field is constant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public long TicksPerMillisecond
        {
            // 10,000 ticks.
            get
            {
                return System.TimeSpan.TicksPerMillisecond;
            }
        }

        /// <summary>
        /// Represents the number of ticks in 1 minute. This field is constant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public long TicksPerMinute
        {
            // 600,000,000 ticks.
            get
            {
                return System.TimeSpan.TicksPerMinute;
            }
        }

        /// <summary>
        /// Represents the number of ticks in 1 second. This field is constant.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public long TicksPerSecond
        {
            // 10,000,000 ticks.
            get
            {
                return System.TimeSpan.TicksPerSecond;
            }
        }

        /// <summary>
        /// Represents the maximum <see cref="TimeSpan"/> value. This field is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public TimeSpan MaxValue
        {
            get
            {
                return System.TimeSpan.MaxValue;
            }
        }

        /// <summary>
        /// Represents the minimum <see cref="TimeSpan"/> value.  This field is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public TimeSpan MinValue
        {
            get
            {
                return System.TimeSpan.MinValue;
            }
        }

        /// <summary>
        /// Represents the zero <see cref="TimeSpan"/> value. This field is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public TimeSpan Zero
        {
            get
            {
                return System.TimeSpan.Zero;
            }
        }


        /// <summary>
        /// Gets the days component of the time interval represented by the current <see cref="TimeSpan"/> structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public int GetDays(TimeSpan t)
        {
            // Days is the whole-day component only; for 1.5 days it returns 1, whereas
            // GetTotalDays returns 1.5.
            return t.Days;
        }

        /// <summary>
        /// Gets the hours component of the time interval represented by the current <see cref="TimeSpan"/> structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public int GetHours(TimeSpan t)
        {
            // Hours ranges from -23 to 23 and excludes whole days; for 25 hours it returns 1.
            return t.Hours;
        }

        /// <summary>
        /// Gets the milliseconds component of the time represented by the current <see cref="TimeSpan"/> object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public int GetMilliseconds(TimeSpan t)
        {
            // Milliseconds ranges from -999 to 999 and is the remainder after whole seconds.
            return t.Milliseconds;
        }

        /// <summary>
        /// Gets the minutes component of the time interval represented by the current <see cref="TimeSpan"/> structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public int GetMinutes(TimeSpan t)
        {
            // Minutes ranges from -59 to 59 and excludes whole hours.
            return t.Minutes;
        }

        /// <summary>
        /// Gets the seconds component of the time interval represented by the current <see cref="TimeSpan"/> structure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public int GetSeconds(TimeSpan t)
        {
            // Seconds ranges from -59 to 59 and excludes whole minutes.
            return t.Seconds;
        }

        /// <summary>
        /// Gets the number of ticks that represent the value of the current <see cref="TimeSpan"/> structure (1 ticks = 100 nanoseconds).
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public long GetTicks(TimeSpan t)
        {
            return t.Ticks;
        }

        /// <summary>
        /// Gets the value of the current <see cref="TimeSpan"/> structure expressed in whole and fractional days.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public double GetTotalDays(TimeSpan t)
        {
            // TotalDays includes the fractional part, so 36 hours yields 1.5.
            return t.TotalDays;
        }

        /// <summary>
        /// Gets the value of the current <see cref="TimeSpan"/> structure expressed in whole and fractional hours.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public double GetTotalHours(TimeSpan t)
        {
            return t.TotalHours;
        }

        /// <summary>
        /// Gets the value of the current <see cref="TimeSpan"/> structure expressed in whole and fractional milliseconds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public double GetTotalMilliseconds(TimeSpan t)
        {
            return t.TotalMilliseconds;
        }

        /// <summary>
        /// Gets the value of the current <see cref="TimeSpan"/> structure expressed in whole and fractional minutes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public double GetTotalMinutes(TimeSpan t)
        {
            return t.TotalMinutes;
        }

        /// <summary>
        /// Gets the value of the current <see cref="TimeSpan"/> structure expressed in whole and fractional seconds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public double GetTotalSeconds(TimeSpan t)
        {
            return t.TotalSeconds;
        }
    #endregion Properties

    #region Functions


    #region Instance Methods

        /// <summary>
        /// Returns a new <see cref="TimeSpan"/> object whose value is the sum of the specified <see cref="TimeSpan"/> object and this instance.
        /// </summary>
        /// <param name="ts">The fraction to add.</param>
        [System.Runtime.InteropServices.DispId(24)]
        public TimeSpan Add(TimeSpan t, TimeSpan ts)
        {
            // Throws OverflowException when the sum falls outside the TimeSpan range.
            return t.Add(ts);
        }

        /// <summary>
        /// Compares two <see cref="TimeSpan"/> values and returns an integer that indicates whether the first value is shorter than, equal to, or longer than the second value.
        /// </summary>
        /// <param name="t1">The first time interval.</param>
        /// <param name="t2">The second time interval.</param>
        [System.Runtime.InteropServices.DispId(25)]
        public int Compare(TimeSpan t1, TimeSpan t2)
        {
            // Returns -1, 0 or 1 depending on whether t1 is shorter than, equal to, or longer than
            // t2.
            return System.TimeSpan.Compare((System.TimeSpan)t1, (System.TimeSpan)t2);
        }

        /// <summary>
        /// Compares this instance to a specified <see cref="TimeSpan" /> object and returns an indication of their relative values.
        /// </summary>
        /// <param name="value">An object to compare, or null.</param>
        [System.Runtime.InteropServices.DispId(26)]
        public int CompareTo(TimeSpan t, object value)
        {
            // The value is unwrapped and cast, so an argument that does not hold a System.TimeSpan
            // fails with InvalidCastException rather than returning a comparison result.
            return t.CompareTo((TimeSpan)(System.TimeSpan)value.UnwrapObject());
        }

        /// <summary>
        /// Compares this instance to a specified <see cref="TimeSpan" /> object and returns an indication of their relative values.
        /// </summary>
        /// <param name="value">An object to compare.</param>
        [System.Runtime.InteropServices.DispId(27)]
        public int CompareTo(TimeSpan t, TimeSpan value)
        {
            // The value is unwrapped through the same path as the object overload, so both
            // overloads compare by ticks.
            return t.CompareTo((TimeSpan)(System.TimeSpan)value.UnwrapObject());
        }

        /// <summary>
        /// Returns a new <see cref="TimeSpan"/> object whose value is the absolute value of the current <see cref="TimeSpan"/> object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public TimeSpan Duration(TimeSpan t)
        {
            // Duration of TimeSpan.MinValue throws OverflowException because its absolute value
            // cannot be represented.
            return t.Duration();
        }

        /// <summary>
        /// Returns a value indicating whether the value of this instance is equal to the value of the specified <see cref="TimeSpan" /> object.
        /// </summary>
        /// <param name="value">An object to compare to this instance.</param>
        [System.Runtime.InteropServices.DispId(29)]
        public bool Equals(TimeSpan t, object value)
        {
            // The object is passed through without unwrapping, so an argument that is not a boxed
            // System.TimeSpan compares as unequal.
            return t.Equals(value);
        }

        /// <summary>
        /// Returns a value indicating whether two <see cref="TimeSpan" /> instances are equal.
        /// </summary>
        /// <param name="t2">The second time interval.</param>
        [System.Runtime.InteropServices.DispId(30)]
        public bool Equals(TimeSpan t1, TimeSpan t2)
        {
            return System.TimeSpan.Equals((System.TimeSpan)t1, (System.TimeSpan)t2);
        }

        /// <summary>
        /// The double argument is rounded to the nearest millisecond, so 0.5 days yields 12 hours.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public TimeSpan FromDays(double value)
        {
            return System.TimeSpan.FromDays(value);
        }

        /// <summary>
        /// The double argument is rounded to the nearest millisecond.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public TimeSpan FromHours(double value)
        {
            return System.TimeSpan.FromHours(value);
        }

        /// <summary>
        /// The double argument is rounded to the nearest whole millisecond, so 1.6 yields 2
        /// milliseconds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public TimeSpan FromMilliseconds(double value)
        {
            return System.TimeSpan.FromMilliseconds(value);
        }

        /// <summary>
        /// Out-of-range values throw OverflowException, and NaN throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public TimeSpan FromMinutes(double value)
        {
            return System.TimeSpan.FromMinutes(value);
        }

        /// <summary>
        /// The double argument is rounded to the nearest millisecond.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public TimeSpan FromSeconds(double value)
        {
            return System.TimeSpan.FromSeconds(value);
        }

        /// <summary>
        /// No rounding applies; the result holds exactly this number of ticks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public TimeSpan FromTicks(long value)
        {
            return System.TimeSpan.FromTicks(value);
        }


        /// <summary>
        /// Equal intervals return equal hash codes, which keeps this consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public int GetHashCode(TimeSpan t)
        {
            return t.GetHashCode();
        }

        /// <summary>
        /// Returns a new <see cref="TimeSpan"/> object whose value is the negated value of this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public TimeSpan Negate(TimeSpan t)
        {
            // Negating TimeSpan.MinValue throws OverflowException.
            return t.Negate();
        }

    #endregion

    #region Static Methods
        /// <summary>
        /// Converts the string representation of a time interval to its <see cref="TimeSpan"/> equivalent.
        /// </summary>
        /// <param name="s">A String containing a time interval to convert.</param>
        [System.Runtime.InteropServices.DispId(39)]
        public TimeSpan Parse(string s)
        {
            // Parses with the current culture; invalid text throws FormatException and a null
            // string throws ArgumentNullException.
            return System.TimeSpan.Parse(s);
        }

        /// <summary>
        /// Converts the string representation of a time interval to its <see cref="TimeSpan"/> equivalent using the specified culture.
        /// </summary>
        /// <param name="input">A string that specifies the time interval to convert.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        [System.Runtime.InteropServices.DispId(40)]
        public TimeSpan Parse(string input, IFormatProvider formatProvider)
        {
            // AsObject supplies the underlying System.IFormatProvider that the framework parser
            // requires.
            return System.TimeSpan.Parse(input, formatProvider.AsObject);
        }

        /// <summary>
        /// Converts the string representation of a time interval to its <see cref="TimeSpan"/> equivalent using the specified format and culture-specific format information.
        /// </summary>
        /// <param name="input">A string that specifies the time interval to convert.</param>
        /// <param name="format">A string that specifies the required format of input.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        [System.Runtime.InteropServices.DispId(41)]
        public TimeSpan ParseExact(string input, string format, IFormatProvider formatProvider)
        {
            return System.TimeSpan.ParseExact(input, format, formatProvider.AsObject);
        }

        /// <summary>
        /// Converts the specified string representation of a time interval to its <see cref="TimeSpan"/> equivalent using the specified array of formats and culture-specific format information.
        /// </summary>
        /// <param name="input">A string that specifies the time interval to convert.</param>
        /// <param name="formats">An array of strings that specify the required formats of input.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        [System.Runtime.InteropServices.DispId(42)]
        public TimeSpan ParseExact(string input, StringArray formats, IFormatProvider formatProvider)
        {
            // The StringArray is cast to String[]; the input must match one of the listed formats.
            return System.TimeSpan.ParseExact(input, (String[])formats, formatProvider.AsObject);
        }

        /// <summary>
        /// Converts the specified string representation of a time interval to its <see cref="TimeSpan"/> equivalent using the specified format, culture-specific format information, and style.
        /// </summary>
        /// <param name="input">A string that specifies the time interval to convert.</param>
        /// <param name="format">A string that specifies the required format of input.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        /// <param name="styles">One or more enumeration values that indicate the style of input.</param>
        [System.Runtime.InteropServices.DispId(43)]
        public TimeSpan ParseExact(string input, string format, IFormatProvider formatProvider, System.Globalization.TimeSpanStyles styles)
        {
            // The styles argument matters when the input carries a leading minus, for example
            // under AssumeNegative.
            return System.TimeSpan.ParseExact(input, format, formatProvider.AsObject, styles);
        }

        /// <summary>
        /// Converts the string representation of a time interval to its <see cref="TimeSpan"/> equivalent using the specified array of formats, culture-specific format information, and style.
        /// </summary>
        /// <param name="input">A string that specifies the time interval to convert.</param>
        /// <param name="formats">An array of strings that specify the required formats of input.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        /// <param name="styles">One or more enumeration values that indicate the style of input.</param>
        [System.Runtime.InteropServices.DispId(44)]
        public TimeSpan ParseExact(string input, StringArray formats, IFormatProvider formatProvider, System.Globalization.TimeSpanStyles styles)
        {
            return System.TimeSpan.ParseExact(input, (String[])formats, formatProvider.AsObject, styles);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public TimeSpan Subtract(TimeSpan t, TimeSpan ts)
        {
            return t.Subtract(ts);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public string ToString(TimeSpan t)
        {
            // With no format specified, the constant "c" format is used, for example 1.02:03:04.
            return t.ToString();
        }

        [System.Runtime.InteropServices.DispId(47)]
        public string ToString(TimeSpan t, string format)
        {
            // An invalid format string throws FormatException.
            return t.ToString(format);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public string ToString(TimeSpan t, string format, IFormatProvider formatProvider)
        {
            return t.ToString(format, formatProvider);
        }

        /// <summary>
        /// Tries to convert the string representation of a time interval to its <see cref="TimeSpan"/> equivalent, and returns a value that indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="s">A string that specifies a time interval to convert.</param>
        /// <param name="result">When this method returns, contains a <see cref="TimeSpan"/> value that represents the time interval contained in s.</param>
        [System.Runtime.InteropServices.DispId(49)]
        public bool TryParse(string s, out TimeSpan result)
        {
            // The result is staged in a local because the out parameter's type is not
            // System.TimeSpan; on failure TryParse leaves it as Zero.
            System.TimeSpan t = System.TimeSpan.Zero;
            bool b = System.TimeSpan.TryParse(s, out t);
            result = t;
            return b;
        }

        /// <summary>
        /// Tries to convert the specified string representation of a time interval to its <see cref="TimeSpan"/> equivalent and returns a value that indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="input">A string that specifies a time interval to convert.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        /// <param name="result">When this method returns, contains a <see cref="TimeSpan"/> value that represents the time interval contained in s.</param>
        [System.Runtime.InteropServices.DispId(50)]
        public bool TryParse(string input, IFormatProvider formatProvider, out TimeSpan result)
        {
            System.TimeSpan t = System.TimeSpan.Zero;
            // Returns false instead of throwing on bad input, and result is then Zero.
            bool b = System.TimeSpan.TryParse(input, formatProvider.AsObject, out t);
            result = t;
            return b;
        }

        /// <summary>
        /// Tries to convert the specified string representation of a time interval to its <see cref="TimeSpan"/> equivalent using the specified format and culture-specific formatting information, and returns a value that indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="input">A string that specifies a time interval to convert.</param>
        /// <param name="format">A string that specifies the required format of input.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        /// <param name="result">When this method returns, contains a <see cref="TimeSpan"/> value that represents the time interval contained in s.</param>
        [System.Runtime.InteropServices.DispId(51)]
        public bool TryParseExact(string input, string format, IFormatProvider formatProvider, out TimeSpan result)
        {
            System.TimeSpan t = System.TimeSpan.Zero;
            // Same staging as TryParse: result is Zero whenever the method returns false.
            bool b = System.TimeSpan.TryParseExact(input, format, formatProvider.AsObject, out t);
            result = t;
            return b;
        }

        /// <summary>
        /// Tries to convert the specified string representation of a time interval to its 
        /// <see cref="TimeSpan"/> equivalent using the specified array of formats, culture-specific format information, 
        /// and style, and returns a value that indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="input">A string that specifies the time interval to convert.</param>
        /// <param name="formats">An array of strings that specify the required formats of input.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        /// <param name="result">When this method returns, contains a <see cref="TimeSpan"/> value that represents the time interval contained in s.</param>
        [System.Runtime.InteropServices.DispId(52)]
        public bool TryParseExact(string input, StringArray formats, IFormatProvider formatProvider, out TimeSpan result)
        {
            System.TimeSpan t = System.TimeSpan.Zero;
            bool b = System.TimeSpan.TryParseExact(input, (String[])formats, formatProvider.AsObject, out t);
            result = t;
            return b;
        }

        /// <summary>
        /// Tries to convert the specified string representation of a time interval to its <see cref="TimeSpan"/>
        /// equivalent using the specified format, culture-specific format information, and style, and returns a
        /// value that indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="input">A string that specifies the time interval to convert.</param>
        /// <param name="format">A string that specifies the required format of input.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        /// <param name="styles">One or more enumeration values that indicate the style of input.</param>
        /// <param name="result">When this method returns, contains a <see cref="TimeSpan"/> value that represents the time interval contained in s.</param>
        [System.Runtime.InteropServices.DispId(53)]
        public bool TryParseExact(string input, string format, IFormatProvider formatProvider, System.Globalization.TimeSpanStyles styles, out TimeSpan result)
        {
            System.TimeSpan t = System.TimeSpan.Zero;
            bool b = System.TimeSpan.TryParseExact(input, format, formatProvider.AsObject, styles, out t);
            result = t;
            return b;
        }

        /// <summary>
        /// Tries to convert the specified string representation of a time interval to its <see cref="TimeSpan"/> equivalent
        /// using the specified array of formats, culture-specific format information, and style, and returns a value that 
        /// indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="input">A string that specifies the time interval to convert.</param>
        /// <param name="formats">An array of strings that specify the required formats of input.</param>
        /// <param name="formatProvider">An object that provides culture-specific format information about input.</param>
        /// <param name="styles">One or more enumeration values that indicate the style of input.</param>
        /// <param name="result">When this method returns, contains a <see cref="TimeSpan"/> value that represents the time interval contained in s.</param>
        [System.Runtime.InteropServices.DispId(54)]
        public bool TryParseExact(string input, StringArray formats, IFormatProvider formatProvider, System.Globalization.TimeSpanStyles styles, out TimeSpan result)
        {
            System.TimeSpan t = System.TimeSpan.Zero;
            bool b = System.TimeSpan.TryParseExact(input, (String[])formats, formatProvider.AsObject, styles, out t);
            result = t;
            return b;
        }
    #endregion


    #endregion Functions


    #endregion Methods
    }

}
