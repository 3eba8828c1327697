/*
 * Exposes an array of System.Net.NetworkInformation.UnicastIPAddressInformation through a class
 * whose members carry DispId attributes, forwarding each call to System.Array or to the single
 * field _array. Constructors and implicit operators move between the raw array, System.Array,
 * ClrObject and this wrapper. Parameters typed Array or IComparer use the VallaRel aliases
 * declared below and are converted before they reach System.Array. Element values cross the
 * boundary by casts between the UnicastIPAddressInformation type seen by callers and the framework
 * element type. Resize replaces _array with a new array, so array references taken before it stop
 * sharing storage with the wrapper.
 */
using System;

namespace VallaRel.Net.NetworkInformation
{
	using System.Net.NetworkInformation;
	using System.Runtime.InteropServices;

	using VallaRel.Common;

	using Array = VallaRel.Array;
	using IComparer = VallaRel.Collections.IComparer;
    using IEnumerator = VallaRel.Collections.IEnumerator;
    using ICollection = VallaRel.Collections.ICollection;
    using IList = VallaRel.Collections.IList;
    using GenericReadOnlyCollection = VallaRel.Collections.ObjectModel.GenericReadOnlyCollection;

	public class UnicastIPAddressInformationArray: IClrObject
	{
        #region Private Fields
        /// <summary>
        /// Holds the wrapper's only state; every member reads or writes through it. Callers who
        /// passed in an array through the constructors below share that array with the wrapper.
        /// </summary>
        private System.Net.NetworkInformation.UnicastIPAddressInformation[] _array;
        #endregion

        #region Public Constructors
        /// <summary>
        /// Casts the untyped array, so an array of any other element type throws
        /// InvalidCastException, and a null array leaves _array null.
        /// </summary>
        public UnicastIPAddressInformationArray(System.Array array)
            : base()
        {
            _array = (System.Net.NetworkInformation.UnicastIPAddressInformation[])array;
        }
        /// <summary>
        /// Stores the caller's array itself, not a copy, so SetValue, Sort, Reverse and Clear also
        /// change the caller's array until Resize swaps in a new one.
        /// </summary>
        public UnicastIPAddressInformationArray(System.Net.NetworkInformation.UnicastIPAddressInformation[] array)
            : base()
        {
            _array = array;
        }
        /// <summary>
        /// Creates an array of Capacity null elements; Capacity 0 gives an empty array and a
        /// negative value throws OverflowException.
        /// </summary>
        public UnicastIPAddressInformationArray(Int32 Capacity)
            : base()
        {
            _array = new System.Net.NetworkInformation.UnicastIPAddressInformation[Capacity];
        }
		public UnicastIPAddressInformationArray(ClrObject array)
		: base()
		{
			// The three cases are tried in order. A ClrObject holding this wrapper type shares
			// that wrapper's inner array, and one holding an array has it cast to the element
			// array type. Anything else is cast to a single element and stored in a new array of
			// length 1, so passing one address entry gives Length 1.
			if (array.Unwrap() is UnicastIPAddressInformationArray)
			{ _array = (array.Unwrap() as UnicastIPAddressInformationArray)._array; }
			else if (array.IsArray)
			{ _array = (System.Net.NetworkInformation.UnicastIPAddressInformation[])array.UnWrapArray(); }
			else { _array = new System.Net.NetworkInformation.UnicastIPAddressInformation[] {((System.Net.NetworkInformation.UnicastIPAddressInformation)array.Unwrap())}; }
		}
        #endregion

        #region Destructor
        ~UnicastIPAddressInformationArray()
		{
            _array = null;
        }
        #endregion

        #region Public Implicit Conversion Operators
        public static implicit operator UnicastIPAddressInformationArray(System.Net.NetworkInformation.UnicastIPAddressInformation[] array)
        {
            // Null stays null instead of producing a wrapper around a null array.
            if (array == null) return null;
            return new UnicastIPAddressInformationArray(array);
        }
		public static implicit operator System.Net.NetworkInformation.UnicastIPAddressInformation[](UnicastIPAddressInformationArray array)
        {
            if (array == null) return null;
            // Returns the inner array itself, so writes through the result show up in this
            // wrapper.
            return array._array;
        }
		public static implicit operator UnicastIPAddressInformationArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            return new UnicastIPAddressInformationArray(array);
        }
		public static implicit operator ClrObject(UnicastIPAddressInformationArray array)
        {
            if (array == null) return null;
            // Puts this wrapper, not its inner array, into the new ClrObject, unlike AsClrObject,
            // which is called on the inner array.
            return new ClrObject((Object)array);
        }
        #endregion

        #region Public Instance Properties

        [DispId(0)]
        public bool IsFixedSize
        {
            // A one-dimensional array always reports a fixed size, so this is true. For a plain
            // array, IsReadOnly and IsSynchronized below are both false.
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            // _array is a single-dimensional array, so Rank is 1. The overloads taking two or
            // three indices, or an index array of any other length than 1, throw
            // ArgumentException.
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // Returns the same lock object as SyncRoot, handed back as a ClrObject for callers
            // that need that form.
            get { return _array.SyncRoot.AsClrObject(); }
        }

        [DispId(8)]
        public UnicastIPAddressInformation this[int Index]
        {
            // Both accessors go through the Int32 GetValue and SetValue overloads, so an index
            // outside 0 to Length-1 throws IndexOutOfRangeException.
            set { SetValue(value, Index); }
            get { return GetValue(Index); }
        }

        #endregion

        #region Public Instance Methods

        [DispId(9)]
        public Int32 BinarySearch(UnicastIPAddressInformation value)
		{
            // The array must already be sorted by the default comparer, which needs the element
            // type to implement IComparable. A hit returns its index and a miss returns the
            // bitwise complement of the insertion point; a value that belongs between indices 1
            // and 2 gives ~2, which is -3.
            return System.Array.BinarySearch<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (System.Net.NetworkInformation.UnicastIPAddressInformation)value);
        }

        [DispId(10)]
        public Int32 BinarySearch(UnicastIPAddressInformation value, IComparer comparer)
		{
            // A null comparer makes System.Array fall back to its default comparison; otherwise
            // the value of AsObject is passed as the comparer.
            return System.Array.BinarySearch((System.Array)_array, (System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (comparer != null ? comparer.AsObject : null));
        }

        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, UnicastIPAddressInformation value)
		{
            // Searches only index through index+length-1, which must lie inside the array; index 2
            // with length 3 on a 4-element array throws ArgumentException.
            return System.Array.BinarySearch<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (Int32)index, (Int32)length, (System.Net.NetworkInformation.UnicastIPAddressInformation)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, UnicastIPAddressInformation value, IComparer comparer)
		{
            return System.Array.BinarySearch((System.Array)_array, (Int32)index, (Int32)length, (System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (comparer != null ? comparer.AsObject : null));
        }

        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
		{
            // Sets the elements in the range to null without changing Length; for example, index 1
            // and length 2 nulls the second and third entries.
            System.Array.Clear((System.Array)_array, (Int32)index, (Int32)length);
        }

        [DispId(14)]
        public UnicastIPAddressInformationArray Clone()
		{
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new UnicastIPAddressInformationArray((System.Net.NetworkInformation.UnicastIPAddressInformation[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
            // Either copies all length elements or leaves the destination unchanged. It throws
            // instead of copying when the element types would need a downcast or boxing.
            System.Array.ConstrainedCopy((System.Array)_array, (Int32)sourceIndex, (System.Array)destinationArray, (Int32)destinationIndex, (Int32)length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
		{
            // Copies the first length elements into the start of the destination, after the
            // destination Array is converted to System.Array.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, (Int32)length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
		{
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, (Int64)length);
        }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
            System.Array.Copy((System.Array)_array, (Int32)sourceIndex, (System.Array)destinationArray, (Int32)destinationIndex, (Int32)length);
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
            System.Array.Copy((System.Array)_array, (Int64)sourceIndex, (System.Array)destinationArray, (Int64)destinationIndex, (Int64)length);
        }

        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
		{
            // Copies every element into the destination starting at index, so the destination
            // needs at least index + Length slots.
            _array.CopyTo((System.Array)array, (Int32)index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
		{
            _array.CopyTo((System.Array)array, (Int64)index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // Each As method passes the inner array, or here its enumerator, to Wrap, not this
            // wrapper.
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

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

        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            // Only dimension 0 is valid because the array has rank 1; any other dimension throws
            // IndexOutOfRangeException.
            return _array.GetLength((Int32)dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength((Int32)dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound((Int32)dimension);
        }

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // For dimension 0 this is Length - 1, so a 4-element array gives 3 and an empty one
            // gives -1; GetLowerBound above returns 0 for this array.
            return _array.GetUpperBound((Int32)dimension);
        }

        [DispId(30)]
        public UnicastIPAddressInformation GetValue(Int32 index)
        {
            // The element comes back as object, is cast to the framework type and then to the
            // UnicastIPAddressInformation type that is returned.
            return (UnicastIPAddressInformation)(System.Net.NetworkInformation.UnicastIPAddressInformation)_array.GetValue((Int32)index);
        }

        [DispId(31)]
        public UnicastIPAddressInformation GetValue(Int64 index)
        {
            return (UnicastIPAddressInformation)(System.Net.NetworkInformation.UnicastIPAddressInformation)_array.GetValue((Int64)index);
        }

        [DispId(32)]
        public UnicastIPAddressInformation GetValue(Int32Array indices)
        {
            // The Int32Array is converted to Int32[], and its length must equal Rank, so only a
            // one-element index array works here.
            return (UnicastIPAddressInformation)(System.Net.NetworkInformation.UnicastIPAddressInformation)_array.GetValue((Int32[])indices);
        }

        [DispId(33)]
        public UnicastIPAddressInformation GetValue(Int64Array indices)
        {
            return (UnicastIPAddressInformation)(System.Net.NetworkInformation.UnicastIPAddressInformation)_array.GetValue((Int64[])indices);
        }

        [DispId(34)]
        public UnicastIPAddressInformation GetValue(Int32 index1, Int32 index2)
        {
            return (UnicastIPAddressInformation)(System.Net.NetworkInformation.UnicastIPAddressInformation)_array.GetValue((Int32)index1, (Int32)index2);
        }

        [DispId(35)]
        public UnicastIPAddressInformation GetValue(Int64 index1, Int64 index2)
        {
            return (UnicastIPAddressInformation)(System.Net.NetworkInformation.UnicastIPAddressInformation)_array.GetValue((Int64)index1, (Int64)index2);
        }

        [DispId(36)]
        public UnicastIPAddressInformation GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (UnicastIPAddressInformation)(System.Net.NetworkInformation.UnicastIPAddressInformation)_array.GetValue((Int32)index1, (Int32)index2, (Int32)index3);
        }

        [DispId(37)]
        public UnicastIPAddressInformation GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (UnicastIPAddressInformation)(System.Net.NetworkInformation.UnicastIPAddressInformation)_array.GetValue((Int64)index1, (Int64)index2, (Int64)index3);
        }

        [DispId(38)]
        public Int32 IndexOf(UnicastIPAddressInformation value)
        {
            // Uses the default equality comparer for the element type and returns -1 when nothing
            // matches.
            return System.Array.IndexOf<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (System.Net.NetworkInformation.UnicastIPAddressInformation)value);
        }

        [DispId(39)]
        public Int32 IndexOf(UnicastIPAddressInformation value, Int32 startIndex)
        {
            return System.Array.IndexOf<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int32)startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(UnicastIPAddressInformation value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int32)startIndex, (Int32)count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs constructors of value-type elements, so it leaves the
            // entries of this reference-type array as they are.
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(UnicastIPAddressInformation value)
        {
            return System.Array.LastIndexOf<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (System.Net.NetworkInformation.UnicastIPAddressInformation)value);
        }

        [DispId(43)]
        public Int32 LastIndexOf(UnicastIPAddressInformation value, Int32 startIndex)
        {
            // Searches backward from startIndex toward index 0. In the next overload count limits
            // the search, so startIndex 5 and count 3 checks indices 5, 4 and 3.
            return System.Array.LastIndexOf<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int32)startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(UnicastIPAddressInformation value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int32)startIndex, (Int32)count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse((System.Array)_array, (Int32)index, (Int32)length);
        }

        [DispId(47)]
        public void SetValue(UnicastIPAddressInformation value, Int32 index)
        {
            // The value is cast to the framework element type and then written into the shared
            // inner array.
            _array.SetValue((System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int32)index);
        }

        [DispId(48)]
        public void SetValue(UnicastIPAddressInformation value, Int64 index)
        {
            _array.SetValue((System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int64)index);
        }

        [DispId(49)]
        public void SetValue(UnicastIPAddressInformation value, Int32Array indices)
        {
            _array.SetValue((System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(UnicastIPAddressInformation value, Int64Array indices)
        {
            _array.SetValue((System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(UnicastIPAddressInformation value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int32)index1, (Int32)index2);
        }

        [DispId(52)]
        public void SetValue(UnicastIPAddressInformation value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int64)index1, (Int64)index2);
        }

        [DispId(53)]
        public void SetValue(UnicastIPAddressInformation value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int32)index1, (Int32)index2, (Int32)index3);
        }

        [DispId(54)]
        public void SetValue(UnicastIPAddressInformation value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Object)(System.Net.NetworkInformation.UnicastIPAddressInformation)value, (Int64)index1, (Int64)index2, (Int64)index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts _array in place and, like the generic BinarySearch, relies on the default
            // comparer for the element type.
            System.Array.Sort<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two passed arrays, ordering items by keys; this overload and the other
            // keys-and-items overloads do not touch _array.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (comparer != null ? comparer.AsObject : null));
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer != null ? comparer.AsObject : null));
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only index through index+length-1 and leaves the elements outside that range
            // where they are.
            System.Array.Sort<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, (Int32)index, (Int32)length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (Int32)index, (Int32)length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (Int32)index, (Int32)length, (comparer != null ? comparer.AsObject : null));
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (Int32)index, (Int32)length, (comparer != null ? comparer.AsObject : null));
        }
        #endregion

        #region IClrObject
        [DispId(63)]
        public Type GetType()
        {
            // Reports the inner array's type, while GetWrappedType below reports this wrapper
            // class's own type.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live inner array, not a copy.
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
        #endregion

        #region CLR System.Array customization

		[DispId(67)]
		public Array AsArray()
		{
            // Converts the inner array to the VallaRel Array type named by the Array alias.
            return (Array)_array;
		}

		/// <summary>Changes the number of elements of a one-dimensional array to the specified new size.</summary>
		/// <param name="newSize">The size of the new array.</param>
		[DispId(68)]
		public void Resize(Int32 newSize)
		{ System.Array.Resize<System.Net.NetworkInformation.UnicastIPAddressInformation>(ref _array, (Int32)newSize); }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion

        #region CLR System.Array extensions

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current inner array, so later SetValue
            // or Sort calls show through it. After Resize, the view still refers to the old array.
            return System.Array.AsReadOnly<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array).Wrap<GenericReadOnlyCollection>();
        }
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // Each call of the adapter delegate unwraps match and casts it to Predicate of the
            // framework element type, so a match holding another delegate type throws
            // InvalidCastException at the first element. On an empty array the predicate never
            // runs, so Exists returns false and TrueForAll returns true.
            return System.Array.Exists<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(72)]
        public UnicastIPAddressInformation Find(GenericPredicate match)
        {
            // Returns the first element that matches, or null when none does.
            return (UnicastIPAddressInformation)System.Array.Find<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(73)]
        public UnicastIPAddressInformationArray FindAll(GenericPredicate match)
        {
            // The framework returns a new array of the matches, which the implicit operator turns
            // into a new wrapper; with no matches that array is empty.
            return System.Array.FindAll<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end; startIndex may range from 0 to Length, and
            // Length itself simply gives -1.
            return System.Array.FindIndex<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, startIndex, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Checks startIndex through startIndex+count-1, so startIndex 2 with count 3 checks 2,
            // 3 and 4.
            return System.Array.FindIndex<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, startIndex, count, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(77)]
        public UnicastIPAddressInformation FindLast(GenericPredicate match)
        {
            return (UnicastIPAddressInformation)System.Array.FindLast<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0 and returns the first index that
            // matches on the way.
            return System.Array.FindLastIndex<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, startIndex, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Checks count elements ending at startIndex, so startIndex 4 and count 2 checks 4 and
            // then 3.
            return System.Array.FindLastIndex<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, startIndex, count, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // As in the predicate methods, action is unwrapped and cast to Action of the framework
            // element type for each element, in index order.
            System.Array.ForEach<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, new System.Action<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { ((System.Action<System.Net.NetworkInformation.UnicastIPAddressInformation>)action.UnwrapObject()).Invoke(a); return; }));
        }
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Stops at the first element for which the predicate returns false.
            return System.Array.TrueForAll<System.Net.NetworkInformation.UnicastIPAddressInformation>(_array, new System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>(delegate(System.Net.NetworkInformation.UnicastIPAddressInformation a) { return ((System.Predicate<System.Net.NetworkInformation.UnicastIPAddressInformation>)match.UnwrapObject()).Invoke(a); }));
        }

        #endregion

    }
}
