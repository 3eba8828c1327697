/*
 * Wraps a BitVector32.Section, the mask and offset that pick out a run of bits inside a
 * BitVector32. Sections built by BitVector32Helper can be passed back into BitVector32's section
 * indexer. The wrapper exposes only getters, so the section it holds does not change after
 * construction.
 */
using System;
using System.Runtime.InteropServices;

using System.Collections.Specialized;

using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
	public class BitVector32_Section : IClrObject
	{
		private System.Collections.Specialized.BitVector32.Section _Section;

		////////////////////////////////////////
		// Constructor
		////////////////////////////////////////
		public BitVector32_Section(System.Collections.Specialized.BitVector32.Section bitVector32_Section)
		{
			_Section = bitVector32_Section;
		}

		////////////////////////////////////////
		// Casting support
		////////////////////////////////////////
		public static implicit operator BitVector32_Section(System.Collections.Specialized.BitVector32.Section bitVector32_Section)
		{ return new BitVector32_Section(bitVector32_Section); }

		public static implicit operator System.Collections.Specialized.BitVector32.Section(BitVector32_Section bitVector32_Section)
		{
			if (bitVector32_Section != null)
				return bitVector32_Section._Section;
			
			// A null wrapper becomes the default section, mask 0 at offset 0, which selects no
			// bits.
			return new System.Collections.Specialized.BitVector32.Section();
		}

		public static implicit operator BitVector32_Section(ClrObject rObject)
		{
			if (rObject != null)
				return new BitVector32_Section((System.Collections.Specialized.BitVector32.Section)ClrUtils.UnwrapObject(rObject));
			
			return null;
		}
		
		public static implicit operator ClrObject(BitVector32_Section bitVector32_Section)
		{
			if (bitVector32_Section != null)
				return ClrUtils.AsClrObject((object)bitVector32_Section._Section);
			
			return null;
		}

		////////////////////////////////////////
		// Properties
		////////////////////////////////////////
		[DispId(0)]
		public short Mask
		{ get { return (short)_Section.Mask; } }
		
		/// <summary>
		/// Offset is the bit position where the section starts. Mask is stored unshifted, so the
		/// section covers Mask &lt;&lt; Offset.
		/// </summary>
		[DispId(1)]
		public short Offset
		{ get { return (short)_Section.Offset; } }

		////////////////////////////////////////
		// Non ClrType Methods
		////////////////////////////////////////
		[DispId(2)]
		public override bool Equals(Object o)
		{
			// Two sections are equal only when both their mask and their offset match.
			return (bool)_Section.Equals(ClrUtils.UnwrapObject(o));
		}
		
		[DispId(3)]
		public bool Equals(ClrObject o)
		{
			return (bool)_Section.Equals(ClrUtils.UnwrapObject(o));
		}
		
		[DispId(4)]
		public bool Equals(BitVector32_Section obj)
		{
			// The argument goes through the implicit conversion, so a null argument compares as
			// the default section and matches only a section with mask 0 and offset 0.
			return (bool)_Section.Equals((System.Collections.Specialized.BitVector32.Section)obj);
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return (int)_Section.GetHashCode();
		}

		[DispId(6)]
		public override String ToString()
		{
			return _Section.ToString();
		}

		////////////////////////////////////////
		// ActCL Methods
		////////////////////////////////////////
		[DispId(7)]
		public ValueType AsValueType()
		{
			return ClrUtils.Wrap<ValueType>((object)_Section);
		}

		[DispId(8)]
		public Type GetType()
		{
			// Reports the Section struct's type, while GetWrappedType reports this wrapper class.
			return (Type)((object)_Section).GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(10)]
		public object Unwrap()
		{
			return (object)_Section;
		}
		
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer((object)_Section);
		}
		
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject((object)_Section);
		}
	}
}
