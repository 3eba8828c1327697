/*
 * Exposes BitVector32's static mask builders, section builders and formatter, converting wrappers
 * to and from the .NET structs.
 */
using System;
using System.Runtime.InteropServices;

using System.Collections.Specialized;

using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
	public class BitVector32Helper
	{
		[DispId(0)]
		public int CreateMask()
		{
			// Same as CreateMask(0): it returns 1, the mask for the lowest bit.
			return (int)System.Collections.Specialized.BitVector32.CreateMask();
		}

		[DispId(1)]
		public int CreateMask(int previous)
		{
			// Returns the next bit up from previous, so 1 gives 2 and 2 gives 4.
			return (int)System.Collections.Specialized.BitVector32.CreateMask(previous);
		}

		[DispId(2)]
		public BitVector32_Section CreateSection(short maxValue)
		{
			// The mask is the smallest number of low bits that can hold maxValue; for example, 5
			// gives mask 7 at offset 0. A maxValue below 1 throws.
			return (BitVector32_Section)System.Collections.Specialized.BitVector32.CreateSection(maxValue);
		}

		[DispId(3)]
		public BitVector32_Section CreateSection(short maxValue, BitVector32_Section previous)
		{
			// The new section starts just past previous, so after mask 7 at offset 0 it lands at
			// offset 3.
			return (BitVector32_Section)System.Collections.Specialized.BitVector32.CreateSection(maxValue, (System.Collections.Specialized.BitVector32.Section)previous);
		}

		[DispId(4)]
		public String ToString(BitVector32 value)
		{
			return (String)System.Collections.Specialized.BitVector32.ToString((System.Collections.Specialized.BitVector32)value);
		}
	}
}
