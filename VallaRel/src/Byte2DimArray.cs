/*
 * Wraps a jagged byte array (byte[][]) behind IClrObject so that each System.Array operation
 * becomes a numbered dispatch member taking and returning wrapper types. Every member forwards to
 * the single private field. ByteArray arguments are converted to byte[] on the way in, and byte[]
 * results are wrapped as ByteArray on the way out. Implicit conversions to and from byte[][] and
 * ClrObject let callers move between raw arrays and the wrapper without explicit construction.
 * Resize is the one member that replaces the field itself, so raw references taken before a resize
 * keep pointing at the old array.
 */
namespace VallaRel
{
    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Common;
    using VallaRel.Data;
    using System.Data;
    using System.Data.Common;
    using System.Runtime.InteropServices;
    using UnwrappedType = System.Array;

    /// <summary>
    /// The DispId values below are the dispatch identifiers that late-bound callers bind to, so
    /// renumbering a member changes what those callers invoke.
    /// </summary>
    public class Byte2DimArray : IClrObject
    {
        /// <summary>
        /// The outer array, whose entries are independent inner byte arrays that may be null; the
        /// byte[][] constructor stores the caller's reference without copying, so changes made
        /// through either side are visible to the other.
        /// </summary>
        private byte[][] _array;

        /// <summary>
        /// Casts the untyped array to byte[][], so any other array type, such as byte[] or byte[,],
        /// throws InvalidCastException here rather than on first use.
        /// </summary>
        public Byte2DimArray(System.Array array)
        {
            this._array = (byte[][])array;
        }

        public Byte2DimArray(byte[][] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Allocates only the outer array: a Capacity of 3 gives Length 3 with all three entries
        /// null until SetValue fills them, and a negative Capacity throws OverflowException.
        /// </summary>
        public Byte2DimArray(int Capacity)
        {
            this._array = new byte[Capacity][];
        }

        /// <summary>
        /// Picks one of three shapes. An existing wrapper shares its underlying array, and an
        /// array-valued object is unwrapped through ClrUtils. Anything else is taken as a single
        /// byte[] and placed in a one-element outer array, so a 4-byte array becomes Length 1 with
        /// that array at index 0. That last cast throws InvalidCastException when the object is not
        /// a byte[].
        /// </summary>
        public Byte2DimArray(ClrObject array)
        {
            if (array.Unwrap() is Byte2DimArray)
            {
                this._array = (array.Unwrap() as Byte2DimArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (byte[][])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new byte[][] { (byte[])array.Unwrap() };
            }
        }

        ~Byte2DimArray()
        {
            this._array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a null byte[][] round-trips
        /// through the wrapper and back as null.
        /// </summary>
        public static implicit operator Byte2DimArray(byte[][] array)
        {
            if (array == null)
            {
                return null;
            }

            return new Byte2DimArray(array);
        }

        /// <summary>
        /// Hands out the field itself, not a copy, so writing into the result changes this
        /// wrapper's contents.
        /// </summary>
        public static implicit operator byte[][](Byte2DimArray array)
        {
            if (array == null)
            {
                return null;
            }

            return (byte[][])array._array;
        }

        public static implicit operator Byte2DimArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }

            return new Byte2DimArray(array);
        }

        public static implicit operator ClrObject(Byte2DimArray array)
        {
            if (array == null)
            {
                return null;
            }

            return new ClrObject(array);
        }

        /// <summary>
        /// Arrays are always fixed size, so this is true; changing the size goes through Resize,
        /// which swaps in a new array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return this._array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return this._array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return this._array.IsSynchronized; }
        }

        /// <summary>
        /// Counts outer entries only, e.g. inner arrays of 3 and 5 bytes give Length 2, not 8.
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get { return this._array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return this._array.LongLength; }
        }

        /// <summary>
        /// A jagged array is one-dimensional, so Rank is 1 and only dimension 0 is valid for
        /// GetLength, GetLowerBound and GetUpperBound.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return this._array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return this._array.SyncRoot; }
        }

        /// <summary>
        /// Returns the same lock object as SyncRoot, converted to ClrObject form.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return this._array.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// Routes through the int overloads of GetValue and SetValue, so bounds checks and
        /// conversions match theirs.
        /// </summary>
        [DispId(8)]
        public ByteArray this[int Index]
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
        /// The outer array must already be sorted by the same ordering. A hit returns its index and
        /// a miss returns the bitwise complement of the insertion point, e.g. a value belonging
        /// between positions 0 and 1 returns ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ByteArray value)
        {
            return System.Array.BinarySearch<byte[]>((byte[][])(this._array), (byte[])value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes Array fall back to the default
        /// comparison of the elements.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ByteArray value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)(this._array), (byte[])value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only length entries starting at index; on a miss the complemented insertion
        /// point still indexes the whole array, not the range.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ByteArray value)
        {
            return System.Array.BinarySearch<byte[]>((byte[][])(this._array), index, length, (byte[])value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ByteArray value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)(this._array), index, length, (byte[])value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length outer entries starting at index to null; the inner byte arrays are not
        /// zeroed and stay intact for any other holder.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear((System.Array)(this._array), index, length);
        }

        [DispId(14)]
        public Byte2DimArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new Byte2DimArray((byte[][])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged when
        /// the copy fails partway.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy((System.Array)(this._array), sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy((System.Array)(this._array), (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)(this._array), (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)(this._array), sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)(this._array), sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies every outer entry into array starting at index; inner byte arrays are copied by
        /// reference, so both arrays then share them.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ((System.Collections.IEnumerable)this._array).GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            return ((System.ICloneable)this._array).Wrap<VallaRel.ICloneable>();
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return this._array.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return this._array.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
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

        /// <summary>
        /// The element is fetched as object, cast to byte[] and then converted to ByteArray, so a
        /// null entry reaches that conversion as null.
        /// </summary>
        [DispId(30)]
        public ByteArray GetValue(int index)
        {
            return (ByteArray)(byte[])this._array.GetValue(index);
        }

        [DispId(31)]
        public ByteArray GetValue(long index)
        {
            return (ByteArray)(byte[])this._array.GetValue(index);
        }

        [DispId(32)]
        public ByteArray GetValue(Int32Array indices)
        {
            return (ByteArray)(byte[])this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public ByteArray GetValue(Int64Array indices)
        {
            return (ByteArray)(byte[])this._array.GetValue((long[])indices);
        }

        [DispId(34)]
        public ByteArray GetValue(int index1, int index2)
        {
            return (ByteArray)(byte[])this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ByteArray GetValue(long index1, long index2)
        {
            return (ByteArray)(byte[])this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ByteArray GetValue(int index1, int index2, int index3)
        {
            return (ByteArray)(byte[])this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ByteArray GetValue(long index1, long index2, long index3)
        {
            return (ByteArray)(byte[])this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches with the default equality for byte[], which compares references, so an inner
        /// array with the same bytes but a different instance is not found; a miss returns -1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ByteArray value)
        {
            return System.Array.IndexOf<byte[]>((byte[][])(this._array), (byte[])value);
        }

        [DispId(39)]
        public int IndexOf(ByteArray value, int startIndex)
        {
            return System.Array.IndexOf<byte[]>((byte[][])(this._array), (byte[])value, startIndex);
        }

        /// <summary>
        /// Checks count entries from startIndex onward, e.g. startIndex 2 and count 3 checks
        /// indices 2, 3 and 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf(ByteArray value, int startIndex, int count)
        {
            return System.Array.IndexOf<byte[]>((byte[][])(this._array), (byte[])value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize does nothing for reference-type elements such as byte[], so the entries
        /// keep their current values.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ByteArray value)
        {
            return System.Array.LastIndexOf<byte[]>((byte[][])(this._array), (byte[])value);
        }

        [DispId(43)]
        public int LastIndexOf(ByteArray value, int startIndex)
        {
            return System.Array.LastIndexOf<byte[]>((byte[][])(this._array), (byte[])value, startIndex);
        }

        /// <summary>
        /// Searches backward from startIndex over count entries, e.g. startIndex 5 and count 3
        /// checks indices 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ByteArray value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<byte[]>((byte[][])(this._array), (byte[])value, startIndex, count);
        }

        /// <summary>
        /// Reverses only the order of the outer entries; the bytes inside each inner array keep
        /// their order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)(this._array));
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)(this._array), index, length);
        }

        /// <summary>
        /// The value comes before the index, matching System.Array.SetValue, and the entry stored
        /// is the byte[] produced from value.
        /// </summary>
        [DispId(47)]
        public void SetValue(ByteArray value, int index)
        {
            this._array.SetValue((byte[])value, index);
        }

        [DispId(48)]
        public void SetValue(ByteArray value, long index)
        {
            this._array.SetValue((byte[])value, index);
        }

        [DispId(49)]
        public void SetValue(ByteArray value, Int32Array indices)
        {
            this._array.SetValue((byte[])value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ByteArray value, Int64Array indices)
        {
            this._array.SetValue((byte[])value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ByteArray value, int index1, int index2)
        {
            this._array.SetValue((byte[])value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ByteArray value, long index1, long index2)
        {
            this._array.SetValue((byte[])value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ByteArray value, int index1, int index2, int index3)
        {
            this._array.SetValue((byte[])value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ByteArray value, long index1, long index2, long index3)
        {
            this._array.SetValue((byte[])value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<byte[]>((byte[][])(this._array));
        }

        /// <summary>
        /// Sorts keys and moves each items entry along with its key; this wrapper's own array is
        /// not touched.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)(this._array), comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<byte[]>((byte[][])(this._array), index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)(this._array), index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType, so callers see the type of the wrapped byte[][] instead of this
        /// wrapper's type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return this._array.GetType();
        }

        /// <summary>
        /// Returns the live field, the same reference that the byte[][] conversion hands out.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return this._array;
        }

        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return this._array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return this._array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)this._array;
        }

        /// <summary>
        /// Array.Resize allocates an array of newSize, copies the first min(old, new) entries and
        /// stores the new array back in the field. Growing from 2 to 4 leaves entries 2 and 3 null,
        /// while references obtained earlier through Unwrap or the byte[][] conversion still point
        /// at the old two-entry array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref this._array, newSize);
        }

        /// <summary>
        /// Returns this wrapper's own runtime type, the reverse of the GetType member above.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly((byte[][])(this._array)).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The predicate is unwrapped and cast to Predicate&lt;byte[]&gt; on each element test. A
        /// delegate of another type therefore throws InvalidCastException at the first element, and
        /// an empty array returns false without any cast.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists((byte[][])(this._array), a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        /// <summary>
        /// Produces the first matching entry, or null when nothing matches, before converting it to
        /// ByteArray.
        /// </summary>
        [DispId(72)]
        public ByteArray Find(GenericPredicate match)
        {
            return (ByteArray)System.Array.Find((byte[][])(this._array), a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        /// <summary>
        /// Collects matches into a new outer array that shares the matching inner arrays; with no
        /// matches the result wraps an empty array rather than being null.
        /// </summary>
        [DispId(73)]
        public Byte2DimArray FindAll(GenericPredicate match)
        {
            return (Byte2DimArray)System.Array.FindAll((byte[][])(this._array), a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex((byte[][])(this._array), a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        /// <summary>
        /// Searches from startIndex to the end and returns -1 when no entry matches.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex((byte[][])(this._array), startIndex, a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex((byte[][])(this._array), startIndex, count, a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        [DispId(77)]
        public ByteArray FindLast(GenericPredicate match)
        {
            return (ByteArray)System.Array.FindLast((byte[][])(this._array), a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex((byte[][])(this._array), a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        /// <summary>
        /// Searches backward from startIndex down to index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex((byte[][])(this._array), startIndex, a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex((byte[][])(this._array), startIndex, count, a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }

        /// <summary>
        /// Casts the action to Action&lt;byte[]&gt; on every call and passes each inner array in
        /// index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach((byte[][])(this._array), a => ((System.Action<byte[]>)action.Unwrap())((byte[])a));
        }

        /// <summary>
        /// An empty array returns true because no element fails the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll((byte[][])(this._array), a => ((System.Predicate<byte[]>)match.Unwrap())((byte[])a));
        }
    }
}
