/*
 * Exposes the static DateTimeFormatInfo members of the framework as instance members, casting each
 * framework result to this library's DateTimeFormatInfo.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Globalization
{
	public class DateTimeFormatInfoHelper  
	{
		[System.Runtime.InteropServices.DispId (0)]
		public Globalization.DateTimeFormatInfo InvariantInfo
		{
			get
			{
				return (Globalization.DateTimeFormatInfo) System.Globalization.DateTimeFormatInfo.InvariantInfo;
			}
		}

		[System.Runtime.InteropServices.DispId (1)]
		public Globalization.DateTimeFormatInfo CurrentInfo
		{
			get
			{
				return (Globalization.DateTimeFormatInfo) System.Globalization.DateTimeFormatInfo.CurrentInfo;
			}
		}
		
		[System.Runtime.InteropServices.DispId (2)]
		public Globalization.DateTimeFormatInfo GetInstance (
			IFormatProvider provider) 
		{
			// The provider is unwrapped to System.IFormatProvider first. The framework falls back
			// to the current culture's format info when the provider is null or supplies none.
			return (Globalization.DateTimeFormatInfo) System.Globalization.DateTimeFormatInfo.GetInstance (ClrUtils.UnWrap<System.IFormatProvider> (provider));
		}
		
		[System.Runtime.InteropServices.DispId (3)]
		public Globalization.DateTimeFormatInfo ReadOnly (
			DateTimeFormatInfo dtfi) 
		{
			// The wrapper is converted to the framework type, and the framework returns a
			// read-only version.
			return (Globalization.DateTimeFormatInfo) System.Globalization.DateTimeFormatInfo.ReadOnly ((System.Globalization.DateTimeFormatInfo) dtfi);
		}
	}

}
