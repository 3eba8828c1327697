/*
 * Exposes the static Section.ToString, converting the wrapper to the .NET section first; a null
 * wrapper becomes the default section.
 */
using System;
using System.Runtime.InteropServices;

using System.Collections.Specialized;

using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
	public class BitVector32_SectionHelper
	{
		[DispId(0)]
		public String ToString(BitVector32_Section value)
		{
			return (String)System.Collections.Specialized.BitVector32.Section.ToString((System.Collections.Specialized.BitVector32.Section)value);
		}
	}
}
