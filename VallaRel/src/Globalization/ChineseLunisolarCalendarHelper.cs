/*
 * Exposes the framework's static ChineseEra constant as an instance property, so late-bound
 * callers can read it.
 */
using VallaRel.Common;
#nullable disable

namespace VallaRel.Globalization;

public class ChineseLunisolarCalendarHelper
{
    [System.Runtime.InteropServices.DispId(0)]
    public int ChineseEra  {get { return System.Globalization.ChineseLunisolarCalendar.ChineseEra; } }
}
