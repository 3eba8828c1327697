/*
 * Exposes a System.Globalization.PersianCalendar to late-bound callers by holding one instance in
 * a private field and forwarding every property and method to it unchanged. Each public member
 * carries a DispId, giving each member its own dispatch id within the class, while the helper
 * class below starts again at 0. The implicit operators and the Unwrap, AsClrObject, AsPointer and
 * As... methods pass that same instance between this wrapper, the raw framework type and ClrObject
 * through ClrUtils. State such as TwoDigitYearMax is therefore shared by all holders of one
 * instance, and a wrapper must hold a non-null calendar before use.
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
    /// Adds no checks of its own: argument validation and its exceptions come from the framework
    /// calendar, and changing a DispId changes the id late-bound callers must use.
    /// </summary>
    public class PersianCalendar :  IClrObject
    {
        #region Initialization
        /// <summary>
        /// Set only by the constructors; Unwrap and the conversion to the framework type hand out
        /// this same reference.
        /// </summary>
        private global::System.Globalization.PersianCalendar _PersianCalendar;
        /// <summary>
        /// Stores the reference as given, without copying or checking; a null argument makes every
        /// later member call throw NullReferenceException.
        /// </summary>
        public PersianCalendar (global::System.Globalization.PersianCalendar persianCalendar)
        {	
            _PersianCalendar = persianCalendar;
        }
        /// <summary>
        /// Creates a new calendar of its own, which is not read-only.
        /// </summary>
        public PersianCalendar ()
        {	
            _PersianCalendar = new global::System.Globalization.PersianCalendar ();
        }
        /// <summary>
        /// Gets the framework instance from the Calendar wrapper through ClrUtils.UnWrap and then
        /// runs the first constructor.
        /// </summary>
        public PersianCalendar (Calendar calendar) : this (VallaRel.Common.ClrUtils.UnWrap<global::System.Globalization.PersianCalendar>(calendar)) { }

        /// <summary>
        /// Each conversion allocates a new wrapper; null converts to null rather than to a wrapper
        /// around null.
        /// </summary>
        public static implicit operator PersianCalendar(global::System.Globalization.PersianCalendar persianCalendar)
        {
            if(persianCalendar != null) {
                return new VallaRel.Globalization.PersianCalendar (persianCalendar);
            }
            return null;
	    }
        /// <summary>
        /// Returns the wrapped instance itself, not a copy; a null wrapper converts to null.
        /// </summary>
        public static implicit operator global::System.Globalization.PersianCalendar(PersianCalendar persianCalendar)
        {
            if(persianCalendar != null) {
                return persianCalendar._PersianCalendar;
            }
            return null;
        }
        /// <summary>
        /// Casts what ClrUtils.UnwrapObject returns; an object of any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator PersianCalendar(ClrObject rObject)
        {
            if(!(rObject == null)) {
                return new VallaRel.Globalization.PersianCalendar ((global::System.Globalization.PersianCalendar) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
	    }
        /// <summary>
        /// Converts the framework calendar, not this wrapper, through ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(PersianCalendar persianCalendar)
        {
            if(persianCalendar != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(persianCalendar._PersianCalendar);
            }
            return null;
	    }


        #endregion

        #region Properties
        /// <summary>
        /// Dates before this value throw ArgumentOutOfRangeException in the Get and Add methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public global::System.DateTime MinSupportedDateTime {
            get {
                return _PersianCalendar.MinSupportedDateTime;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public global::System.DateTime MaxSupportedDateTime {
            get {
                return _PersianCalendar.MaxSupportedDateTime;
            }
        }
        
        /// <summary>
        /// Reports SolarCalendar, since months follow the solar year and no leap months exist.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public global::System.Globalization.CalendarAlgorithmType AlgorithmType {
            get {
                return _PersianCalendar.AlgorithmType;
            }
        }
        
        /// <summary>
        /// Relies on an implicit conversion from int[] to VallaRel.Int32Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Int32Array Eras {
            get {
                return _PersianCalendar.Eras;
            }
        }
        
        /// <summary>
        /// Two-digit years are mapped into the 100 years ending at this value; with 1410, for
        /// example, 99 becomes 1399 and 5 becomes 1405. The setter changes the shared instance and
        /// throws InvalidOperationException when IsReadOnly is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int TwoDigitYearMax {
            get {
                return _PersianCalendar.TwoDigitYearMax;
            }
            set {
                _PersianCalendar.TwoDigitYearMax = value;
            }
        }

        /// <returns>
        ///     true if this object is read-only or wrapped by a read-only Calendar; otherwise,
        ///     false.
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly {
            get {
                return _PersianCalendar.IsReadOnly;
            }
        }
        #endregion
        
        #region Methoden
        [System.Runtime.InteropServices.DispId(6)]
        public global::System.DateTime AddMonths (global::System.DateTime time, int months)
        {
            // A day that does not exist in the target month becomes that month's last day; day 31
            // of month 6 plus one month gives day 30 of month 7.
            return _PersianCalendar.AddMonths(time, months);
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public global::System.DateTime AddYears (global::System.DateTime time, int years)
        {
            // Follows the same last-valid-day rule, which matters for day 30 of month 12 moved
            // into a year that is not leap.
            return _PersianCalendar.AddYears(time, years);
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public int GetDayOfMonth (global::System.DateTime time)
        {
            return _PersianCalendar.GetDayOfMonth(time);
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public global::System.DayOfWeek GetDayOfWeek (global::System.DateTime time)
        {
            return _PersianCalendar.GetDayOfWeek(time);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public int GetDayOfYear (global::System.DateTime time)
        {
            return _PersianCalendar.GetDayOfYear(time);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public int GetDaysInMonth (int year, int month, int era)
        {
            // Months 1 to 6 have 31 days, months 7 to 11 have 30, and month 12 has 29, or 30 in a
            // leap year.
            return _PersianCalendar.GetDaysInMonth(year, month, era);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public int GetDaysInYear (int year, int era)
        {
            // Returns 366 for leap years and 365 otherwise, the difference being the extra day in
            // month 12.
            return _PersianCalendar.GetDaysInYear(year, era);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public int GetEra (global::System.DateTime time)
        {
            // Returns PersianEra, the calendar's only era; that value or 0 is what the era
            // parameters accept.
            return _PersianCalendar.GetEra(time);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public int GetMonth (global::System.DateTime time)
        {
            return _PersianCalendar.GetMonth(time);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public int GetMonthsInYear (int year, int era)
        {
            return _PersianCalendar.GetMonthsInYear(year, era);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public int GetYear (global::System.DateTime time)
        {
            return _PersianCalendar.GetYear(time);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public bool IsLeapDay (int year, int month, int day, int era)
        {
            // True only for day 30 of month 12 in a leap year.
            return _PersianCalendar.IsLeapDay(year, month, day, era);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public int GetLeapMonth (int year, int era)
        {
            // Returns 0 for every valid year, as this calendar has no leap months.
            return _PersianCalendar.GetLeapMonth(year, era);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public bool IsLeapMonth (int year, int month, int era)
        {
            // Returns false for every valid month, consistent with GetLeapMonth.
            return _PersianCalendar.IsLeapMonth(year, month, era);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public bool IsLeapYear (int year, int era)
        {
            // In a leap year month 12 gains its thirtieth day.
            return _PersianCalendar.IsLeapYear(year, era);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public global::System.DateTime ToDateTime (int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
        {
            return _PersianCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public int ToFourDigitYear (int year)
        {
            // Uses TwoDigitYearMax as shown above to expand two-digit years.
            return _PersianCalendar.ToFourDigitYear(year);
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public global::System.Object Clone ()
        {
            // Returns the framework clone unwrapped; the clone is writable even when this calendar
            // is read-only, and later changes to either do not reach the other.
            return _PersianCalendar.Clone();
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.ClrObject Clone_ ()
        {
            // Same clone, returned as a ClrObject; the underscore is needed because C# forbids
            // overloads that differ only in return type.
            return VallaRel.Common.ClrUtils.AsClrObject(_PersianCalendar.Clone());
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public global::System.DateTime AddMilliseconds (global::System.DateTime time, double milliseconds)
        {
            return _PersianCalendar.AddMilliseconds(time, milliseconds);
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public global::System.DateTime AddDays (global::System.DateTime time, int days)
        {
            return _PersianCalendar.AddDays(time, days);
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public global::System.DateTime AddHours (global::System.DateTime time, int hours)
        {
            return _PersianCalendar.AddHours(time, hours);
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public global::System.DateTime AddMinutes (global::System.DateTime time, int minutes)
        {
            return _PersianCalendar.AddMinutes(time, minutes);
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public global::System.DateTime AddSeconds (global::System.DateTime time, int seconds)
        {
            return _PersianCalendar.AddSeconds(time, seconds);
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public global::System.DateTime AddWeeks (global::System.DateTime time, int weeks)
        {
            // Adds seven days per week, the same as AddDays with weeks times 7.
            return _PersianCalendar.AddWeeks(time, weeks);
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public int GetDaysInMonth (int year, int month)
        {
            // Omits the era, so the framework uses the current era, matching era 0.
            return _PersianCalendar.GetDaysInMonth(year, month);
        }
        
        [System.Runtime.InteropServices.DispId(32)]
        public int GetDaysInYear (int year)
        {
            return _PersianCalendar.GetDaysInYear(year);
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public int GetHour (global::System.DateTime time)
        {
            return _PersianCalendar.GetHour(time);
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public double GetMilliseconds (global::System.DateTime time)
        {
            return _PersianCalendar.GetMilliseconds(time);
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public int GetMinute (global::System.DateTime time)
        {
            return _PersianCalendar.GetMinute(time);
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public int GetMonthsInYear (int year)
        {
            return _PersianCalendar.GetMonthsInYear(year);
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public int GetSecond (global::System.DateTime time)
        {
            return _PersianCalendar.GetSecond(time);
        }
        
        [System.Runtime.InteropServices.DispId(38)]
        public int GetWeekOfYear (global::System.DateTime time, global::System.Globalization.CalendarWeekRule rule, global::System.DayOfWeek firstDayOfWeek)
        {
            // The rule decides how a short first week of the year counts.
            return _PersianCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public bool IsLeapDay (int year, int month, int day)
        {
            return _PersianCalendar.IsLeapDay(year, month, day);
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public bool IsLeapMonth (int year, int month)
        {
            return _PersianCalendar.IsLeapMonth(year, month);
        }
        
        [System.Runtime.InteropServices.DispId(41)]
        public int GetLeapMonth (int year)
        {
            return _PersianCalendar.GetLeapMonth(year);
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public bool IsLeapYear (int year)
        {
            return _PersianCalendar.IsLeapYear(year);
        }
        
        [System.Runtime.InteropServices.DispId(43)]
        public global::System.DateTime ToDateTime (int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            // The framework supplies the current era.
            return _PersianCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public override string ToString ()
        {
            return _PersianCalendar.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(45)]
        public override bool Equals (object obj)
        {
            // Compares with what ClrUtils.UnwrapObject yields; Calendar keeps reference equality,
            // so wrappers are equal only when they share one framework instance.
            return _PersianCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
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
        [System.Runtime.InteropServices.DispId(46)]
        public bool Equals (VallaRel.ClrObject obj)
        {
            // Same comparison as Equals(object), chosen at compile time for ClrObject arguments.
            return this._PersianCalendar.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
	    #endregion
        
        [System.Runtime.InteropServices.DispId(47)]
        public override int GetHashCode ()
        {
            // Delegated so that equal wrappers give equal hash codes.
            return _PersianCalendar.GetHashCode();
        }
	    #region Interface
        /// <summary>
        ///     Converts this instance to a wrapper interface for Com.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public VallaRel.Globalization.Calendar AsCalendar ()
        {
            // Hands the same field reference to ClrUtils.Wrap, typed as the Calendar wrapper.
            return VallaRel.Common.ClrUtils.Wrap<Calendar>(_PersianCalendar);
        }

        /// <summary>
        ///     Converts this instance to a wrapper interface for Com.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public ICloneable AsICloneable ()
        {
            // Passes the same framework calendar to ClrUtils.Wrap as ICloneable.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_PersianCalendar);
        }

        #endregion loader

        #region IClrObject

        /// <summary>
        ///     Gets the type of the wrapped instance.
        /// </summary>
        /// <returns>
        ///     The exact runtime type of the wrapped instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(50)]
        public Type GetType ()
        {
            // Hides object.GetType rather than overriding it, so the framework type is returned
            // only through a variable of this class.
            return _PersianCalendar.GetType();
        }


        /// <summary>
        ///     Gets the type of this wrapper.
        /// </summary>
        /// <returns>
        ///     The exact runtime type of this wrapper instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(51)]
        public Type GetWrappedType ()
        {
            // base.GetType calls object.GetType and reports this wrapper class.
            return base.GetType();
        }



        /// <summary>
        ///     Gets the Object instance of this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public System.Object Unwrap ()
        {
            // Returns the field reference itself, so changes through it are seen by this wrapper.
            return _PersianCalendar;
        }


        /// <summary>
        ///     Boxes this instance in an IntPtr for sending this instance to another process or App-Domain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public VallaRel.IntPtr AsPointer ()
        {
            // Passes the framework calendar, not this wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_PersianCalendar);
        }


        /// <summary>
        ///     Converts this instance to a CLR-object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public VallaRel.ClrObject AsClrObject ()
        {
            // Matches the ClrObject conversion operator minus its null check, which cannot be
            // needed inside an instance method.
            return VallaRel.Common.ClrUtils.AsClrObject(_PersianCalendar);
        }
        #endregion

	    #endregion
    }

    //HelperClass
    /// <summary>
    ///     Provides syntax helper for <see cref="System.Globalization.PersianCalendar"/>.
    /// </summary>
    public class PersianCalendarHelper
    {
        /// <summary>
        ///     Gets the value that represents the current era.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int PersianEra {
            get {
                // Reads the static framework field on each call; any helper instance returns the
                // same value.
                return global::System.Globalization.PersianCalendar.PersianEra;
            }
        }
    }
}
