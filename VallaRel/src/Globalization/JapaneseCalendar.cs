/*
 * Wraps one System.Globalization.JapaneseCalendar and forwards every property and method to it,
 * returning the library's results unchanged. Each member carries a fixed dispatch id. Implicit
 * conversions link the wrapper, the raw calendar and ClrObject, and each maps null to null. The
 * wrapper holds only a reference, so the raw calendar and every wrapper around it share state such
 * as TwoDigitYearMax. Methods named As hand the same instance to ClrUtils so it can be seen as
 * another wrapper type.
 */
using VallaRel.Common;
using calLib = System.Globalization;

namespace VallaRel.Globalization {
    
    /// <summary>
    /// Late-bound COM callers dispatch by the DispId numbers below. Renumbering or reordering
    /// members changes which member a stored id reaches.
    /// </summary>
    public class JapaneseCalendar : IClrObject {

        /// <summary>
        /// This is the only state, and no shown code reassigns it after construction, so every
        /// member reads and writes the same calendar. If the wrapping constructor is given null,
        /// each member throws NullReferenceException on first use.
        /// </summary>
        private calLib.JapaneseCalendar _JapaneseCalendar;

        /// <summary>
        /// Stores the given instance by reference and does not copy it.
        /// </summary>
        public JapaneseCalendar(calLib.JapaneseCalendar japaneseCalendar) {
            _JapaneseCalendar = japaneseCalendar;
        }

        /// <summary>
        /// Creates a calendar of its own. A newly constructed library calendar is not read-only, so
        /// TwoDigitYearMax can be set on it.
        /// </summary>
        public JapaneseCalendar() {
            _JapaneseCalendar = new calLib.JapaneseCalendar();
        }

        /// <summary>
        /// Chains to the reference-storing constructor, passing whatever ClrUtils.UnWrap yields for
        /// this calendar type from the Calendar wrapper.
        /// </summary>
        public JapaneseCalendar(Calendar calendar) : this(ClrUtils.UnWrap<calLib.JapaneseCalendar>(calendar)) {
        }

        /// <summary>
        /// Each non-null conversion allocates a new wrapper, so converting the same calendar twice
        /// gives two distinct wrappers over one instance.
        /// </summary>
        public static implicit operator JapaneseCalendar(calLib.JapaneseCalendar japaneseCalendar) {
            if (japaneseCalendar != null) { return new JapaneseCalendar(japaneseCalendar); }
            return null;
        }

        /// <summary>
        /// Hands back the held instance itself, so changes made through the raw calendar are
        /// visible through this wrapper too.
        /// </summary>
        public static implicit operator calLib.JapaneseCalendar(JapaneseCalendar japaneseCalendar) {
            if (japaneseCalendar != null) { return japaneseCalendar._JapaneseCalendar; }
            return null;
        }

        public static implicit operator JapaneseCalendar(ClrObject rObject) {
            // If ClrUtils.UnwrapObject yields an object that is not a JapaneseCalendar, the cast
            // throws InvalidCastException.
            if (rObject != null) { return new JapaneseCalendar((calLib.JapaneseCalendar)ClrUtils.UnwrapObject(rObject)); }
            return null;
        }

        /// <summary>
        /// Passes the raw calendar to ClrUtils.AsClrObject, not the wrapper.
        /// </summary>
        public static implicit operator ClrObject(JapaneseCalendar japaneseCalendar) {
            if (japaneseCalendar != null) { return ClrUtils.AsClrObject(japaneseCalendar._JapaneseCalendar); }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public System.DateTime MinSupportedDateTime {
            get {
                return _JapaneseCalendar.MinSupportedDateTime;
            }
            }

        [System.Runtime.InteropServices.DispId(1)]
        public System.DateTime MaxSupportedDateTime {
            get {
                return _JapaneseCalendar.MaxSupportedDateTime;
            }
            }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Globalization.CalendarAlgorithmType AlgorithmType {
            get {
                return _JapaneseCalendar.AlgorithmType;
            }
            }

        /// <summary>
        /// The library returns the era ids as an int array, and the cast converts it to Int32Array.
        /// These ids are the era values the era-taking methods accept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Int32Array Eras {
            get {
                return (Int32Array)_JapaneseCalendar.Eras;
            }
            }

        /// <summary>
        /// Setting writes straight into the shared calendar, so every wrapper and raw reference
        /// sees the new value. The library throws InvalidOperationException for this set when
        /// IsReadOnly is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int TwoDigitYearMax {
            get {
                return _JapaneseCalendar.TwoDigitYearMax;
            }

            set {
                _JapaneseCalendar.TwoDigitYearMax = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly {
            get {
                return _JapaneseCalendar.IsReadOnly;
            }
            }

        /// <summary>
        /// The library keeps the day inside the target month. For example, day 31 moved into a
        /// 30-day month lands on day 30.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.DateTime AddMonths(System.DateTime time, int months) {
            return _JapaneseCalendar.AddMonths(time, months);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.DateTime AddYears(System.DateTime time, int years) {
            return _JapaneseCalendar.AddYears(time, years);
        }

        /// <summary>
        /// The year is counted within the given era. Era 0 selects the current era, which is also
        /// what the overloads without an era argument use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int GetDaysInMonth(int year, int month, int era) {
            return _JapaneseCalendar.GetDaysInMonth(year, month, era);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int GetDaysInYear(int year, int era) {
            return _JapaneseCalendar.GetDaysInYear(year, era);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int GetDayOfMonth(System.DateTime time) {
            return _JapaneseCalendar.GetDayOfMonth(time);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.DayOfWeek GetDayOfWeek(System.DateTime time) {
            return _JapaneseCalendar.GetDayOfWeek(time);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int GetDayOfYear(System.DateTime time) {
            return _JapaneseCalendar.GetDayOfYear(time);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public int GetMonthsInYear(int year, int era) {
            return _JapaneseCalendar.GetMonthsInYear(year, era);
        }

        /// <summary>
        /// The rule decides where week 1 starts. With FirstDay, week 1 is the week that holds the
        /// first day of the year, and weeks break at firstDayOfWeek.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public int GetWeekOfYear(System.DateTime time, System.Globalization.CalendarWeekRule rule, System.DayOfWeek firstDayOfWeek) {
            return _JapaneseCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public int GetEra(System.DateTime time) {
            return _JapaneseCalendar.GetEra(time);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public int GetMonth(System.DateTime time) {
            return _JapaneseCalendar.GetMonth(time);
        }

        /// <summary>
        /// Returns the year within the era that GetEra reports for the same time, not a Gregorian
        /// year. Rebuilding the date through ToDateTime needs both values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public int GetYear(System.DateTime time) {
            return _JapaneseCalendar.GetYear(time);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool IsLeapDay(int year, int month, int day, int era) {
            return _JapaneseCalendar.IsLeapDay(year, month, day, era);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool IsLeapYear(int year, int era) {
            return _JapaneseCalendar.IsLeapYear(year, era);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public int GetLeapMonth(int year, int era) {
            return _JapaneseCalendar.GetLeapMonth(year, era);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsLeapMonth(int year, int month, int era) {
            return _JapaneseCalendar.IsLeapMonth(year, month, era);
        }

        /// <summary>
        /// The year is an era year as returned by GetYear. If the combination falls outside the
        /// supported range, the library throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era) {
            return _JapaneseCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public int ToFourDigitYear(int year) {
            return _JapaneseCalendar.ToFourDigitYear(year);
        }

        /// <summary>
        /// Returns the library's copy, unwrapped, as a plain object. The copy is a separate
        /// instance, so changing its TwoDigitYearMax does not touch this calendar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object Clone() {
            return _JapaneseCalendar.Clone();
        }

        /// <summary>
        /// Makes the same kind of copy as Clone, passed through ClrUtils.AsClrObject for callers
        /// that work with ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject Clone_() {
            return ClrUtils.AsClrObject(_JapaneseCalendar.Clone());
        }

        [System.Runtime.InteropServices.DispId(26)]
        public System.DateTime AddMilliseconds(System.DateTime time, double milliseconds) {
            return _JapaneseCalendar.AddMilliseconds(time, milliseconds);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public System.DateTime AddDays(System.DateTime time, int days) {
            return _JapaneseCalendar.AddDays(time, days);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public System.DateTime AddHours(System.DateTime time, int hours) {
            return _JapaneseCalendar.AddHours(time, hours);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public System.DateTime AddMinutes(System.DateTime time, int minutes) {
            return _JapaneseCalendar.AddMinutes(time, minutes);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public System.DateTime AddSeconds(System.DateTime time, int seconds) {
            return _JapaneseCalendar.AddSeconds(time, seconds);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public System.DateTime AddWeeks(System.DateTime time, int weeks) {
            return _JapaneseCalendar.AddWeeks(time, weeks);
        }

        /// <summary>
        /// Like the other overloads without an era argument, this uses the current era.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public int GetDaysInMonth(int year, int month) {
            return _JapaneseCalendar.GetDaysInMonth(year, month);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public int GetDaysInYear(int year) {
            return _JapaneseCalendar.GetDaysInYear(year);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public int GetHour(System.DateTime time) {
            return _JapaneseCalendar.GetHour(time);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public double GetMilliseconds(System.DateTime time) {
            return _JapaneseCalendar.GetMilliseconds(time);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public int GetMinute(System.DateTime time) {
            return _JapaneseCalendar.GetMinute(time);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public int GetMonthsInYear(int year) {
            return _JapaneseCalendar.GetMonthsInYear(year);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public int GetSecond(System.DateTime time) {
            return _JapaneseCalendar.GetSecond(time);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public bool IsLeapDay(int year, int month, int day) {
            return _JapaneseCalendar.IsLeapDay(year, month, day);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public bool IsLeapMonth(int year, int month) {
            return _JapaneseCalendar.IsLeapMonth(year, month);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public int GetLeapMonth(int year) {
            return _JapaneseCalendar.GetLeapMonth(year);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public bool IsLeapYear(int year) {
            return _JapaneseCalendar.IsLeapYear(year);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond) {
            return _JapaneseCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public override string ToString() {
            return _JapaneseCalendar.ToString();
        }

        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject. Equality is then decided by the
        /// wrapped calendar's Equals, not by this wrapper's own reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public override bool Equals(object obj) {
            return _JapaneseCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public bool Equals(ClrObject obj) {
            return _JapaneseCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hashes the same wrapped instance that Equals compares, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public override int GetHashCode() {
            return _JapaneseCalendar.GetHashCode();
        }

        /// <summary>
        /// No copy is made here: the held reference goes to ClrUtils.Wrap so the same calendar can
        /// be used as the base Calendar wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public Calendar AsCalendar() {
            return ClrUtils.Wrap<Calendar>(_JapaneseCalendar);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_JapaneseCalendar);
        }

        /// <summary>
        /// Reports the runtime type of the wrapped calendar, cast to Type. GetWrappedType below
        /// reports the type of this wrapper object instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public Type GetType() {
            return (Type)_JapaneseCalendar.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so it does not reach the member above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the same reference that the implicit conversion to the raw calendar gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        public object Unwrap() {
            return _JapaneseCalendar;
        }

        /// <summary>
        /// Passes the wrapped instance, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_JapaneseCalendar);
        }

        /// <summary>
        /// For a non-null wrapper, this gives the same result as the implicit conversion to
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_JapaneseCalendar);
        }
    }

}
