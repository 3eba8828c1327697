/*
 * Wraps a System.IO.FileInfo[] held in _array and exposes array operations to callers that
 * dispatch by the DispId numbers, nearly every member forwarding to an instance member of the
 * array or to a static System.Array method. Values are converted at the boundary: FileInfo
 * arguments become System.IO.FileInfo before they reach the array, results are turned back into
 * FileInfo, and Int32Array, Int64Array, VallaRel.Array and IComparer arguments are unwrapped by
 * cast or AsObject. Implicit operators let the wrapper stand in for a raw FileInfo[] or a
 * ClrObject, with null mapping to null. Wrappers that share one array see each other's writes, and
 * after construction only Resize and the finalizer assign _array.
 */
namespace VallaRel.IO
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;

    public class FileInfoArray : IClrObject
    {
        /// <summary>
        /// The field type is a single-dimensional FileInfo[], so Rank is 1 and only dimension 0 is
        /// valid for the dimension-based members.
        /// </summary>
        private System.IO.FileInfo[] _array;
        public FileInfoArray(Array array)
        {
            // The cast throws InvalidCastException unless array is a FileInfo[]. A null array
            // passes the cast and leaves _array null, after which every member that dereferences
            // it throws NullReferenceException.
            this._array = (System.IO.FileInfo[])array;
        }

        /// <summary>
        /// Stores the caller's array itself, so later writes through either reference are seen by
        /// both.
        /// </summary>
        public FileInfoArray(System.IO.FileInfo[] array)
        {
            this._array = array;
        }

        public FileInfoArray(int Capacity)
        {
            // Elements start as null, and a negative Capacity makes the array creation throw
            // OverflowException.
            this._array = new System.IO.FileInfo[Capacity];
        }

        /// <summary>
        /// Tests three shapes of input in order. A ClrObject holding another FileInfoArray shares
        /// that wrapper's array rather than copying it. An array-valued ClrObject is unwrapped by
        /// ClrUtils.UnWrapArray and must be a FileInfo[]. Anything else becomes a one-element
        /// array, so a single wrapped file yields Length 1. A null argument throws at the first
        /// Unwrap call, which is why the implicit operator checks for null first.
        /// </summary>
        public FileInfoArray(ClrObject array)
        {
            if (array.Unwrap() is FileInfoArray)
            {
                this._array = (array.Unwrap() as FileInfoArray)._array;
                return;
            }
            if (array.IsArray)
            {
                this._array = (System.IO.FileInfo[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
                return;
            }
            // The cast throws InvalidCastException if the unwrapped object is not a
            // System.IO.FileInfo, while a null unwrapped value gives a one-element array holding
            // null.
            this._array = new System.IO.FileInfo[]
			{
				(System.IO.FileInfo)array.Unwrap()
			};
        }

        ~FileInfoArray()
        {
            this._array = null;
        }

        public static implicit operator FileInfoArray(System.IO.FileInfo[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new FileInfoArray(array);
        }

        /// <summary>
        /// Returns the wrapped array instance, so the caller mutates the same storage this wrapper
        /// reads.
        /// </summary>
        public static implicit operator System.IO.FileInfo[](FileInfoArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator FileInfoArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new FileInfoArray(array);
        }

        /// <summary>
        /// Wraps this FileInfoArray object, not _array as AsClrObject does. The
        /// FileInfoArray(ClrObject) constructor has a branch for a ClrObject holding a
        /// FileInfoArray.
        /// </summary>
        public static implicit operator ClrObject(FileInfoArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject((object)array);
        }

        /// <summary>
        /// Because an array is fixed-size, the element count can't change in place, and Resize
        /// swaps in a new array instead.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return this._array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return this._array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return this._array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length
        {
            get
            {
                return this._array.Length;
            }
        }

        /// <summary>
        /// Widens the int Length rather than reading Array.LongLength, so the value always lies
        /// within int range.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return this._array.Length;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                return this._array.Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return this._array.SyncRoot;
            }
        }

        /// <summary>
        /// Returns the same object as SyncRoot, wrapped as a ClrObject, for callers that take
        /// ClrObject values.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }

        /// <summary>
        /// Goes through GetValue(int) and SetValue(value, int), so it shares their conversions and
        /// throws IndexOutOfRangeException for an index outside 0 to Length - 1.
        /// </summary>
        [DispId(8)]
        public FileInfo this [int Index]
        {
            get
            {
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        }

        /// <summary>
        /// The array must already be sorted by the same ordering. The result is the match's index,
        /// or else a negative number whose bitwise complement is the insertion point: a value that
        /// belongs before index 2 gives ~2 = -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(FileInfo value)
        {
            return System.Array.BinarySearch<System.IO.FileInfo>(this._array, value);
        }

        [DispId(10)]
        public int BinarySearch(FileInfo value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, so System.Array falls back to the elements'
            // default comparison.
            return Array.BinarySearch(this._array, (System.IO.FileInfo)value, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, FileInfo value)
        {
            // Searches only positions index through index + length - 1. For example, index 2 and
            // length 3 cover positions 2, 3 and 4.
            return System.Array.BinarySearch<System.IO.FileInfo>(this._array, index, length, value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, FileInfo value, VallaRel.Collections.IComparer comparer)
        {
            return Array.BinarySearch(this._array, index, length, (System.IO.FileInfo)value, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null references and leaves the array length unchanged.
            Array.Clear(this._array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public FileInfoArray Clone()
        {
            // A null _array passes through the null-conditional operator, giving a new wrapper
            // that also holds null.
            return new FileInfoArray((System.IO.FileInfo[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, this either copies the whole range or leaves the destination unchanged
            // on failure, and it rejects copies that need element conversions.
            Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray, so both arrays
            // begin at index 0.
            Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            // For example, (1, dest, 4, 2) writes _array[1] and _array[2] into dest[4] and
            // dest[5].
            Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            // The destination needs at least index + Length slots.
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Wraps the array's own enumerator. The As... methods that follow hand this same array
            // instance to ClrUtils.Wrap under the named interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }

        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(this._array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Dimension 0 is the only valid argument, and any other makes the array throw
            // IndexOutOfRangeException. For five elements, GetLength(0) is 5, GetLowerBound(0) is
            // 0 and GetUpperBound(0) is 4.
            return this._array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return this._array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public FileInfo GetValue(int index)
        {
            // Reads the slot as object, casts it to System.IO.FileInfo and then converts it to
            // FileInfo, so a null slot goes through that conversion as null.
            return (FileInfo)(System.IO.FileInfo)this._array.GetValue(index);
        }

        [DispId(31)]
        public FileInfo GetValue(long index)
        {
            return (FileInfo)(System.IO.FileInfo)this._array.GetValue(index);
        }

        [DispId(32)]
        public FileInfo GetValue(Int32Array indices)
        {
            // indices is converted to int[] with one entry per dimension, which for this array
            // means a single entry.
            return (FileInfo)(System.IO.FileInfo)this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public FileInfo GetValue(Int64Array indices)
        {
            return (FileInfo)(System.IO.FileInfo)this._array.GetValue((long[])indices);
        }

        [DispId(34)]
        public FileInfo GetValue(int index1, int index2)
        {
            return (FileInfo)(System.IO.FileInfo)this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public FileInfo GetValue(long index1, long index2)
        {
            return (FileInfo)(System.IO.FileInfo)this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public FileInfo GetValue(int index1, int index2, int index3)
        {
            return (FileInfo)(System.IO.FileInfo)this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public FileInfo GetValue(long index1, long index2, long index3)
        {
            return (FileInfo)(System.IO.FileInfo)this._array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(FileInfo value)
        {
            // Returns the first matching index, or -1 if there is none.
            return System.Array.IndexOf<System.IO.FileInfo>(this._array, value);
        }

        [DispId(39)]
        public int IndexOf(FileInfo value, int startIndex)
        {
            return System.Array.IndexOf<System.IO.FileInfo>(this._array, value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(FileInfo value, int startIndex, int count)
        {
            // Scans startIndex through startIndex + count - 1. For example, startIndex 2 and count
            // 3 check positions 2, 3 and 4.
            return System.Array.IndexOf<System.IO.FileInfo>(this._array, value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(FileInfo value)
        {
            // Searches backward from the end and returns -1 when nothing matches.
            return System.Array.LastIndexOf<System.IO.FileInfo>(this._array, value);
        }

        [DispId(43)]
        public int LastIndexOf(FileInfo value, int startIndex)
        {
            return System.Array.LastIndexOf<System.IO.FileInfo>(this._array, value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(FileInfo value, int startIndex, int count)
        {
            // Scans count elements ending at startIndex. For example, startIndex 5 and count 3
            // check positions 5, 4 and 3 in that order.
            return System.Array.LastIndexOf<System.IO.FileInfo>(this._array, value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            Array.Reverse(this._array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses in place. For example, [a, b, c, d] with Reverse(1, 2) becomes [a, c, b,
            // d].
            Array.Reverse(this._array, index, length);
        }

        [DispId(47)]
        public void SetValue(FileInfo value, int index)
        {
            // Converts value to System.IO.FileInfo before storing it, following
            // System.Array.SetValue's value-first argument order.
            this._array.SetValue((System.IO.FileInfo)value, index);
        }

        [DispId(48)]
        public void SetValue(FileInfo value, long index)
        {
            this._array.SetValue((System.IO.FileInfo)value, index);
        }

        [DispId(49)]
        public void SetValue(FileInfo value, Int32Array indices)
        {
            this._array.SetValue((System.IO.FileInfo)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(FileInfo value, Int64Array indices)
        {
            this._array.SetValue((System.IO.FileInfo)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(FileInfo value, int index1, int index2)
        {
            this._array.SetValue((System.IO.FileInfo)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(FileInfo value, long index1, long index2)
        {
            this._array.SetValue((System.IO.FileInfo)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(FileInfo value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.IO.FileInfo)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(FileInfo value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.IO.FileInfo)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts _array in place with the default comparer for System.IO.FileInfo. The
            // IComparer overloads use comparer.AsObject, or the default when comparer is null.
            System.Array.Sort<System.IO.FileInfo>(this._array);
        }

        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            // The keys/items overloads sort the two passed arrays and never touch _array. Each
            // item moves with its key: keys [3, 1, 2] with items [x, y, z] become [1, 2, 3] and
            // [y, z, x].
            Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            Array.Sort(this._array, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only positions index through index + length - 1 and leaves the rest in place.
            System.Array.Sort<System.IO.FileInfo>(this._array, index, length);
        }

        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            Array.Sort(this._array, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType to report the type of the wrapped array, while GetWrappedType
            // reports this wrapper's own runtime type.
            return (VallaRel.Type)this._array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, the same object that the FileInfo[] conversion gives.
            return this._array;
        }

        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps _array itself, unlike the ClrObject conversion operator, which wraps this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        }

        [DispId(67)]
        public VallaRel.Array AsArray()
        {
            return (VallaRel.Array)(System.Array)this._array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // When the size changes, Array.Resize allocates a new array, copies the first min(old,
            // new) elements and stores the new array in _array by ref. Growing from 3 to 5 leaves
            // slots 3 and 4 null, and shrinking to 2 drops slot 2. Anything holding the old array,
            // such as a FileInfo[] from the conversion or a read-only view, keeps the old
            // instance. A negative newSize throws ArgumentOutOfRangeException.
            Array.Resize<System.IO.FileInfo>(ref this._array, newSize);
        }

        [DispId(69)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly wraps the live array, so later SetValue, Sort or Reverse calls show
            // through the view.
            return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(Array.AsReadOnly<System.IO.FileInfo>(this._array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each predicate method unwraps match and casts it to Predicate<System.IO.FileInfo>
            // inside the lambda, once per element visited. A delegate of another type throws
            // InvalidCastException at the first element. On an empty array the cast never runs, so
            // Exists returns false and TrueForAll returns true.
            return Array.Exists<System.IO.FileInfo>(this._array, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public FileInfo Find(GenericPredicate match)
        {
            // Returns the first match, or null converted to FileInfo when nothing matches.
            return (FileInfo)Array.Find<System.IO.FileInfo>(this._array, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public FileInfoArray FindAll(GenericPredicate match)
        {
            // Array.FindAll builds a new array of the matches, and the implicit operator wraps it.
            // An empty result is a zero-length array, not null.
            return Array.FindAll<System.IO.FileInfo>(this._array, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches. The startIndex and count overloads bound the scan
            // as in IndexOf.
            return Array.FindIndex<System.IO.FileInfo>(this._array, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return Array.FindIndex<System.IO.FileInfo>(this._array, startIndex, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return Array.FindIndex<System.IO.FileInfo>(this._array, startIndex, count, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public FileInfo FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match, or null converted to FileInfo.
            return (FileInfo)Array.FindLast<System.IO.FileInfo>(this._array, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Scans backward as LastIndexOf does, returning -1 when nothing matches.
            return Array.FindLastIndex<System.IO.FileInfo>(this._array, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return Array.FindLastIndex<System.IO.FileInfo>(this._array, startIndex, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return Array.FindLastIndex<System.IO.FileInfo>(this._array, startIndex, count, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Unwraps and casts action inside the delegate, so the cast to
            // Action<System.IO.FileInfo> repeats for every element, and an empty array never runs
            // it.
            Array.ForEach<System.IO.FileInfo>(this._array, delegate (System.IO.FileInfo a)
            {
                ((System.Action<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a);
            });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return Array.TrueForAll<System.IO.FileInfo>(this._array, (System.IO.FileInfo a) => ((System.Predicate<System.IO.FileInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
