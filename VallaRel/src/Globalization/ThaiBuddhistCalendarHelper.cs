/*
 * Exposes the library's ThaiBuddhistEra constant as an instance property for late-bound callers.
 */
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Globalization
{
    public class ThaiBuddhistCalendarHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public int ThaiBuddhistEra { get { return System.Globalization.ThaiBuddhistCalendar.ThaiBuddhistEra; } }
    }
}
