/*
 * Converts strings and objects to short by VB conversion rules, forwarding from instance methods
 * with fixed DispIds to the static library ShortType.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public class ShortType
	{
		[System.Runtime.InteropServices.DispId(0)]
		public short FromString(string Value)
		{
			return Microsoft.VisualBasic.CompilerServices.ShortType.FromString(Value);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public short FromObject(object Value)
		{
			// The value passes through ClrUtils.UnwrapObject first, so the library converts what
			// that call returns rather than the wrapper.
			return Microsoft.VisualBasic.CompilerServices.ShortType.FromObject(ClrUtils.UnwrapObject(Value));
		}

		[System.Runtime.InteropServices.DispId(2)]
		public short FromObject(ClrObject Value)
		{
			return Microsoft.VisualBasic.CompilerServices.ShortType.FromObject(ClrUtils.UnwrapObject(Value));
		}
	}
}
