/*
 * Wraps a MEF catalog, and typed arrays of catalogs, in objects that forward each call to the
 * wrapped .NET object and expose it to callers that work with ClrObject, IClrObject and fixed COM
 * dispatch ids. Implicit conversions move values across that boundary: a raw catalog, raw array or
 * ClrObject becomes a wrapper and converts back, and null always maps to null. Results from the
 * catalog, such as parts, exports and enumerators, are handed back through ClrUtils.Wrap as the
 * library's generic wrapper types. The array wrapper maps System.Array's instance and static
 * methods onto one typed array and converts each element between wrapper and raw catalog as it
 * crosses. Predicate and action arguments are unwrapped into typed delegates for each element. A
 * wrapper built from an existing catalog or array works on that same object, so every wrapper of
 * it sees the same changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition.Primitives;

namespace VallaRel.ComponentModel.Composition.Primitives
{
	/// <summary>
	/// Holds one catalog and forwards each member to it, so several wrappers can stand for the same
	/// catalog. Equals and GetHashCode both defer to that catalog, so two wrappers compare the way
	/// the catalog compares, not by wrapper identity.
	/// </summary>
	public class ComposablePartCatalog : IClrObject
	{
		/// <summary>
		/// Assigned only by the constructor. Each member dereferences it without a null check, so a
		/// wrapper built directly around null throws NullReferenceException on its first member
		/// call.
		/// </summary>
		private System.ComponentModel.Composition.Primitives.ComposablePartCatalog _ComposablePartCatalog;

		public ComposablePartCatalog(System.ComponentModel.Composition.Primitives.ComposablePartCatalog composablePartCatalog)
		{
			_ComposablePartCatalog = composablePartCatalog;
		}

		public static implicit operator ComposablePartCatalog(System.ComponentModel.Composition.Primitives.ComposablePartCatalog composablePartCatalog)
		{
			// Null maps to null rather than to a wrapper around null, so a null catalog can still
			// be tested with == null after the conversion.
			return (composablePartCatalog == null) ? null : new ComposablePartCatalog(composablePartCatalog);
		}

		public static implicit operator System.ComponentModel.Composition.Primitives.ComposablePartCatalog(ComposablePartCatalog composablePartCatalog)
		{
			// The reverse direction hands back the held reference itself, not a copy, and a null
			// wrapper yields a null catalog.
			return (composablePartCatalog == null) ? null : composablePartCatalog._ComposablePartCatalog;
		}

		public static implicit operator ComposablePartCatalog(ClrObject rObject)
		{
			// The ClrObject is unwrapped and then cast to the MEF catalog type. If the unwrapped
			// object is of any other type, the cast throws InvalidCastException.
			return (rObject == (ClrObject)null) ? null : new ComposablePartCatalog((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ComposablePartCatalog composablePartCatalog)
		{
			// Passes the held catalog to ClrUtils.AsClrObject, the same call AsClrObject makes
			// below, so the result carries the catalog rather than this wrapper.
			return (composablePartCatalog == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(composablePartCatalog._ComposablePartCatalog);
		}

		/// <summary>
		/// DispId values give late-bound COM callers fixed numbers for each member, and callers may
		/// rely on them, so renumbering or reordering changes what existing callers reach. Parts
		/// wraps the catalog's own parts query, so enumerating it reads from the catalog at that
		/// time.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Linq.GenericIQueryable Parts { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Linq.GenericIQueryable>(_ComposablePartCatalog.Parts); } }
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetExports(ImportDefinition definition)
		{
			// The definition is converted to the MEF ImportDefinition type before the call, and
			// the catalog's sequence of matching exports comes back wrapped as a
			// GenericIEnumerable.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ComposablePartCatalog.GetExports((System.ComponentModel.Composition.Primitives.ImportDefinition)definition));
		}
		[System.Runtime.InteropServices.DispId(2)]
		public void Dispose()
		{
			// Disposes the held catalog. The wrapper keeps its reference afterwards, so later
			// calls here, and through any other wrapper of the same catalog, reach a disposed
			// catalog.
			_ComposablePartCatalog.Dispose();
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			// Wraps the catalog's enumerator over its part definitions, and the caller drives it
			// through the returned wrapper.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_ComposablePartCatalog.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
			return _ComposablePartCatalog.ToString();
		}
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first so the catalog's own Equals sees the raw object and
			// not a wrapper. GetHashCode below also defers to the catalog, which keeps the two
			// consistent.
			return _ComposablePartCatalog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
			// Does the same as the object overload and is the one chosen when the argument is
			// statically typed as ClrObject.
			return _ComposablePartCatalog.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
			return _ComposablePartCatalog.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			// Wraps the held catalog itself under the library's IEnumerable view. The view reaches
			// the same catalog, so it is not a snapshot.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ComposablePartCatalog);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public IDisposable AsIDisposable()
		{
			// Wraps the held catalog under an IDisposable view, and disposing through that view
			// disposes the same catalog that Dispose above reaches.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ComposablePartCatalog);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetType()
		{
			// Hides object.GetType and reports the held catalog's runtime type instead of this
			// wrapper's. A call made through a reference typed as object still reaches
			// object.GetType, because hiding depends on the static type.
			return (Type)_ComposablePartCatalog.GetType();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetWrappedType()
		{
			// base.GetType resolves to object.GetType, so this returns the wrapper class itself,
			// which is the reverse of GetType above.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public object Unwrap()
		{
			// Returns the held reference itself, so state changed through it is seen by every
			// wrapper of the same catalog.
			return _ComposablePartCatalog;
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ComposablePartCatalog);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ComposablePartCatalog);
		}
	}

	/// <summary>
	/// Holds one typed one-dimensional array and forwards System.Array operations to it. Elements
	/// cross as raw catalogs and are converted to and from the single-catalog wrapper at each call.
	/// </summary>
	public class ComposablePartCatalogArray : IClrObject
	{
		/// <summary>
		/// Reassigned by Resize, and on the copy by Clone. Each member dereferences it unchecked,
		/// so it must not be null when a member is called.
		/// </summary>
		private System.ComponentModel.Composition.Primitives.ComposablePartCatalog[] _array;

		public ComposablePartCatalogArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the array is a catalog array. Array
			// covariance lets an array of a derived catalog type pass, and storing a catalog of
			// another type into it later then throws.
			_array = (System.ComponentModel.Composition.Primitives.ComposablePartCatalog[])array;
		}

		public ComposablePartCatalogArray(System.ComponentModel.Composition.Primitives.ComposablePartCatalog[] array)
		{
			// Shares the caller's array rather than copying it, so writes through either side are
			// visible to the other.
			_array = array;
		}

		public ComposablePartCatalogArray(int Capacity)
		{
			// Every slot starts as null. A negative capacity makes the array allocation throw
			// OverflowException.
			_array = new System.ComponentModel.Composition.Primitives.ComposablePartCatalog[Capacity];
		}

		public ComposablePartCatalogArray(ClrObject array)
		{
			// Three cases are tried in order. If the ClrObject holds another array wrapper, the
			// backing array is shared with it; otherwise a CLR array is unwrapped and cast.
			if (array.Unwrap() is ComposablePartCatalogArray)
			{
				_array = (array.Unwrap() as ComposablePartCatalogArray)._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (System.ComponentModel.Composition.Primitives.ComposablePartCatalog[])VallaRel.Common.ClrUtils.UnWrapArray(array);
				return;
			}
			// Anything else is taken as a single catalog. For example, a ClrObject holding one
			// catalog gives Length 1, and a non-catalog object makes the cast throw
			// InvalidCastException.
			_array = new System.ComponentModel.Composition.Primitives.ComposablePartCatalog[] { (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)array.Unwrap() };
		}

		~ComposablePartCatalogArray()
		{
			_array = null;
		}

		public static implicit operator ComposablePartCatalogArray(System.ComponentModel.Composition.Primitives.ComposablePartCatalog[] array)
		{
			if (array == null)
				return null;
			return new ComposablePartCatalogArray(array);
		}

		public static implicit operator System.ComponentModel.Composition.Primitives.ComposablePartCatalog[](ComposablePartCatalogArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		public static implicit operator ComposablePartCatalogArray(ClrObject array)
		{
			if (array == (ClrObject)null)
				return null;
			return new ComposablePartCatalogArray(array);
		}

		public static implicit operator ClrObject(ComposablePartCatalogArray array)
		{
			if (array == null)
				return null;
			// Wraps this wrapper object rather than its backing array, unlike AsClrObject below.
			// The ClrObject constructor's first branch handles an object of this type.
			return new ClrObject((object)array);
		}

		/// <summary>
		/// For a one-dimensional array IsFixedSize is always true and IsReadOnly false: slots can
		/// be replaced but the length changes only through Resize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }
		[System.Runtime.InteropServices.DispId(3)]
		public int Length { get { return _array.Length; } }
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength { get { return _array.Length; } }
		/// <summary>
		/// Always 1, because the field is a single-dimension typed array. That is why the
		/// multi-index members below only work with one index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank { get { return _array.Rank; } }
		/// <summary>
		/// An array's SyncRoot is the array itself, so locking on it locks the backing array that
		/// other sharing wrappers also hold.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
		[System.Runtime.InteropServices.DispId(8)]
		public ComposablePartCatalog this[int Index]
		{
			// Each read goes through GetValue and builds a new catalog wrapper, so two reads of
			// one slot are different objects that still compare equal through Equals. An empty
			// slot reads as null.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		/// <summary>
		/// The array must already be sorted in the order being searched. On a miss the result is
		/// the bitwise complement of the insertion point; for example, a value belonging at index 1
		/// returns -2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(ComposablePartCatalog value) { return System.Array.BinarySearch(_array, (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value); }
		/// <summary>
		/// A null comparer is passed on as null, so Array falls back to the default comparer, which
		/// needs the elements to implement IComparable once any comparison is made.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(ComposablePartCatalog value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (object)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, ComposablePartCatalog value) { return System.Array.BinarySearch(_array, (int)index, (int)length, (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value); }
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, ComposablePartCatalog value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (int)index, (int)length, (object)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Sets the given range of slots to null without changing Length, and a range that runs
		/// past the end throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length) { System.Array.Clear(_array, (int)index, (int)length); }
		/// <summary>
		/// The clone gets its own shallow copy of the backing array, so a SetValue, Sort or Clear
		/// through one is not visible through the other. The catalogs themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public ComposablePartCatalogArray Clone() { ComposablePartCatalogArray clone = (ComposablePartCatalogArray)this.MemberwiseClone(); clone._array = _array == null ? null : (System.ComponentModel.Composition.Primitives.ComposablePartCatalog[])_array.Clone(); return clone; }
		/// <summary>
		/// Copies all of the elements or none of them. A destination whose element type cannot
		/// accept the catalogs without a cast throws ArrayTypeMismatchException before anything is
		/// written.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length); }
		/// <summary>
		/// Copies from index 0 of the source to index 0 of the destination. A length larger than
		/// either array throws ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, (int)length); }
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, (long)length); }
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length); }
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, (long)sourceIndex, (System.Array)destinationArray, (long)destinationIndex, (long)length); }
		/// <summary>
		/// Writes the whole array into the destination starting at index, so the destination needs
		/// index + Length free slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, (int)index); }
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, (long)index); }
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array); }
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); }
		/// <summary>
		/// Only dimension 0 is valid, since Rank is 1, and any other dimension throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension) { return _array.GetLength((int)dimension); }
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension) { return _array.GetLongLength((int)dimension); }
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension) { return _array.GetLowerBound((int)dimension); }
		/// <summary>
		/// Worked example: with Length 4 the lower bound is 0 and the upper bound is 3, and an
		/// empty array gives an upper bound of -1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension) { return _array.GetUpperBound((int)dimension); }
		/// <summary>
		/// The element goes through the implicit conversion, so a null slot comes back as null
		/// rather than as a wrapper around null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public ComposablePartCatalog GetValue(int index) { return (ComposablePartCatalog)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)_array.GetValue((int)index); }
		[System.Runtime.InteropServices.DispId(31)]
		public ComposablePartCatalog GetValue(long index) { return (ComposablePartCatalog)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)_array.GetValue((long)index); }
		[System.Runtime.InteropServices.DispId(32)]
		public ComposablePartCatalog GetValue(Int32Array indices) { return (ComposablePartCatalog)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)_array.GetValue((int[])indices); }
		[System.Runtime.InteropServices.DispId(33)]
		public ComposablePartCatalog GetValue(Int64Array indices) { return (ComposablePartCatalog)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)_array.GetValue((long[])indices); }
		/// <summary>
		/// These two- and three-index overloads reach Array.GetValue with more indices than Rank 1
		/// allows, so they throw ArgumentException. The index-array overloads likewise need exactly
		/// one index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public ComposablePartCatalog GetValue(int index1, int index2) { return (ComposablePartCatalog)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)_array.GetValue((int)index1, (int)index2); }
		[System.Runtime.InteropServices.DispId(35)]
		public ComposablePartCatalog GetValue(long index1, long index2) { return (ComposablePartCatalog)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)_array.GetValue((long)index1, (long)index2); }
		[System.Runtime.InteropServices.DispId(36)]
		public ComposablePartCatalog GetValue(int index1, int index2, int index3) { return (ComposablePartCatalog)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)_array.GetValue((int)index1, (int)index2, (int)index3); }
		[System.Runtime.InteropServices.DispId(37)]
		public ComposablePartCatalog GetValue(long index1, long index2, long index3) { return (ComposablePartCatalog)(System.ComponentModel.Composition.Primitives.ComposablePartCatalog)_array.GetValue((long)index1, (long)index2, (long)index3); }
		/// <summary>
		/// The wrapper argument is converted to the raw catalog and matched with the catalog's
		/// Equals. A miss returns -1, and a null argument finds the first null slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(ComposablePartCatalog value) { return System.Array.IndexOf(_array, (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value); }
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(ComposablePartCatalog value, int startIndex) { return System.Array.IndexOf(_array, (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (int)startIndex); }
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(ComposablePartCatalog value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (int)startIndex, (int)count); }
		/// <summary>
		/// Array.Initialize only runs value-type constructors, so on this array of references it
		/// leaves every slot as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize() { _array.Initialize(); }
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(ComposablePartCatalog value) { return System.Array.LastIndexOf(_array, (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value); }
		/// <summary>
		/// Searches backward from startIndex toward 0, so with startIndex 2 only slots 2, 1 and 0
		/// are examined.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(ComposablePartCatalog value, int startIndex) { return System.Array.LastIndexOf(_array, (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (int)startIndex); }
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(ComposablePartCatalog value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (int)startIndex, (int)count); }
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length) { System.Array.Reverse(_array, (int)index, (int)length); }
		/// <summary>
		/// The wrapper is converted back to the raw catalog before storing, so a null wrapper
		/// stores null. An element the backing array's actual element type cannot hold makes
		/// SetValue throw InvalidCastException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(ComposablePartCatalog value, int index) { _array.SetValue((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (int)index); }
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(ComposablePartCatalog value, long index) { _array.SetValue((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (long)index); }
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(ComposablePartCatalog value, Int32Array indices) { _array.SetValue((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (int[])indices); }
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(ComposablePartCatalog value, Int64Array indices) { _array.SetValue((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (long[])indices); }
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(ComposablePartCatalog value, int index1, int index2) { _array.SetValue((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (int)index1, (int)index2); }
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(ComposablePartCatalog value, long index1, long index2) { _array.SetValue((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (long)index1, (long)index2); }
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(ComposablePartCatalog value, int index1, int index2, int index3) { _array.SetValue((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (int)index1, (int)index2, (int)index3); }
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(ComposablePartCatalog value, long index1, long index2, long index3) { _array.SetValue((System.ComponentModel.Composition.Primitives.ComposablePartCatalog)value, (long)index1, (long)index2, (long)index3); }
		/// <summary>
		/// Uses the default comparer, which throws InvalidOperationException if two elements are
		/// compared and neither implements IComparable. An array of length 0 or 1 needs no
		/// comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort() { System.Array.Sort(_array); }
		/// <summary>
		/// The keys and items overloads sort only the two arrays passed in and leave the wrapped
		/// array untouched.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length) { System.Array.Sort(_array, (int)index, (int)length); }
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length); }
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, (int)index, (int)length, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length, comparer == null ? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType ()
		{
			// Reports the backing array's runtime type, which may be a derived catalog array type
			// when covariance applied in the constructor.
			return (Type)_array.GetType();
		}
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			return _array;
		}
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}
		/// <summary>
		/// Returns the backing array itself, so writes through it show up here and in every wrapper
		/// sharing it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray() { return (Array)(_array as System.Array); }
		/// <summary>
		/// Array.Resize allocates a new array, copies into it and replaces the field. Wrappers that
		/// shared the old array stop seeing changes, for example Length 3 resized to 5 leaves slots
		/// 3 and 4 null, and a negative size throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
		/// <summary>
		/// Returns this wrapper's own class, because base.GetType resolves to object.GetType,
		/// unlike GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public new Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// The read-only collection is a view over the current backing array, so later SetValue
		/// calls show through it, but after a Resize it still reads the old array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
		/// <summary>
		/// match is unwrapped and cast to a typed predicate on every element. A match of another
		/// delegate type throws InvalidCastException on the first element, while an empty array
		/// returns false without invoking it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match) { return (bool)System.Array.Exists(_array, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		/// <summary>
		/// If no element matches, Array.Find returns null, and the conversion to the wrapper keeps
		/// that null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public ComposablePartCatalog Find(GenericPredicate match) { return (ComposablePartCatalog)System.Array.Find(_array, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		/// <summary>
		/// Array.FindAll returns a new array, which is wrapped through the implicit conversion. The
		/// result is an empty wrapper when nothing matches, never null, and it does not share
		/// storage with this array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public ComposablePartCatalogArray FindAll(GenericPredicate match) { return (ComposablePartCatalogArray)System.Array.FindAll(_array, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		/// <summary>
		/// Returns -1 when no element matches. The startIndex and count overloads search only that
		/// forward range and throw for a range outside the array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match) { return (int)System.Array.FindIndex(_array, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { return (int)System.Array.FindIndex(_array, (int)startIndex, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { return (int)System.Array.FindIndex(_array, (int)startIndex, (int)count, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		[System.Runtime.InteropServices.DispId(77)]
		public ComposablePartCatalog FindLast(GenericPredicate match) { return (ComposablePartCatalog)System.Array.FindLast(_array, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match) { return (int)System.Array.FindLastIndex(_array, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		/// <summary>
		/// Searches backward from startIndex, so the returned index is the highest matching one at
		/// or below it, or -1 if none matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { return (int)System.Array.FindLastIndex(_array, (int)startIndex, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return (int)System.Array.FindLastIndex(_array, (int)startIndex, (int)count, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
		/// <summary>
		/// The action is unwrapped and cast for each element in index order, and an exception from
		/// one call stops the elements after it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach(_array, new Action<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { ((Action<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a); })); }
		/// <summary>
		/// An empty array returns true without invoking match; otherwise the first element that
		/// fails stops the scan and returns false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match) { return (bool)System.Array.TrueForAll(_array, new Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>(delegate(System.ComponentModel.Composition.Primitives.ComposablePartCatalog a) { return ((Predicate<System.ComponentModel.Composition.Primitives.ComposablePartCatalog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a); })); }
	}
}
