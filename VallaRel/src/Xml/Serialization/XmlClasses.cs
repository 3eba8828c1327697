/*
 * Wraps two System.Xml.Serialization types, an array of SoapSchemaMember and
 * UnreferencedObjectEventArgs, in classes whose members carry DispId numbers and that convert
 * implicitly to and from the framework type and ClrObject. Each wrapper keeps one private
 * reference to the framework object and forwards almost every call to it or to the matching static
 * System.Array method. Arguments are cast from the wrapper-side types on the way in, and results
 * are cast back on the way out. A wrapper built from a framework object shares that object rather
 * than copying it, so a change made through one reference shows through every other. Predicates,
 * actions and comparers arrive as wrapper objects and become framework delegates or
 * System.Collections.IComparer just before the framework call.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.IO;
using VallaRel.Xml;
using Microsoft.Win32.SafeHandles;

namespace VallaRel.Xml.Serialization
{
    /// <summary>
    /// Holds a SoapSchemaMember[] and forwards array operations to it, with DispIds numbered 0 to
    /// 82 in declaration order.
    /// </summary>
    public class SoapSchemaMemberArray : IClrObject
    {
        /// <summary>
        /// The only state; after construction only Resize and the finalizer assign it, and every
        /// other member reads it.
        /// </summary>
        private System.Xml.Serialization.SoapSchemaMember[] _array;
        /// <summary>
        /// The cast throws InvalidCastException when the argument cannot be cast to
        /// SoapSchemaMember[]; a null argument passes the cast and leaves _array null.
        /// </summary>
        public SoapSchemaMemberArray(System.Array array)
        {
            _array = (System.Xml.Serialization.SoapSchemaMember[])array;
        }

        /// <summary>
        /// Stores the reference as given, so the caller and this wrapper share one array.
        /// </summary>
        public SoapSchemaMemberArray(System.Xml.Serialization.SoapSchemaMember[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null, so Capacity 4 gives Length 4 with four null entries; a
        /// negative Capacity makes the allocation throw OverflowException.
        /// </summary>
        public SoapSchemaMemberArray(Int32 Capacity)
        {
            _array = new System.Xml.Serialization.SoapSchemaMember[Capacity];
        }

        /// <summary>
        /// Tries three sources in order: an existing wrapper of this class, an array held by the
        /// ClrObject, and finally a single value that becomes a one-element array.
        /// </summary>
        public SoapSchemaMemberArray(ClrObject array)
        {
            if (array.Unwrap() is SoapSchemaMemberArray)
            {
                // Takes over the other wrapper's array reference, so both wrappers then read and
                // write the same elements.
                _array = (array.Unwrap() as SoapSchemaMemberArray)._array;
            }
            else if (array.IsArray)
                _array = (System.Xml.Serialization.SoapSchemaMember[])ClrUtils.UnWrapArray((object)array);
            else
                _array = new System.Xml.Serialization.SoapSchemaMember[] { (System.Xml.Serialization.SoapSchemaMember)array.Unwrap() };
        }

        /// <summary>
        /// Only drops the array reference when the wrapper is finalized; nothing else is released.
        /// </summary>
        ~SoapSchemaMemberArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null; otherwise the new wrapper shares
        /// the caller's array.
        /// </summary>
        public static implicit operator SoapSchemaMemberArray(System.Xml.Serialization.SoapSchemaMember[] array)
        {
            if (array == null)
                return null;

            return new SoapSchemaMemberArray(array);
        }

        /// <summary>
        /// Hands back the wrapped array itself, so writes to the result change what this wrapper
        /// sees.
        /// </summary>
        public static implicit operator System.Xml.Serialization.SoapSchemaMember[](SoapSchemaMemberArray array)
        {
            if (array == null)
                return null;

            return array._array;
        }

        /// <summary>
        /// A null ClrObject maps to null; any other value goes through the three-way ClrObject
        /// constructor.
        /// </summary>
        public static implicit operator SoapSchemaMemberArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new SoapSchemaMemberArray(array);
        }

        /// <summary>
        /// The ClrObject built here holds the wrapper object itself, whereas AsClrObject builds one
        /// from the raw array.
        /// </summary>
        public static implicit operator ClrObject(SoapSchemaMemberArray array)
        {
            if (array == null)
                return null;

            return new ClrObject((object)array);
        }

        /// <summary>
        /// For an array these report true, false and false; the length can change only through
        /// Resize, which swaps in a new array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Boolean IsFixedSize { get { return _array.IsFixedSize; } }
        [System.Runtime.InteropServices.DispId(1)]
        public Boolean IsReadOnly { get { return _array.IsReadOnly; } }
        [System.Runtime.InteropServices.DispId(2)]
        public Boolean IsSynchronized { get { return _array.IsSynchronized; } }
        [System.Runtime.InteropServices.DispId(3)]
        public Int32 Length { get { return _array.Length; } }
        /// <summary>
        /// Widened from Length, so it never exceeds Int32.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength { get { return (Int64)_array.Length; } }
        [System.Runtime.InteropServices.DispId(5)]
        public Int32 Rank { get { return _array.Rank; } }
        [System.Runtime.InteropServices.DispId(6)]
        public Object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// Same object as SyncRoot, handed out as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        /// <summary>
        /// Both accessors go through GetValue and SetValue with an Int32 index, so an index outside
        /// 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public SoapSchemaMember this[Int32 Index]
        {
            get
            {
                return (SoapSchemaMember)GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        /// <summary>
        /// The array must already be sorted in the same order; on a miss the result is the bitwise
        /// complement of the insertion point, so a value greater than all three elements of a
        /// sorted array returns ~3, which is -4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Int32 BinarySearch(SoapSchemaMember value)
        {
            return System.Array.BinarySearch(_array, (System.Xml.Serialization.SoapSchemaMember)value);
        }

        /// <summary>
        /// A null comparer stays null, which makes System.Array use the default comparer; otherwise
        /// the wrapper's AsObject is cast to System.Collections.IComparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Int32 BinarySearch(SoapSchemaMember value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Xml.Serialization.SoapSchemaMember)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Searches only positions index through index+length-1: with Length 10, index 2 and length
        /// 5 cover positions 2 to 6, and a range running past the end throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, SoapSchemaMember value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Xml.Serialization.SoapSchemaMember)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, SoapSchemaMember value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Xml.Serialization.SoapSchemaMember)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sets the elements in the range to null without changing Length; Clear(1, 2) on four
        /// elements nulls positions 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public SoapSchemaMemberArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SoapSchemaMemberArray((System.Xml.Serialization.SoapSchemaMember[])_array?.Clone());
        }

        /// <summary>
        /// ConstrainedCopy either copies the whole range or leaves the destination unchanged,
        /// unlike Copy, which can stop partway on an incompatible element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the destination, starting at the destination's
        /// index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies length elements from sourceIndex onward into the destination at destinationIndex;
        /// both ranges must lie inside their arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Writes all Length elements into the destination starting at index, so the destination
        /// needs that many slots from index onward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        /// <summary>
        /// The field always has rank 1, so 0 is the only valid dimension; other values throw
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// The lower bound of dimension 0 is 0, and the upper bound is Length-1, so five elements
        /// give 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads the slot as a framework SoapSchemaMember, then casts it to the unqualified
        /// SoapSchemaMember type that this class returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public SoapSchemaMember GetValue(Int32 index)
        {
            return (SoapSchemaMember)(System.Xml.Serialization.SoapSchemaMember)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public SoapSchemaMember GetValue(Int64 index)
        {
            return (SoapSchemaMember)(System.Xml.Serialization.SoapSchemaMember)_array.GetValue(index);
        }

        /// <summary>
        /// The Int32Array is cast to int[], whose length must equal Rank, which is 1 here, so only
        /// a one-element index array fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public SoapSchemaMember GetValue(VallaRel.Int32Array indices)
        {
            return (SoapSchemaMember)(System.Xml.Serialization.SoapSchemaMember)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public SoapSchemaMember GetValue(VallaRel.Int64Array indices)
        {
            return (SoapSchemaMember)(System.Xml.Serialization.SoapSchemaMember)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// These overloads take one index per dimension and need an array whose rank matches the
        /// number of indices.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public SoapSchemaMember GetValue(Int32 index1, Int32 index2)
        {
            return (SoapSchemaMember)(System.Xml.Serialization.SoapSchemaMember)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public SoapSchemaMember GetValue(Int64 index1, Int64 index2)
        {
            return (SoapSchemaMember)(System.Xml.Serialization.SoapSchemaMember)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public SoapSchemaMember GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (SoapSchemaMember)(System.Xml.Serialization.SoapSchemaMember)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public SoapSchemaMember GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (SoapSchemaMember)(System.Xml.Serialization.SoapSchemaMember)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by the elements' Equals and returns -1 when nothing matches; startIndex begins
        /// the search there, and count limits it to that many elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public Int32 IndexOf(SoapSchemaMember value)
        {
            return System.Array.IndexOf(_array, (System.Xml.Serialization.SoapSchemaMember)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public Int32 IndexOf(SoapSchemaMember value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Xml.Serialization.SoapSchemaMember)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public Int32 IndexOf(SoapSchemaMember value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Xml.Serialization.SoapSchemaMember)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches backward, and startIndex is where the backward scan begins, so LastIndexOf(v,
        /// 3) looks at positions 3, 2, 1 and 0 in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public Int32 LastIndexOf(SoapSchemaMember value)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.SoapSchemaMember)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public Int32 LastIndexOf(SoapSchemaMember value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.SoapSchemaMember)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public Int32 LastIndexOf(SoapSchemaMember value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.Serialization.SoapSchemaMember)value, startIndex, count);
        }


        /// <summary>
        /// Reverses in place; Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d].
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Casts the wrapper-side value to the framework type before storing it, the reverse of
        /// GetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(SoapSchemaMember value, Int32 index)
        {
            _array.SetValue((System.Xml.Serialization.SoapSchemaMember)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(SoapSchemaMember value, Int64 index)
        {
            _array.SetValue((System.Xml.Serialization.SoapSchemaMember)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(SoapSchemaMember value, VallaRel.Int32Array indices)
        {
            _array.SetValue((System.Xml.Serialization.SoapSchemaMember)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(SoapSchemaMember value, VallaRel.Int64Array indices)
        {
            _array.SetValue((System.Xml.Serialization.SoapSchemaMember)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(SoapSchemaMember value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Xml.Serialization.SoapSchemaMember)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(SoapSchemaMember value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Xml.Serialization.SoapSchemaMember)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(SoapSchemaMember value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Xml.Serialization.SoapSchemaMember)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(SoapSchemaMember value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Xml.Serialization.SoapSchemaMember)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparer; Array.Sort is not stable, so equal elements
        /// may swap places.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// This overload and the other keys/items overloads sort the two arrays passed in,
        /// reordering items to follow keys; the wrapped array is not touched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sorts only positions index through index+length-1, so Sort(2, 3) orders positions 2 to 4
        /// and leaves the rest alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }

        #region IClrObject

        /// <summary>
        /// Hides object.GetType and reports the wrapped array's type, while GetWrappedType reports
        /// this wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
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
            return _array.AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Array.Resize allocates a new array, copies the first min(old, new) elements and replaces
        /// _array. Growing from 3 to 5 adds two null slots, and shrinking to 2 drops the last
        /// element. References taken earlier to the old array, through Unwrap, the implicit
        /// conversion or a sharing wrapper, stop seeing this wrapper's changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only collection is built over the current array, so it sees later element
        /// writes but not a later Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly<System.Xml.Serialization.SoapSchemaMember>(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The match wrapper is unwrapped and cast inside the lambda, once per element. A wrong
        /// delegate type throws InvalidCastException at the first element, while on an empty array
        /// the cast never runs and the result is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// Returns the first match, or null when nothing matches, cast to the wrapper-side type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public SoapSchemaMember Find(GenericPredicate match)
        {
            return (SoapSchemaMember)System.Array.Find(_array, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// Builds a new array of the matches and wraps it through the implicit conversion; with no
        /// matches the result is an empty array rather than null, and it shares no storage with
        /// this array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public SoapSchemaMemberArray FindAll(GenericPredicate match)
        {
            return (SoapSchemaMemberArray)System.Array.FindAll(_array, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// Returns -1 when nothing matches; the scan runs from index 0 upward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// Scans from startIndex to the end of the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// Scans from the end backward and returns the last match, or null when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public SoapSchemaMember FindLast(GenericPredicate match)
        {
            return (SoapSchemaMember)System.Array.FindLast(_array, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// Searches backward from startIndex down to 0, so FindLastIndex(2, m) checks positions 2,
        /// 1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// Runs the action on each element in index order, unwrapping and casting it per element as
        /// the predicate methods do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, new Action<System.Xml.Serialization.SoapSchemaMember>((a) => { ((Action<System.Xml.Serialization.SoapSchemaMember>)action.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// Stops at the first element that fails; an empty array gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, new Predicate<System.Xml.Serialization.SoapSchemaMember>((a) => { return ((Predicate<System.Xml.Serialization.SoapSchemaMember>)match.UnwrapObject()).Invoke(a); }));
        }
        #endregion
    }

    /// <summary>
    /// Wraps System.Xml.Serialization.UnreferencedObjectEventArgs, the framework's data for an
    /// object that nothing referenced during deserialization, and exposes the object and its id.
    /// </summary>
    public class UnreferencedObjectEventArgs : IClrObject
    {
        private System.Xml.Serialization.UnreferencedObjectEventArgs _UnreferencedObjectEventArgs;
        /// <summary>
        /// Shares the given framework instance without copying it.
        /// </summary>
        public UnreferencedObjectEventArgs(System.Xml.Serialization.UnreferencedObjectEventArgs unreferencedObjectEventArgs)
        {
            _UnreferencedObjectEventArgs = unreferencedObjectEventArgs;
        }

        /// <summary>
        /// Builds new framework event data from the object and its id string.
        /// </summary>
        public UnreferencedObjectEventArgs(object o, string id)
        {
            _UnreferencedObjectEventArgs = new System.Xml.Serialization.UnreferencedObjectEventArgs(o, id);
        }

        /// <summary>
        /// Unwraps the ClrObject first, so the framework args hold the underlying object.
        /// </summary>
        public UnreferencedObjectEventArgs(ClrObject o, string id)
        {
            _UnreferencedObjectEventArgs = new System.Xml.Serialization.UnreferencedObjectEventArgs(o.UnwrapObject(), id);
        }

        /// <summary>
        /// Pulls the framework args out of the EventArgs wrapper, then reuses the first
        /// constructor.
        /// </summary>
        public UnreferencedObjectEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.Xml.Serialization.UnreferencedObjectEventArgs>())
        { }

        public static implicit operator UnreferencedObjectEventArgs(System.Xml.Serialization.UnreferencedObjectEventArgs unreferencedObjectEventArgs)
        {
            if (unreferencedObjectEventArgs == null)
                return null;
            return new UnreferencedObjectEventArgs(unreferencedObjectEventArgs);
        }

        public static implicit operator System.Xml.Serialization.UnreferencedObjectEventArgs(UnreferencedObjectEventArgs unreferencedObjectEventArgs)
        {
            if (unreferencedObjectEventArgs == null)
                return null;
            return unreferencedObjectEventArgs._UnreferencedObjectEventArgs;
        }

        /// <summary>
        /// Casts the unwrapped object directly, so anything other than the framework args throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator UnreferencedObjectEventArgs(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new UnreferencedObjectEventArgs((System.Xml.Serialization.UnreferencedObjectEventArgs)rObject.UnwrapObject());
        }

        /// <summary>
        /// Unlike SoapSchemaMemberArray, this ClrObject is built from the inner framework object,
        /// not from the wrapper.
        /// </summary>
        public static implicit operator ClrObject(UnreferencedObjectEventArgs unreferencedObjectEventArgs)
        {
            if (unreferencedObjectEventArgs == null)
                return null;
            return unreferencedObjectEventArgs._UnreferencedObjectEventArgs.AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Object UnreferencedObject
        {
            get
            {
                return _UnreferencedObjectEventArgs.UnreferencedObject;
            }
        }

        /// <summary>
        /// The same object as UnreferencedObject, handed out as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject UnreferencedObject_
        {
            get
            {
                return _UnreferencedObjectEventArgs.UnreferencedObject.AsClrObject();
            }
        }

        /// <summary>
        /// The id that the deserializer recorded for the unreferenced object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string UnreferencedId
        {
            get
            {
                return _UnreferencedObjectEventArgs.UnreferencedId;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _UnreferencedObjectEventArgs.ToString();
        }

        /// <summary>
        /// Compares the inner args with obj after unwrapping it; the framework type keeps object
        /// equality, so this is true only when obj unwraps to the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _UnreferencedObjectEventArgs.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _UnreferencedObjectEventArgs.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Comes from the inner instance, so it agrees with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _UnreferencedObjectEventArgs.GetHashCode();
        }

        /// <summary>
        /// Exposes the inner args through the generic EventArgs wrapper, the reverse of the
        /// EventArgs constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public EventArgs AsEventArgs()
        {
            return _UnreferencedObjectEventArgs.Wrap<EventArgs>();
        }

        #region IClrObject

        /// <summary>
        /// Hides object.GetType and reports the framework type, while GetWrappedType reports this
        /// wrapper's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return _UnreferencedObjectEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner framework instance itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)] public object Unwrap() { return _UnreferencedObjectEventArgs; }
        [System.Runtime.InteropServices.DispId(11)] public IntPtr AsPointer() { return _UnreferencedObjectEventArgs.AsPointer(); }
        [System.Runtime.InteropServices.DispId(12)] public ClrObject AsClrObject() { return _UnreferencedObjectEventArgs.AsClrObject(); }
        #endregion
    }


}
