/*
 * Exposes static helpers of the library Utils class as instance methods under fixed DispIds.
 * VallaRel arguments such as MethodBase, CultureInfo, StringArray and Array are cast to their
 * System types before each call.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public class Utils
	{
		[System.Runtime.InteropServices.DispId(0)]
		public string MethodToString(VallaRel.Reflection.MethodBase Method)
		{
			return Microsoft.VisualBasic.CompilerServices.Utils.MethodToString((System.Reflection.MethodBase)Method);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string GetResourceString(string ResourceKey, StringArray Args)
		{
			// Args is cast to string[] for the library's resource lookup.
			return Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString(ResourceKey, (string[])Args);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void ThrowException(int hr)
		{
			// The library throws the exception built from hr, so this method does not return
			// normally.
			Microsoft.VisualBasic.CompilerServices.Utils.ThrowException(hr);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object SetCultureInfo(VallaRel.Globalization.CultureInfo Culture)
		{
			// Changes the current thread's culture and returns the previous one as object, so
			// callers can restore it later; the _ variant below hands back the same value as a
			// ClrObject.
			return Microsoft.VisualBasic.CompilerServices.Utils.SetCultureInfo((System.Globalization.CultureInfo)Culture);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject SetCultureInfo_(VallaRel.Globalization.CultureInfo Culture)
		{
			return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Utils.SetCultureInfo((System.Globalization.CultureInfo)Culture));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public Array CopyArray(Array arySrc, Array aryDest)
		{
			// This is the helper behind ReDim Preserve: elements of arySrc are copied into
			// aryDest, which is returned.
			return (Array)Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((System.Array)arySrc, (System.Array)aryDest);
		}
	}
}
