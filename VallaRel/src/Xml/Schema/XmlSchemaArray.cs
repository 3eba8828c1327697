/*
 * Wraps a System.Xml.Schema.XmlSchema[] in an object whose members carry DispId numbers. Nearly
 * every member is forwarded to the backing array or to the matching System.Array static method.
 * The XmlSchema in member signatures is cast to or from System.Xml.Schema.XmlSchema at each call.
 * The implicit operators and the ClrObject constructor convert between the wrapper, the raw array
 * and ClrObject, and most of these paths share one backing array rather than copying it. A change
 * made through one of them is therefore seen through the others, until Resize swaps in a new
 * array.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Xml.Schema
{
	public class XmlSchemaArray:IClrObject
	{
    #region IClrObject members
		/// <summary>
		/// Backing array. Its declared type makes it one-dimensional, so Rank is 1 and dimension 0
		/// is the only valid argument to GetLength, GetLowerBound and similar calls.
		/// </summary>
		private System.Xml.Schema.XmlSchema[] _array;
		
		public XmlSchemaArray(System.Array array)
		{
		    // The given array is kept, not copied. A runtime type that cannot be cast to
		    // System.Xml.Schema.XmlSchema[] makes the cast throw InvalidCastException, while null
		    // is stored as is.
		    _array = (System.Xml.Schema.XmlSchema[])array;
		}
		
		public XmlSchemaArray(System.Xml.Schema.XmlSchema[] array)
		{
			_array = array;
		}
		
		public XmlSchemaArray(int Capacity)
		{
			// Every slot starts as null, and a negative Capacity makes the allocation throw
			// OverflowException.
			_array = new System.Xml.Schema.XmlSchema[Capacity];
		}
		
		public XmlSchemaArray(ClrObject array)
		{
			// There are three cases. A ClrObject holding another XmlSchemaArray shares that
			// wrapper's backing array, so writes through either one are seen by both. One holding
			// an array is cast to XmlSchema[]. Anything else is treated as a single schema and
			// placed in a new one-element array, so wrapping one schema gives Length 1.
			if (array.Unwrap() is XmlSchemaArray)
			    _array = ((XmlSchemaArray)array.Unwrap())._array;
			else
			if (array.IsArray)
				_array = (System.Xml.Schema.XmlSchema[])array.UnWrapArray();
			else
				_array = new System.Xml.Schema.XmlSchema[]{(System.Xml.Schema.XmlSchema)array.Unwrap()};
		}
		~XmlSchemaArray()
		{
			_array = null;
		}

		/// <summary>
		/// Null maps to null in both directions. Otherwise the wrapper holds the very array passed
		/// in, and the reverse operator hands back the backing field itself, not a copy.
		/// </summary>
		public static implicit operator XmlSchemaArray(System.Xml.Schema.XmlSchema[] array)
		{
			if(array==null)
				return null;
			else
				return new XmlSchemaArray(array);
		}

		public static implicit operator System.Xml.Schema.XmlSchema[](XmlSchemaArray array)
		{
			if(array==null)
				return null;
			else
				return array._array;
		}
		
		/// <summary>
		/// Goes through the ClrObject constructor, so its three cases apply here too, including
		/// sharing another wrapper's array.
		/// </summary>
		public static implicit operator XmlSchemaArray(ClrObject array)
		{
			if(array==null)
				return null;
			else
				return new XmlSchemaArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object itself, whereas AsClrObject further down passes the backing
		/// array to the AsClrObject extension instead.
		/// </summary>
		public static implicit operator ClrObject(XmlSchemaArray array)
		{
			if(array==null)
				return null;
			else
				return new ClrObject((object)array);
		}
    #endregion
        #region IArray members
        
        /// <summary>
        /// For a one-dimensional array IsFixedSize is true, while IsReadOnly and IsSynchronized are
        /// false. Length changes only through Resize, which replaces the array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        
        [DispId(4)]
        public long LongLength { get { return _array.LongLength; } }
        
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        
        /// <summary>
        /// For arrays SyncRoot is the array itself, and SyncRoot_ returns that same object in
        /// ClrObject form.
        /// </summary>
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        
        /// <summary>
        /// Index must be in 0..Length-1, or GetValue and SetValue throw IndexOutOfRangeException.
        /// SetValue takes the value before the index.
        /// </summary>
        [DispId(8)]
        public XmlSchema this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion
        #region IArray functions
        
        /// <summary>
        /// The array must already be sorted by the same ordering, for example by Sort(). A miss
        /// returns the bitwise complement of the insertion point: a value that belongs between
        /// slots 1 and 2 returns ~2, which is -3. Without a comparer the elements must implement
        /// IComparable, or System.Array throws InvalidOperationException.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(XmlSchema value) { return System.Array.BinarySearch(_array, (System.Xml.Schema.XmlSchema)value); }
        
        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use its default comparer.
        /// The same holds in every comparer overload below.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(XmlSchema value, IComparer comparer) { return System.Array.BinarySearch(_array, (System.Xml.Schema.XmlSchema)value, comparer==null?null:comparer.AsObject); }
        
        /// <summary>
        /// Searches only index..index+length-1, so index 2 with length 3 covers slots 2, 3 and 4. A
        /// range past Length throws ArgumentException.
        /// </summary>
        [DispId(11)]
        public int BinarySearch
        (
            int index,
            int length,
            XmlSchema value
        ) { return System.Array.BinarySearch(_array, index, length, (System.Xml.Schema.XmlSchema)value); }
        
        [DispId(12)]
        public int BinarySearch
        (
            int index,
            int length,
            XmlSchema value,
            IComparer comparer
        ) { return System.Array.BinarySearch(_array, index, length, (System.Xml.Schema.XmlSchema)value, comparer==null?null:comparer.AsObject); }
        
        /// <summary>
        /// Sets length slots starting at index to null without changing Length. For example,
        /// Clear(1, 2) on five schemas nulls slots 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
        
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public XmlSchemaArray Clone() { return new XmlSchemaArray((System.Xml.Schema.XmlSchema[])_array?.Clone()); }
        
        /// <summary>
        /// Either all length elements land in destinationArray or, on failure, the destination is
        /// left unchanged. The destination's element type must be System.Xml.Schema.XmlSchema or a
        /// base of it.
        /// </summary>
        [DispId(15)]
		public void ConstrainedCopy
		(
			int sourceIndex,
			Array destinationArray,
			int destinationIndex,
			int length
		) {System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);}
        
        /// <summary>
        /// Copies the first length elements into destinationArray starting at its slot 0. The long
        /// overload does the same with 64-bit lengths.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, destinationArray, length); }
        
        [DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, destinationArray, length); }
        
        /// <summary>
        /// Copy(1, dest, 0, 2) puts slots 1 and 2 of this array into dest[0] and dest[1].
        /// </summary>
        [DispId(18)]
        public void Copy
		(
			int sourceIndex,
			Array destinationArray,
			int destinationIndex,
			int length
        )
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        [DispId(19)]
        public void Copy
		(
			long sourceIndex,
			Array destinationArray,
			long destinationIndex,
			long length
		) {System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);}
        
        /// <summary>
        /// index is the start position in the destination, not in this array. The whole array is
        /// copied, so index + Length must fit in the destination.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo(array, index); }
        
        [DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo(array, index); }
        
        [DispId(22)]
        public IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<IEnumerator>(); }
        
        [DispId(23)]
        public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }
        
        [DispId(24)]
        public IList AsIList() { return _array.Wrap<IList>(); }
        
        [DispId(25)]
        public ICollection AsICollection() { return _array.Wrap<ICollection>(); }
        
        /// <summary>
        /// Only dimension 0 exists here, and any other value throws IndexOutOfRangeException.
        /// GetLowerBound(0) is 0 and GetUpperBound(0) is Length-1, which gives -1 for an empty
        /// array.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        
        [DispId(27)]
        public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        
        [DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        
        [DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        
        [DispId(30)]
        public XmlSchema GetValue(int index) { return (System.Xml.Schema.XmlSchema)_array.GetValue(index); }
        
        [DispId(31)]
        public XmlSchema GetValue(long index) { return (System.Xml.Schema.XmlSchema)_array.GetValue(index); }
        
        /// <summary>
        /// The indices array must hold exactly one index because the backing array has rank 1. Any
        /// other length throws ArgumentException, in SetValue as well.
        /// </summary>
        [DispId(32)]
        public XmlSchema GetValue(Int32Array indices) { return (System.Xml.Schema.XmlSchema)_array.GetValue((int[])indices); }
        
        [DispId(33)]
        public XmlSchema GetValue(Int64Array indices) { return (System.Xml.Schema.XmlSchema)_array.GetValue((long[])indices); }
        
        /// <summary>
        /// The two- and three-index overloads, here and in SetValue, throw ArgumentException
        /// against the rank-1 backing array.
        /// </summary>
        [DispId(34)]
        public XmlSchema GetValue(int index1, int index2) { return (System.Xml.Schema.XmlSchema)_array.GetValue(index1, index2); }
        
        [DispId(35)]
        public XmlSchema GetValue(long index1, long index2) { return (System.Xml.Schema.XmlSchema)_array.GetValue(index1, index2); }
        
        [DispId(36)]
        public XmlSchema GetValue(int index1, int index2, int index3) { return (System.Xml.Schema.XmlSchema)_array.GetValue(index1, index2, index3); }
        
        [DispId(37)]
        public XmlSchema GetValue(long index1, long index2, long index3) { return (System.Xml.Schema.XmlSchema)_array.GetValue(index1, index2, index3); }
        
        /// <summary>
        /// Matches with Equals, so a null value finds the first null slot. Returns -1 when nothing
        /// matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(XmlSchema value) { return System.Array.IndexOf(_array, (System.Xml.Schema.XmlSchema)value); }
        
        [DispId(39)]
        public int IndexOf(XmlSchema value, int startIndex) { return System.Array.IndexOf(_array, (System.Xml.Schema.XmlSchema)value, startIndex); }
        
        /// <summary>
        /// Examines count slots starting at startIndex, so IndexOf(s, 2, 3) checks slots 2, 3 and
        /// 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf(XmlSchema value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.Xml.Schema.XmlSchema)value, startIndex, count); }
        
        /// <summary>
        /// For arrays of a reference type such as this one, Array.Initialize does nothing and the
        /// slots keep their values.
        /// </summary>
        [DispId(41)]
		public void Initialize() {_array.Initialize();}
        
        [DispId(42)]
        public int LastIndexOf(XmlSchema value) { return System.Array.LastIndexOf(_array, (System.Xml.Schema.XmlSchema)value); }
        
        /// <summary>
        /// Searches backward from startIndex to slot 0, so LastIndexOf(s, 3) checks slots 3, 2, 1
        /// and 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(XmlSchema value, int startIndex) { return System.Array.LastIndexOf(_array, (System.Xml.Schema.XmlSchema)value, startIndex); }
        
        /// <summary>
        /// Examines count slots ending at startIndex, so LastIndexOf(s, 5, 3) checks slots 5, 4 and
        /// 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(XmlSchema value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.Xml.Schema.XmlSchema)value, startIndex, count); }
        
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        
        /// <summary>
        /// Reverses only the given range: on [a, b, c, d], Reverse(1, 2) gives [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        
        [DispId(47)]
        public void SetValue(XmlSchema value, int index) { _array.SetValue((System.Xml.Schema.XmlSchema)value, index); }
        
        [DispId(48)]
        public void SetValue(XmlSchema value, long index) { _array.SetValue((System.Xml.Schema.XmlSchema)value, index); }
        
        [DispId(49)]
        public void SetValue(XmlSchema value, Int32Array indices) { _array.SetValue((System.Xml.Schema.XmlSchema)value, (int[])indices); }
        
        [DispId(50)]
        public void SetValue(XmlSchema value, Int64Array indices) { _array.SetValue((System.Xml.Schema.XmlSchema)value, (long[])indices); }
        
        [DispId(51)]
        public void SetValue(XmlSchema value, int index1, int index2) { _array.SetValue((System.Xml.Schema.XmlSchema)value, index1, index2); }
        
        [DispId(52)]
        public void SetValue(XmlSchema value, long index1, long index2) { _array.SetValue((System.Xml.Schema.XmlSchema)value, index1, index2); }
        
        [DispId(53)]
        public void SetValue(XmlSchema value, int index1, int index2, int index3) { _array.SetValue((System.Xml.Schema.XmlSchema)value, index1, index2, index3); }
        
        [DispId(54)]
        public void SetValue(XmlSchema value, long index1, long index2, long index3) { _array.SetValue((System.Xml.Schema.XmlSchema)value, index1, index2, index3); }
        
        /// <summary>
        /// Sorts in place, so any holder of the same array sees the new order. The default comparer
        /// needs IComparable on the elements.
        /// </summary>
        [DispId(55)]
        public void Sort() { System.Array.Sort(_array); }
        
        /// <summary>
        /// Sorts keys and reorders items to match them. Like the other keys/items overloads, it
        /// works only on the two arrays passed in and leaves this wrapper's array untouched.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
        
        [DispId(57)]
        public void Sort(IComparer comparer) { System.Array.Sort(_array, comparer==null?null:comparer.AsObject); }
        
        [DispId(58)]
        public void Sort
		(
			Array keys,
			Array items,
			IComparer comparer
		) {System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null?null:comparer.AsObject);}
        
        /// <summary>
        /// Sorts only index..index+length-1, so Sort(1, 3) on five elements leaves slots 0 and 4 in
        /// place.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }
        
        [DispId(60)]
        public void Sort
		(
			Array keys,
			Array items,
			int index,
			int length
		) {System.Array.Sort((System.Array)keys, (System.Array)items, index, length);}
        
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, index, length, comparer==null?null:comparer.AsObject); }
        
        [DispId(62)]
        public void Sort
		(
			Array keys,
			Array items,
			int index,
			int length,
			IComparer comparer
		)
		{System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null?null:comparer.AsObject);}
        #endregion
        #region IClrObject members

        /// <summary>
        /// Hides object.GetType to report the backing array's runtime type. GetWrappedType gives
        /// the wrapper's own type.
        /// </summary>
        [DispId(63)]
		public new Type GetType() { return _array.GetType(); }

        /// <summary>
        /// Returns the backing array itself, so writes made through it are seen by this wrapper.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return _array; }

        [DispId(65)]
        public IntPtr AsPointer() { return _array.AsPointer(); }

        [DispId(66)]
        public ClrObject AsClrObject() { return _array.AsClrObject(); }

        [DispId(67)]
        public Array AsArray() { return (System.Array)_array; }
        #endregion
        #region GenericArray members
        
        /// <summary>
        /// Array.Resize allocates a new array, copies the smaller of the two lengths and stores the
        /// result in _array. Resizing three schemas to 5 adds two null slots, and resizing to 2
        /// drops the last one. Holders of the old array, including wrappers that shared it, keep
        /// the old one. A negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }

        [DispId(69)]
        public Type GetWrappedType() { return base.GetType(); }
        #endregion
        #region GenericArray functions
        
        /// <summary>
        /// Array.AsReadOnly wraps the backing array without copying it, so later element writes
        /// show through the read-only view until Resize replaces the array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }
        
        /// <summary>
        /// Every predicate method below unwraps match and casts it to
        /// Predicate&lt;System.Xml.Schema.XmlSchema&gt; inside the lambda, once per element
        /// visited. A match of another delegate type therefore throws InvalidCastException at the
        /// first element, and never on an empty array. Exists returns false on an empty array.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(72)]
        public XmlSchema Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches, which looks the same as a
            // matching null slot.
            return (XmlSchema)System.Array.Find(_array, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(73)]
        public XmlSchemaArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll builds a new array of the matches, and the cast wraps it
            // through the implicit operator. With no matches the result wraps a zero-length array,
            // not null.
            return (XmlSchemaArray)System.Array.FindAll(_array, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count slots forward from startIndex, so FindIndex(2, 3, m) checks slots 2,
            // 3 and 4, and returns -1 on no match.
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(77)]
        public XmlSchema FindLast(GenericPredicate match)
        {
            return (XmlSchema)System.Array.FindLast(_array, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count slots moving backward from startIndex, so FindLastIndex(4, 3, m)
            // checks slots 4, 3 and 2.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to Action<System.Xml.Schema.XmlSchema> again for
            // each element, and elements are visited in index order.
            System.Array.ForEach(_array, a => ((Action<System.Xml.Schema.XmlSchema>)action.UnwrapObject())(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element can fail the predicate.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Xml.Schema.XmlSchema>)match.UnwrapObject())(a));
        }
        #endregion
	}
}
