/*
 * Converts strings and objects to float through the static library SingleType, exposed as instance
 * methods under fixed DispIds. Each object and ClrObject input goes through ClrUtils.UnwrapObject.
 * Overloads that take a VallaRel NumberFormatInfo cast it to
 * System.Globalization.NumberFormatInfo, so the library parses with that format instead of the
 * current culture.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public class SingleType
	{
		[System.Runtime.InteropServices.DispId(0)]
		public float FromString(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.SingleType.FromString(Value);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public float FromString(string Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// With a format whose decimal separator is a comma, "1,5" parses as 1.5.
			return Microsoft.VisualBasic.CompilerServices.SingleType.FromString(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public float FromObject(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.SingleType.FromObject(ClrUtils.UnwrapObject(Value));
		}

		[System.Runtime.InteropServices.DispId(3)]
		public float FromObject(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.SingleType.FromObject(ClrUtils.UnwrapObject(Value));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public float FromObject(object Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// Only Value is unwrapped; the format is cast the same way as in the string overloads.
			return Microsoft.VisualBasic.CompilerServices.SingleType.FromObject(ClrUtils.UnwrapObject(Value), (System.Globalization.NumberFormatInfo)NumberFormat);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public float FromObject(ClrObject Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			return Microsoft.VisualBasic.CompilerServices.SingleType.FromObject(ClrUtils.UnwrapObject(Value), (System.Globalization.NumberFormatInfo)NumberFormat);
		}
	}
}
