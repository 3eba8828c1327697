/*
 * Wraps a System.Attribute array in a COM-visible object. Each member forwards to the matching
 * System.Array call on that one inner array and converts wrapper-typed arguments and results at
 * the boundary. Clone, Resize and FindAll produce new arrays; the other members act on the inner
 * array in place. Predicates and actions arrive as generic wrappers and are unwrapped and cast to
 * delegates over System.Attribute on each element call. After construction only Resize and the
 * finalizer assign the inner array, so views handed out earlier stay tied to whichever array was
 * current then.
 */
namespace VallaRel
{
    using System;
    using System.Collections.Generic;
    using VallaRel.Collections.ObjectModel;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Reflection;

    [Guid("68084cdb-50a1-35cf-ac3b-9a7152da0315")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AttributeArray : IClrObject
    {
        /// <summary>
        /// The wrapped array itself; members read and write it in place, so any other holder of the
        /// same array sees every change. Its static type is a one-dimensional vector, so Rank is 1
        /// and only dimension 0 is valid.
        /// </summary>
        private System.Attribute[] _array;
        
        /// <summary>
        /// No elements are copied; the final cast throws InvalidCastException unless the unwrapped
        /// array's element type is System.Attribute or derives from it.
        /// </summary>
        public AttributeArray(Array array)
        {
            _array = (System.Attribute[])(System.Array)array;
        }

        /// <summary>
        /// Stores the caller's array as is, so the caller and this wrapper share elements; a null
        /// argument leaves a wrapper whose members throw on first use.
        /// </summary>
        public AttributeArray(System.Attribute[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts null; zero gives an empty array and a negative Capacity throws
        /// OverflowException.
        /// </summary>
        public AttributeArray(Int32 Capacity) 
        {
            _array = new System.Attribute[Capacity];
        }

        /// <summary>
        /// Checks three cases in order: a ClrObject already holding an AttributeArray shares that
        /// wrapper's inner array, an array-valued one is unwrapped through ClrUtils, and anything
        /// else becomes a one-element array, so a ClrObject around one System.Attribute yields
        /// Length 1. That last cast throws InvalidCastException when the held object is not a
        /// System.Attribute.
        /// </summary>
        public AttributeArray(ClrObject array)
        {
            if (array.Unwrap() is AttributeArray)
            {
                _array =(array.Unwrap() as AttributeArray)._array;
                return;
            }

            if (array.IsArray)
            {
                _array = (System.Attribute[]) ClrUtils.UnWrapArray(array);
                return;
            }
            
            _array = new System.Attribute[] { (System.Attribute)array.Unwrap() };
        }

        ~AttributeArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array; otherwise the result
        /// shares the given array without copying.
        /// </summary>
        public static implicit operator AttributeArray(System.Attribute[] array)
        {
            if (array == null)
            {
                return null;
            }

            return new AttributeArray(array);
        }

        /// <summary>
        /// Hands back the live inner array, not a copy, so writes through it show in this wrapper
        /// until a Resize swaps the array out.
        /// </summary>
        public static implicit operator System.Attribute[](AttributeArray array)
        {
            if (array == null)
            {
                return null;
            }

            return array._array;
        }

        /// <summary>
        /// A null ClrObject maps to null; anything else goes through the three-case constructor
        /// above.
        /// </summary>
        public static implicit operator AttributeArray(ClrObject array)
        {
            if (array == (ClrObject)null)
            {
                return null;
            }

            return new AttributeArray(array);

        }
        /// <summary>
        /// Wraps this wrapper itself rather than its inner array, which is the case the ClrObject
        /// constructor's first branch looks for when converting back.
        /// </summary>
        public static implicit operator ClrObject(AttributeArray array)
        {
            if (array == null)
            {
                return null;
            }

            return new ClrObject((object)array);

        }

        /// <summary>
        /// System.Array reports true for every array; changing the size goes through Resize, which
        /// installs a new array.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// Arrays report false here, so element writes through SetValue and the indexer are not
        /// blocked.
        /// </summary>
        [DispId(1)]
        public Boolean IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// Arrays report false; callers sharing this wrapper across threads must lock on SyncRoot
        /// themselves.
        /// </summary>
        [DispId(2)]
        public Boolean IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public Int32 Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Widens Length to 64 bits rather than reading the array's own LongLength.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        [DispId(6)]
        public Object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// For an array SyncRoot is the array itself; this variant returns it wrapped as a
        /// ClrObject for callers that take that type.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        
        /// <summary>
        /// Reads and writes go through the Int32 GetValue and SetValue overloads, so an index
        /// outside 0 to Length - 1 surfaces as IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public Attribute this[Int32 Index]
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
        /// The array must already be sorted by the elements' own IComparable ordering, and
        /// InvalidOperationException is thrown when an element lacks one. A hit returns its index;
        /// a miss returns the complement of the insertion point, so a value belonging between
        /// positions 1 and 2 gives ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(Attribute value)
        {
            return System.Array.BinarySearch(_array, (System.Attribute)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the default
        /// comparison; otherwise the comparer's AsObject result is handed over.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(Attribute value, IComparer comparer) 
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Attribute)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only positions index through index + length - 1; a miss still returns the
        /// complement of an insertion point counted from the start of the whole array.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, Attribute value) 
        {
            return System.Array.BinarySearch(_array, index, length, (System.Attribute)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, Attribute value, VallaRel.Collections.IComparer comparer) 
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Attribute)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null without changing Length; Clear(1, 2) on five elements nulls
        /// positions 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length) 
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone wraps a shallow copy of the inner array, so element writes through one do not
        /// show in the other.
        /// </summary>
        [DispId(14)]
        public AttributeArray Clone()
        {
            return new AttributeArray((System.Attribute[])_array.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element lands or, on failure, the destination is left
        /// unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) 
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of the destination, whose element type
        /// must accept System.Attribute values.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length) 
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length) 
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) 
        {
            // The source range starts at sourceIndex within the inner array and the destination
            // range at destinationIndex.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) 
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the starting position in the destination; the whole inner array is copied.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index) 
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index) 
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The enumerator walks the array current at the time of the call; a later Resize that
        /// changes the size is not reflected.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        
        /// <summary>
        /// Passes the current inner array object; after a Resize that changes the size, this
        /// wrapper no longer uses that object.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            // Always 0 here; the upper bound is Length - 1, so an empty array gives -1 from
            // GetUpperBound.
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads the element as System.Attribute and converts it to the Attribute type this
        /// interface exposes.
        /// </summary>
        [DispId(30)]
        public Attribute GetValue(Int32 index)
        {
            return (Attribute)(System.Attribute)_array.GetValue(index);
        }

        [DispId(31)]
        public Attribute GetValue(Int64 index)
        {
            return (Attribute)(System.Attribute)_array.GetValue(index);
        }

        /// <summary>
        /// The indices are converted to int[] and must hold exactly one entry to match the array's
        /// Rank of 1.
        /// </summary>
        [DispId(32)]
        public Attribute GetValue(Int32Array indices)
        {
            return (Attribute)(System.Attribute)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public Attribute GetValue(Int64Array indices)
        {
            return (Attribute)(System.Attribute)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public Attribute GetValue(Int32 index1, Int32 index2) 
        {
            return (Attribute)(System.Attribute)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public Attribute GetValue(Int64 index1, Int64 index2) 
        {
            return (Attribute)(System.Attribute)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public Attribute GetValue(Int32 index1, Int32 index2, Int32 index3) 
        {
            return (Attribute)(System.Attribute)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public Attribute GetValue(Int64 index1, Int64 index2, Int64 index3) 
        {
            return (Attribute)(System.Attribute)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by Equals, and System.Attribute compares type and field values, so a distinct
        /// instance with equal fields counts as found; returns -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(Attribute value)
        {
            return System.Array.IndexOf(_array, (System.Attribute)value);
        }

        /// <summary>
        /// Searches from startIndex to the end; startIndex equal to Length is accepted and returns
        /// -1.
        /// </summary>
        [DispId(39)]
        public Int32 IndexOf(Attribute value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Attribute)value, startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(Attribute value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Attribute)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize runs only value-type constructors, so it leaves these reference
        /// elements as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(Attribute value)
        {
            return System.Array.LastIndexOf(_array, (System.Attribute)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward position 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(Attribute value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Attribute)value, startIndex);
        }

        /// <summary>
        /// Covers the count positions ending at startIndex; startIndex 5 with count 3 examines
        /// positions 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(Attribute value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Attribute)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses in place; Reverse(1, 3) turns a, b, c, d, e into a, d, c, b, e.
        /// </summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length) 
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// value is converted back to System.Attribute before storing; the position must lie within
        /// 0 to Length - 1.
        /// </summary>
        [DispId(47)]
        public void SetValue(Attribute value, Int32 index) 
        {
            _array.SetValue((System.Attribute)value, index);
        }

        [DispId(48)]
        public void SetValue(Attribute value, Int64 index) 
        {
            _array.SetValue((System.Attribute)value, index);
        }

        [DispId(49)]
        public void SetValue(Attribute value, Int32Array indices) 
        {
            _array.SetValue((System.Attribute)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(Attribute value, Int64Array indices) 
        {
            _array.SetValue((System.Attribute)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(Attribute value, Int32 index1, Int32 index2) 
        {
            _array.SetValue((System.Attribute)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(Attribute value, Int64 index1, Int64 index2) 
        {
            _array.SetValue((System.Attribute)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(Attribute value, Int32 index1, Int32 index2, Int32 index3) 
        {
            _array.SetValue((System.Attribute)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(Attribute value, Int64 index1, Int64 index2, Int64 index3) 
        {
            _array.SetValue((System.Attribute)value, index1, index2, index3);
        }

        /// <summary>
        /// Uses each element's IComparable ordering and throws InvalidOperationException if
        /// elements lack one; the sort is not stable, so equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the two given arrays and leaves the inner array untouched; items are reordered to
        /// follow keys.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) 
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) 
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length) 
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length) 
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer) 
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer) 
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Reports the inner array's runtime type, not this wrapper's; GetWrappedType gives the
        /// wrapper's own type.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// The live array, shared rather than copied.
        /// </summary>
        [DispId(64)]
        public Object Unwrap() 
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return  ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray() 
        {
            return (Array)(System.Array)_array;
        }
        
        /// <summary>
        /// Installs a new array of newSize holding the first min(old, new) elements, with added
        /// slots null: 3 to 5 keeps three and adds two nulls, 5 to 2 drops the last three. Arrays
        /// obtained earlier through Unwrap or the conversions stay the old array; a negative size
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.Attribute>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType() 
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only view sees element writes made through this wrapper, but not a later Resize
        /// that swaps the array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The delegate is unwrapped and cast inside the lambda, once per element visited, so a
        /// match that is not a Predicate&lt;System.Attribute&gt; throws InvalidCastException at the
        /// first element. On an empty array it is never examined: Exists returns false and
        /// TrueForAll returns true.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// When nothing matches, System.Array returns null, which is then converted to Attribute.
        /// </summary>
        [DispId(72)]
        public Attribute Find(GenericPredicate match)
        {
            return (Attribute)System.Array.Find(_array, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Matches are copied into a new array, so the result is independent of this one; no
        /// matches give an empty array, not null.
        /// </summary>
        [DispId(73)]
        public AttributeArray FindAll(GenericPredicate match)
        {
            return (AttributeArray)System.Array.FindAll(_array, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));

        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Examines count positions starting at startIndex.
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public Attribute FindLast(GenericPredicate match)
        {
            return (Attribute)System.Array.FindLast(_array, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Searches backward from the end and returns the last match's index, or -1.
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Examines the count positions ending at startIndex, moving toward 0.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The action is unwrapped and cast per element like the predicates above, and runs on the
        /// elements in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((Action<System.Attribute>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Attribute>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }

}
