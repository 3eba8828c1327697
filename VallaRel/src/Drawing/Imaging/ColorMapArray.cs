/*
 * Exposes the System.Array operations of one ColorMap array through members numbered with DispId,
 * and most of them forward straight to System.Array on the single stored field. Values are cast at
 * the boundary in both directions: ColorMap and index-array wrappers become CLR types on the way
 * in, and elements read out are cast back to the ColorMap wrapper. Predicates and actions are
 * unwrapped per element inside lambdas, and comparers are passed on as their underlying objects.
 * Because Resize swaps the field for a new array, anything that captured the old array stops
 * seeing this wrapper's later changes.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Drawing.Imaging;

namespace VallaRel.Drawing.Imaging
{
    /// <summary>
    /// Wraps a System.Drawing.Imaging.ColorMap array for COM and script callers. The wrapper holds
    /// a reference to the array, so changes made through it are seen by anyone else holding the
    /// same array.
    /// </summary>
    public class ColorMapArray : IClrObject
    {
        /// <summary>
        /// This is the only state. Nearly every member reads through it, so it is null only when a
        /// constructor was given null, and Resize is the only member that replaces it after
        /// construction.
        /// </summary>
        private System.Drawing.Imaging.ColorMap[] _array;

        /// <summary>
        /// This is a direct cast, so an Array whose element type is not ColorMap throws
        /// InvalidCastException. A null argument gives a wrapper whose members throw
        /// NullReferenceException.
        /// </summary>
        public ColorMapArray(System.Array array)
        {
            _array = (System.Drawing.Imaging.ColorMap[])array;
        }
    
        /// <summary>
        /// The array is stored as given and is not copied.
        /// </summary>
        public ColorMapArray(System.Drawing.Imaging.ColorMap[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts out null, and a negative Capacity throws OverflowException.
        /// </summary>
        public ColorMapArray(int Capacity)
        {
            _array = new System.Drawing.Imaging.ColorMap[Capacity];
        }

        /// <summary>
        /// There are three cases. If the wrapped object is already a ColorMapArray, this wrapper
        /// shares that wrapper's array. If it is an array, it is unwrapped and cast. Anything else
        /// must be a single ColorMap, which becomes a one-element array.
        /// </summary>
        public ColorMapArray(ClrObject array)
        {
            // Unwrap is called a second time inside this branch, so the check and the cast both
            // act on the unwrapped object.
            if (array.Unwrap() is ColorMapArray)
            {
                // This shares the reference, so the two wrappers see each other's writes until one
                // of them calls Resize and swaps its array.
                _array = ((ColorMapArray)array.Unwrap())._array;
                // This return stops the later branches from being checked.
                return; 
            }
            else if(array.IsArray) 
            { 
                // The direct cast needs the unwrapped array to really be a ColorMap array. An
                // array of any other element type throws InvalidCastException, even if its
                // elements are ColorMaps.
                _array = (System.Drawing.Imaging.ColorMap[])ClrUtils.UnWrapArray(array); 
            }
            else 
            { 
                // Any single value that is not a ColorMap throws InvalidCastException here.
                _array = new System.Drawing.Imaging.ColorMap[] { (System.Drawing.Imaging.ColorMap)array.Unwrap() }; 
            }
        }

        /// <summary>
        /// The finalizer only drops the reference and releases no other resource.
        /// </summary>
        ~ColorMapArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper instead of a wrapper around null, so a null passed
        /// across stays null.
        /// </summary>
        public static implicit operator ColorMapArray(System.Drawing.Imaging.ColorMap[] array)
        {
            if (array == null) { return null; }
            return new ColorMapArray(array);
        }

        /// <summary>
        /// This hands out the live inner array, not a copy.
        /// </summary>
        public static implicit operator System.Drawing.Imaging.ColorMap[](ColorMapArray array)
        {
            if (array == null) { return null; }
            // An array taken out here stays tied to this wrapper only until Resize. After that it
            // keeps the old contents and size.
            return array._array;
        }

        /// <summary>
        /// The cast to ClrObject makes the null test use ClrObject's own equality instead of this
        /// conversion.
        /// </summary>
        public static implicit operator ColorMapArray(ClrObject array)
        {
            if ((ClrObject)array == null) { return null; }
            return new ColorMapArray(array);
        }

        /// <summary>
        /// This wraps the wrapper object itself. AsClrObject wraps the inner array instead, so the
        /// two give a ClrObject around different objects.
        /// </summary>
        public static implicit operator ClrObject(ColorMapArray array)
        {
            if (array == null) { return null; }
            return new ClrObject(array);
        }

        /// <summary>
        /// For a one-dimensional array this is always true, so callers can't add or remove slots
        /// except by calling Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;
        /// <summary>
        /// Arrays report false here, so every slot can be written through the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;
        [System.Runtime.InteropServices.DispId(3)]
        public int Length => _array.Length;
        /// <summary>
        /// The value is widened from Length, so it can never go past int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength => _array.Length;
        /// <summary>
        /// The inner type is a single-dimension array, so this is always 1, and every multi-index
        /// overload below must stay within that one dimension.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank => _array.Rank;
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot => _array.SyncRoot;
        /// <summary>
        /// An array's SyncRoot is the array itself, so this hands the live inner array to the
        /// caller as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        
        
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        /// <summary>
        /// Both accessors go through the int overloads of GetValue and SetValue, so an index
        /// outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ColorMap this[int Index] { get => GetValue(Index); set=> SetValue(value, Index); }

        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ColorMap value)
        {
            // The array must already be sorted by the same ordering. A miss returns the bitwise
            // complement of the insertion point: -3 means the value belongs at index 2.
            return System.Array.BinarySearch<System.Drawing.Imaging.ColorMap>(_array, value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(ColorMap value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, so System.Array falls back to its default
            // comparer. The value is boxed as object to match the non-generic overload.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Drawing.Imaging.ColorMap)value, comparer==null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, ColorMap value)
        {
            // Only the slots from index to index+length-1 are searched, but a returned index still
            // counts from the start of the whole array.
            return System.Array.BinarySearch<System.Drawing.Imaging.ColorMap>(_array, index, length, value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, ColorMap value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Drawing.Imaging.ColorMap)value, comparer==null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // The cleared slots become null. The length stays the same.
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ColorMapArray Clone()
        {
            // This is a shallow copy: the new array holds the same ColorMap objects, so changing
            // one of them is seen through both wrappers. When the field is null, the clone is
            // another wrapper around null, with no exception.
            return new ColorMapArray((System.Drawing.Imaging.ColorMap[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy either copies every element or leaves the destination unchanged, and
            // it refuses any copy that would need an element conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // This copies the first length elements into the start of the destination.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Source and destination ranges are checked against their own arrays' bounds before
            // anything is copied.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The whole inner array is copied into the destination, starting at index. The
            // destination needs at least index+Length slots.
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the current inner array. After Resize it still walks the old
            // one.
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // Callers get the ICloneable view of the array itself. Clone on that view copies the
            // array.
            return _array.Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // An array's IList is fixed-size. Add, Insert and Remove on this view throw
            // NotSupportedException, while indexed writes change the inner array.
            return _array.Wrap<VallaRel.Collections.IList>();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 exists, so this equals Length, and any other dimension throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // For a one-dimensional managed array this is 0.
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // This is Length-1: for example, 2 for three slots and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ColorMap GetValue(int index)
        {
            // The element comes back as object, is cast to the CLR ColorMap and is then cast again
            // to the ColorMap wrapper type.
            return (ColorMap)(System.Drawing.Imaging.ColorMap)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public ColorMap GetValue(long index)
        {
            return (ColorMap)(System.Drawing.Imaging.ColorMap)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ColorMap GetValue(Int32Array indices)
        {
            // The wrapped index list is converted to int[]. With a rank of 1, only a list of one
            // index is accepted, and any other count throws ArgumentException.
            return (ColorMap)(System.Drawing.Imaging.ColorMap)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ColorMap GetValue(Int64Array indices)
        {
            return (ColorMap)(System.Drawing.Imaging.ColorMap)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public ColorMap GetValue(int index1, int index2)
        {
            // Two indices need a rank-2 array, so on this one-dimensional array this throws
            // ArgumentException. The same holds for the other multi-index overloads.
            return (ColorMap)(System.Drawing.Imaging.ColorMap)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ColorMap GetValue(long index1, long index2)
        {
            return (ColorMap)(System.Drawing.Imaging.ColorMap)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ColorMap GetValue(int index1, int index2, int index3)
        {
            return (ColorMap)(System.Drawing.Imaging.ColorMap)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public ColorMap GetValue(long index1, long index2, long index3)
        {
            return (ColorMap)(System.Drawing.Imaging.ColorMap)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(ColorMap value) { return System.Array.IndexOf<System.Drawing.Imaging.ColorMap>(_array, value); }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(ColorMap value, int startIndex) { return System.Array.IndexOf<System.Drawing.Imaging.ColorMap>(_array, value, startIndex); }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(ColorMap value, int startIndex, int count) { return System.Array.IndexOf<System.Drawing.Imaging.ColorMap>(_array, value, startIndex, count); }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // For an array of reference-type elements, Initialize does nothing, so the slots keep
            // their values.
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(ColorMap value) { return System.Array.LastIndexOf<System.Drawing.Imaging.ColorMap>(_array, value); }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(ColorMap value, int startIndex) { return System.Array.LastIndexOf<System.Drawing.Imaging.ColorMap>(_array, value, startIndex); }

        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(ColorMap value, int startIndex, int count) { return System.Array.LastIndexOf<System.Drawing.Imaging.ColorMap>(_array, value, startIndex, count); }


        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }

        /// <summary>
        /// The write goes into the shared array, so other wrappers and holders of the same array
        /// see it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(ColorMap value, int index) { _array.SetValue((System.Drawing.Imaging.ColorMap)value, index); }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(ColorMap value, long index) { _array.SetValue((System.Drawing.Imaging.ColorMap)value, index); }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(ColorMap value, Int32Array indices) { _array.SetValue((System.Drawing.Imaging.ColorMap)value, (int[])indices); }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(ColorMap value, Int64Array indices) { _array.SetValue((System.Drawing.Imaging.ColorMap)value, (long[])indices); }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(ColorMap value, int index1, int index2) { _array.SetValue((System.Drawing.Imaging.ColorMap)value, index1, index2); }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(ColorMap value, long index1, long index2) { _array.SetValue((System.Drawing.Imaging.ColorMap)value, index1, index2); }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(ColorMap value, int index1, int index2, int index3) { _array.SetValue((System.Drawing.Imaging.ColorMap)value, index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(ColorMap value, long index1, long index2, long index3) { _array.SetValue((System.Drawing.Imaging.ColorMap)value, index1, index2, index3); }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort() { System.Array.Sort<System.Drawing.Imaging.ColorMap>(_array); }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, comparer==null ? null : comparer.AsObject); }


        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort<System.Drawing.Imaging.ColorMap>(_array, index, length); }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer==null ? null : comparer.AsObject); }


        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null ? null : comparer.AsObject); }

        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // This hides object.GetType and reports the inner array's type. GetWrappedType gives
            // the wrapper's own type.
            return (Type)_array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // This returns the live array, not a copy, and returns null when the wrapper was built
            // around null.
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            // This wraps the inner array. The implicit conversion to ClrObject wraps this wrapper
            // instead.
            return _array.AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Resize allocates a new array, copies the first min(old, new) elements and replaces
            // the field. Going from 5 to 3 keeps slots 0 to 2, and going from 5 to 7 adds two null
            // slots. A null field becomes a new array of newSize, and a negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() {
            // The read-only view follows later writes to the same array but not a later Resize.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match) {
            // The delegate is unwrapped again for each element. If match does not hold a Predicate
            // of ColorMap, the first call throws InvalidCastException. An empty array never calls
            // it and returns false.
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public ColorMap Find(GenericPredicate match) { return System.Array.Find(_array, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(73)]
        public ColorMapArray FindAll(GenericPredicate match) { return System.Array.FindAll(_array, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count,(a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(77)]
        public ColorMap FindLast(GenericPredicate match) { return System.Array.FindLast(_array, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, (a) =>((System.Action<System.Drawing.Imaging.ColorMap>)action.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}

        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Drawing.Imaging.ColorMap>)match.UnwrapObject()).Invoke((System.Drawing.Imaging.ColorMap)a));}
    }
}
