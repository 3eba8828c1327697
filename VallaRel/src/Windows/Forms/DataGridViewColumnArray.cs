/*
 * Wraps a single-dimensional array of Windows Forms grid columns so it can be driven through
 * numbered dispatch members, forwarding nearly every call to System.Array or the array's instance
 * methods with the wrapped field as target. Implicit conversions move between the wrapper, the raw
 * column array and ClrObject, and several hand over the same array instance, so element writes
 * made through one view show in the others. Element parameters and results use the namespace's
 * DataGridViewColumn type and are cast to and from the framework column type at each call. Resize
 * replaces the field, which detaches every earlier holder of the old array.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class DataGridViewColumnArray : IClrObject
    {
        /// <summary>
        /// Being typed as a one-dimensional array, this field has Rank 1 and lower bound 0; every
        /// member reads it at call time, so replacing it, as Resize does, redirects all later
        /// calls.
        /// </summary>
        private System.Windows.Forms.DataGridViewColumn[] _array;

        /// <summary>
        /// The cast goes through object so any System.Array can be offered; anything that is not a
        /// column array throws InvalidCastException. Through array covariance an array of a derived
        /// column type also passes, and later storing a column of another type into it throws.
        /// </summary>
        public DataGridViewColumnArray(System.Array array)
        {
            _array = (System.Windows.Forms.DataGridViewColumn[])(object)array;
        }

        public DataGridViewColumnArray(System.Windows.Forms.DataGridViewColumn[] array)
        {
            _array = array;
        }

        public DataGridViewColumnArray(int Capacity)
        {
            _array = new System.Windows.Forms.DataGridViewColumn[Capacity];
        }

        public DataGridViewColumnArray(ClrObject array)
        {
            // Sharing the other wrapper's array means both wrappers see each other's element
            // writes until either one is resized.
            if (array.Unwrap() is DataGridViewColumnArray)
            {
                _array = (array.Unwrap() as DataGridViewColumnArray)._array;
            }
            else if (array.IsArray)
            {
                // The unwrapped array must already be a column array, or an array of a derived
                // column type; otherwise the cast throws InvalidCastException.
                _array = (System.Windows.Forms.DataGridViewColumn[])(object)ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A non-array payload is taken as one column, so a single column converts to a
                // wrapper of Length 1; a payload of any other type throws InvalidCastException
                // here.
                this._array = new System.Windows.Forms.DataGridViewColumn[] { (System.Windows.Forms.DataGridViewColumn)array.Unwrap() };
            }
        }

        ~DataGridViewColumnArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null stays null; otherwise the wrapper holds the caller's array itself, so later element
        /// writes on either side are visible to both.
        /// </summary>
        public static implicit operator DataGridViewColumnArray(System.Windows.Forms.DataGridViewColumn[] array)
        {
            return array == null ? null : new DataGridViewColumnArray(array);
        }

        /// <summary>
        /// Returns the live field rather than a copy; after a Resize it gives the new array, while
        /// raw arrays obtained earlier still point at the old one.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewColumn[] (DataGridViewColumnArray array)
        {
            return array == null ? null : array._array;
        }

        public static implicit operator DataGridViewColumnArray(ClrObject array)
        {
            // Null maps to null; any other payload goes through the three-way ClrObject
            // constructor.
            return array == (ClrObject)null ? null : new DataGridViewColumnArray(array);
        }

        /// <summary>
        /// Unlike AsClrObject, which is built from the inner array, this wraps the wrapper object
        /// itself, the kind of payload the ClrObject constructor's first branch tests for.
        /// </summary>
        public static implicit operator ClrObject(DataGridViewColumnArray array)
        {
            return array == null ? null : new ClrObject(array);
        }

        //
        // Summary:
        //     Gets a value indicating whether the System.Array has a fixed size.
        //
        // Returns:
        //     true if the System.Array has a fixed length; otherwise, false.
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        //
        // Summary:
        //     Gets a value indicating whether the System.Array is read-only.
        //
        // Returns:
        //     true if the System.Array is read-only; otherwise, false.
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        //
        // Summary:
        //     Gets a value indicating whether access to the System.Array is synchronized (thread
        //     safe).
        //
        // Returns:
        //     true if access to the System.Array is synchronized (thread safe); otherwise, false.
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        //
        // Summary:
        //     Gets the total number of elements in all the dimensions of the System.Array.
        //
        // Returns:
        //     An System.Int32 containing the total number of elements in all the dimensions
        //     of the System.Array; zero if there are no elements in the array.
        //
        // Exceptions:
        //   T:System.OverflowException:
        //     The array is multidimensional and contains more than System.Int32.MaxValue elements.
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        //
        // Summary:
        //     Gets a 64-bit integer that represents the total number of elements in all the
        //     dimensions of the System.Array.
        //
        // Returns:
        //     A 64-bit integer that represents the total number of elements in all the dimensions
        //     of the System.Array; zero if there are no elements in the array.
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        //
        // Summary:
        //     Gets the rank (number of dimensions) of the System.Array. For example, a one-dimensional
        //     array returns 1, a two-dimensional array returns 2, and so on.
        //
        // Returns:
        //     An System.Int32 containing the rank (number of dimensions) of the System.Array.
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        //
        // Summary:
        //     Gets an object that can be used to synchronize access to the System.Array.
        //
        // Returns:
        //     An object that can be used to synchronize access to the System.Array.
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

        /// <summary>
        /// Index access routes through GetValue(int) and SetValue(value, int), so it inherits their
        /// casts and throws IndexOutOfRangeException outside 0 to Length - 1.
        /// </summary>
        [DispId(8)]
        public DataGridViewColumn this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// The array must already be sorted in the order the default comparer uses, or the result
        /// is undefined. A miss returns the bitwise complement of the insertion point: a column
        /// that would sit between elements 0 and 1 gives ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(DataGridViewColumn value)
        {
            return System.Array.BinarySearch(_array, (System.Windows.Forms.DataGridViewColumn)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to its default
        /// comparer; otherwise the comparer's AsObject value does the comparing.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(DataGridViewColumn value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Windows.Forms.DataGridViewColumn)value, comparer == null?null:comparer.AsObject);
        }

        /// <summary>
        /// Only the slots from index to index + length - 1 are searched and must be sorted; the
        /// result, including a complemented insertion point, still counts from the start of the
        /// whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, DataGridViewColumn value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.DataGridViewColumn)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, DataGridViewColumn value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.DataGridViewColumn)value, comparer == null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sets each slot in the range to null without changing Length; a range that runs past the
        /// end throws.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public DataGridViewColumnArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DataGridViewColumnArray((System.Windows.Forms.DataGridViewColumn[])_array?.Clone());
        }

        /// <summary>
        /// Either every element lands or the destination is left untouched, and the destination
        /// element type must accept columns without a downcast, or ArrayTypeMismatchException is
        /// thrown.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of the destination; destination slots
        /// beyond that count keep their contents.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<Collections.IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [DispId(24)]
        public Collections.IList AsIList()
        {
            return _array.Wrap<Collections.IList>();
        }

        [DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return _array.Wrap<Collections.ICollection>();
        }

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
        /// With one dimension and lower bound 0 this is Length - 1, for example 4 for five columns
        /// and -1 for an empty array; any dimension other than 0 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public DataGridViewColumn GetValue(int index)
        {
            // The element comes back as object, is cast to the framework column type, then
            // converted to the DataGridViewColumn type of the signature.
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)_array.GetValue(index);
        }

        [DispId(31)]
        public DataGridViewColumn GetValue(long index)
        {
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)_array.GetValue(index);
        }

        /// <summary>
        /// The index array must hold exactly one entry, matching the field's rank; with more or
        /// fewer entries System.Array throws ArgumentException.
        /// </summary>
        [DispId(32)]
        public DataGridViewColumn GetValue(Int32Array indices)
        {
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public DataGridViewColumn GetValue(Int64Array indices)
        {
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Because the field is one-dimensional, these two- and three-index overloads, in GetValue
        /// and SetValue alike, throw ArgumentException for the rank mismatch.
        /// </summary>
        [DispId(34)]
        public DataGridViewColumn GetValue(int index1, int index2)
        {
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public DataGridViewColumn GetValue(long index1, long index2)
        {
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public DataGridViewColumn GetValue(int index1, int index2, int index3)
        {
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public DataGridViewColumn GetValue(long index1, long index2, long index3)
        {
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// The value is converted to the framework column type and compared to each slot with
        /// Equals; a miss returns -1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(DataGridViewColumn value)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewColumn)value);
        }

        [DispId(39)]
        public int IndexOf(DataGridViewColumn value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewColumn)value, startIndex);
        }

        /// <summary>
        /// Searches count slots from startIndex forward, so startIndex 2 with count 3 checks
        /// indices 2, 3 and 4; a range past the end throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(40)]
        public int IndexOf(DataGridViewColumn value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewColumn)value, startIndex, count);
        }

        /// <summary>
        /// The elements are reference types, so this leaves every slot unchanged; System.Array only
        /// runs constructors for value-type elements.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(DataGridViewColumn value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewColumn)value);
        }

        /// <summary>
        /// The search runs backward from startIndex to 0: with startIndex 3 it checks indices 3, 2,
        /// 1 and 0 and returns the first hit in that order.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(DataGridViewColumn value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewColumn)value, startIndex);
        }

        /// <summary>
        /// Checks count slots ending at startIndex, so startIndex 4 with count 2 looks at indices 4
        /// and 3 only.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(DataGridViewColumn value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewColumn)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only that range in place: Reverse(1, 3) on a, b, c, d, e gives a, d, c, b,
            // e.
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(DataGridViewColumn value, int index)
        {
            // System.Array throws InvalidCastException when the value cannot be stored as the
            // array's actual element type, which can be narrower than the declared one through
            // covariance.
            _array.SetValue((System.Windows.Forms.DataGridViewColumn)value, index);
        }

        [DispId(48)]
        public void SetValue(DataGridViewColumn value, long index)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewColumn)value, index);
        }

        [DispId(49)]
        public void SetValue(DataGridViewColumn value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewColumn)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(DataGridViewColumn value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewColumn)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(DataGridViewColumn value, int index1, int index2)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewColumn)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(DataGridViewColumn value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewColumn)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(DataGridViewColumn value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewColumn)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(DataGridViewColumn value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewColumn)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Uses the default comparer on the whole array; if the columns cannot be compared that
            // way System.Array throws InvalidOperationException, and equal elements may change
            // order.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null?null:comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null?null:comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the slots from index to index + length - 1, leaving the rest where they
            // are.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null?null:comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null?null:comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType to report the runtime type of the wrapped array, which can be a
            // derived-column array type; GetWrappedType reports the wrapper's own type.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Unwrap and AsArray both hand out the live field, so writes through the returned
            // array change this wrapper's contents.
            return this._array;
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
            return _array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies the overlapping elements and replaces the field:
            // resizing three columns to five leaves indices 3 and 4 null, and resizing to two
            // drops the last. Raw arrays, read-only views and other wrappers that shared the old
            // array keep it. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // System.Array builds the read-only collection as a view over the current array, so
            // later element writes show through it, but after a Resize it still shows the old
            // array.
            return System.Array.AsReadOnly(_array).Wrap<Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast inside the lambda, once per element tested; an
            // object that is not a predicate over framework columns throws InvalidCastException at
            // the first element, while an empty array never calls it and returns false.
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(72)]
        public DataGridViewColumn Find(GenericPredicate match)
        {
            // With no match System.Array yields null, which then passes through the same two casts
            // as a found element.
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)System.Array.Find(_array, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(73)]
        public DataGridViewColumnArray FindAll(GenericPredicate match)
        {
            // The cast runs the implicit conversion from a raw column array, so matches come back
            // in a new wrapper; no match gives a wrapper of Length 0 rather than null.
            return (DataGridViewColumnArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count slots starting at startIndex, so startIndex 1 with count 2 tests indices
            // 1 and 2 only, returning -1 if neither matches.
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(77)]
        public DataGridViewColumn FindLast(GenericPredicate match)
        {
            return (DataGridViewColumn)(System.Windows.Forms.DataGridViewColumn)System.Array.FindLast(_array, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex, so startIndex 2 tests indices 2, 1 and 0 and
            // returns the highest matching index among them, or -1.
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the unwrapped action on each element in index order; the cast happens per
            // element, so an empty array never checks the action's type.
            System.Array.ForEach(_array, (a) => ((System.Action<System.Windows.Forms.DataGridViewColumn>)action.UnwrapObject())(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true only if every element matches, and true for an empty array, where the
            // predicate is never called.
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Windows.Forms.DataGridViewColumn>)match.UnwrapObject())(a));
        }
    }
}
