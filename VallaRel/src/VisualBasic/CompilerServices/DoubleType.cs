using VallaRel.Common;
using VallaRel.Globalization;
using static Microsoft.VisualBasic.Conversion;
using System;
using System.Xml.Serialization;
using System.Security.Policy;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;

namespace VallaRel.VisualBasic.CompilerServices
{
	/// <summary>
	/// Instance wrapper over the runtime's static DoubleType helpers, giving script callers
	/// dispatch access to them.
	/// </summary>
	public class DoubleType
	{				
		//Returns `FromString(object(System.String Value))` mapped to `double FromString(string Value)`
		[DispId(0)]
		public double FromString(string Value)
		{
			// Text is parsed with the current culture; an unparsable string raises the runtime's
			// exception instead of producing NaN or zero.
			return Microsoft.VisualBasic.CompilerServices.DoubleType.FromString(Value);
		}
		
		//Returns `FromString(object(System.String Value), object(System.Globalization.NumberFormatInfo NumberFormat))` mapped to `double FromString(string Value, NumberFormatInfo NumberFormat)`
		[DispId(1)]
		public double FromString(string Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// The supplied format sets the separators. For example, "." as the group separator
			// with "," as the decimal separator reads "1.234,5" as 1234.5.
			return Microsoft.VisualBasic.CompilerServices.DoubleType.FromString(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}
		
		//Returns `FromObject(object(System.Object Value))` mapped to `double FromObject(object Value)`
		[DispId(2)]
		public double FromObject(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.DoubleType.FromObject(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `FromObject(object(VallaRel.Common.ClrObject Value))` mapped to `double FromObject(ClrObject Value)`
		[DispId(3)]
		public double FromObject(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.DoubleType.FromObject(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `FromObject(object(System.Object Value), object(System.Globalization.NumberFormatInfo NumberFormat))` mapped to `double FromObject(object Value, NumberFormatInfo NumberFormat)`
		[DispId(4)]
		public double FromObject(object Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// The value is unwrapped and the format cast before the call so the runtime receives
			// framework types.
			return Microsoft.VisualBasic.CompilerServices.DoubleType.FromObject(ClrUtils.UnwrapObject(Value), (System.Globalization.NumberFormatInfo)NumberFormat); 
		}
		
		//Returns `FromObject(object(VallaRel.Common.ClrObject Value), object(System.Globalization.NumberFormatInfo NumberFormat))` mapped to `double FromObject(ClrObject Value, NumberFormatInfo NumberFormat)`
		[DispId(5)]
		public double FromObject(ClrObject Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			return Microsoft.VisualBasic.CompilerServices.DoubleType.FromObject(ClrUtils.UnwrapObject(Value), (System.Globalization.NumberFormatInfo)NumberFormat); 
		}
		
		//Returns `Parse(object(System.String Value))` mapped to `double Parse(string Value)`
		[DispId(6)]
		public double Parse(string Value)
		{
			// Parse skips the object-type dispatch of FromObject and reads the text directly.
			return Microsoft.VisualBasic.CompilerServices.DoubleType.Parse(Value);
		}
		
		//Returns `Parse(object(System.String Value), object(System.Globalization.NumberFormatInfo NumberFormat))` mapped to `double Parse(string Value, NumberFormatInfo NumberFormat)`
		[DispId(7)]
		public double Parse(string Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			return Microsoft.VisualBasic.CompilerServices.DoubleType.Parse(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}
	}
}
