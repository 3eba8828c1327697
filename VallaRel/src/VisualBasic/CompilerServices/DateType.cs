using VallaRel.Common;
using VallaRel.Globalization;
using static Microsoft.VisualBasic.Conversion;
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;

namespace VallaRel.VisualBasic.CompilerServices
{
	/// <summary>
	/// Instance wrapper over the runtime's static DateType helpers, letting script callers reach
	/// them through dispatch.
	/// </summary>
	public class DateType
	{				
		//Returns `FromString(object(System.String Value))` mapped to `System.DateTime FromString(string Value)`
		[DispId(0)]
		public System.DateTime FromString(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.DateType.FromString(Value);
		}
		
		//Returns `FromString(object(System.String Value), object(System.Globalization.CultureInfo culture))` mapped to `System.DateTime FromString(string Value, CultureInfo culture)`
		[DispId(1)]
		public System.DateTime FromString(string Value, VallaRel.Globalization.CultureInfo culture)
		{
			// The culture is cast to System.Globalization.CultureInfo so parsing follows the
			// supplied culture instead of the thread's current culture.
			return Microsoft.VisualBasic.CompilerServices.DateType.FromString(Value, (System.Globalization.CultureInfo)culture);
		}
		
		//Returns `FromObject(object(System.Object Value))` mapped to `System.DateTime FromObject(object Value)`
		[DispId(2)]
		public System.DateTime FromObject(object Value)
		{
			// Unwrapped first so a wrapped DateTime or string converts by its value.
			return Microsoft.VisualBasic.CompilerServices.DateType.FromObject(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `FromObject(object(VallaRel.Common.ClrObject Value))` mapped to `System.DateTime FromObject(ClrObject Value)`
		[DispId(3)]
		public System.DateTime FromObject(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.DateType.FromObject(ClrUtils.UnwrapObject(Value)); 
		}
	}
}
