/*
 * Wraps a one-dimensional array of the platform's SyncFromAllServersErrorInformation objects in a
 * class whose members carry DispId numbers. Through this wrapper, callers can reach the
 * System.Array operations on that array. An instance can be built from a typed array, an untyped
 * Array, a capacity or a ClrObject, and implicit operators convert between the wrapper, the raw
 * array and ClrObject. Every member forwards to the single _array field and casts element values
 * between the SyncFromAllServersErrorInformation type in its signatures and the platform type.
 * Predicate and action arguments are unwrapped to delegates inside each element callback, and
 * comparers are passed on through their AsObject.
 */
using global::System.Linq;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
	// DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[]
	public class SyncFromAllServersErrorInformationArray : IClrObject
	{
        /// <summary>
        /// The live array that every member reads and writes. It is assigned only by the
        /// constructors, Resize and the finalizer. Wrappers built from a raw array or from another
        /// wrapper share that same instance rather than a copy.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[]  _array;                                                          
        /// <summary>
        /// Casts the untyped array to the typed element array, so an array of any other element
        /// type throws InvalidCastException here instead of failing later.
        /// </summary>
        public SyncFromAllServersErrorInformationArray(global::System.Array array)
        {
            this._array = (global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[])array;
        }
        /// <summary>
        /// Stores the caller's array by reference, so later writes through either the wrapper or
        /// the original array are visible to both.
        /// </summary>
        public SyncFromAllServersErrorInformationArray(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[] array)
        {
            this._array = array;
        }
        /// <summary>
        /// Allocates a fresh array of Capacity slots, each starting as null because the element
        /// type is a class. A negative Capacity throws OverflowException.
        /// </summary>
        public SyncFromAllServersErrorInformationArray(int Capacity)
        {
            this._array = new global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[Capacity];
        }
        /// <summary>
        /// Accepts a ClrObject in three shapes, checked in order. If it already holds this wrapper
        /// type, the new wrapper shares that wrapper's array. If it holds any array, the array is
        /// unwrapped through ClrUtils.UnWrapArray and cast. Otherwise the single unwrapped value
        /// becomes a one-element array, so passing one element gives Length 1.
        /// </summary>
        public SyncFromAllServersErrorInformationArray(ClrObject array)
        {
            if(array.Unwrap() is SyncFromAllServersErrorInformationArray)
            {
                this._array = (array.Unwrap() as SyncFromAllServersErrorInformationArray)._array;
                return;
            }
            // Reached only when the payload is not already this wrapper type. The cast that
            // follows throws InvalidCastException if the unwrapped array has a different element
            // type.
            if(array.IsArray)
            {
                this._array = (global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[])(object)VallaRel.Common.ClrUtils.UnWrapArray((object)array);
                return;
            }
            // Fallback for a lone value; the cast throws InvalidCastException if the value is
            // neither this element type nor null.
            this._array = new global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[]{ (global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)(object)array.Unwrap() };
        }
        /// <summary>
        /// Drops the reference to the array when the wrapper is finalized; the array itself stays
        /// alive while other references to it remain.
        /// </summary>
        ~SyncFromAllServersErrorInformationArray()
        {
            this._array  = null;
        }
        /// <summary>
        /// Null maps to null instead of to a wrapper around a null array, so the members below
        /// never see a null field via this path.
        /// </summary>
        public static implicit operator SyncFromAllServersErrorInformationArray(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[] array)
        {
            if (array == null)
                return null;
            return new SyncFromAllServersErrorInformationArray(array);
        }
        /// <summary>
        /// Hands back the wrapped array itself, not a copy, and maps a null wrapper to null.
        /// </summary>
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[](SyncFromAllServersErrorInformationArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        /// <summary>
        /// Null maps to null; any other ClrObject goes through the three-way constructor above.
        /// </summary>
        public static implicit operator SyncFromAllServersErrorInformationArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new SyncFromAllServersErrorInformationArray(array);
        }
        /// <summary>
        /// Wraps the wrapper object itself in a new ClrObject, unlike AsClrObject, which converts
        /// the inner array through ClrUtils.
        /// </summary>
        public static implicit operator ClrObject(SyncFromAllServersErrorInformationArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }
        /// <summary>
        /// For a plain array this is always true; the length changes only through Resize, which
        /// swaps in a new array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize  { get { return _array.IsFixedSize; } }

        /// <summary>
        /// Arrays report false here, so SetValue and the indexer can always write.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly  { get { return _array.IsReadOnly; } }

        /// <summary>
        /// Arrays report false; callers that share the array across threads lock on SyncRoot
        /// themselves.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized  { get { return _array.IsSynchronized; } }

        [global::System.Runtime.InteropServices.DispId(3)]
		public int Length  { get { return _array.Length; } }

        /// <summary>
        /// Widens the int Length to long, so the value never exceeds int.MaxValue.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
		public long LongLength  { get { return _array.Length; } }

        /// <summary>
        /// The field is a one-dimensional array, so this is 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
		public int Rank  { get { return _array.Rank; } }

        /// <summary>
        /// For an array, SyncRoot is the array object itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot  { get { return _array.SyncRoot; } }

        /// <summary>
        /// The same SyncRoot as above, converted to a ClrObject for callers that take the wrapped
        /// form.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_  { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Routes reads and writes through the int overloads of GetValue and SetValue, so an index
        /// outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
		public SyncFromAllServersErrorInformation this[int Index]  { get { return GetValue(Index); } set { SetValue(value, Index); } }

        /// <summary>
        /// Needs the array already sorted by the default comparison. When the value is absent, it
        /// returns the bitwise complement of the insertion point; for example, a value belonging at
        /// index 2 yields ~2, which is -3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(SyncFromAllServersErrorInformation value)
        {
            return global::System.Array.BinarySearch(_array,(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison; otherwise the comparer's AsObject
        /// is what actually compares the elements.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(SyncFromAllServersErrorInformation value, VallaRel.Collections.IComparer comparer)
        {
            return global::System.Array.BinarySearch((global::System.Array)_array,(object)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Searches only the slice starting at index, length elements long, which must itself be
        /// sorted. A not-found result is still complemented relative to the whole array, not the
        /// slice.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, SyncFromAllServersErrorInformation value)
        {
            return global::System.Array.BinarySearch(_array,index,length,(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, SyncFromAllServersErrorInformation value, VallaRel.Collections.IComparer comparer)
        {
            return global::System.Array.BinarySearch((global::System.Array)_array,index,length,(object)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sets length elements from index onward to null. For example, Clear(1, 2) on five items
        /// nulls slots 1 and 2 and leaves the length at 5.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            global::System.Array.Clear(_array,index,length);
        }

        /// <summary>
        /// Casting the cloned object back to the typed array makes the typed constructor the one
        /// chosen here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public SyncFromAllServersErrorInformationArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SyncFromAllServersErrorInformationArray((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation[])_array?.Clone());
        }

        /// <summary>
        /// Either all length elements are copied or, on failure, the destination is left unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            global::System.Array.ConstrainedCopy(_array,sourceIndex,(global::System.Array)destinationArray,destinationIndex,length);
        }

        /// <summary>
        /// Copies the first length elements into the start of destinationArray; a length above
        /// either array's size throws ArgumentException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            global::System.Array.Copy(_array,(global::System.Array)destinationArray,length);
        }

        [global::System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            global::System.Array.Copy(_array,(global::System.Array)destinationArray,length);
        }

        /// <summary>
        /// Copies from sourceIndex onward into destinationArray at destinationIndex. The
        /// destination's element type must accept these objects, or ArrayTypeMismatchException or
        /// InvalidCastException is thrown.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            global::System.Array.Copy(_array,sourceIndex,(global::System.Array)destinationArray,destinationIndex,length);
        }

        [global::System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            global::System.Array.Copy(_array,sourceIndex,(global::System.Array)destinationArray,destinationIndex,length);
        }

        /// <summary>
        /// Copies the whole array into the target starting at index, so the target needs at least
        /// index + Length slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((global::System.Array)array,index);
        }

        [global::System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((global::System.Array)array,index);
        }

        /// <summary>
        /// Hands the array's own enumerator to ClrUtils.Wrap, which returns it typed as the
        /// collections IEnumerator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// This and the next two methods hand the same array to ClrUtils.Wrap under a different
        /// interface type, without copying it first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
         return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [global::System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [global::System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 exists; any other value throws IndexOutOfRangeException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [global::System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Always 0 for dimension 0 of this array type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Equals Length - 1 for dimension 0, for example 4 when Length is 5 and -1 when the array
        /// is empty.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads the platform element and then casts it to the SyncFromAllServersErrorInformation
        /// type used in the signatures; a null slot passes through both casts as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30)]
        public SyncFromAllServersErrorInformation GetValue(int index)
        {
            return (SyncFromAllServersErrorInformation)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)_array.GetValue(index);
        }

        [global::System.Runtime.InteropServices.DispId(31)]
        public SyncFromAllServersErrorInformation GetValue(long index)
        {
            return (SyncFromAllServersErrorInformation)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)_array.GetValue(index);
        }

        /// <summary>
        /// The index array must have exactly one entry because the wrapped array has rank 1;
        /// otherwise ArgumentException is thrown.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(32)]
        public SyncFromAllServersErrorInformation GetValue(Int32Array indices)
        {
            return (SyncFromAllServersErrorInformation)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)_array.GetValue((int[])indices);
        }

        [global::System.Runtime.InteropServices.DispId(33)]
        public SyncFromAllServersErrorInformation GetValue(Int64Array indices)
        {
            return (SyncFromAllServersErrorInformation)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// The two- and three-index overloads below need an array of matching rank. On this
        /// one-dimensional array they throw ArgumentException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(34)]
        public SyncFromAllServersErrorInformation GetValue(int index1, int index2)
        {
            return (SyncFromAllServersErrorInformation)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)_array.GetValue(index1,index2);
        }

        [global::System.Runtime.InteropServices.DispId(35)]
        public SyncFromAllServersErrorInformation GetValue(long index1, long index2)
        {
            return (SyncFromAllServersErrorInformation)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)_array.GetValue(index1,index2);
        }

        [global::System.Runtime.InteropServices.DispId(36)]
        public SyncFromAllServersErrorInformation GetValue(int index1, int index2, int index3)
        {
            return (SyncFromAllServersErrorInformation)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)_array.GetValue(index1,index2,index3);
        }

        [global::System.Runtime.InteropServices.DispId(37)]
        public SyncFromAllServersErrorInformation GetValue(long index1, long index2, long index3)
        {
            return (SyncFromAllServersErrorInformation)(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)_array.GetValue(index1,index2,index3);
        }

        /// <summary>
        /// Compares with Equals and returns -1 when no element matches, including when the array is
        /// empty.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(SyncFromAllServersErrorInformation value)
        {
            return global::System.Array.IndexOf(_array,(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value);
        }

        [global::System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(SyncFromAllServersErrorInformation value, int startIndex)
        {
            return global::System.Array.IndexOf(_array,(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,startIndex);
        }

        /// <summary>
        /// Scans count elements starting at startIndex; startIndex + count past Length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(SyncFromAllServersErrorInformation value, int startIndex, int count)
        {
            return global::System.Array.IndexOf(_array,(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,startIndex,count);
        }

        /// <summary>
        /// Only runs value-type constructors, so it leaves an array of these class-typed elements
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Returns the index of the last match, or -1 if none matches.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(SyncFromAllServersErrorInformation value)
        {
            return global::System.Array.LastIndexOf(_array,(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(SyncFromAllServersErrorInformation value, int startIndex)
        {
            return global::System.Array.LastIndexOf(_array,(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,startIndex);
        }

        /// <summary>
        /// Scans backward over count elements ending at startIndex. For example, startIndex 4 and
        /// count 2 examines slots 4 and 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(SyncFromAllServersErrorInformation value, int startIndex, int count)
        {
            return global::System.Array.LastIndexOf(_array,(global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,startIndex,count);
        }

        /// <summary>
        /// Reverses the array in place.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the slice, so on [a,b,c,d], Reverse(1, 2) gives [a,c,b,d].
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            global::System.Array.Reverse(_array,index,length);
        }

        /// <summary>
        /// Casts the value to the platform type before storing it, so the stored object is the
        /// platform instance that readers later cast back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(47)]
        public void SetValue(SyncFromAllServersErrorInformation value, int index)
        {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,index);
        }

        [global::System.Runtime.InteropServices.DispId(48)]
        public void SetValue(SyncFromAllServersErrorInformation value, long index)
        {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,index);
        }

        /// <summary>
        /// As with GetValue, the index array must hold exactly one entry to match the rank of 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(49)]
        public void SetValue(SyncFromAllServersErrorInformation value, Int32Array indices)
        {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,(int[])indices);
        }

        [global::System.Runtime.InteropServices.DispId(50)]
        public void SetValue(SyncFromAllServersErrorInformation value, Int64Array indices)
        {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,(long[])indices);
        }

        /// <summary>
        /// The multi-index setters below throw ArgumentException on this one-dimensional array, the
        /// same as the matching getters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(51)]
        public void SetValue(SyncFromAllServersErrorInformation value, int index1, int index2)
        {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,index1,index2);
        }

        [global::System.Runtime.InteropServices.DispId(52)]
        public void SetValue(SyncFromAllServersErrorInformation value, long index1, long index2)
        {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,index1,index2);
        }

        [global::System.Runtime.InteropServices.DispId(53)]
        public void SetValue(SyncFromAllServersErrorInformation value, int index1, int index2, int index3)
        {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,index1,index2,index3);
        }

        [global::System.Runtime.InteropServices.DispId(54)]
        public void SetValue(SyncFromAllServersErrorInformation value, long index1, long index2, long index3)
        {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)value,index1,index2,index3);
        }

        /// <summary>
        /// Sorts in place with the default comparison, which needs the elements to implement
        /// IComparable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            global::System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the given keys array and reorders items to match. It works on the two arrays
        /// passed in and leaves the wrapped array untouched.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            global::System.Array.Sort((global::System.Array)keys,(global::System.Array)items);
        }

        /// <summary>
        /// A null comparer means the default comparison; a non-null one is used through its
        /// AsObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(_array,comparer==null?null:comparer.AsObject);
        }

        [global::System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort((global::System.Array)keys,(global::System.Array)items,comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the slice starting at index, length elements long, and leaves the other slots
        /// in place.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            global::System.Array.Sort(_array,index,length);
        }

        /// <summary>
        /// Like the keys/items overload above, this and the other keys/items overloads act only on
        /// their arguments and not on the wrapped array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            global::System.Array.Sort((global::System.Array)keys,(global::System.Array)items,index,length);
        }

        [global::System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort(_array,index,length,comparer==null?null:comparer.AsObject);
        }

        [global::System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            global::System.Array.Sort((global::System.Array)keys,(global::System.Array)items,index,length,comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Reports the runtime type of the inner array, not of the wrapper, cast to the Type used
        /// in the signatures.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return (Type)this._array.GetType();
        }
        /// <summary>
        /// Returns the live array, so changes made through it show up in this wrapper until Resize
        /// swaps in a new array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return (object)this._array;
        }
        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the inner array as its argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer() 
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        /// <summary>
        /// Converts the inner array, not the wrapper, through ClrUtils.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() 
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        /// <summary>
        /// Returns the same array instance, only typed as Array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(global::System.Array)this._array;
        }

        /// <summary>
        /// Array.Resize allocates a new array, copies the first min(old, new) elements and replaces
        /// the field. For example, growing from 3 to 5 keeps three items and adds two null slots.
        /// Raw array references obtained earlier keep pointing at the old array, and a negative
        /// size throws ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            global::System.Array.Resize(ref _array,newSize);
        }

        /// <summary>
        /// Returns the wrapper's own runtime type, in contrast to GetType, which reports the inner
        /// array's type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the live array, so later SetValue calls show
        /// through it until Resize replaces the array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
         return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The predicate is unwrapped and cast to Predicate of the platform type inside the
        /// callback, once for each element tested. On an empty array the callback never runs, so a
        /// bad predicate goes unnoticed and the result is false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
         return global::System.Array.Exists(_array , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// Returns the first element the predicate accepts, or null when none does, since that is
        /// the default for this class type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(72)]
        public SyncFromAllServersErrorInformation Find(GenericPredicate match)
        {
         return (SyncFromAllServersErrorInformation)global::System.Array.Find(_array , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// Array.FindAll builds a new array of the matches, which is then wrapped through the
        /// implicit operator; with no matches the result wraps an empty array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(73)]
        public SyncFromAllServersErrorInformationArray FindAll(GenericPredicate match)
        {
         return (SyncFromAllServersErrorInformationArray)global::System.Array.FindAll(_array , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// Returns -1 when no element matches, and always -1 on an empty array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
         return global::System.Array.FindIndex(_array , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// Starts testing at startIndex and goes toward the end; a startIndex above Length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
         return global::System.Array.FindIndex(_array,startIndex , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        [global::System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
         return global::System.Array.FindIndex(_array,startIndex,count , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// Scans from the end and returns the last accepted element, or null if none is accepted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(77)]
        public SyncFromAllServersErrorInformation FindLast(GenericPredicate match)
        {
         return (SyncFromAllServersErrorInformation)global::System.Array.FindLast(_array , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        [global::System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
         return global::System.Array.FindLastIndex(_array , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// Walks backward from startIndex toward index 0 and returns -1 if nothing in that range
        /// matches.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
         return global::System.Array.FindLastIndex(_array,startIndex , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// Tests count elements ending at startIndex, moving backward; for example, startIndex 5
        /// and count 3 checks slots 5, 4 and 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
         return global::System.Array.FindLastIndex(_array,startIndex,count , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// The action is unwrapped and cast to an Action of the platform type for each element.
        /// Elements are visited in index order, and a null slot is passed to the action as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
         global::System.Array.ForEach(_array , a => ((System.Action<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(action))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }

        /// <summary>
        /// Stops at the first element the predicate rejects; on an empty array the callback never
        /// runs and the result is true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
         return global::System.Array.TrueForAll(_array , a => ((System.Predicate<global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))((global::System.DirectoryServices.ActiveDirectory.SyncFromAllServersErrorInformation)a));
        }
    }
}
