using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.Polyfills.Diagnostics.Eventing.Reader;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.Attributes;

namespace VallaRel.Globalization
{
	/// <summary>
	/// Exposes the static GregorianCalendar members as instance properties for COM clients.
	/// </summary>
	public class GregorianCalendarHelper  
	{
		[System.Runtime.InteropServices.DispId (0)]
		public int ADEra
		{
			get
			{
				// Mirrors GregorianCalendar.ADEra, which has the value 1.
				return 1;
			}
		}
		
	}

}
