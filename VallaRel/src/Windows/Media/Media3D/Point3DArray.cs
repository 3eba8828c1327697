/*
 * Wraps a typed array of platform 3-D points in a COM-visible object so that late-bound callers
 * can reach the members of System.Array by dispatch number. Every member forwards to the one inner
 * array. A wrapper built from another wrapper or from an existing array therefore shares that
 * array, and changes show through all of them until Resize swaps in a new one. Point arguments are
 * converted to the platform struct before each call, and comparers and predicates are unwrapped to
 * plain objects or delegates. Array results come back wrapped again through the implicit
 * conversions.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Media.Media3D;

namespace VallaRel.Windows.Media.Media3D
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	public class Point3DArray : IClrObject
	{
		/// <summary>
		/// The wrapped array; constructors store the reference they are given without copying it,
		/// and only Resize replaces it afterwards.
		/// </summary>
		System.Windows.Media.Media3D.Point3D[] _array = null;

		/// <summary>
		/// The cast throws InvalidCastException unless the argument really is a one-dimensional
		/// array of platform Point3D values.
		/// </summary>
		public Point3DArray(System.Array array) { _array = (System.Windows.Media.Media3D.Point3D[])array; }
		public Point3DArray(System.Windows.Media.Media3D.Point3D[] array) { _array = array; }
		/// <summary>
		/// All elements start as the default struct, the point (0,0,0).
		/// </summary>
		public Point3DArray(int Capacity) { _array = new System.Windows.Media.Media3D.Point3D[Capacity]; }
		/// <summary>
		/// Picks one of three sources: a wrapped Point3DArray shares its inner array, and a wrapped
		/// array is cast to the typed array. Any other value is unboxed as a single point, so a
		/// wrapped point (1,2,3) becomes an array of length 1.
		/// </summary>
		public Point3DArray(ClrObject array) {
			if (array.Unwrap() is Point3DArray)
				_array = (array.Unwrap() as Point3DArray)._array;
			else
				if (array.IsArray)
					_array = (System.Windows.Media.Media3D.Point3D[])array.UnWrapArray();
				else
					_array = new System.Windows.Media.Media3D.Point3D[] { (System.Windows.Media.Media3D.Point3D)array.Unwrap() };
		}

		#region Conversion operators

		/// <summary>
		/// A null array converts to null rather than to a wrapper around null; otherwise the new
		/// wrapper shares the array.
		/// </summary>
		public static implicit operator Point3DArray(System.Windows.Media.Media3D.Point3D[] array) {
			if (array == null) return null;
			return new Point3DArray(array);
		}

		/// <summary>
		/// Hands back the inner array itself, so writes through the result are seen by this
		/// wrapper.
		/// </summary>
		public static implicit operator System.Windows.Media.Media3D.Point3D[] (Point3DArray array) {
			if (array == null) return null;
			return array._array;
		}

		public static implicit operator Point3DArray(ClrObject array) {
			if (array == null) return null;
			return new Point3DArray(array);
		}

		public static implicit operator ClrObject(Point3DArray array) {
			if (array == null) return null;
			return new ClrObject(array);
		}
		#endregion

		#region Array Properties
		~Point3DArray()
		{
			_array = null;
		}
		[DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }

		[DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }

		[DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }

		[DispId(3)]
		public int Length { get { return _array.Length; } }

		/// <summary>
		/// The inner array's int Length widened to long.
		/// </summary>
		[DispId(4)]
		public long LongLength { get { return _array.Length; } }

		[DispId(5)]
		public int Rank { get { return _array.Rank; } }

		[DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }

		/// <summary>
		/// Same lock object as SyncRoot, passed through AsClrObject for callers that need a
		/// ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

		/// <summary>
		/// Reads and writes go through GetValue and SetValue with the int index, so an out-of-range
		/// index throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public Point3D this[int Index] {
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		#endregion Array Properties

		#region Array Methods
		/// <summary>
		/// Binary search needs the array sorted in the order the comparer uses. A miss returns the
		/// bitwise complement of the insertion point, so a value that belongs at index 2 yields ~2,
		/// which is -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(Point3D value) {
			return System.Array.BinarySearch(_array, (System.Windows.Media.Media3D.Point3D)value);
		}
		/// <summary>
		/// A null comparer is passed on as null so the default comparer is used; otherwise the
		/// object from its AsObject is handed to System.Array.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(Point3D value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch(_array, (System.Windows.Media.Media3D.Point3D)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Searches only the length elements starting at index; on a miss the complement is still
		/// an index into the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, Point3D value) {
			return System.Array.BinarySearch(_array, index, length, (System.Windows.Media.Media3D.Point3D)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, Point3D value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch(_array, index, length, (System.Windows.Media.Media3D.Point3D)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Resets length elements from index to the default point instead of shrinking the array.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length) {
			System.Array.Clear(_array, index, length);
		}
		[DispId(14)]
		public Point3DArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new Point3DArray((System.Windows.Media.Media3D.Point3D[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, either all length elements are copied or the destination is left unchanged
		/// when an error occurs.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			System.Array.Copy(_array, destinationArray, length);
		}
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(_array, destinationArray, length);
		}
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies the whole array into array starting at index, which must leave room for Length
		/// elements.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((System.Array)array, index);
		}
		/// <summary>
		/// These As methods pass the inner array, or its enumerator, through Wrap with the
		/// interface type, so each view acts on the same elements.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable() {
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList() {
			return _array.Wrap<VallaRel.Collections.IList>();
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() {
			return _array.Wrap<VallaRel.Collections.ICollection>();
		}

		/// <summary>
		/// The inner array is one-dimensional and zero-based, so dimension must be 0; for Length 5,
		/// GetLowerBound gives 0 and GetUpperBound gives 4.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension) {
			return _array.GetLength(dimension);
		}
		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}
		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			return _array.GetUpperBound(dimension);
		}
		/// <summary>
		/// The element is boxed by System.Array and unboxed by the cast before being returned as
		/// Point3D.
		/// </summary>
		[DispId(30)]
		public Point3D GetValue(int index) {
			return (System.Windows.Media.Media3D.Point3D)_array.GetValue(index);
		}
		[DispId(31)]
		public Point3D GetValue(long index) {
			return (System.Windows.Media.Media3D.Point3D)_array.GetValue(index);
		}
		/// <summary>
		/// The indices array is converted to int[] and must hold exactly one index, because the
		/// inner array has rank 1.
		/// </summary>
		[DispId(32)]
		public Point3D GetValue(Int32Array indices) {
			return (System.Windows.Media.Media3D.Point3D)_array.GetValue((int[])indices);
		}
		[DispId(33)]
		public Point3D GetValue(Int64Array indices) {
			return (System.Windows.Media.Media3D.Point3D)_array.GetValue((long[])indices);
		}
		[DispId(34)]
		public Point3D GetValue(int index1, int index2) {
			return (System.Windows.Media.Media3D.Point3D)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public Point3D GetValue(long index1, long index2) {
			return (System.Windows.Media.Media3D.Point3D)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public Point3D GetValue(int index1, int index2, int index3) {
			return (System.Windows.Media.Media3D.Point3D)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public Point3D GetValue(long index1, long index2, long index3) {
			return (System.Windows.Media.Media3D.Point3D)_array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// Matches using the platform struct's Equals and returns -1 when no element matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(Point3D value) {
			return System.Array.IndexOf(_array, (System.Windows.Media.Media3D.Point3D)value);
		}
		[DispId(39)]
		public int IndexOf(Point3D value, int startIndex) {
			return System.Array.IndexOf(_array, (System.Windows.Media.Media3D.Point3D)value, startIndex);
		}
		[DispId(40)]
		public int IndexOf(Point3D value, int startIndex, int count) {
			return System.Array.IndexOf(_array, (System.Windows.Media.Media3D.Point3D)value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize() {
			_array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(Point3D value) {
			return System.Array.LastIndexOf(_array, (System.Windows.Media.Media3D.Point3D)value);
		}
		/// <summary>
		/// Searches backward from startIndex toward index 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(Point3D value, int startIndex) {
			return System.Array.LastIndexOf(_array, (System.Windows.Media.Media3D.Point3D)value, startIndex);
		}
		/// <summary>
		/// Examines count elements ending at startIndex, so startIndex 5 with count 3 covers
		/// indexes 5, 4 and 3.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(Point3D value, int startIndex, int count) {
			return System.Array.LastIndexOf(_array, (System.Windows.Media.Media3D.Point3D)value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse() {
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(int index, int length) {
			System.Array.Reverse(_array, index, length);
		}
		/// <summary>
		/// The point is converted to the platform struct, which is stored by value in the array.
		/// </summary>
		[DispId(47)]
		public void SetValue(Point3D value, int index) {
			_array.SetValue((System.Windows.Media.Media3D.Point3D)value, index);
		}
		[DispId(48)]
		public void SetValue(Point3D value, long index) {
			_array.SetValue((System.Windows.Media.Media3D.Point3D)value, index);
		}
		/// <summary>
		/// As with GetValue, the indices array must hold exactly one index.
		/// </summary>
		[DispId(49)]
		public void SetValue(Point3D value, Int32Array indices) {
			_array.SetValue((System.Windows.Media.Media3D.Point3D)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(Point3D value, Int64Array indices) {
			_array.SetValue((System.Windows.Media.Media3D.Point3D)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(Point3D value, int index1, int index2) {
			_array.SetValue((System.Windows.Media.Media3D.Point3D)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(Point3D value, long index1, long index2) {
			_array.SetValue((System.Windows.Media.Media3D.Point3D)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(Point3D value, int index1, int index2, int index3) {
			_array.SetValue((System.Windows.Media.Media3D.Point3D)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(Point3D value, long index1, long index2, long index3) {
			_array.SetValue((System.Windows.Media.Media3D.Point3D)value, index1, index2, index3);
		}

		/// <summary>
		/// Sorts the inner array in place with the default comparer for its element type.
		/// </summary>
		[DispId(55)]
		public void Sort() {
			System.Array.Sort(_array);
		}
		/// <summary>
		/// Sorts keys and reorders items in step with them. Neither this overload nor the other
		/// keys/items overloads touch the inner array.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(int index, int length) {
			System.Array.Sort(_array, index, length);
		}
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		#endregion Array Methods

		/// <summary>
		/// Hides object.GetType and reports the inner array's type, not the wrapper's;
		/// GetWrappedType gives the wrapper's own type.
		/// </summary>
		[DispId(63)]
		public new Type GetType() {
			return _array.GetType();
		}

		/// <summary>
		/// Returns the inner array itself, the same reference the conversion to Point3D[] yields.
		/// </summary>
		[DispId(64)]
		public object Unwrap() {
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer() {
			return _array.AsPointer();
		}
		[DispId(66)]
		public ClrObject AsClrObject() {
			return _array.AsClrObject();
		}
		[DispId(67)]
		public Array AsArray() {
			return (Array)_array;
		}

		/// <summary>
		/// System.Array.Resize allocates a new array, copies the smaller of the two lengths and
		/// stores it in the field. Resizing 3 elements to 5 adds two default points, and resizing
		/// to 2 drops the last one. References obtained earlier through Unwrap, the conversions or
		/// a sharing constructor still point to the old array and no longer see changes.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		/// <summary>
		/// Calls object.GetType on this wrapper, since GetType is hidden here.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// The read-only view wraps the current inner array, so it reflects element changes but not
		/// a later Resize.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
		}

		/// <summary>
		/// Inside the lambda the predicate is unwrapped and cast to Predicate&lt;Point3D&gt; once
		/// per element, so a wrong delegate type throws InvalidCastException on the first element.
		/// An empty array never calls it: Exists gives false and TrueForAll gives true.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			return System.Array.Exists(_array, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		/// <summary>
		/// Returns the default point (0,0,0) when nothing matches, which can't be told apart from a
		/// matching origin.
		/// </summary>
		[DispId(72)]
		public Point3D Find(GenericPredicate match) {
			return System.Array.Find(_array, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		/// <summary>
		/// The result is a new array, converted to a fresh wrapper through the implicit operator;
		/// no matches gives an empty array, not null.
		/// </summary>
		[DispId(73)]
		public Point3DArray FindAll(GenericPredicate match) {
			return System.Array.FindAll(_array, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return System.Array.FindIndex(_array, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		/// <summary>
		/// Scans count elements forward from startIndex.
		/// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		[DispId(77)]
		public Point3D FindLast(GenericPredicate match) {
			return System.Array.FindLast(_array, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		/// <summary>
		/// Scans count elements backward, ending at startIndex.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}

		/// <summary>
		/// The action is unwrapped and cast to Action&lt;Point3D&gt; for each element, in index
		/// order.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) {
			System.Array.ForEach(_array, delegate (System.Windows.Media.Media3D.Point3D a) { ((System.Action<System.Windows.Media.Media3D.Point3D>)action.UnwrapObject())(a); });
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			return System.Array.TrueForAll(_array, delegate (System.Windows.Media.Media3D.Point3D a) { return ((System.Predicate<System.Windows.Media.Media3D.Point3D>)match.UnwrapObject())(a); });
		}
	}
}
