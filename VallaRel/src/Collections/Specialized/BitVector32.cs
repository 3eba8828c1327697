/*
 * Wraps a System.Collections.Specialized.BitVector32, a 32-bit integer read and written through
 * masks and sections, for callers that work through ClrObject values and dispatch ids. The wrapped
 * value is a struct held in a field, so the indexer setters change this wrapper's own copy, and
 * each conversion out hands back a separate copy.
 */
using System;
using System.Runtime.InteropServices;

using System.Collections.Specialized;

using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
	public class BitVector32 : IClrObject
	{
		private System.Collections.Specialized.BitVector32 _BitVector32;

		////////////////////////////////////////
		// Constructor
		////////////////////////////////////////
		public BitVector32(System.Collections.Specialized.BitVector32 bitVector32)
		{
			_BitVector32 = bitVector32;
		}
		
		public BitVector32(int data)
		{
			_BitVector32 = new System.Collections.Specialized.BitVector32(data);
		}
		
		public BitVector32(BitVector32 value)
		{
			// The argument goes through the implicit conversion, so a null argument starts from
			// the default vector, whose Data is 0.
			_BitVector32 = new System.Collections.Specialized.BitVector32((System.Collections.Specialized.BitVector32)value);
		}

		////////////////////////////////////////
		// Casting support
		////////////////////////////////////////
		public static implicit operator BitVector32(System.Collections.Specialized.BitVector32 bitVector32)
		{ return new BitVector32(bitVector32); }

		public static implicit operator System.Collections.Specialized.BitVector32(BitVector32 bitVector32)
		{
			if (bitVector32 != null)
				return bitVector32._BitVector32;
			
			// A null wrapper becomes the default vector with Data 0 instead of failing.
			return new System.Collections.Specialized.BitVector32();
		}

		public static implicit operator BitVector32(ClrObject rObject)
		{
			if (rObject != null)
				return new BitVector32((System.Collections.Specialized.BitVector32)ClrUtils.UnwrapObject(rObject));
			
			return null;
		}
		
		public static implicit operator ClrObject(BitVector32 bitVector32)
		{
			if (bitVector32 != null)
				return ClrUtils.AsClrObject((object)bitVector32._BitVector32);
			
			return null;
		}

		////////////////////////////////////////
		// Properties
		////////////////////////////////////////
		[DispId(0)]
		public bool this[int bit]
		{
			// The bit parameter is a mask, not a bit number. The getter is true only when every
			// bit in the mask is set: mask 6 on Data 4 gives false, and on Data 6 gives true.
			// Setting true ORs the mask in, and setting false clears those bits.
			get
			{ return (bool)_BitVector32[bit]; }
			set
			{ _BitVector32[bit] = value; }
		}

		[DispId(1)]
		public int this[BitVector32_Section section]
		{
			// Reads the section's bits shifted down by its offset. For example, mask 3 at offset 3
			// on Data 24 gives (24 >> 3) & 3 = 3.
			get
			{ return (int)_BitVector32[(System.Collections.Specialized.BitVector32.Section)section]; }
			set
			{ _BitVector32[(System.Collections.Specialized.BitVector32.Section)section] = value; }

		}

		/// <summary>
		/// Data is a signed int, so a vector with its top bit set reads as a negative number.
		/// </summary>
		[DispId(2)]
		public int Data
		{ get { return (int)_BitVector32.Data; } }

		////////////////////////////////////////
		// Non ClrType Methods
		////////////////////////////////////////
		[DispId(3)]
		public override bool Equals(Object o)
		{
			// True only for a boxed BitVector32 that has the same Data.
			return (bool)_BitVector32.Equals(ClrUtils.UnwrapObject(o));
		}
		
		[DispId(4)]
		public bool Equals(ClrObject o)
		{
			return (bool)_BitVector32.Equals(ClrUtils.UnwrapObject(o));
		}
		
		[DispId(5)]
		public override int GetHashCode()
		{
			return (int)_BitVector32.GetHashCode();
		}

		[DispId(6)]
		public override String ToString()
		{
			return _BitVector32.ToString();
		}

		////////////////////////////////////////
		// ActCL Methods
		////////////////////////////////////////
		[DispId(7)]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<ValueType>((object)_BitVector32);
		}

		[DispId(8)]
		public Type GetType()
		{
			return (Type)((object)_BitVector32).GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(10)]
		public object Unwrap()
		{
			return (object)_BitVector32;
		}
		
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer((object)_BitVector32);
		}
		
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject((object)_BitVector32);
		}
	}
}
