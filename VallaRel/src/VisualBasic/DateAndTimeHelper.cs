/*
 * Exposes the static Microsoft.VisualBasic.DateAndTime members as instance properties and methods,
 * each with its own DispId, and holds no state of its own. Every call forwards to the library. The
 * string-interval overloads of DateAdd, DateDiff and DatePart take their dates as object or
 * ClrObject and pass them through ClrUtils.UnwrapObject first, while the DateInterval overloads
 * take DateTime values directly. The setters for Today, TimeOfDay, TimeString and DateString write
 * through to the library, so they change the system clock rather than any field here.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.VisualBasic
{
    public class DateAndTimeHelper
    {
        /// <summary>
        /// Reading gives the current date with its time part at midnight; assigning sets the system
        /// date, which can fail when the process is not allowed to change the clock.
        /// </summary>
        [DispId(0)]
        public DateTime Today
        {
            get
            {
                return Microsoft.VisualBasic.DateAndTime.Today;
            }
            set
            {
                Microsoft.VisualBasic.DateAndTime.Today = value;
            }
        }

        /// <summary>
        /// Has no setter; the clock can only be changed through Today, TimeOfDay, DateString or
        /// TimeString.
        /// </summary>
        [DispId(1)]
        public System.DateTime Now
        {
            get
            {
                return Microsoft.VisualBasic.DateAndTime.Now;
            }
        }

        /// <summary>
        /// Reading keeps only the time portion of the current moment; assigning changes the system
        /// time and leaves the date alone.
        /// </summary>
        [DispId(2)]
        public System.DateTime TimeOfDay
        {
            get
            {
                return Microsoft.VisualBasic.DateAndTime.TimeOfDay;
            }
            set
            {
                Microsoft.VisualBasic.DateAndTime.TimeOfDay = value;
            }
        }

        [DispId(3)]
        public string TimeString
        {
            get
            {
                return Microsoft.VisualBasic.DateAndTime.TimeString;
            }
            set
            {
                Microsoft.VisualBasic.DateAndTime.TimeString = value;
            }
        }

        [DispId(4)]
        public string DateString
        {
            get
            {
                return Microsoft.VisualBasic.DateAndTime.DateString;
            }
            set
            {
                Microsoft.VisualBasic.DateAndTime.DateString = value;
            }
        }

        /// <summary>
        /// Counts seconds since midnight with a fractional part, so the value drops back near zero
        /// when the day changes and elapsed-time arithmetic across midnight needs care.
        /// </summary>
        [DispId(5)]
        public double Timer
        {
            get
            {
                return Microsoft.VisualBasic.DateAndTime.Timer;
            }
        }

        /// <summary>
        /// Adding months clamps to the end of a shorter month, so adding one month to the 31st
        /// lands on the last day of the following month when that month has fewer days.
        /// </summary>
        [DispId(6)]
        public System.DateTime DateAdd(Microsoft.VisualBasic.DateInterval Interval, double Number, System.DateTime DateValue)
        {
            return Microsoft.VisualBasic.DateAndTime.DateAdd(Interval, Number, DateValue);
        }

        /// <summary>
        /// Counts the interval boundaries crossed between Date1 and Date2, and the result is
        /// negative when Date2 is earlier; with a yearly interval, the last day of one year and the
        /// first day of the next differ by 1.
        /// </summary>
        [DispId(7)]
        public long DateDiff(Microsoft.VisualBasic.DateInterval Interval, System.DateTime Date1, System.DateTime Date2, Microsoft.VisualBasic.FirstDayOfWeek DayOfWeek, Microsoft.VisualBasic.FirstWeekOfYear WeekOfYear)
        {
            return Microsoft.VisualBasic.DateAndTime.DateDiff(Interval, Date1, Date2, DayOfWeek, WeekOfYear);
        }

        [DispId(8)]
        public int DatePart(Microsoft.VisualBasic.DateInterval Interval, System.DateTime DateValue, Microsoft.VisualBasic.FirstDayOfWeek FirstDayOfWeekValue, Microsoft.VisualBasic.FirstWeekOfYear FirstWeekOfYearValue)
        {
            return Microsoft.VisualBasic.DateAndTime.DatePart(Interval, DateValue, FirstDayOfWeekValue, FirstWeekOfYearValue);
        }

        /// <summary>
        /// String intervals use codes such as "d", "m" and "yyyy"; DateValue is unwrapped first and
        /// must be convertible to a date.
        /// </summary>
        [DispId(9)]
        public System.DateTime DateAdd(string Interval, double Number, object DateValue)
        {
            return Microsoft.VisualBasic.DateAndTime.DateAdd(Interval, Number, ClrUtils.UnwrapObject(DateValue));
        }

        [DispId(10)]
        public System.DateTime DateAdd(string Interval, double Number, ClrObject DateValue)
        {
            return Microsoft.VisualBasic.DateAndTime.DateAdd(Interval, Number, ClrUtils.UnwrapObject(DateValue));
        }

        /// <summary>
        /// Both dates are unwrapped before the call, and the ClrObject overload below does the same
        /// for callers that hold wrapped values.
        /// </summary>
        [DispId(11)]
        public long DateDiff(string Interval, object Date1, object Date2, Microsoft.VisualBasic.FirstDayOfWeek DayOfWeek, Microsoft.VisualBasic.FirstWeekOfYear WeekOfYear)
        {
            return Microsoft.VisualBasic.DateAndTime.DateDiff(Interval, ClrUtils.UnwrapObject(Date1), ClrUtils.UnwrapObject(Date2), DayOfWeek, WeekOfYear);
        }

        [DispId(12)]
        public long DateDiff(string Interval, ClrObject Date1, ClrObject Date2, Microsoft.VisualBasic.FirstDayOfWeek DayOfWeek, Microsoft.VisualBasic.FirstWeekOfYear WeekOfYear)
        {
            return Microsoft.VisualBasic.DateAndTime.DateDiff(Interval, ClrUtils.UnwrapObject(Date1), ClrUtils.UnwrapObject(Date2), DayOfWeek, WeekOfYear);
        }

        [DispId(13)]
        public int DatePart(string Interval, object DateValue, Microsoft.VisualBasic.FirstDayOfWeek DayOfWeek, Microsoft.VisualBasic.FirstWeekOfYear WeekOfYear)
        {
            return Microsoft.VisualBasic.DateAndTime.DatePart(Interval, ClrUtils.UnwrapObject(DateValue), DayOfWeek, WeekOfYear);
        }

        [DispId(14)]
        public int DatePart(string Interval, ClrObject DateValue, Microsoft.VisualBasic.FirstDayOfWeek DayOfWeek, Microsoft.VisualBasic.FirstWeekOfYear WeekOfYear)
        {
            return Microsoft.VisualBasic.DateAndTime.DatePart(Interval, ClrUtils.UnwrapObject(DateValue), DayOfWeek, WeekOfYear);
        }

        /// <summary>
        /// Out-of-range parts roll over instead of failing: month 13 gives January of the following
        /// year, and day 0 gives the last day of the previous month.
        /// </summary>
        [DispId(15)]
        public System.DateTime DateSerial(int Year, int Month, int Day)
        {
            return Microsoft.VisualBasic.DateAndTime.DateSerial(Year, Month, Day);
        }

        /// <summary>
        /// Time parts roll over the same way, so TimeSerial(0, 90, 0) gives 1:30.
        /// </summary>
        [DispId(16)]
        public System.DateTime TimeSerial(int Hour, int Minute, int Second)
        {
            return Microsoft.VisualBasic.DateAndTime.TimeSerial(Hour, Minute, Second);
        }

        /// <summary>
        /// Parses the string using the current culture and returns only the date portion.
        /// </summary>
        [DispId(17)]
        public System.DateTime DateValue(string StringDate)
        {
            return Microsoft.VisualBasic.DateAndTime.DateValue(StringDate);
        }

        [DispId(18)]
        public System.DateTime TimeValue(String StringTime)
        {
            return Microsoft.VisualBasic.DateAndTime.TimeValue(StringTime);
        }

        [DispId(19)]
        public int Year(System.DateTime DateValue)
        {
            return Microsoft.VisualBasic.DateAndTime.Year(DateValue);
        }

        [DispId(20)]
        public int Month(System.DateTime DateValue)
        {
            return Microsoft.VisualBasic.DateAndTime.Month(DateValue);
        }

        [DispId(21)]
        public int Day(System.DateTime DateValue)
        {
            return Microsoft.VisualBasic.DateAndTime.Day(DateValue);
        }

        [DispId(22)]
        public int Hour(System.DateTime TimeValue)
        {
            return Microsoft.VisualBasic.DateAndTime.Hour(TimeValue);
        }

        [DispId(23)]
        public int Minute(System.DateTime TimeValue)
        {
            return Microsoft.VisualBasic.DateAndTime.Minute(TimeValue);
        }

        [DispId(24)]
        public int Second(System.DateTime TimeValue)
        {
            return Microsoft.VisualBasic.DateAndTime.Second(TimeValue);
        }

        /// <summary>
        /// The result counts from 1 starting at the given first day, so the same date yields
        /// different numbers under FirstDayOfWeek.Sunday and FirstDayOfWeek.Monday.
        /// </summary>
        [DispId(25)]
        public int Weekday(System.DateTime DateValue, Microsoft.VisualBasic.FirstDayOfWeek DayOfWeek)
        {
            return Microsoft.VisualBasic.DateAndTime.Weekday(DateValue, DayOfWeek);
        }

        /// <summary>
        /// Month runs from 1 to 12; the name follows the current culture and is shortened when
        /// Abbreviate is true.
        /// </summary>
        [DispId(26)]
        public string MonthName(int Month, bool Abbreviate)
        {
            return Microsoft.VisualBasic.DateAndTime.MonthName(Month, Abbreviate);
        }

        /// <summary>
        /// Weekday is read relative to FirstDayOfWeekValue, so 1 names that first day.
        /// </summary>
        [DispId(27)]
        public string WeekdayName(int Weekday, bool Abbreviate, Microsoft.VisualBasic.FirstDayOfWeek FirstDayOfWeekValue)
        {
            return Microsoft.VisualBasic.DateAndTime.WeekdayName(Weekday, Abbreviate, FirstDayOfWeekValue);
        }
    }
}
