/*
 * Exposes the library's JapaneseLunisolarCalendar.JapaneseEra constant as a read-only property
 * with a dispatch id.
 */
namespace VallaRel.Globalization {
    
    public class JapaneseLunisolarCalendarHelper {

        [System.Runtime.InteropServices.DispId(0)]
        public int JapaneseEra {
            get {
                return System.Globalization.JapaneseLunisolarCalendar.JapaneseEra;
            }
        }
    }

}
