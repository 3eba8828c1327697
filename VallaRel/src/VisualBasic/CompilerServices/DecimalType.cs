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
	/// Instance wrapper over the runtime's static DecimalType helpers. Each result is cast to the
	/// Decimal return type.
	/// </summary>
	public class DecimalType
	{				
		//Returns `decimal FromBoolean(object(System.Boolean Value))` mapped to `Decimal FromBoolean(bool Value)`
		[DispId(0)]
		public Decimal FromBoolean(bool Value)
		{
			return (Decimal)Microsoft.VisualBasic.CompilerServices.DecimalType.FromBoolean(Value);
		}
		
		//Returns `decimal FromString(object(System.String Value))`	mapped to `Decimal FromString(string Value)`
		[DispId(1)]
		public Decimal FromString(string Value)
		{
			// Parses with the current culture's number format. Use the overload taking a
			// NumberFormatInfo when the input text follows another convention.
			return (Decimal)Microsoft.VisualBasic.CompilerServices.DecimalType.FromString(Value);
		}
		
		//Returns `decimal FromString(object(System.String Value), object(System.Globalization.NumberFormatInfo NumberFormat))`	mapped to `Decimal FromString(string Value, NumberFormatInfo NumberFormat)`
		[DispId(2)]
		public Decimal FromString(string Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// The caller's format decides the decimal and group separators. For example, a format
			// whose decimal separator is "," reads "1,5" as 1.5.
			return (Decimal)Microsoft.VisualBasic.CompilerServices.DecimalType.FromString(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}
		
		//Returns `decimal FromObject(object(System.Object Value))`	mapped to `Decimal FromObject(object Value)`
		[DispId(3)]
		public Decimal FromObject(object Value)
		{
			return (Decimal)Microsoft.VisualBasic.CompilerServices.DecimalType.FromObject(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `decimal FromObject(object(VallaRel.Common.ClrObject Value))`	mapped to `Decimal FromObject(ClrObject Value)`
		[DispId(4)]
		public Decimal FromObject(ClrObject Value)
		{
			return (Decimal)Microsoft.VisualBasic.CompilerServices.DecimalType.FromObject(ClrUtils.UnwrapObject(Value)); 
		}
		
		//Returns `decimal FromObject(object(System.Object Value), object(System.Globalization.NumberFormatInfo NumberFormat))`	mapped to `Decimal FromObject(object Value, NumberFormatInfo NumberFormat)`
		[DispId(5)]
		public Decimal FromObject(object Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// Unwrap the value and cast the format before calling, so the runtime sees raw
			// framework types only.
			return (Decimal)Microsoft.VisualBasic.CompilerServices.DecimalType.FromObject(ClrUtils.UnwrapObject(Value), (System.Globalization.NumberFormatInfo)NumberFormat); 
		}
		
		//Returns `decimal FromObject(object(VallaRel.Common.ClrObject Value), object(System.Globalization.NumberFormatInfo NumberFormat))`	mapped to `Decimal FromObject(ClrObject Value, NumberFormatInfo NumberFormat)`
		[DispId(6)]
		public Decimal FromObject(ClrObject Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			return (Decimal)Microsoft.VisualBasic.CompilerServices.DecimalType.FromObject(ClrUtils.UnwrapObject(Value), (System.Globalization.NumberFormatInfo)NumberFormat); 
		}
		
		//Returns `decimal Parse(object(System.String Value), object(System.Globalization.NumberFormatInfo NumberFormat))`	mapped to `Decimal Parse(string Value, NumberFormatInfo NumberFormat)`
		[DispId(7)]
		public Decimal Parse(string Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// Parse goes straight to the runtime with the supplied format, and any rejection is
			// reported by the runtime's exception.
			return (Decimal)Microsoft.VisualBasic.CompilerServices.DecimalType.Parse(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}
	}
}
