/*
 * Wraps a ColumnHeader[] for COM clients and exposes the System.Array and generic Array helpers as
 * numbered dispatch members, all acting on one private backing array. Each member forwards to that
 * array. Element arguments and results are converted between System.Windows.Forms.ColumnHeader and
 * ColumnHeader, IComparer arguments are passed on through AsObject, and GenericPredicate or
 * GenericAction arguments become delegates through ClrUtils.UnwrapObject. The array constructor
 * and the implicit conversions share the array instead of copying it, so writes through the
 * wrapper are seen by every holder of that array until Resize swaps in a new one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("fa065307-23de-4c99-90fd-2756ffc4e7cd")]
	[SuppressMessage("Microsoft.Structure", "CA1040:AvoidEmptyInterfaces")]
	[ComVisible(true)]
	[ProgId("BeldaTec.ColumnHeaderArray")]
	public class ColumnHeaderArray : IClrObject
	{

		/// <summary>
		/// Always a one-dimensional ColumnHeader[] with a zero lower bound, so Rank is 1 and every
		/// single index counts from 0.
		/// </summary>
		private System.Windows.Forms.ColumnHeader[] _array;

		public ColumnHeaderArray(System.Array array)
		{
			// The cast throws InvalidCastException unless the argument really is a one-dimensional
			// ColumnHeader[] (or a derived element type, by array covariance); the array is kept
			// by reference, not copied.
			_array = (System.Windows.Forms.ColumnHeader[])array;
		}

		public ColumnHeaderArray(System.Windows.Forms.ColumnHeader[] array)
		{
			// Keeps the caller's array by reference, so later writes from either side are visible
			// to the other.
			_array = array;
		}

		public ColumnHeaderArray(int Capacity)
		{
			// A negative Capacity makes the allocation throw OverflowException; a new array starts
			// with every slot null.
			_array = new System.Windows.Forms.ColumnHeader[Capacity];
		}

		public ColumnHeaderArray(ClrObject array)
		{
			// Three cases, tried in order: a ClrObject holding another ColumnHeaderArray shares
			// that wrapper's backing array; any other ClrObject whose IsArray is true is unwrapped
			// by ClrUtils.UnWrapArray and cast; anything else becomes a one-element array, so one
			// wrapped header gives Length 1, and a non-header throws InvalidCastException.
			if (array.Unwrap() is ColumnHeaderArray)
			{
				_array = (array.Unwrap() as ColumnHeaderArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Windows.Forms.ColumnHeader[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new System.Windows.Forms.ColumnHeader[] { (System.Windows.Forms.ColumnHeader)array.Unwrap() };
			}
		}
		
		~ColumnHeaderArray()
		{
			_array = null;
		}

		/// <summary>
		/// Wraps the same array instance rather than copying it; a null array yields a null wrapper
		/// instead of a wrapper around null.
		/// </summary>
		public static implicit operator ColumnHeaderArray (System.Windows.Forms.ColumnHeader[] array)
		{
			if (array == null)
				return null;
			return new ColumnHeaderArray(array);
		}

		/// <summary>
		/// Hands back the backing array itself, so changes to the returned array show in the
		/// wrapper and the reverse.
		/// </summary>
		public static implicit operator System.Windows.Forms.ColumnHeader[] (ColumnHeaderArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		public static implicit operator ColumnHeaderArray (ClrObject array)
		{
			if (array == null)
				return null;
			// Goes through the ClrObject constructor, so its three cases apply.
			return new ColumnHeaderArray(array);
		}
		
		public static implicit operator ClrObject (ColumnHeaderArray array)
		{
			if (array == null)
				return null;
			// Wraps this wrapper object, not the backing array as AsClrObject does; the ClrObject
			// constructor's first case checks for a ColumnHeaderArray inside a ClrObject.
			return new ClrObject(array);
		}

		#region Properties

		[DispId(0)]
		public bool IsFixedSize
		{
			get {
				// True for any array; changing the size needs Resize.
				return _array.IsFixedSize;
			}
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get {
				return _array.IsReadOnly;
			}
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get {
				// False for arrays; callers sharing the array across threads must lock on SyncRoot
				// themselves.
				return _array.IsSynchronized;
			}
		}

		[DispId(3)]
		public int Length
		{
			get {
				return _array.Length;
			}
		}

		[DispId(4)]
		public long LongLength
		{
			get {
				// Taken from the int Length and widened, so it always equals Length.
				return _array.Length;
			}
		}

		[DispId(5)]
		public int Rank
		{
			get {
				return _array.Rank;
			}
		}

		[DispId(6)]
		public Object SyncRoot
		{
			get {
				// An array's SyncRoot is the array itself, the same object Unwrap returns.
				return (_array.SyncRoot);
			}
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get {
				return (ClrUtils.AsClrObject(_array.SyncRoot));
			}
		}

		[DispId(8)]
		public ColumnHeader this[int Index]
		{
			get {
				// Both accessors go through the int overloads of GetValue and SetValue, so an
				// index outside 0 to Length - 1 throws IndexOutOfRangeException.
				return (GetValue(Index));
			}
			set {
				SetValue(value, Index);
			}
		}
		#endregion

		#region Methods
		
		[DispId(9)]
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Array.BinarySearch<System.Object>(System.Object[],System.Object)")]
		public int BinarySearch(ColumnHeader value)
		{
			// The array must already be sorted by the same ordering; without a comparer the
			// default comparer is used, which needs the elements to implement IComparable. A miss
			// returns the bitwise complement of the insertion point, e.g. -3 means the value
			// belongs at index 2.
			return (System.Array.BinarySearch<System.Windows.Forms.ColumnHeader>(_array, (System.Windows.Forms.ColumnHeader)value));
		}
		
		[DispId(10)]
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Array.BinarySearch(System.Array,System.Object)")]
		public int BinarySearch(ColumnHeader value, IComparer comparer)
		{
			return (System.Array.BinarySearch(_array, (System.Windows.Forms.ColumnHeader)value, (comparer == null)? null:comparer.AsObject));
		}
		
		[DispId(11)]
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Array.BinarySearch<System.Object>(System.Object[],System.Int32,System.Int32,System.Object)")]
		public int BinarySearch(int index, int length, ColumnHeader value)
		{
			// Searches only index through index + length - 1, e.g. index 2 and length 3 cover 2, 3
			// and 4; the range must lie inside the array.
			return (System.Array.BinarySearch<System.Windows.Forms.ColumnHeader>(_array, index, length, (System.Windows.Forms.ColumnHeader)value));
		}
		
		[DispId(12)]
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Array.BinarySearch(System.Array,System.Int32,System.Int32,System.Object)")]
		public int BinarySearch(int index, int length, ColumnHeader value, IComparer comparer)
		{
			return (System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.ColumnHeader)value, (comparer == null)? null:comparer.AsObject));
		}
		
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets length slots starting at index to null; the array keeps its size.
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public ColumnHeaderArray Clone()
		{
			return new ColumnHeaderArray((System.Windows.Forms.ColumnHeader[])_array?.Clone());
		}
		
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, either every element is copied or the destination is left unchanged;
			// element types must match without casting.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into the start of destinationArray.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Example: sourceIndex 1, destinationIndex 0 and length 2 copy elements 1 and 2 into
			// destination slots 0 and 1.
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// Copies the whole array into array starting at index, so Length slots must be free
			// from there.
			_array.CopyTo((System.Array)array, index);
		}
		
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		
		[DispId(24)]
		public IList AsIList()
		{
			// The IList view of an array allows element replacement, but Add and Remove throw
			// NotSupportedException because arrays are fixed size.
			return ClrUtils.Wrap<IList>(_array);
		}
		
		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}

		[DispId(26)]
		public int GetLength(int dimension)
		{
			// dimension must be 0 for this one-dimensional array; other values throw
			// IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// The lower bound is 0 and the upper bound is Length - 1, which is -1 for an empty
			// array.
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public ColumnHeader GetValue(int index)
		{
			return (ColumnHeader)(System.Windows.Forms.ColumnHeader)_array.GetValue(index);
		}

		[DispId(31)]
		public ColumnHeader GetValue(long index)
		{
			return (ColumnHeader)(System.Windows.Forms.ColumnHeader)_array.GetValue(index);
		}

		[DispId(32)]
		public ColumnHeader GetValue(Int32Array indices)
		{
			// The indices array must hold exactly one element to match Rank 1, or Array.GetValue
			// throws ArgumentException.
			return (ColumnHeader)(System.Windows.Forms.ColumnHeader)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public ColumnHeader GetValue(Int64Array indices)
		{
			return (ColumnHeader)(System.Windows.Forms.ColumnHeader)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public ColumnHeader GetValue(int index1, int index2)
		{
			return (ColumnHeader)(System.Windows.Forms.ColumnHeader)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public ColumnHeader GetValue(long index1, long index2)
		{
			return (ColumnHeader)(System.Windows.Forms.ColumnHeader)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public ColumnHeader GetValue(int index1, int index2, int index3)
		{
			return (ColumnHeader)(System.Windows.Forms.ColumnHeader)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public ColumnHeader GetValue(long index1, long index2, long index3)
		{
			return (ColumnHeader)(System.Windows.Forms.ColumnHeader)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(ColumnHeader value)
		{
			// Uses the default equality comparer, which is reference equality unless ColumnHeader
			// overrides Equals; returns -1 when the value is absent.
			return (System.Array.IndexOf<System.Windows.Forms.ColumnHeader>(_array, (System.Windows.Forms.ColumnHeader)value));
		}

		[DispId(39)]
		public int IndexOf(ColumnHeader value, int startIndex)
		{
			return (System.Array.IndexOf<System.Windows.Forms.ColumnHeader>(_array, (System.Windows.Forms.ColumnHeader)value, startIndex));
		}

		[DispId(40)]
		public int IndexOf(ColumnHeader value, int startIndex, int count)
		{
			// Searches startIndex through startIndex + count - 1, e.g. startIndex 1 and count 3
			// look at 1, 2 and 3.
			return (System.Array.IndexOf<System.Windows.Forms.ColumnHeader>(_array, (System.Windows.Forms.ColumnHeader)value, startIndex, count));
		}

		[DispId(41)]
		public void Initialize()
		{
			// Array.Initialize only runs constructors of value-type elements, so this array of
			// references is left unchanged.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(ColumnHeader value)
		{
			return (System.Array.LastIndexOf<System.Windows.Forms.ColumnHeader>(_array, (System.Windows.Forms.ColumnHeader)value));
		}

		[DispId(43)]
		public int LastIndexOf(ColumnHeader value, int startIndex)
		{
			return (System.Array.LastIndexOf<System.Windows.Forms.ColumnHeader>(_array, (System.Windows.Forms.ColumnHeader)value, startIndex));
		}

		[DispId(44)]
		public int LastIndexOf(ColumnHeader value, int startIndex, int count)
		{
			// Searches backward over count elements ending at startIndex, e.g. startIndex 5 and
			// count 3 look at 5, 4 and 3.
			return (System.Array.LastIndexOf<System.Windows.Forms.ColumnHeader>(_array, (System.Windows.Forms.ColumnHeader)value, startIndex, count));
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Example: on [a, b, c, d, e], index 1 and length 3 give [a, d, c, b, e].
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(ColumnHeader value, int index)
		{
			_array.SetValue((System.Windows.Forms.ColumnHeader)value, index);
		}

		[DispId(48)]
		public void SetValue(ColumnHeader value, long index)
		{
			_array.SetValue((System.Windows.Forms.ColumnHeader)value, index);
		}

		[DispId(49)]
		public void SetValue(ColumnHeader value, Int32Array indices)
		{
			_array.SetValue((System.Windows.Forms.ColumnHeader)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(ColumnHeader value, Int64Array indices)
		{
			_array.SetValue((System.Windows.Forms.ColumnHeader)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(ColumnHeader value, int index1, int index2)
		{
			_array.SetValue((System.Windows.Forms.ColumnHeader)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(ColumnHeader value, long index1, long index2)
		{
			_array.SetValue((System.Windows.Forms.ColumnHeader)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(ColumnHeader value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Windows.Forms.ColumnHeader)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(ColumnHeader value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Windows.Forms.ColumnHeader)value, index1, index2, index3);
		}
		
		[DispId(55)]
		public void Sort()
		{
			// Sorts in place with the default comparer, as in BinarySearch; the sort is not
			// stable, so equal elements may change order.
			System.Array.Sort<System.Windows.Forms.ColumnHeader>(_array);
		}
		
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts only the given keys and items, reordering items to follow keys; this wrapper's
			// array is not touched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			// A null comparer means the default comparer.
			System.Array.Sort(_array, (comparer == null)? null:comparer.AsObject);
		}
		
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null)? null:comparer.AsObject);
		}
		
		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Example: index 2 and length 3 sort only elements 2, 3 and 4.
			System.Array.Sort<System.Windows.Forms.ColumnHeader>(_array, index, length);
		}
		
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, (comparer == null)? null:comparer.AsObject);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null)? null:comparer.AsObject);
		}
		#endregion

		#region IClrObject Members

		[DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType to report the backing array's type, while GetWrappedType
			// returns the wrapper's own type.
			return (_array.GetType());
		}

		[DispId(64)]
		public Object Unwrap()
		{
			// Returns the live backing array, not a copy.
			return (_array);
		}

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

		#endregion
        
		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}
		
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array, copies the smaller of the old and new counts and
			// stores it in _array, so earlier holders of the old array stop seeing changes. For
			// example, 3 to 5 adds two null slots and 3 to 2 drops the last; a negative size
			// throws ArgumentOutOfRangeException.
			System.Array.Resize<System.Windows.Forms.ColumnHeader>(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection is a view over the current backing array, so element writes
			// show through but a later Resize does not.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The GenericPredicate is unwrapped and cast to
			// Predicate<System.Windows.Forms.ColumnHeader> inside every call, so another delegate
			// type throws InvalidCastException on the first element. For an empty array it is
			// never unwrapped and the result is false.
			return System.Array.Exists(_array, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(72)]
		public ColumnHeader Find(GenericPredicate match)
		{
			// Returns the first match, or null when none matches.
			return (ColumnHeader)System.Array.Find(_array, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(73)]
		public ColumnHeaderArray FindAll(GenericPredicate match)
		{
			// Array.FindAll builds a fresh array of the matches, which the implicit operator
			// wraps; with no match it is a zero-length array, not null.
			return (ColumnHeaderArray)System.Array.FindAll(_array, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(77)]
		public ColumnHeader FindLast(GenericPredicate match)
		{
			// Returns the last match, or null when none matches.
			return (ColumnHeader)System.Array.FindLast(_array, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches backward over count elements ending at startIndex, as in LastIndexOf.
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Runs the unwrapped Action on each element in index order, unwrapping it again for
			// every element.
			System.Array.ForEach(_array, (a) => { ((Action<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(action))(a); });
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// True for an empty array; otherwise it stops at the first element that fails.
			return System.Array.TrueForAll(_array, (a) => { return ((Predicate<System.Windows.Forms.ColumnHeader>)ClrUtils.UnwrapObject(match))(a); });
		}
	}
}
