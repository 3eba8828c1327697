/*
 * Wraps one System.Globalization.JapaneseLunisolarCalendar, a calendar whose years have 12 or 13
 * lunar months, and forwards every property and method to it with fixed dispatch ids. Implicit
 * conversions link the wrapper, the raw calendar and ClrObject, map null to null, and share one
 * instance instead of copying it. Beyond the members common to calendars, it exposes the
 * sexagenary-cycle queries. These find a year's position from 1 to 60 in the cycle and split it
 * into a stem and a branch. GetType and GetWrappedType separate the wrapped calendar's type from
 * the wrapper's own.
 */
using VallaRel.Common;
using calLib = System.Globalization;

namespace VallaRel.Globalization {
    
    /// <summary>
    /// Dispatch ids are numbered per class, and this class numbers them differently from the
    /// JapaneseCalendar wrapper. For example, Eras is 2 here and AlgorithmType is 3, so an id
    /// stored for one class does not carry over to the other.
    /// </summary>
    public class JapaneseLunisolarCalendar : IClrObject {

        /// <summary>
        /// This is the only state, and no shown code reassigns it after construction. If the
        /// wrapping constructor is given null, each member throws NullReferenceException on first
        /// use.
        /// </summary>
        private calLib.JapaneseLunisolarCalendar _JapaneseLunisolarCalendar;

        /// <summary>
        /// Stores the given instance by reference and does not copy it.
        /// </summary>
        public JapaneseLunisolarCalendar(calLib.JapaneseLunisolarCalendar japaneseLunisolarCalendar) {
            _JapaneseLunisolarCalendar = japaneseLunisolarCalendar;
        }

        /// <summary>
        /// Creates a calendar of its own, which is not read-only, so TwoDigitYearMax can be set on
        /// it.
        /// </summary>
        public JapaneseLunisolarCalendar() {
            _JapaneseLunisolarCalendar = new calLib.JapaneseLunisolarCalendar();
        }

        /// <summary>
        /// Chains to the reference-storing constructor, passing whatever ClrUtils.UnWrap yields for
        /// this calendar type from the EastAsianLunisolarCalendar wrapper.
        /// </summary>
        public JapaneseLunisolarCalendar(EastAsianLunisolarCalendar eastasianlunisolarcalendar) : this(ClrUtils.UnWrap<calLib.JapaneseLunisolarCalendar>(eastasianlunisolarcalendar)) {
        }

        /// <summary>
        /// Each non-null conversion allocates a new wrapper, so two conversions of one calendar
        /// give two distinct wrappers over one instance.
        /// </summary>
        public static implicit operator JapaneseLunisolarCalendar(calLib.JapaneseLunisolarCalendar japaneseLunisolarCalendar) {
            if (japaneseLunisolarCalendar != null) { return new JapaneseLunisolarCalendar(japaneseLunisolarCalendar); }
            return null;
        }

        /// <summary>
        /// Hands back the held instance itself, so changes through either side are shared.
        /// </summary>
        public static implicit operator calLib.JapaneseLunisolarCalendar(JapaneseLunisolarCalendar japaneseLunisolarCalendar) {
            if (japaneseLunisolarCalendar != null) { return japaneseLunisolarCalendar._JapaneseLunisolarCalendar; }
            return null;
        }

        public static implicit operator JapaneseLunisolarCalendar(ClrObject rObject) {
            // If ClrUtils.UnwrapObject yields an object that is not a JapaneseLunisolarCalendar,
            // the cast throws InvalidCastException.
            if (rObject != null) { return new JapaneseLunisolarCalendar((calLib.JapaneseLunisolarCalendar)ClrUtils.UnwrapObject(rObject)); }
            return null;
        }

        /// <summary>
        /// Passes the raw calendar to ClrUtils.AsClrObject, not the wrapper.
        /// </summary>
        public static implicit operator ClrObject(JapaneseLunisolarCalendar japaneseLunisolarCalendar) {
            if (japaneseLunisolarCalendar != null) { return ClrUtils.AsClrObject(japaneseLunisolarCalendar._JapaneseLunisolarCalendar); }
            return null;
        }

        /// <summary>
        /// If a date-taking method is given a time outside MinSupportedDateTime to
        /// MaxSupportedDateTime, the library throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.DateTime MinSupportedDateTime {
            get {
                return _JapaneseLunisolarCalendar.MinSupportedDateTime;
            }
            }

        [System.Runtime.InteropServices.DispId(1)]
        public System.DateTime MaxSupportedDateTime {
            get {
                return _JapaneseLunisolarCalendar.MaxSupportedDateTime;
            }
            }

        /// <summary>
        /// The cast converts the library's int array of era ids to Int32Array. These are the era
        /// values the era-taking methods accept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Int32Array Eras {
            get {
                return (Int32Array)_JapaneseLunisolarCalendar.Eras;
            }
            }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Globalization.CalendarAlgorithmType AlgorithmType {
            get {
                return _JapaneseLunisolarCalendar.AlgorithmType;
            }
            }

        /// <summary>
        /// Setting writes into the shared calendar, so every wrapper and raw reference sees it. The
        /// library throws InvalidOperationException when IsReadOnly is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int TwoDigitYearMax {
            get {
                return _JapaneseLunisolarCalendar.TwoDigitYearMax;
            }

            set {
                _JapaneseLunisolarCalendar.TwoDigitYearMax = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly {
            get {
                return _JapaneseLunisolarCalendar.IsReadOnly;
            }
            }

        [System.Runtime.InteropServices.DispId(6)]
        public int GetEra(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetEra(time);
        }

        /// <summary>
        /// Returns the position, from 1 to 60, of the year containing the time within the
        /// sixty-year cycle. That position is the input to GetCelestialStem and
        /// GetTerrestrialBranch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int GetSexagenaryYear(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetSexagenaryYear(time);
        }

        /// <summary>
        /// Maps a cycle position to a stem from 1 to 10, repeating every ten. For example, 1 and 11
        /// both give 1, 13 gives 3, and 60 gives 10. The library throws ArgumentOutOfRangeException
        /// for positions outside 1 to 60.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int GetCelestialStem(int sexagenaryYear) {
            return _JapaneseLunisolarCalendar.GetCelestialStem(sexagenaryYear);
        }

        /// <summary>
        /// Maps a cycle position to a branch from 1 to 12, repeating every twelve. For example, 13
        /// gives 1 and 60 gives 12. Stem and branch repeat together only every 60, so the pair
        /// identifies the position: 13 is stem 3 with branch 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int GetTerrestrialBranch(int sexagenaryYear) {
            return _JapaneseLunisolarCalendar.GetTerrestrialBranch(sexagenaryYear);
        }

        /// <summary>
        /// The month is a position in the year: 1 to 12, or 1 to 13 in a year with a leap month.
        /// The same number can name different months in different years. The era selects how the
        /// year is counted, and 0 means the current era.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int GetDaysInMonth(int year, int month, int era) {
            return _JapaneseLunisolarCalendar.GetDaysInMonth(year, month, era);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era) {
            return _JapaneseLunisolarCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond, era);
        }

        /// <summary>
        /// Counts lunar months, including any leap month. Adding 12 months to a date in a 13-month
        /// year therefore need not land on the same named month of the next year.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public System.DateTime AddMonths(System.DateTime time, int months) {
            return _JapaneseLunisolarCalendar.AddMonths(time, months);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public System.DateTime AddYears(System.DateTime time, int years) {
            return _JapaneseLunisolarCalendar.AddYears(time, years);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public int GetDayOfYear(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetDayOfYear(time);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public int GetDayOfMonth(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetDayOfMonth(time);
        }

        /// <summary>
        /// A year with a leap month has one more month than a year without one, so year lengths
        /// differ by roughly a month's worth of days.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public int GetDaysInYear(int year, int era) {
            return _JapaneseLunisolarCalendar.GetDaysInYear(year, era);
        }

        /// <summary>
        /// Returns the position including any leap month. In a year where GetLeapMonth returns 6,
        /// position 6 is the leap month following month 5, and position 7 is the month an ordinary
        /// year numbers 6.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public int GetMonth(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetMonth(time);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public int GetYear(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetYear(time);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public System.DayOfWeek GetDayOfWeek(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetDayOfWeek(time);
        }

        /// <summary>
        /// Gives 13 for a year whose GetLeapMonth is nonzero, and 12 otherwise.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public int GetMonthsInYear(int year, int era) {
            return _JapaneseLunisolarCalendar.GetMonthsInYear(year, era);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsLeapDay(int year, int month, int day, int era) {
            return _JapaneseLunisolarCalendar.IsLeapDay(year, month, day, era);
        }

        /// <summary>
        /// True only for the month position that GetLeapMonth reports for that year and era.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool IsLeapMonth(int year, int month, int era) {
            return _JapaneseLunisolarCalendar.IsLeapMonth(year, month, era);
        }

        /// <summary>
        /// Returns 0 for a year without a leap month, otherwise the leap month's position from 1 to
        /// 13, counted as described for GetMonth.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public int GetLeapMonth(int year, int era) {
            return _JapaneseLunisolarCalendar.GetLeapMonth(year, era);
        }

        /// <summary>
        /// A leap year in this calendar is one that has a 13th month, which matches a nonzero
        /// GetLeapMonth.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool IsLeapYear(int year, int era) {
            return _JapaneseLunisolarCalendar.IsLeapYear(year, era);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public int ToFourDigitYear(int year) {
            return _JapaneseLunisolarCalendar.ToFourDigitYear(year);
        }

        /// <summary>
        /// Returns the library's copy, unwrapped, as a plain object. It is a separate instance
        /// whose TwoDigitYearMax can change without touching this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object Clone() {
            return _JapaneseLunisolarCalendar.Clone();
        }

        /// <summary>
        /// Makes the same kind of copy as Clone, passed through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject Clone_() {
            return ClrUtils.AsClrObject(_JapaneseLunisolarCalendar.Clone());
        }

        [System.Runtime.InteropServices.DispId(28)]
        public System.DateTime AddMilliseconds(System.DateTime time, double milliseconds) {
            return _JapaneseLunisolarCalendar.AddMilliseconds(time, milliseconds);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public System.DateTime AddDays(System.DateTime time, int days) {
            return _JapaneseLunisolarCalendar.AddDays(time, days);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public System.DateTime AddHours(System.DateTime time, int hours) {
            return _JapaneseLunisolarCalendar.AddHours(time, hours);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public System.DateTime AddMinutes(System.DateTime time, int minutes) {
            return _JapaneseLunisolarCalendar.AddMinutes(time, minutes);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public System.DateTime AddSeconds(System.DateTime time, int seconds) {
            return _JapaneseLunisolarCalendar.AddSeconds(time, seconds);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public System.DateTime AddWeeks(System.DateTime time, int weeks) {
            return _JapaneseLunisolarCalendar.AddWeeks(time, weeks);
        }

        /// <summary>
        /// Like the other overloads without an era argument, this uses the current era.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public int GetDaysInMonth(int year, int month) {
            return _JapaneseLunisolarCalendar.GetDaysInMonth(year, month);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public int GetDaysInYear(int year) {
            return _JapaneseLunisolarCalendar.GetDaysInYear(year);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public int GetHour(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetHour(time);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public double GetMilliseconds(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetMilliseconds(time);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public int GetMinute(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetMinute(time);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int GetMonthsInYear(int year) {
            return _JapaneseLunisolarCalendar.GetMonthsInYear(year);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int GetSecond(System.DateTime time) {
            return _JapaneseLunisolarCalendar.GetSecond(time);
        }

        /// <summary>
        /// With CalendarWeekRule.FirstDay, week 1 holds the first day of the lunisolar year, and
        /// weeks break at firstDayOfWeek.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public int GetWeekOfYear(System.DateTime time, System.Globalization.CalendarWeekRule rule, System.DayOfWeek firstDayOfWeek) {
            return _JapaneseLunisolarCalendar.GetWeekOfYear(time, rule, firstDayOfWeek);
        }

        [System.Runtime.InteropServices.DispId(42)]
        public bool IsLeapDay(int year, int month, int day) {
            return _JapaneseLunisolarCalendar.IsLeapDay(year, month, day);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public bool IsLeapMonth(int year, int month) {
            return _JapaneseLunisolarCalendar.IsLeapMonth(year, month);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public int GetLeapMonth(int year) {
            return _JapaneseLunisolarCalendar.GetLeapMonth(year);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool IsLeapYear(int year) {
            return _JapaneseLunisolarCalendar.IsLeapYear(year);
        }

        /// <summary>
        /// The month is a position as in GetMonth. In a leap year, the numbers after the leap month
        /// are shifted by one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public System.DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond) {
            return _JapaneseLunisolarCalendar.ToDateTime(year, month, day, hour, minute, second, millisecond);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public override string ToString() {
            return _JapaneseLunisolarCalendar.ToString();
        }

        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject. The result then rests on the
        /// wrapped calendar's Equals, not on this wrapper's own reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public override bool Equals(object obj) {
            return _JapaneseLunisolarCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool Equals(ClrObject obj) {
            return _JapaneseLunisolarCalendar.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hashes the same wrapped instance that Equals compares, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public override int GetHashCode() {
            return _JapaneseLunisolarCalendar.GetHashCode();
        }

        /// <summary>
        /// Hands the held reference to ClrUtils.Wrap so the same calendar can be used as the
        /// EastAsianLunisolarCalendar wrapper. No copy is made here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public EastAsianLunisolarCalendar AsEastAsianLunisolarCalendar() {
            return ClrUtils.Wrap<EastAsianLunisolarCalendar>(_JapaneseLunisolarCalendar);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_JapaneseLunisolarCalendar);
        }

        /// <summary>
        /// Reports the wrapped calendar's runtime type, cast to Type. GetWrappedType reports this
        /// wrapper's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        public Type GetType() {
            return (Type)_JapaneseLunisolarCalendar.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on the wrapper, so it does not reach the member above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the same reference that the implicit conversion to the raw calendar gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public object Unwrap() {
            return _JapaneseLunisolarCalendar;
        }

        [System.Runtime.InteropServices.DispId(56)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_JapaneseLunisolarCalendar);
        }

        /// <summary>
        /// For a non-null wrapper, this gives the same result as the implicit conversion to
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_JapaneseLunisolarCalendar);
        }
    }

}
