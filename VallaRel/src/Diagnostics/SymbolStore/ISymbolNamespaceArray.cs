/*
 * Gives a COM host indexed, read-only access to a raw ISymbolNamespace array, wrapping elements as
 * they are read, and converts between the wrapper and the array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics.SymbolStore
{
	/// <summary>
	/// COM-visible wrapper over a raw ISymbolNamespace array, as GetNamespaces returns it.
	/// </summary>
	public class ISymbolNamespaceArray : IClrObject
	{
		private System.Diagnostics.SymbolStore.ISymbolNamespace[] _array;

		public ISymbolNamespaceArray(System.Diagnostics.SymbolStore.ISymbolNamespace[] array)
		{
			// Only the reference is kept, so converting back returns the same array, not a copy.
			_array = array;
		}

		public static implicit operator ISymbolNamespaceArray(System.Diagnostics.SymbolStore.ISymbolNamespace[] array)
		{
			if (array == null)
				return null;
			return new ISymbolNamespaceArray(array);
		}

		public static implicit operator System.Diagnostics.SymbolStore.ISymbolNamespace[](ISymbolNamespaceArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		[DispId(0)]
		public int Length
		{
			// Reads the held array directly, so a wrapper built around null throws
			// NullReferenceException here.
			get { return _array.Length; }
		}

		[DispId(1)]
		public ISymbolNamespace this[int Index]
		{
			// Valid indexes run from 0 to Length - 1, and any other index throws
			// IndexOutOfRangeException. Each read passes the element through ClrUtils.Wrap before
			// COM sees it.
			get { return ClrUtils.Wrap<ISymbolNamespace>(_array[Index]); }
		}

		[DispId(2)]
		public Type GetType()
		{
			return (Type) this._array.GetType();
		}

		[DispId(3)]
		public object Unwrap()
		{
			return this._array;
		}

		[DispId(4)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._array);
		}

		[DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._array);
		}
	}
}
