/*
 * Wraps a one-dimensional array of ADO.NET ODBC parameters in a COM-dispatchable object so COM or
 * script clients can use it much like System.Array. Most members forward to System.Array or to the
 * inner array. Wrapper arguments such as OdbcParameter, Array, IComparer and predicates are
 * converted to their CLR types on the way in, and results are wrapped on the way out. The single
 * array field is the only state. Constructors given a raw array or another wrapper share that
 * array instead of copying it, so writes through any sharer are seen by all until Resize swaps in
 * a new array.
 */
using System;
using System.Data.Odbc;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Odbc
{

	[ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true)]
    [ComDefaultInterface(typeof(IClrObject))]
	public class OdbcParameterArray : IClrObject
	{
		/// <summary>
		/// Always a single-dimensional array, so Rank is 1 and the lower bound is 0. Apart from the
		/// constructors and the finalizer, Resize is the only member that assigns this field.
		/// </summary>
		private System.Data.Odbc.OdbcParameter[] _array;
		public OdbcParameterArray(Array array)
		{
			// The cast takes the wrapped System.Array and checks its actual type; an array of another
			// element type throws InvalidCastException instead of being reinterpreted.
			_array = (System.Data.Odbc.OdbcParameter[])(System.Array)array;
		}
		
		/// <summary>
		/// Keeps the caller's array itself, not a copy, so later writes through either side show up
		/// in the other. A null array is stored as is.
		/// </summary>
		public OdbcParameterArray(System.Data.Odbc.OdbcParameter[] array)
		{
			_array = array;
		}
		
		/// <summary>
		/// Creates Capacity slots, all null. A negative Capacity throws OverflowException.
		/// </summary>
		public OdbcParameterArray(int Capacity)
		{
			_array = new System.Data.Odbc.OdbcParameter[Capacity];
		}
		
		/// <summary>
		/// Handles three shapes of ClrObject, tested in order. A wrapped OdbcParameterArray shares
		/// that wrapper's inner array. A wrapped CLR array is unwrapped and cast, so an array that
		/// is not convertible to the parameter array type throws InvalidCastException. Any other
		/// object becomes a one-element array holding that object cast to the ODBC parameter type.
		/// </summary>
		public OdbcParameterArray(ClrObject array)
		{
			if (array.Unwrap() is OdbcParameterArray)
			{
				_array = (array.Unwrap() as OdbcParameterArray)._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (System.Data.Odbc.OdbcParameter[])(object)ClrUtils.UnWrapArray(array);
				return;
			}
			_array = new System.Data.Odbc.OdbcParameter[1] { (System.Data.Odbc.OdbcParameter)array.Unwrap() };
		}
		
		~OdbcParameterArray()
		{
			_array = null;
		}
		
		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array.
		/// </summary>
		public static implicit operator OdbcParameterArray(System.Data.Odbc.OdbcParameter[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new OdbcParameterArray(array);
		}
		
		/// <summary>
		/// Hands back the live inner array, so edits made through the result change this wrapper's
		/// contents too.
		/// </summary>
		public static implicit operator System.Data.Odbc.OdbcParameter[](OdbcParameterArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}
		
		public static implicit operator OdbcParameterArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new OdbcParameterArray(array);
		}
		
		/// <summary>
		/// Wraps this wrapper object itself, whereas AsClrObject wraps the inner array.
		/// </summary>
		public static implicit operator ClrObject(OdbcParameterArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new ClrObject(array);
		}
		
		[DispId(0)]
		public bool IsFixedSize => _array.IsFixedSize;
		[DispId(1)]
		public bool IsReadOnly => _array.IsReadOnly;
		[DispId(2)]
		public bool IsSynchronized => _array.IsSynchronized;
		[DispId(3)]
		public int Length => _array.Length;
		/// <summary>
		/// Widened from the int Length, so it always equals Length.
		/// </summary>
		[DispId(4)]
		public long LongLength => _array.Length;
		[DispId(5)]
		public int Rank => _array.Rank;
		[DispId(6)]
		public object SyncRoot => _array.SyncRoot;
		[DispId(7)]
		public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();
		/// <summary>
		/// Routes through the int overloads of GetValue and SetValue. An index outside 0 to Length
		/// - 1 throws IndexOutOfRangeException from System.Array.
		/// </summary>
		[DispId(8)]
		public OdbcParameter this[int Index]
		{
			get {
    return this.GetValue(Index);
}
			set {
    this.SetValue(value, Index);
}
		}
		
		/// <summary>
		/// The array must already be sorted by the same default ordering. A miss returns the
		/// bitwise complement of the insertion point; for example, -3 means the value belongs at
		/// index 2, since ~-3 = 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(OdbcParameter value)
		{
			return System.Array.BinarySearch<System.Data.Odbc.OdbcParameter>(_array, (System.Data.Odbc.OdbcParameter)value);
		}
		
		/// <summary>
		/// A null comparer passes null through comparer?.AsObject, which makes System.Array fall
		/// back to its default comparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(OdbcParameter value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.Data.Odbc.OdbcParameter)value, comparer?.AsObject);
		}
		
		/// <summary>
		/// Searches only from index to index + length - 1; index 2 with length 3 covers slots 2, 3
		/// and 4. A miss still reports the complement of a position in the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, OdbcParameter value)
		{
			return System.Array.BinarySearch<System.Data.Odbc.OdbcParameter>(_array, index, length, (System.Data.Odbc.OdbcParameter)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, OdbcParameter value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Data.Odbc.OdbcParameter)value, comparer?.AsObject);
		}
		
		/// <summary>
		/// Sets the slots from index through index + length - 1 to null. The range must lie inside
		/// the array, or System.Array throws.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public OdbcParameterArray Clone()
		{
			// When the inner array is null, ?. yields null and the clone wraps a null array as
			// well.
			return new OdbcParameterArray((System.Data.Odbc.OdbcParameter[])_array?.Clone());
		}
		
		/// <summary>
		/// Either copies all length elements or leaves the destination unchanged and throws, for
		/// example when the destination's element type cannot take the values without a downcast.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements to the start of the destination array.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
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
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}
		
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}
		
		/// <summary>
		/// An array's IList implementation is fixed-size: Add, Insert and Remove throw
		/// NotSupportedException, while indexed writes are allowed.
		/// </summary>
		[DispId(24)]
		public IList AsIList()
		{
			return _array.Wrap<IList>();
		}
		
		[DispId(25)]
		public ICollection AsICollection()
		{
			return _array.Wrap<ICollection>();
		}
		
		/// <summary>
		/// Only dimension 0 is valid because the rank is 1. Any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension)
		{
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
		
		/// <summary>
		/// Returns Length - 1, so an empty array gives -1.
		/// </summary>
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		
		[DispId(30)]
		public OdbcParameter GetValue(int index)
		{
			return (OdbcParameter)(System.Data.Odbc.OdbcParameter)_array.GetValue(index);
		}
		
		[DispId(31)]
		public OdbcParameter GetValue(long index)
		{
			return (OdbcParameter)(System.Data.Odbc.OdbcParameter)_array.GetValue(index);
		}
		
		/// <summary>
		/// The indices array must hold exactly Rank entries, which here means one, or System.Array
		/// throws ArgumentException.
		/// </summary>
		[DispId(32)]
		public OdbcParameter GetValue(Int32Array indices)
		{
			return (OdbcParameter)(System.Data.Odbc.OdbcParameter)_array.GetValue((int[])indices);
		}
		
		[DispId(33)]
		public OdbcParameter GetValue(Int64Array indices)
		{
			return (OdbcParameter)(System.Data.Odbc.OdbcParameter)_array.GetValue((long[])indices);
		}
		
		[DispId(34)]
		public OdbcParameter GetValue(int index1, int index2)
		{
			return (OdbcParameter)(System.Data.Odbc.OdbcParameter)_array.GetValue(index1, index2);
		}
		
		[DispId(35)]
		public OdbcParameter GetValue(long index1, long index2)
		{
			return (OdbcParameter)(System.Data.Odbc.OdbcParameter)_array.GetValue(index1, index2);
		}
		
		[DispId(36)]
		public OdbcParameter GetValue(int index1, int index2, int index3)
		{
			return (OdbcParameter)(System.Data.Odbc.OdbcParameter)_array.GetValue(index1, index2, index3);
		}
		
		[DispId(37)]
		public OdbcParameter GetValue(long index1, long index2, long index3)
		{
			return (OdbcParameter)(System.Data.Odbc.OdbcParameter)_array.GetValue(index1, index2, index3);
		}
		
		/// <summary>
		/// Returns -1 when the value is absent. Matching uses the element type's default equality
		/// comparer.
		/// </summary>
		[DispId(38)]
		public int IndexOf(OdbcParameter value)
		{
			return System.Array.IndexOf<System.Data.Odbc.OdbcParameter>(_array, (System.Data.Odbc.OdbcParameter)value);
		}
		
		[DispId(39)]
		public int IndexOf(OdbcParameter value, int startIndex)
		{
			return System.Array.IndexOf<System.Data.Odbc.OdbcParameter>(_array, (System.Data.Odbc.OdbcParameter)value, startIndex);
		}
		
		/// <summary>
		/// Searches startIndex through startIndex + count - 1; on five elements, startIndex 1 with
		/// count 3 checks slots 1 to 3.
		/// </summary>
		[DispId(40)]
		public int IndexOf(OdbcParameter value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.Data.Odbc.OdbcParameter>(_array, (System.Data.Odbc.OdbcParameter)value, startIndex, count);
		}
		
		/// <summary>
		/// Array.Initialize only runs value-type constructors, so with these reference-type
		/// elements it leaves every slot as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		[DispId(42)]
		public int LastIndexOf(OdbcParameter value)
		{
			return System.Array.LastIndexOf<System.Data.Odbc.OdbcParameter>(_array, (System.Data.Odbc.OdbcParameter)value);
		}
		
		/// <summary>
		/// Searches backward from startIndex down to 0, so LastIndexOf(p, 2) never looks at slots 3
		/// and above.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(OdbcParameter value, int startIndex)
		{
			return System.Array.LastIndexOf<System.Data.Odbc.OdbcParameter>(_array, (System.Data.Odbc.OdbcParameter)value, startIndex);
		}
		
		[DispId(44)]
		public int LastIndexOf(OdbcParameter value, int startIndex, int count)
		{
			return System.Array.LastIndexOf<System.Data.Odbc.OdbcParameter>(_array, (System.Data.Odbc.OdbcParameter)value, startIndex, count);
		}
		
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		
		/// <summary>
		/// With elements a, b, c, d, Reverse(1, 2) gives a, c, b, d.
		/// </summary>
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}
		
		/// <summary>
		/// The value is converted to the CLR parameter type before it is stored. The value comes
		/// before the index, matching System.Array.SetValue.
		/// </summary>
		[DispId(47)]
		public void SetValue(OdbcParameter value, int index)
		{
			_array.SetValue((System.Data.Odbc.OdbcParameter)value, index);
		}
		
		[DispId(48)]
		public void SetValue(OdbcParameter value, long index)
		{
			_array.SetValue((System.Data.Odbc.OdbcParameter)value, index);
		}
		
		[DispId(49)]
		public void SetValue(OdbcParameter value, Int32Array indices)
		{
			_array.SetValue((System.Data.Odbc.OdbcParameter)value, (int[])indices);
		}
		
		[DispId(50)]
		public void SetValue(OdbcParameter value, Int64Array indices)
		{
			_array.SetValue((System.Data.Odbc.OdbcParameter)value, (long[])indices);
		}
		
		[DispId(51)]
		public void SetValue(OdbcParameter value, int index1, int index2)
		{
			_array.SetValue((System.Data.Odbc.OdbcParameter)value, index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(OdbcParameter value, long index1, long index2)
		{
			_array.SetValue((System.Data.Odbc.OdbcParameter)value, index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(OdbcParameter value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Data.Odbc.OdbcParameter)value, index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(OdbcParameter value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Data.Odbc.OdbcParameter)value, index1, index2, index3);
		}
		
		/// <summary>
		/// Sorts in place with the default comparer. If the elements are not IComparable,
		/// System.Array throws InvalidOperationException as soon as it has to compare two of them.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		
		/// <summary>
		/// Sorts only the two arguments and leaves this wrapper's array untouched. Items is
		/// reordered to follow keys: keys 3, 1, 2 with items x, y, z end as 1, 2, 3 and y, z, x.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		/// <summary>
		/// The cast to System.Array selects the non-generic overload that takes the unwrapped
		/// comparer. A null comparer means default ordering.
		/// </summary>
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer?.AsObject);
		}
		
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer?.AsObject);
		}
		
		/// <summary>
		/// Sorts only index to index + length - 1 and leaves the other slots where they are.
		/// </summary>
		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}
		
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer?.AsObject);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer?.AsObject);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the inner array's type, not this wrapper's.
		/// GetWrappedType gives the wrapper's own type.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}
		
		[DispId(64)]
		public new object Unwrap()
		{
			return _array;
		}
		
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return _array.AsPointer();
		}
		
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return _array.AsClrObject();
		}

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Allocates a new array, copies the first min(old, new) elements into it and stores it in
        /// the field. With 3 elements, Resize(5) keeps all three and adds two nulls, while
        /// Resize(1) keeps only the first. Arrays handed out earlier by Unwrap, by the implicit
        /// conversion or by sharing wrappers still point at the old array. A negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.Data.Odbc.OdbcParameter>(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
        /// itself.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only view holds the current array, so it shows element writes made here but not
        /// a later Resize.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly<System.Data.Odbc.OdbcParameter>(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Each test unwraps match and casts it to a Predicate of the ODBC parameter type. A
        /// delegate of another type only throws InvalidCastException when the first element is
        /// tested, so on an empty array this returns false without checking it.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Data.Odbc.OdbcParameter>(_array,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// System.Array.Find yields null when nothing matches, and that null is then converted to
        /// the wrapper type.
        /// </summary>
        [DispId(72)]
        public OdbcParameter Find(GenericPredicate match)
        {
            return (OdbcParameter)System.Array.Find<System.Data.Odbc.OdbcParameter>(_array,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Collects the matches into a new array, so the returned wrapper does not share storage
        /// with this one. No matches give an empty array.
        /// </summary>
        [DispId(73)]
        public OdbcParameterArray FindAll(GenericPredicate match)
        {
            return (OdbcParameterArray)System.Array.FindAll<System.Data.Odbc.OdbcParameter>(_array,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        [DispId(77)]
        public OdbcParameter FindLast(GenericPredicate match)
        {
            return (OdbcParameter)System.Array.FindLast<System.Data.Odbc.OdbcParameter>(_array,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Data.Odbc.OdbcParameter>(_array,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Data.Odbc.OdbcParameter>(_array, startIndex,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Searches backward over count slots ending at startIndex; startIndex 4 with count 2 tests
        /// slot 4 and then slot 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// The action must wrap an Action of the ODBC parameter type. It runs once per element, in
        /// index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.Data.Odbc.OdbcParameter>(_array,
            a => ((Action<System.Data.Odbc.OdbcParameter>)action.UnwrapObject())(a));
        }

        /// <summary>
        /// Returns true for an empty array, where match is never invoked or cast.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array,
            a => ((Predicate<System.Data.Odbc.OdbcParameter>)match.UnwrapObject())(a));
        }
    }
}
