/*
 * Exposes the framework GregorianCalendar.ADEra constant as an instance property.
 */
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Globalization
{
	public class GregorianCalendarHelper  
	{
		[System.Runtime.InteropServices.DispId (0)]
		public int ADEra
		{
			get
			{
				return System.Globalization.GregorianCalendar.ADEra;
			}
		}
		
	}

}
