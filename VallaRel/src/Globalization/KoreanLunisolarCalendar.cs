/*
 * Exposes a System.Globalization.KoreanLunisolarCalendar to late-bound callers by holding one
 * instance in a private field and forwarding every property and method to it unchanged. Each
 * public member carries a DispId, so each member has its own dispatch id within the class, while
 * the helper class at the end starts again at 0. The implicit operators and the Unwrap,
 * AsClrObject, AsPointer and As... methods pass that same instance between this wrapper, the raw
 * framework type and ClrObject through ClrUtils. State such as TwoDigitYearMax is therefore shared
 * by every wrapper and raw reference to one instance. A wrapper must hold a non-null calendar
 * before any member is used.
 */
using VallaRel.Common;
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Timers;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows;
namespace VallaRel.Globalization {
    /// <summary>
    /// Adds no validation of its own: argument checks and the exceptions they raise come from the
    /// wrapped framework calendar, and changing a DispId changes the id late-bound callers must use
    /// for that member.
    /// </summary>
    public class KoreanLunisolarCalendar :  IClrObject
    {
        #region Initialization
        /// <summary>
        /// Set only by the constructors and never replaced afterwards; it is the reference that
        /// Unwrap and the conversion to the framework type hand out, so outside code can reach and
        /// change this exact instance.
        /// </summary>
        private global::System.Globalization.KoreanLunisolarCalendar _KoreanLunisolarCalendar;
        /// <summary>
        /// Stores the given reference without copying or checking it; a null argument leaves the
        /// field null, and every later member call then throws NullReferenceException.
        /// </summary>
        public KoreanLunisolarCalendar (global::System.Globalization.KoreanLunisolarCalendar koreanLunisolarCalendar)
        {	
            _KoreanLunisolarCalendar = koreanLunisolarCalendar;
        }
        /// <summary>
        /// Creates a new calendar of its own, which is not read-only, so TwoDigitYearMax can be set
        /// on it.
        /// </summary>
        public KoreanLunisolarCalendar ()
        {	
            _KoreanLunisolarCalendar = new global::System.Globalization.KoreanLunisolarCalendar ();
        }
        /// <summary>
        /// Gets the framework instance from the EastAsianLunisolarCalendar wrapper through
        /// ClrUtils.UnWrap and then runs the first constructor, so the same store-as-is rule
        /// applies to whatever UnWrap yields.
        /// </summary>
        public KoreanLunisolarCalendar (EastAsianLunisolarCalendar eastasianlunisolarcalendar) : this (VallaRel.Common.ClrUtils.UnWrap<global::System.Globalization.KoreanLunisolarCalendar>(eastasianlunisolarcalendar)) { }

        /// <summary>
        /// Lets a framework calendar be used where this wrapper type is expected; each conversion
        /// allocates a new wrapper, and null converts to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator KoreanLunisolarCalendar(global::System.Globalization.KoreanLunisolarCalendar koreanLunisolarCalendar)
        {
            if(koreanLunisolarCalendar != null) {
                return new VallaRel.Globalization.KoreanLunisolarCalendar (koreanLunisolarCalendar);
            }
            return null;
	    }
        /// <summary>
        /// Returns the wrapped instance itself, not a copy, so changes made through the result are
        /// seen by this wrapper; a null wrapper converts to null.
        /// </summary>
        public static implicit operator global::System.Globalization.KoreanLunisolarCalendar(KoreanLunisolarCalendar koreanLunisolarCalendar)
        {
            if(koreanLunisolarCalendar != null) {
                return koreanLunisolarCalendar._KoreanLunisolarCalendar;
            }
            return null;
        }
        /// <summary>
        /// Unwraps through ClrUtils.UnwrapObject and casts the result; an object of any other type
        /// makes the cast throw InvalidCastException, and a null result is wrapped as is.
        /// </summary>
        public static implicit operator KoreanLunisolarCalendar(ClrObject rObject)
        {
            if(!(rObject == null)) {
                return new VallaRel.Globalization.KoreanLunisolarCalendar ((global::System.Globalization.KoreanLunisolarCalendar) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
	    }
        /// <summary>
        /// Converts the framework calendar, not this wrapper, through ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(KoreanLunisolarCalendar koreanLunisolarCalendar)
        {
            if(koreanLunisolarCalendar != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(koreanLunisolarCalendar._KoreanLunisolarCalendar);
            }
            return null;
	    }


        #endregion

        #region Properties
        /// <summary>
        /// Dates passed to the Get and Add methods must lie between this value and
        /// MaxSupportedDateTime, otherwise the framework throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public global::System.DateTime MinSupportedDateTime {
            get {
                return _KoreanLunisolarCalendar.MinSupportedDateTime;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public global::System.DateTime MaxSupportedDateTime {
            get {
                return _KoreanLunisolarCalendar.MaxSupportedDateTime;
            }
        }
        
        /// <summary>
        /// Relies on an implicit conversion from the int[] returned by the framework to
        /// VallaRel.Int32Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Int32Array Eras {
            get {
                return _KoreanLunisolarCalendar.Eras;
            }
        }
        
        /// <returns>
        ///     Indicates that this object was calculated with lunisolar rules.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public global::System.Globalization.CalendarAlgorithmType AlgorithmType {
            get {
                return _KoreanLunisolarCalendar.AlgorithmType;
            }
        }
        
        /// <summary>
        /// Two-digit years given to ToFourDigitYear are mapped into the 100 years ending at this
        /// value; with 2029, for example, 30 becomes 1930 and 29 becomes 2029. The setter writes to
        /// the shared framework instance and throws InvalidOperationException when IsReadOnly is
        /// true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int TwoDigitYearMax {
            get {
                return _KoreanLunisolarCalendar.TwoDigitYearMax;
            }
            set {
                _KoreanLunisolarCalendar.TwoDigitYearMax = value;
            }
        }

        /// <returns>
        ///     true if this object is read-only or wrapped by a read-only Calendar; otherwise,
        ///     false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly {
            get {
                return _KoreanLunisolarCalendar.IsReadOnly;
            }
        }
        #endregion
        
        #region Methoden
        /// <summary>
        /// The returned value, or 0 for the current era, is what the era parameters of the other
        /// methods accept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public int GetEra (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetEra(time);
        }
        
        /// <summary>
        ///     Returns the year value in the sexagenary year cycle that corresponds to the specified
        ///     DateTime.
        /// </summary>
        /// <param name="time">
        ///     A System.DateTime.
        /// </param>
        /// <returns>
        ///     An 1-based integer that represents the year value in the sexagenary cycle.
        ///     For example, the value 1 represents 1924.
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public int GetSexagenaryYear (global::System.DateTime time)
        {
            // The result, from 1 to 60, is the input expected by GetCelestialStem and
            // GetTerrestrialBranch.
            return _KoreanLunisolarCalendar.GetSexagenaryYear(time);
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public int GetCelestialStem (int sexagenaryYear)
        {
            // The ten stems repeat six times in a 60-year cycle, so sexagenary year 13 gives stem
            // 3 and year 60 gives stem 10; inputs outside 1 to 60 throw
            // ArgumentOutOfRangeException.
            return _KoreanLunisolarCalendar.GetCelestialStem(sexagenaryYear);
        }
        
        /// <summary>
        ///     Returns the Earthly branch that corresponds to the specified sexagenary year.
        /// </summary>
        /// <param name="sexagenaryYear">
        ///     The year value in the sexagenary year cycle.
        /// </param>
        /// <returns>
        ///     A 1-based integer that represents the Earthly branch in the cycle.
        ///     For example, the value 1 represents Zi.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public int GetTerrestrialBranch (int sexagenaryYear)
        {
            // The twelve branches repeat five times in the 60-year cycle, so sexagenary year 13
            // gives branch 1 and year 24 gives branch 12.
            return _KoreanLunisolarCalendar.GetTerrestrialBranch(sexagenaryYear);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public int GetDaysInMonth (int year, int month, int era)
        {
            // In a year with a leap month the month argument runs from 1 to 13, and numbers from
            // the leap month onward are shifted by one, so the same number can mean different
            // lunar months in different years.
            return _KoreanLunisolarCalendar.GetDaysInMonth(year, month, era);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public global::System.DateTime ToDateTime (int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
        {
            // A month of 13 is valid only in a year where GetMonthsInYear returns 13; out-of-range
            // parts throw ArgumentOutOfRangeException.
            return _KoreanLunisolarCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public global::System.DateTime AddMonths (global::System.DateTime time, int months)
        {
            // When the day does not exist in the target month, the framework moves it to the last
            // day of that month, so day 30 moved into a 29-day month becomes day 29.
            return _KoreanLunisolarCalendar.AddMonths(time, months);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public global::System.DateTime AddYears (global::System.DateTime time, int years)
        {
            // Follows the same last-valid-day rule as AddMonths when the day does not exist in the
            // resulting year's month.
            return _KoreanLunisolarCalendar.AddYears(time, years);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public int GetDayOfYear (global::System.DateTime time)
        {
            // Counts from the first day of the lunar year, so its upper bound is GetDaysInYear for
            // that year, which is larger in years with a thirteenth month.
            return _KoreanLunisolarCalendar.GetDayOfYear(time);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public int GetDayOfMonth (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetDayOfMonth(time);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public int GetDaysInYear (int year, int era)
        {
            return _KoreanLunisolarCalendar.GetDaysInYear(year, era);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public int GetMonth (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetMonth(time);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public int GetYear (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetYear(time);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public global::System.DayOfWeek GetDayOfWeek (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetDayOfWeek(time);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public int GetMonthsInYear (int year, int era)
        {
            // Returns 13 for years that contain a leap month and 12 for the others.
            return _KoreanLunisolarCalendar.GetMonthsInYear(year, era);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public bool IsLeapDay (int year, int month, int day, int era)
        {
            return _KoreanLunisolarCalendar.IsLeapDay(year, month, day, era);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public bool IsLeapMonth (int year, int month, int era)
        {
            return _KoreanLunisolarCalendar.IsLeapMonth(year, month, era);
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public int GetLeapMonth (int year, int era)
        {
            // Returns 0 when the year has no leap month; otherwise it returns the number the leap
            // month carries, for example 5 when the leap month follows the fourth month.
            return _KoreanLunisolarCalendar.GetLeapMonth(year, era);
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public bool IsLeapYear (int year, int era)
        {
            // True exactly for the years in which GetLeapMonth is nonzero.
            return _KoreanLunisolarCalendar.IsLeapYear(year, era);
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public int ToFourDigitYear (int year)
        {
            // Uses TwoDigitYearMax to expand two-digit years; years of 100 or more are passed
            // through.
            return _KoreanLunisolarCalendar.ToFourDigitYear(year);
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public global::System.Object Clone ()
        {
            // Returns the framework clone as a plain object, not wrapped; the clone is a separate
            // calendar that is writable even when this one is read-only, and later changes to
            // either do not reach the other.
            return _KoreanLunisolarCalendar.Clone();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.ClrObject Clone_ ()
        {
            // Same clone as Clone, returned as a ClrObject through ClrUtils.AsClrObject; the
            // trailing underscore is needed because C# does not allow two methods that differ only
            // in return type.
            return VallaRel.Common.ClrUtils.AsClrObject(_KoreanLunisolarCalendar.Clone());
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public global::System.DateTime AddMilliseconds (global::System.DateTime time, double milliseconds)
        {
            return _KoreanLunisolarCalendar.AddMilliseconds(time, milliseconds);
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public global::System.DateTime AddDays (global::System.DateTime time, int days)
        {
            return _KoreanLunisolarCalendar.AddDays(time, days);
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public global::System.DateTime AddHours (global::System.DateTime time, int hours)
        {
            return _KoreanLunisolarCalendar.AddHours(time, hours);
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public global::System.DateTime AddMinutes (global::System.DateTime time, int minutes)
        {
            return _KoreanLunisolarCalendar.AddMinutes(time, minutes);
        }
        
        [System.Runtime.InteropServices.DispId(32)]
        public global::System.DateTime AddSeconds (global::System.DateTime time, int seconds)
        {
            return _KoreanLunisolarCalendar.AddSeconds(time, seconds);
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public global::System.DateTime AddWeeks (global::System.DateTime time, int weeks)
        {
            // Adds seven days per week, so the result is the same as AddDays with weeks times 7.
            return _KoreanLunisolarCalendar.AddWeeks(time, weeks);
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public int GetDaysInMonth (int year, int month)
        {
            // Omits the era, so the framework uses the current era, matching the three-argument
            // form with era 0.
            return _KoreanLunisolarCalendar.GetDaysInMonth(year, month);
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public int GetDaysInYear (int year)
        {
            return _KoreanLunisolarCalendar.GetDaysInYear(year);
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public int GetHour (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetHour(time);
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public double GetMilliseconds (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetMilliseconds(time);
        }
        
        [System.Runtime.InteropServices.DispId(38)]
        public int GetMinute (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetMinute(time);
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public int GetMonthsInYear (int year)
        {
            return _KoreanLunisolarCalendar.GetMonthsInYear(year);
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public int GetSecond (global::System.DateTime time)
        {
            return _KoreanLunisolarCalendar.GetSecond(time);
        }
        
        [System.Runtime.InteropServices.DispId(41)]
        public int GetWeekOfYear (global::System.DateTime time, global::System.Globalization.CalendarWeekRule rule, global::System.DayOfWeek firstDayOfWeek)
        {
            // The rule decides how a short first week of the year is counted; with FirstDay, for
            // example, the partial week that holds day 1 is week 1.
            return _KoreanLunisolarCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public bool IsLeapDay (int year, int month, int day)
        {
            return _KoreanLunisolarCalendar.IsLeapDay(year, month, day);
        }
        
        [System.Runtime.InteropServices.DispId(43)]
        public bool IsLeapMonth (int year, int month)
        {
            return _KoreanLunisolarCalendar.IsLeapMonth(year, month);
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public int GetLeapMonth (int year)
        {
            return _KoreanLunisolarCalendar.GetLeapMonth(year);
        }
        
        [System.Runtime.InteropServices.DispId(45)]
        public bool IsLeapYear (int year)
        {
            return _KoreanLunisolarCalendar.IsLeapYear(year);
        }
        
        [System.Runtime.InteropServices.DispId(46)]
        public global::System.DateTime ToDateTime (int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            // The framework fills in the current era, so this matches the eight-argument form with
            // era 0.
            return _KoreanLunisolarCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
        }
        
        [System.Runtime.InteropServices.DispId(47)]
        public override string ToString ()
        {
            return _KoreanLunisolarCalendar.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(48)]
        public override bool Equals (object obj)
        {
            // Passes obj through ClrUtils.UnwrapObject before comparing, so the framework calendar
            // is compared with what that yields rather than with a wrapper; Calendar keeps
            // object's reference equality, so two wrappers are equal only when they hold the same
            // framework instance.
            return _KoreanLunisolarCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

	    #region Interface
        /// <summary>
        ///     Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">
        ///     The object to compare.
        /// </param>
        /// <returns>
        ///     true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(49)]
        public bool Equals (VallaRel.ClrObject obj)
        {
            // Same comparison as Equals(object); this overload is picked at compile time when the
            // argument's static type is ClrObject.
            return this._KoreanLunisolarCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
	    #endregion
        
        [System.Runtime.InteropServices.DispId(50)]
        public override int GetHashCode ()
        {
            // Delegated to the wrapped instance so that wrappers that are equal under Equals
            // produce the same hash code.
            return _KoreanLunisolarCalendar.GetHashCode();
        }
	    #region Interface
        /// <summary>
        ///     Converts this instance to a wrapper interface for Com.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.Globalization.EastAsianLunisolarCalendar AsEastAsianLunisolarCalendar ()
        {
            // Hands the same field reference to ClrUtils.Wrap, so the returned wrapper refers to
            // this calendar rather than a copy.
            return VallaRel.Common.ClrUtils.Wrap<EastAsianLunisolarCalendar>(_KoreanLunisolarCalendar);
        }

        /// <summary>
        ///     Converts this instance to a wrapper interface for Com.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public ICloneable AsICloneable ()
        {
            // Passes the same framework calendar to ClrUtils.Wrap, typed as ICloneable.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_KoreanLunisolarCalendar);
        }

        #endregion loader

        #region IClrObject

        /// <summary>
        ///     Gets the type of the wrapped instance.
        /// </summary>
        /// <returns>
        ///     The exact runtime type of the wrapped instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(53)]
        public Type GetType ()
        {
            // Hides object.GetType rather than overriding it, so the framework calendar's type is
            // returned only when the call is made through a variable of this class; through an
            // object-typed variable the wrapper's own type comes back.
            return _KoreanLunisolarCalendar.GetType();
        }


        /// <summary>
        ///     Gets the type of this wrapper.
        /// </summary>
        /// <returns>
        ///     The exact runtime type of this wrapper instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(54)]
        public Type GetWrappedType ()
        {
            // base.GetType calls object.GetType and so reports this wrapper class.
            return base.GetType();
        }



        /// <summary>
        ///     Gets the Object instance of this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public System.Object Unwrap ()
        {
            // Returns the field reference itself, so changes made through it, such as to
            // TwoDigitYearMax, are seen by this wrapper.
            return _KoreanLunisolarCalendar;
        }


        /// <summary>
        ///     Boxes this instance in an IntPtr for sending this instance to another process or App-Domain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.IntPtr AsPointer ()
        {
            // Passes the framework calendar, not this wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_KoreanLunisolarCalendar);
        }


        /// <summary>
        ///     Converts this instance to a CLR-object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.ClrObject AsClrObject ()
        {
            // Does the same as the ClrObject conversion operator without its null check, which is
            // not needed because this cannot be null inside an instance method.
            return VallaRel.Common.ClrUtils.AsClrObject(_KoreanLunisolarCalendar);
        }
        #endregion

	    #endregion
    }

    //HelperClass
    /// <summary>
    ///     Provides syntax helper for <see cref="System.Globalization.KoreanLunisolarCalendar"/>.
    /// </summary>
    public class KoreanLunisolarCalendarHelper
    {
        /// <summary>
        ///     Gets the era that corresponds to the Gregorian era.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int GregorianEra {
            get {
                // Reads the static framework field on each call; the helper holds no state, so any
                // instance returns the same value.
                return global::System.Globalization.KoreanLunisolarCalendar.GregorianEra;
            }
        }
    }
}
