#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Xaml;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Xaml
{
    /// <summary>
    /// DispIds run 0 to 82 in declaration order; late-bound callers dispatch by these numbers, so
    /// renumbering or reusing one changes which member an existing caller reaches.
    /// </summary>
    public class XamlMemberArray : IClrObject
    {
        /// <summary>
        /// Declared as a single-dimension XamlMember[], so Rank is 1 and GetLowerBound(0) is 0 for
        /// every instance; every member reads or writes this one reference.
        /// </summary>
        private System.Xaml.XamlMember[] _array;

        /// <summary>
        /// The cast keeps the caller's array rather than copying it, and throws
        /// InvalidCastException unless the Array's runtime type can be cast to XamlMember[].
        /// </summary>
        public XamlMemberArray(Array array)
        {
            _array = (System.Xaml.XamlMember[]) array;
        }

        public XamlMemberArray(System.Xaml.XamlMember[] array)
        {
            _array = array;
        }

        public XamlMemberArray(int Capacity)
        {
            _array = new System.Xaml.XamlMember[Capacity];
        }

        /// <summary>
        /// Chooses one of three cases by what the ClrObject holds: another wrapper, an array, or a
        /// single value.
        /// </summary>
        public XamlMemberArray(ClrObject array)
        {
            if (array.Unwrap() is XamlMemberArray)
            {
                // Takes the other wrapper's array reference, so both wrappers now share the same
                // storage.
                _array = ((XamlMemberArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                // The unwrapped array is cast to XamlMember[], so an array of another element type
                // fails here with InvalidCastException.
                _array = (System.Xaml.XamlMember[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone value becomes a one-element array, for example a single member gives
                // Length 1 with that member at index 0.
                _array = new System.Xaml.XamlMember[] { (System.Xaml.XamlMember)array.Unwrap() };
            }
        }

        ~XamlMemberArray()
        {
            _array = null;
        }
        
        /// <summary>
        /// Null maps to null instead of to a wrapper around a null array; otherwise the wrapper
        /// shares the caller's array.
        /// </summary>
        public static implicit operator XamlMemberArray(System.Xaml.XamlMember[] array)
        {
            if (array == null) { return null; }; 
            return new XamlMemberArray(array);
        }

        /// <summary>
        /// Returns the live internal array, not a copy, so changes the caller makes to it show up
        /// in this wrapper.
        /// </summary>
        public static implicit operator System.Xaml.XamlMember[](XamlMemberArray array)
        {
            if (array == null) { return null; }; 
            return array._array;
        }

        /// <summary>
        /// Null stays null; any other value goes through the three-case ClrObject constructor
        /// above.
        /// </summary>
        public static implicit operator XamlMemberArray(ClrObject array)
        {
            if (array == null) { return null; }; 
            return new XamlMemberArray(array);
        }

        public static implicit operator ClrObject(XamlMemberArray array)
        {
            if (array == null) { return null; }; 
            return new ClrObject(array);
        }

        /// <summary>
        /// For a System.Array this is always true; the length changes only by Resize, which
        /// allocates a new array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }    
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            // Widens the int Length to long.
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            // Always 1, since the field is a single-dimension array.
            get { return _array.Rank; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Object SyncRoot
        {
            // For a System.Array, SyncRoot is the array object itself.
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// Same object as SyncRoot, handed out as a ClrObject for callers on the wrapper side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        
        /// <summary>
        /// Goes through GetValue and SetValue with an int index, so it has their cast and range
        /// rules: an index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public XamlMember this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        
        /// <summary>
        /// _array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, for example a value above all 3 elements gives ~3,
        /// which is -4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(XamlMember value)
        {
            return System.Array.BinarySearch(_array, value);
        }
        
        /// <summary>
        /// A null wrapper passes a null comparer, and System.Array then falls back to each
        /// element's IComparable; otherwise the CLR comparer is taken from AsObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(XamlMember value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, XamlMember value)
        {
            // Searches only index through index+length-1, and that slice must be sorted; a range
            // past the end throws ArgumentException.
            return System.Array.BinarySearch(_array, index, length, value);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, XamlMember value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length elements from index on to null; for example Clear(1, 2) on four members
            // nulls slots 1 and 2 and leaves slots 0 and 3.
            System.Array.Clear(_array, index, length);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public XamlMemberArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new XamlMemberArray((System.Xaml.XamlMember[])_array?.Clone());
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either the whole range is copied or the destination is left unchanged,
            // and element types must be compatible without a downcast.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray; the array type
            // check happens at run time inside System.Array.
            System.Array.Copy(_array, destinationArray, length);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Reads from sourceIndex in _array and writes from destinationIndex in the target;
            // both ranges must fit their arrays or ArgumentException is thrown.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the start position in the destination array, which needs at least Length
            // slots from there on.
            _array.CopyTo(array, index);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator is bound to the array instance current at this call, so a later
            // Resize is not reflected in it.
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            // The array is wrapped as the IList it already implements, so any write through that
            // view changes _array.
            return VallaRel.Common.ClrUtils.Wrap<IList>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_array);
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // For this one-dimensional array only dimension 0 is in range; GetLength(0) equals
            // Length.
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
            return _array.GetLowerBound(dimension);
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public XamlMember GetValue(int index)
        {
            // The element is cast to System.Xaml.XamlMember before being converted to the
            // XamlMember type this method returns.
            return (XamlMember)(System.Xaml.XamlMember) _array.GetValue(index);
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public XamlMember GetValue(long index)
        {
            return (XamlMember)(System.Xaml.XamlMember) _array.GetValue(index);
        }
        
        [System.Runtime.InteropServices.DispId(32)]
        public XamlMember GetValue(Int32Array indices)
        {
            // The Int32Array wrapper is converted to int[] for Array.GetValue, which needs one
            // index per dimension.
            return (XamlMember)(System.Xaml.XamlMember) _array.GetValue((int[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public XamlMember GetValue(Int64Array indices)
        {
            return (XamlMember)(System.Xaml.XamlMember) _array.GetValue((long[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public XamlMember GetValue(int index1, int index2)
        {
            return (XamlMember)(System.Xaml.XamlMember) _array.GetValue(index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public XamlMember GetValue(long index1, long index2)
        {
            return (XamlMember)(System.Xaml.XamlMember) _array.GetValue(index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public XamlMember GetValue(int index1, int index2, int index3)
        {
            return (XamlMember)(System.Xaml.XamlMember) _array.GetValue(index1, index2, index3);
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public XamlMember GetValue(long index1, long index2, long index3)
        {
            return (XamlMember)(System.Xaml.XamlMember) _array.GetValue(index1, index2, index3);
        }
        
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(XamlMember value)
        {
            // Matches elements with Equals and returns -1 when none match, since the lower bound
            // is 0.
            return System.Array.IndexOf(_array, value);
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(XamlMember value, int startIndex)
        {
            // Searches from startIndex to the end; a startIndex above Length throws
            // ArgumentOutOfRangeException.
            return System.Array.IndexOf(_array, value, startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(XamlMember value, int startIndex, int count)
        {
            // Checks count elements starting at startIndex, for example startIndex 2 and count 3
            // covers indices 2, 3 and 4.
            return System.Array.IndexOf(_array, value, startIndex, count);
        }
        
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs value-type constructors only, so for these reference-type
            // elements it leaves every slot as it is.
            _array.Initialize();
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(XamlMember value)
        {
            return System.Array.LastIndexOf(_array, value);
        }
        
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(XamlMember value, int startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, value, startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(XamlMember value, int startIndex, int count)
        {
            // Checks count elements ending at startIndex, for example startIndex 5 and count 3
            // covers indices 5, 4 and 3.
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(XamlMember value, int index)
        {
            // Array.SetValue checks at run time that value can be stored as the element type, and
            // throws IndexOutOfRangeException for an index outside the array.
            _array.SetValue(value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(XamlMember value, long index)
        {
            _array.SetValue(value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(XamlMember value, Int32Array indices)
        {
            _array.SetValue(value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(XamlMember value, Int64Array indices)
        {
            _array.SetValue(value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(XamlMember value, int index1, int index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(XamlMember value, long index1, long index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(XamlMember value, int index1, int index2, int index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(XamlMember value, long index1, long index2, long index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place using each element's IComparable, so elements that do not implement
            // it cause InvalidOperationException.
            System.Array.Sort(_array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts keys and reorders items in step with them; the two arrays passed in are used,
            // not _array.
            System.Array.Sort(keys, items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only index through index+length-1 and leaves elements outside that range in
            // place.
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped array (XamlMember[]), not of this wrapper.
            return _array.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(64)]
        public Object Unwrap()
        {
            // Returns the live array reference; AsArray returns the same reference typed as Array.
            return _array;
        }
        
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            // Passes the array current at the call, so the result refers to the pre-Resize array
            // once Resize runs.
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return _array;
        }
        
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array and copies min(old, new) elements into it, for example going
            // from 3 to 5 keeps slots 0 to 2 and leaves 3 and 4 null; anyone still holding the old
            // array keeps the old one, and a negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType gives the runtime type of this wrapper object, the counterpart of
            // GetType above, which reports the array type.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array: later element writes show through it,
            // but a later Resize does not.
            return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The wrapped predicate is unwrapped and cast once per element, so a wrong delegate
            // type throws InvalidCastException at the first element, and an empty array never
            // calls it and returns false.
            return System.Array.Exists(_array, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(72)]
        public XamlMember Find(GenericPredicate match)
        {
            // Returns the first match, or null when none matches, converted to the XamlMember
            // return type.
            return System.Array.Find(_array, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(73)]
        public XamlMemberArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll returns a new XamlMember[], which the implicit conversion turns
            // into a separate wrapper; with no matches the result wraps an empty array.
            return System.Array.FindAll(_array, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches, and also for an empty array.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(77)]
        public XamlMember FindLast(GenericPredicate match)
        {
            // Scans from the last element back toward index 0 and returns the first match it
            // meets, or null.
            return System.Array.FindLast(_array, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements ending at startIndex, for example startIndex 4 and count 2
            // checks indices 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to Action<XamlMember> for each element in index
            // order; an exception thrown by it stops the loop.
            System.Array.ForEach(_array, a => { ((Action<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a); });
        }
        
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array and stops at the first element the predicate
            // rejects.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Xaml.XamlMember>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
    }
}
#pragma warning restore 1591
