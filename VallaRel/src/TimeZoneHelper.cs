/*
 * Exposes the framework's static time zone members as instance members with dispatch ids, wrapping
 * the current zone in the TimeZone wrapper.
 */
namespace VallaRel
{
    using System;
    using VallaRel.Globalization;

    public class TimeZoneHelper
    {
    #region Constructors

        public TimeZoneHelper()
        {
        }

    #endregion Constructors

    #region Methods


    #region Static Properties

        [System.Runtime.InteropServices.DispId(0)]
        public TimeZone CurrentTimeZone
        {
            get
            {
                // The cast runs the wrapper's implicit conversion, so each read returns a new
                // wrapper.
                return (VallaRel.TimeZone)System.TimeZone.CurrentTimeZone;
            }
        }

    #endregion Static Properties

    #region Static Functions

        [System.Runtime.InteropServices.DispId(1)]
        public Boolean IsDaylightSavingTime(System.DateTime time, DaylightTime daylightTimes)
        {
            return System.TimeZone.IsDaylightSavingTime(time, daylightTimes);
        }

    #endregion Static Functions

    #endregion Methods
    }
}
