/*
 * Exposes two static members of the platform Calendar class as instance members, casting between
 * the wrapper and platform Calendar types.
 */
namespace VallaRel.Globalization
{
    public class CalendarHelper
    {
		#region properties
		[System.Runtime.InteropServices.DispId(0)]
		public int CurrentEra
		{
			get
			{
				return System.Globalization.Calendar.CurrentEra;
			}
		}
		#endregion
		#region methods
		[System.Runtime.InteropServices.DispId(1)]
		public Calendar ReadOnly(Calendar calendar)
		{
			return (Calendar)System.Globalization.Calendar.ReadOnly((System.Globalization.Calendar)calendar);
		}
        #endregion
    }
}
