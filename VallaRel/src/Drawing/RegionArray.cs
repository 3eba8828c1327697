/*
 * Exposes a System.Drawing.Region[] through an object whose members carry fixed dispatch IDs, and
 * forwards nearly every call to System.Array or to the array instance. All state lives in one
 * field. Constructors and the implicit conversions adopt an existing array by reference or
 * allocate a new one, so several wrappers and raw arrays can share the same storage. Elements
 * cross the boundary as VallaRel.Drawing.Region and are cast to and from System.Drawing.Region on
 * each get, set and search. Predicate and action arguments arrive wrapped and are unwrapped inside
 * per-element lambdas. Apart from the finalizer, Resize is the only member outside the
 * constructors that replaces the field with a different array.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Drawing
{
	public class RegionArray : IClrObject
	{
		#region "Fields"
		/// <summary>
		/// Backing store for every member. It holds the caller's array reference, not a copy, so
		/// writes made here and writes made through the original array show up on both sides.
		/// </summary>
		private System.Drawing.Region[] _array = null;
		#endregion
		#region "Constructors"
        /// <summary>
        /// The cast throws InvalidCastException unless the argument really is a Region[]. A null
        /// argument leaves the field null, and members that dereference it will then throw
        /// NullReferenceException.
        /// </summary>
        public RegionArray(System.Array array)
        {
            _array = (System.Drawing.Region[]) array;
        }
        /// <summary>
        /// Adopts the given array by reference. Later SetValue, Sort or Reverse calls change the
        /// caller's array too.
        /// </summary>
        public RegionArray(System.Drawing.Region[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Allocates a new array whose Length equals Capacity, with every slot null. A negative
        /// Capacity makes the allocation throw OverflowException.
        /// </summary>
        public RegionArray(System.Int32 Capacity)
        {
            _array = new System.Drawing.Region[Capacity];
        }
		/// <summary>
		/// Tries three cases in order: the value is already a RegionArray, the value is an array,
		/// or the value is a single element. The first case must come first so the new wrapper
		/// shares the other wrapper's backing array instead of copying or rewrapping it.
		/// </summary>
		public RegionArray(ClrObject array)
		{
			if (array.Unwrap() is RegionArray)
			{
				// Shares, not copies. After this, a SetValue through either wrapper is visible
				// through both, until one of them calls Resize.
				_array = ((RegionArray)array.Unwrap())._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (System.Drawing.Region[])ClrUtils.UnWrapArray(array);
				return;
			}
			// A single non-array value becomes a one-element array. For example, wrapping one
			// Region gives Length 1, and GetValue(0) returns that Region.
			_array = new System.Drawing.Region[] { (System.Drawing.Region)array.Unwrap() };
		}
		#endregion
		#region "Destructor"
        /// <summary>
        /// The finalizer only drops the reference to the array. It does not call Dispose on any
        /// Region element.
        /// </summary>
        ~RegionArray()
        {
			_array = null;
        }
		#endregion
		#region "Methods & Functions"
		#region "Operators"
        /// <summary>
        /// A null array converts to null rather than to a wrapper holding null. FindAll relies on
        /// this conversion to turn its Region[] result into a RegionArray.
        /// </summary>
        public static implicit operator RegionArray(System.Drawing.Region[] array)
        {
            if (array == null) { return null; }
            return new RegionArray(array);
        }
        /// <summary>
        /// Returns the live backing array itself, so changes to the returned array affect this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Drawing.Region[](RegionArray array)
        {
            if (array == null) { return null; }
            return array._array;
        }
        public static implicit operator RegionArray(ClrObject array)
        {
            if (array == null) { return null; }
            return new RegionArray(array);
        }
        /// <summary>
        /// Passes this wrapper instance to ClrObject. AsClrObject, by contrast, hands the
        /// underlying array to ClrUtils.
        /// </summary>
        public static implicit operator ClrObject(RegionArray array)
        {
            if (array == null) { return null; }
            return new ClrObject(array);
        }
		#endregion
        #region "Properties"
        /// <summary>
        /// DispId values run from 0 to 82 across the members. Late-bound callers address members by
        /// these numbers, so renumbering or reusing one changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Boolean IsFixedSize { get { return _array.IsFixedSize;} }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Boolean IsReadOnly { get { return _array.IsReadOnly;} }
        [System.Runtime.InteropServices.DispId(2)]
        public System.Boolean IsSynchronized { get { return _array.IsSynchronized;} }
        [System.Runtime.InteropServices.DispId(3)]
        public System.Int32 Length { get { return _array.Length;} }
        /// <summary>
        /// Widens the Int32 Length, so it never exceeds Int32.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Int64 LongLength { get { return (long)_array.Length;} }
        /// <summary>
        /// The field's type is a single-dimension array, so this is always 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Int32 Rank { get { return _array.Rank;} }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Object SyncRoot { get { return _array.SyncRoot;} }
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot);} }
        [System.Runtime.InteropServices.DispId(8)]
        public Region this[int Index] { get => GetValue(Index); set => SetValue(value, Index); }
        #endregion
        #region "Methods & Functions"
        [System.Runtime.InteropServices.DispId(9)]
        public System.Int32 BinarySearch(VallaRel.Drawing.Region value)
        {
            // Needs the array sorted by the same ordering the search uses. With no comparer, the
            // default comparer requires elements that can be compared. A miss returns the bitwise
            // complement of the insertion point: if the value belongs between indices 0 and 1, the
            // result is ~1, which is -2.
            return System.Array.BinarySearch(_array, (System.Drawing.Region)(value));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public System.Int32 BinarySearch(VallaRel.Drawing.Region value, VallaRel.Collections.IComparer comparer)
        {
            // A null wrapper comparer passes null to System.Array, which then falls back to the
            // default comparer, exactly like the overload without one.
            return System.Array.BinarySearch(_array, (System.Drawing.Region)(value), comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, VallaRel.Drawing.Region value)
        {
            // Searches only the range from index to index + length - 1. A negative result is still
            // the complement of an absolute insertion index in the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.Region)(value));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, VallaRel.Drawing.Region value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.Region)(value), comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(System.Int32 index, System.Int32 length)
        {
            // Sets the range to null without disposing the removed Region objects. For example,
            // Clear(1, 2) on a 4-element array nulls indices 1 and 2.
            System.Array.Clear(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Drawing.RegionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new RegionArray((System.Drawing.Region[])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(System.Int32 sourceIndex, VallaRel.Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        {
            // Either copies the whole range or leaves the destination unchanged. It rejects
            // element types that would need casting or widening, where Copy would attempt them.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(VallaRel.Array destinationArray, System.Int32 length)
        {
            // Copies length elements starting at index 0 of both arrays.
            System.Array.Copy(_array, (System.Array)(destinationArray), length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(VallaRel.Array destinationArray, System.Int64 length)
        {
            System.Array.Copy(_array, (System.Array)(destinationArray), length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(System.Int32 sourceIndex, VallaRel.Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(System.Int64 sourceIndex, VallaRel.Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(VallaRel.Array array, System.Int32 index)
        {
            // index is the starting position in the destination, not in this array.
            _array.CopyTo((System.Array)(array), index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(VallaRel.Array array, System.Int64 index)
        {
            _array.CopyTo((System.Array)(array), index);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live backing array as it is at the time of iteration.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            // Wraps the backing array itself, so the IList and ICollection views built below read
            // and write this same storage.
            return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public System.Int32 GetLength(System.Int32 dimension)
        {
            // Only dimension 0 is valid for the one-dimensional field. Any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public System.Int64 GetLongLength(System.Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public System.Int32 GetLowerBound(System.Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public System.Int32 GetUpperBound(System.Int32 dimension)
        {
            // The array is zero-based, so this returns Length - 1. A 4-element array gives 3, and
            // an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Drawing.Region GetValue(System.Int32 index)
        {
            // Reads through the non-generic System.Array API, so the result comes back as object
            // and must be cast back to Region before conversion to the wrapper type. An index
            // outside 0 to Length-1 throws IndexOutOfRangeException.
            System.Drawing.Region ret_ = ((System.Drawing.Region)(_array.GetValue(index)));
            return ret_;
        }
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Drawing.Region GetValue(System.Int64 index)
        {
            System.Drawing.Region ret_ = ((System.Drawing.Region)(_array.GetValue(index)));
            return ret_;
        }
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Drawing.Region GetValue(VallaRel.Int32Array indices)
        {
            // The indices array must hold exactly one entry, because the backing array has rank 1.
            System.Drawing.Region ret_ = ((System.Drawing.Region)(_array.GetValue((System.Int32[])indices)));
            return ret_;
        }
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Drawing.Region GetValue(VallaRel.Int64Array indices)
        {
            System.Drawing.Region ret_ = ((System.Drawing.Region)(_array.GetValue((System.Int64[])indices)));
            return ret_;
        }
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Drawing.Region GetValue(System.Int32 index1, System.Int32 index2)
        {
            // System.Array matches the number of indices against Rank, which is 1 here, so the
            // two- and three-index forms raise ArgumentException for this field.
            System.Drawing.Region ret_ = ((System.Drawing.Region)(_array.GetValue(index1, index2)));
            return ret_;
        }
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Drawing.Region GetValue(System.Int64 index1, System.Int64 index2)
        {
            System.Drawing.Region ret_ = ((System.Drawing.Region)(_array.GetValue(index1, index2)));
            return ret_;
        }
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Drawing.Region GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
        {
            System.Drawing.Region ret_ = ((System.Drawing.Region)(_array.GetValue(index1, index2, index3)));
            return ret_;
        }
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Drawing.Region GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
        {
            System.Drawing.Region ret_ = ((System.Drawing.Region)(_array.GetValue(index1, index2, index3)));
            return ret_;
        }
        [System.Runtime.InteropServices.DispId(38)]
        public System.Int32 IndexOf(VallaRel.Drawing.Region value)
        {
            // Returns the first matching index, or -1 when no element equals value.
            return System.Array.IndexOf(_array, (System.Drawing.Region)(value));
        }
        [System.Runtime.InteropServices.DispId(39)]
        public System.Int32 IndexOf(VallaRel.Drawing.Region value, System.Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Drawing.Region)(value), startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public System.Int32 IndexOf(VallaRel.Drawing.Region value, System.Int32 startIndex, System.Int32 count)
        {
            // Examines count elements forward from startIndex. For example, startIndex 2 and count
            // 3 checks indices 2, 3 and 4.
            return System.Array.IndexOf(_array, (System.Drawing.Region)(value), startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Only runs value-type constructors, so it leaves an array of Region references
            // unchanged.
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public System.Int32 LastIndexOf(VallaRel.Drawing.Region value)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.Region)(value));
        }
        [System.Runtime.InteropServices.DispId(43)]
        public System.Int32 LastIndexOf(VallaRel.Drawing.Region value, System.Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.Region)(value), startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public System.Int32 LastIndexOf(VallaRel.Drawing.Region value, System.Int32 startIndex, System.Int32 count)
        {
            // Searches backward. startIndex 5 with count 3 checks indices 5, 4 and 3, in that
            // order.
            return System.Array.LastIndexOf(_array, (System.Drawing.Region)(value), startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(System.Int32 index, System.Int32 length)
        {
            // Reverses in place. Reverse(1, 3) on [a,b,c,d,e] yields [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(VallaRel.Drawing.Region value, System.Int32 index)
        {
            // The value is converted to System.Drawing.Region before storing, so the array holds
            // the unwrapped object.
            _array.SetValue((System.Drawing.Region)(value), index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(VallaRel.Drawing.Region value, System.Int64 index)
        {
            _array.SetValue((System.Drawing.Region)(value), index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(VallaRel.Drawing.Region value, VallaRel.Int32Array indices)
        {
            _array.SetValue((System.Drawing.Region)(value), (System.Int32[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(VallaRel.Drawing.Region value, VallaRel.Int64Array indices)
        {
            _array.SetValue((System.Drawing.Region)(value), (System.Int64[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(VallaRel.Drawing.Region value, System.Int32 index1, System.Int32 index2)
        {
            _array.SetValue((System.Drawing.Region)(value), index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(VallaRel.Drawing.Region value, System.Int64 index1, System.Int64 index2)
        {
            _array.SetValue((System.Drawing.Region)(value), index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(VallaRel.Drawing.Region value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
        {
            _array.SetValue((System.Drawing.Region)(value), index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(VallaRel.Drawing.Region value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
        {
            _array.SetValue((System.Drawing.Region)(value), index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Uses the default comparer, which requires elements that can be compared.
            System.Array.Sort(_array);
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            // These keys/items overloads sort only the two arrays passed in and never touch the
            // wrapped array. Items are reordered to follow their keys.
            System.Array.Sort((System.Array)(keys), (System.Array)(items));
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)(keys), (System.Array)(items), comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(System.Int32 index, System.Int32 length)
        {
            // Sorts only the range from index to index + length - 1, leaving other slots where
            // they are.
            System.Array.Sort(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, System.Int32 index, System.Int32 length)
        {
            System.Array.Sort((System.Array)(keys), (System.Array)(items), index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)(keys), (System.Array)(items), index, length, comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(63)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the backing array's type, Region[]. A call made
            // through an object-typed reference still reaches object.GetType and gets RegionArray
            // instead.
            return _array.GetType();
        }
        [System.Runtime.InteropServices.DispId(64)]
        public System.Object Unwrap()
        {
            // Returns the live array, not a copy.
            return _array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Array AsArray()
        {
            return _array;
        }
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(System.Int32 newSize)
        {
            // Allocates a new array, copies the elements over, and stores it in the field. Arrays
            // obtained earlier through Unwrap, AsArray or the implicit operator, and other
            // wrappers built on the old array, stop sharing storage with this one. Growing from 2
            // to 4 adds nulls at indices 2 and 3, and shrinking drops the tail. A null field
            // becomes a fresh array of newSize.
            System.Array.Resize<System.Drawing.Region>(ref _array, newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.Type GetWrappedType()
        {
            // Calls object.GetType non-virtually, giving the runtime type of the wrapper itself
            // rather than of the array that GetType above reports.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the live array, so later SetValue calls are
            // visible through it.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Drawing.Region>(_array));
        }
        [System.Runtime.InteropServices.DispId(71)]
        public System.Boolean Exists(VallaRel.GenericPredicate match)
        {
            // The wrapped match must be a Predicate<System.Drawing.Region>. It is unwrapped and
            // cast inside the lambda on every element, so an empty array never reaches the cast:
            // Exists then returns false without checking the delegate type.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Drawing.Region Find(VallaRel.GenericPredicate match)
        {
            // Returns the first matching element, or null when none matches.
            return System.Array.Find(_array, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.Drawing.RegionArray FindAll(VallaRel.GenericPredicate match)
        {
            // The Region[] result becomes a new RegionArray through the implicit operator above.
            // With no matches, that array is empty but not null.
            return System.Array.FindAll(_array, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(74)]
        public System.Int32 FindIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public System.Int32 FindIndex(System.Int32 startIndex, VallaRel.GenericPredicate match)
        {
            // Checks from startIndex to the end. It returns -1 when nothing matches, and also for
            // an empty array.
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(76)]
        public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match)
        {
            // startIndex 2 with count 3 checks indices 2, 3 and 4.
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Drawing.Region FindLast(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public System.Int32 FindLastIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(79)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(80)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match)
        {
            // Moves backward: startIndex 5 with count 3 checks indices 5, 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(VallaRel.GenericAction action)
        {
            // The wrapped action must be an Action<System.Drawing.Region>, unwrapped per element
            // like the predicates above.
            System.Array.ForEach(_array, a => { ((System.Action<System.Drawing.Region>)ClrUtils.UnwrapObject(action)).Invoke(a); return; });
        }
        [System.Runtime.InteropServices.DispId(82)]
        public System.Boolean TrueForAll(VallaRel.GenericPredicate match)
        {
            // An empty array returns true, because the predicate is never invoked.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Drawing.Region>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        #endregion
        #endregion
    }
}//VallaRel.Drawing
