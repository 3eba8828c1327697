/*
 * Wraps arrays and collections of the System.DirectoryServices AdamInstance type so late-bound
 * callers can reach them through fixed dispatch identifiers, converting between the framework
 * types, this namespace's AdamInstance type and ClrObject. AdamInstanceArray holds one framework
 * AdamInstance array and forwards almost every call to System.Array, casting elements and
 * arguments across the type boundary on the way in and out. AdamInstanceCollection does the same
 * for the framework's read-only AdamInstanceCollection. AdamInstanceHelper exposes the framework's
 * static lookups as instance methods, and its FindAll result comes back through that collection
 * wrapper. The implicit conversions and Unwrap hand over the wrapped array reference rather than a
 * copy, so changes made through any of them are seen by the others.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    #region Structs
    /// <remarks>
    /// This is an array wrapper. This means that it takes in an array of values
    /// on instantiation. To create this object, you either need a predesigned array
    /// or a size for the array.
    /// <para>EXAMPLES</para>
    /// <para>DO:</para>
    /// <para>AdamInstanceArray array = new AdamInstanceArray(new AdamInstance[] { array1, array2, array3 });</para>
    /// <para>DO:</para>
    /// <para>AdamInstanceArray array = new AdamInstanceArray(3);</para>
    /// </remarks>
    public class AdamInstanceArray : IClrObject
    {
        /// <summary>
        /// The wrapper's only state, read or written by every member. Resize replaces it with a new
        /// array, after which references handed out earlier still point at the old one.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.AdamInstance[] _array;

        #region Constructors

        /// <summary>
        /// The cast throws InvalidCastException unless the runtime type is an AdamInstance array
        /// or, by array covariance, an array of a derived element type. A null argument passes the
        /// cast and leaves _array null.
        /// </summary>
        public AdamInstanceArray(System.Array array)
        {
         	_array = (System.DirectoryServices.ActiveDirectory.AdamInstance[]) array; 
        }

        /// <summary>
        /// Keeps the caller's array itself, so later writes by either side are visible to the
        /// other.
        /// </summary>
        public AdamInstanceArray(System.DirectoryServices.ActiveDirectory.AdamInstance[] array)
        {
         	_array = array; 
        }

        /// <summary>
        /// Every slot starts null. A negative capacity makes the allocation throw
        /// OverflowException.
        /// </summary>
        public AdamInstanceArray(Int32 Capacity)
        {
         	_array = new System.DirectoryServices.ActiveDirectory.AdamInstance[Capacity]; 
        }

        /// <summary>
        /// Resolves a ClrObject in one of three ways: another AdamInstanceArray shares its array, a
        /// wrapped array is unwrapped and cast, and any other value is taken as a single element.
        /// For example, a ClrObject holding one AdamInstance yields a wrapper of Length 1 whose
        /// element 0 is that instance.
        /// </summary>
        public AdamInstanceArray(ClrObject array)
        {
            var worker = array.Unwrap();

            if (worker is AdamInstanceArray)
            {
                // Copies only the field reference, so both wrappers share storage until one of
                // them is resized.
                _array = (worker as AdamInstanceArray)._array;
            }
            else
            {
                if (array.IsArray)
                    _array = (System.DirectoryServices.ActiveDirectory.AdamInstance[])ClrUtils.UnWrapArray(array);
                else
                {
                    // A non-array value that is not a framework AdamInstance makes this cast throw
                    // InvalidCastException. A null value becomes a one-element array holding null.
                    var tempArray = new System.DirectoryServices.ActiveDirectory.AdamInstance[] { (System.DirectoryServices.ActiveDirectory.AdamInstance) worker };

                    _array = tempArray;
                }
            }
        }

        ~AdamInstanceArray()
        {
            this._array = null;
        }
        #endregion

        #region Casting

        /// <summary>
        /// Null stays null instead of becoming a wrapper around a null array. A non-null array is
        /// wrapped without copying.
        /// </summary>
        public static implicit operator AdamInstanceArray(System.DirectoryServices.ActiveDirectory.AdamInstance[] array)
        {
            if (array == null)
                return null;
            else
                return new AdamInstanceArray(array);
        }
        
        /// <summary>
        /// Returns the live internal array, so element writes by the receiver change this wrapper
        /// too.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.AdamInstance[](AdamInstanceArray array)
        {
            if (array == null)
                return null;
            else
                return array._array;
        }

        /// <summary>
        /// A null ClrObject maps to null. Any other value takes the three-way resolution in the
        /// ClrObject constructor.
        /// </summary>
        public static implicit operator AdamInstanceArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new AdamInstanceArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object, not the inner array. AsClrObject is the member that wraps the
        /// inner array instead.
        /// </summary>
        public static implicit operator ClrObject(AdamInstanceArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject(array);
        }
        #endregion

		#region Properties

		/// <summary>
		/// DispId values are the dispatch identifiers late-bound callers bind to, so renumbering a
		/// member changes what those callers reach. An array always has a fixed size, so this
		/// reports true.
		/// </summary>
		[DispId(0x0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

		/// <summary>
		/// Arrays report false here, which is why SetValue, Clear, Reverse and Sort can edit
		/// elements in place.
		/// </summary>
		[DispId(0x1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

		[DispId(0x2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

		[DispId(0x3)]
        public Int32 Length { get { return _array.Length; } }

		[DispId(0x4)]
        public Int64 LongLength { get { return _array.Length; } }

		/// <summary>
		/// A declared AdamInstance[] is single-dimensional, so this is 1 and every dimension
		/// argument below can only be 0.
		/// </summary>
		[DispId(0x5)]
        public Int32 Rank { get { return _array.Rank; } }

		[DispId(0x6)]
        public Object SyncRoot { get { return _array.SyncRoot; } }

		/// <summary>
		/// The same lock object as SyncRoot, handed out as a ClrObject.
		/// </summary>
		[DispId(0x7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        
		/// <summary>
		/// Reads and writes go through GetValue and SetValue, so they get the same casts and throw
		/// IndexOutOfRangeException on an index outside 0 to Length-1.
		/// </summary>
		[DispId(0x8)]
        public AdamInstance this[Int32 Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
		#endregion

		#region Functions

		/// <summary>
		/// Needs the array already sorted by the same ordering. Comparer&lt;T&gt;.Default is used,
		/// so the elements must be comparable or the call throws InvalidOperationException. A miss
		/// returns the bitwise complement of the insertion point: with three sorted elements and a
		/// value belonging between indices 1 and 2, the result is ~2, which is -3.
		/// </summary>
		[DispId(0x9)]
        public Int32 BinarySearch(AdamInstance value)
        {
                   return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, (System.DirectoryServices.ActiveDirectory.AdamInstance)value);
        }

		/// <summary>
		/// The comparer wrapper is unwrapped through AsObject. A null comparer passes null, which
		/// makes Array.BinarySearch fall back to each element's IComparable.
		/// </summary>
		[DispId(0xA)]
        public Int32 BinarySearch(AdamInstance value, IComparer comparer)
        {
                   return System.Array.BinarySearch((System.Array)this._array, (System.DirectoryServices.ActiveDirectory.AdamInstance)value, comparer == null ? null : comparer.AsObject);
        }

		/// <summary>
		/// Searches only indices index to index+length-1, and that range must be sorted. A hit or
		/// an insertion point is still reported as an index into the whole array.
		/// </summary>
		[DispId(0xB)]
        public Int32 BinarySearch(Int32 index,Int32 length,AdamInstance value)
        {
                   return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, index, length, (System.DirectoryServices.ActiveDirectory.AdamInstance)value);
        }

		[DispId(0xC)]
        public Int32 BinarySearch(Int32 index,Int32 length,AdamInstance value,IComparer comparer)
        {
                   return System.Array.BinarySearch((System.Array)this._array, index, length, (System.DirectoryServices.ActiveDirectory.AdamInstance)value, comparer == null ? null : comparer.AsObject);
        }

		/// <summary>
		/// Sets the range to null without shrinking the array. For example, Clear(1, 2) on a Length
		/// 4 array nulls elements 1 and 2.
		/// </summary>
		[DispId(0xD)]
        public void Clear(Int32 index,Int32 length)
        {
                   System.Array.Clear(this._array, index, length);
        }

		[DispId(0xE)]
        public AdamInstanceArray Clone()
        {
         // The clone gets its own shallow copy of the array; the elements themselves are shared.
         return new AdamInstanceArray((System.DirectoryServices.ActiveDirectory.AdamInstance[])_array?.Clone());
        }

		/// <summary>
		/// Unlike Copy, the copy is all or nothing: if it fails partway, the destination is left
		/// unchanged.
		/// </summary>
		[DispId(0xF)]
        public void ConstrainedCopy(Int32 sourceIndex,Array destinationArray,Int32 destinationIndex,Int32 length)
        {
                   System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		/// <summary>
		/// Copies from element 0 of this array to element 0 of the destination.
		/// </summary>
		[DispId(0x10)]
        public void Copy(Array destinationArray,Int32 length)
        {
                   System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

		/// <summary>
		/// The Int64 length must still fall within Int32 range, or Array.Copy throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(0x11)]
        public void Copy(Array destinationArray,Int64 length)
        {
                   System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

		[DispId(0x12)]
        public void Copy(Int32 sourceIndex,Array destinationArray,Int32 destinationIndex,Int32 length)
        {
                   System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		[DispId(0x13)]
        public void Copy(Int64 sourceIndex,Array destinationArray,Int64 destinationIndex,Int64 length)
        {
                   System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

		/// <summary>
		/// The destination needs room for all Length elements from index on. For example, copying
		/// Length 3 at index 2 needs a destination of at least 5.
		/// </summary>
		[DispId(0x14)]
        public void CopyTo(Array array,Int32 index)
        {
                    _array.CopyTo((System.Array)array, index);
        }

		[DispId(0x15)]
        public void CopyTo(Array array,Int64 index)
        {
                    _array.CopyTo((System.Array)array, index);
        }
	
		[DispId(0x16)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

		[DispId(0x17)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

		[DispId(0x18)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

		[DispId(0x19)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

		/// <summary>
		/// Only dimension 0 is valid for this one-dimensional array, and it returns the same value
		/// as Length.
		/// </summary>
		[DispId(0x1A)]
        public Int32 GetLength(Int32 dimension)
        {
         return this._array.GetLength(dimension);
        }

		[DispId(0x1B)]
        public Int64 GetLongLength(Int32 dimension)
        {
         return this._array.GetLongLength(dimension);
        }

		[DispId(0x1C)]
        public Int32 GetLowerBound(Int32 dimension)
        {
         return this._array.GetLowerBound(dimension);
        }

		/// <summary>
		/// Equals Length-1, so an empty array returns -1 and a Length 3 array returns 2.
		/// </summary>
		[DispId(0x1D)]
        public Int32 GetUpperBound(Int32 dimension)
        {
         return this._array.GetUpperBound(dimension);
        }

		/// <summary>
		/// The element is first cast to the framework type and then to this namespace's
		/// AdamInstance, which is the type the dispatch interface hands out.
		/// </summary>
		[DispId(0x1E)]
        public AdamInstance GetValue(Int32 index)
        {
         return (AdamInstance)(System.DirectoryServices.ActiveDirectory.AdamInstance)this._array.GetValue(index);
        }

		[DispId(0x1F)]
        public AdamInstance GetValue(Int64 index)
        {
         return (AdamInstance)(System.DirectoryServices.ActiveDirectory.AdamInstance)this._array.GetValue(index);
        }

		/// <summary>
		/// The Int32Array is converted to int[] and must hold one index per dimension, which here
		/// means exactly one.
		/// </summary>
		[DispId(0x20)]
        public AdamInstance GetValue(Int32Array indices)
        {
         return (AdamInstance)(System.DirectoryServices.ActiveDirectory.AdamInstance)this._array.GetValue((int[])indices);
        }

		[DispId(0x21)]
        public AdamInstance GetValue(Int64Array indices)
        {
         return (AdamInstance)(System.DirectoryServices.ActiveDirectory.AdamInstance)this._array.GetValue((long[])indices);
        }

		[DispId(0x22)]
        public AdamInstance GetValue(Int32 index1,Int32 index2)
        {
         return (AdamInstance)(System.DirectoryServices.ActiveDirectory.AdamInstance)this._array.GetValue(index1, index2);
        }

		[DispId(0x23)]
        public AdamInstance GetValue(Int64 index1,Int64 index2)
        {
         return (AdamInstance)(System.DirectoryServices.ActiveDirectory.AdamInstance)this._array.GetValue(index1, index2);
        }

		[DispId(0x24)]
        public AdamInstance GetValue(Int32 index1,Int32 index2,Int32 index3)
        {
         return (AdamInstance)(System.DirectoryServices.ActiveDirectory.AdamInstance)this._array.GetValue(index1, index2, index3);
        }

		[DispId(0x25)]
        public AdamInstance GetValue(Int64 index1,Int64 index2,Int64 index3)
        {
         return (AdamInstance)(System.DirectoryServices.ActiveDirectory.AdamInstance)this._array.GetValue(index1, index2, index3);
        }

		/// <summary>
		/// Matches through EqualityComparer&lt;T&gt;.Default and returns -1 when the value is
		/// absent.
		/// </summary>
		[DispId(0x26)]
        public Int32 IndexOf(AdamInstance value)
        {
                   return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, (System.DirectoryServices.ActiveDirectory.AdamInstance)value);
        }

		[DispId(0x27)]
        public Int32 IndexOf(AdamInstance value,Int32 startIndex)
        {
                   return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, (System.DirectoryServices.ActiveDirectory.AdamInstance)value, startIndex);
        }

		/// <summary>
		/// Searches count elements forward from startIndex. For example, startIndex 2 and count 3
		/// cover indices 2, 3 and 4.
		/// </summary>
		[DispId(0x28)]
        public Int32 IndexOf(AdamInstance value,Int32 startIndex,Int32 count)
        {
                   return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, (System.DirectoryServices.ActiveDirectory.AdamInstance)value, startIndex, count);
        }

		/// <summary>
		/// Array.Initialize only runs value-type constructors, so on this array of references it
		/// leaves the elements as they are.
		/// </summary>
		[DispId(0x29)]
        public void Initialize()
        {
                    _array.Initialize();
        }

		/// <summary>
		/// Scans from the end, so with duplicates it returns the highest matching index, or -1 if
		/// there is none.
		/// </summary>
		[DispId(0x2A)]
        public Int32 LastIndexOf(AdamInstance value)
        {
                   return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, (System.DirectoryServices.ActiveDirectory.AdamInstance)value);
        }

		[DispId(0x2B)]
        public Int32 LastIndexOf(AdamInstance value,Int32 startIndex)
        {
                   return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, (System.DirectoryServices.ActiveDirectory.AdamInstance)value, startIndex);
        }

		/// <summary>
		/// Searches backward: startIndex 5 and count 3 cover indices 5, 4 and 3.
		/// </summary>
		[DispId(0x2C)]
        public Int32 LastIndexOf(AdamInstance value,Int32 startIndex,Int32 count)
        {
                   return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, (System.DirectoryServices.ActiveDirectory.AdamInstance)value, startIndex, count);
        }

		/// <summary>
		/// Reverses in place, so [a, b, c] becomes [c, b, a] for every holder of this array.
		/// </summary>
		[DispId(0x2D)]
        public void Reverse()
        {
                   System.Array.Reverse(this._array);
        }

		/// <summary>
		/// Reverses only the given range. For example, Reverse(1, 2) on [a, b, c, d] gives [a, c,
		/// b, d].
		/// </summary>
		[DispId(0x2E)]
        public void Reverse(Int32 index,Int32 length)
        {
                   System.Array.Reverse(this._array, index, length);
        }

		/// <summary>
		/// The value is cast back to the framework type before it is stored. A null value stores
		/// null.
		/// </summary>
		[DispId(0x2F)]
        public void SetValue(AdamInstance value,Int32 index)
        {
                    _array.SetValue((System.DirectoryServices.ActiveDirectory.AdamInstance)value, index);
        }

		[DispId(0x30)]
        public void SetValue(AdamInstance value,Int64 index)
        {
                    _array.SetValue((System.DirectoryServices.ActiveDirectory.AdamInstance)value, index);
        }

		[DispId(0x31)]
        public void SetValue(AdamInstance value,Int32Array indices)
        {
                    _array.SetValue((System.DirectoryServices.ActiveDirectory.AdamInstance)value, (int[])indices);
        }

		[DispId(0x32)]
        public void SetValue(AdamInstance value,Int64Array indices)
        {
                    _array.SetValue((System.DirectoryServices.ActiveDirectory.AdamInstance)value, (long[])indices);
        }

		[DispId(0x33)]
        public void SetValue(AdamInstance value,Int32 index1,Int32 index2)
        {
                    _array.SetValue((System.DirectoryServices.ActiveDirectory.AdamInstance)value, index1, index2);
        }

		[DispId(0x34)]
        public void SetValue(AdamInstance value,Int64 index1,Int64 index2)
        {
                    _array.SetValue((System.DirectoryServices.ActiveDirectory.AdamInstance)value, index1, index2);
        }

		[DispId(0x35)]
        public void SetValue(AdamInstance value,Int32 index1,Int32 index2,Int32 index3)
        {
                    _array.SetValue((System.DirectoryServices.ActiveDirectory.AdamInstance)value, index1, index2, index3);
        }

		[DispId(0x36)]
        public void SetValue(AdamInstance value,Int64 index1,Int64 index2,Int64 index3)
        {
                    _array.SetValue((System.DirectoryServices.ActiveDirectory.AdamInstance)value, index1, index2, index3);
        }

		/// <summary>
		/// Sorts in place with Comparer&lt;T&gt;.Default, so the elements must be comparable. The
		/// sort is unstable, so equal elements may change order.
		/// </summary>
		[DispId(0x37)]
        public void Sort()
        {
                   System.Array.Sort<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array);
        }

		/// <summary>
		/// Sorts the two given arrays, reordering items to follow keys. The wrapped array is not
		/// touched.
		/// </summary>
		[DispId(0x38)]
        public void Sort(Array keys,Array items)
        {
                   System.Array.Sort((System.Array)keys, (System.Array)items);
        }

		/// <summary>
		/// A null comparer falls back to each element's IComparable, just as in the BinarySearch
		/// overloads.
		/// </summary>
		[DispId(0x39)]
        public void Sort(IComparer comparer)
        {
                   System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
        }

		[DispId(0x3A)]
        public void Sort(Array keys,Array items,IComparer comparer)
        {
                   System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

		/// <summary>
		/// Sorts only indices index to index+length-1 and leaves the rest of the array in place.
		/// </summary>
		[DispId(0x3B)]
        public void Sort(Int32 index,Int32 length)
        {
                   System.Array.Sort<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, index, length);
        }

		[DispId(0x3C)]
        public void Sort(Array keys,Array items,Int32 index,Int32 length)
        {
                   System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

		[DispId(0x3D)]
        public void Sort(Int32 index,Int32 length,IComparer comparer)
        {
                   System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

		[DispId(0x3E)]
        public void Sort(Array keys,Array items,Int32 index,Int32 length,IComparer comparer)
        {
                   System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

		/// <summary>
		/// Hides object.GetType and reports the wrapped array's type, AdamInstance[], rather than
		/// the wrapper's type.
		/// </summary>
		[DispId(0x3F)]
        public new Type GetType()
        {
         return (Type)this._array.GetType();
        }

		/// <summary>
		/// Returns the live array, not a copy.
		/// </summary>
		[DispId(0x40)]
        public Object Unwrap()
        {
         return this._array;
        }

		[DispId(0x41)]
        public IntPtr AsPointer()
        {
         return ClrUtils.AsPointer(_array);
        }

		[DispId(0x42)]
        public ClrObject AsClrObject()
        {
         return ClrUtils.AsClrObject(_array);
        }

		[DispId(0x43)]
        public Array AsArray()
        {
         return (Array)(System.Array)_array;
        }

		/// <summary>
		/// Array.Resize allocates a new array, copies what fits and swaps it into _array. Growing
		/// Length 3 to 5 adds two trailing nulls, and shrinking to 2 drops the last element.
		/// Wrappers sharing the old array do not see the change.
		/// </summary>
		[DispId(0x44)]
        public void Resize(Int32 newSize)
        {
         System.Array.Resize<System.DirectoryServices.ActiveDirectory.AdamInstance>(ref _array, newSize);
        }

		/// <summary>
		/// Reports the runtime type of this wrapper object, the counterpart of GetType, which
		/// reports the wrapped array's type.
		/// </summary>
		[DispId(0x45)]
        public Type GetWrappedType()
        {
         return (Type)base.GetType();
        }

		/// <summary>
		/// The read-only collection is a view over the current array, so writes made through this
		/// wrapper later show through it, but a later Resize does not.
		/// </summary>
		[DispId(0x46)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array));
        }

		/// <summary>
		/// The GenericPredicate is unwrapped for each element and must be a Predicate of the
		/// framework AdamInstance, or the first call throws InvalidCastException. On an empty array
		/// it is never unwrapped and the result is false.
		/// </summary>
		[DispId(0x47)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		/// <summary>
		/// Returns null when no element matches.
		/// </summary>
		[DispId(0x48)]
        public AdamInstance Find(GenericPredicate match)
        {
            return (AdamInstance)System.Array.Find<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		/// <summary>
		/// Array.FindAll builds a new array, and the cast wraps it through the implicit operator. A
		/// wrapper around an empty array is returned when nothing matches.
		/// </summary>
		[DispId(0x49)]
        public AdamInstanceArray FindAll(GenericPredicate match)
        {
            return (AdamInstanceArray)System.Array.FindAll<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(0x4A)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		[DispId(0x4B)]
        public Int32 FindIndex(Int32 startIndex,GenericPredicate match)
        {
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, startIndex, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		[DispId(0x4C)]
        public Int32 FindIndex(Int32 startIndex,Int32 count,GenericPredicate match)
        {
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, startIndex, count, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		[DispId(0x4D)]
        public AdamInstance FindLast(GenericPredicate match)
        {
            return (AdamInstance)System.Array.FindLast<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		/// <summary>
		/// Scans backward from the end, or from startIndex in the overloads below, so the highest
		/// matching index wins.
		/// </summary>
		[DispId(0x4E)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		[DispId(0x4F)]
        public Int32 FindLastIndex(Int32 startIndex,GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, startIndex, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		[DispId(0x50)]
        public Int32 FindLastIndex(Int32 startIndex,Int32 count,GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, startIndex, count, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }

		/// <summary>
		/// The GenericAction is unwrapped for each element and must be an Action of the framework
		/// AdamInstance.
		/// </summary>
		[DispId(0x51)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, x => ((System.Action<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(action))(x));
        }

		/// <summary>
		/// An empty array returns true, because no element fails the predicate.
		/// </summary>
		[DispId(0x52)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.DirectoryServices.ActiveDirectory.AdamInstance>(this._array, x => ((System.Predicate<System.DirectoryServices.ActiveDirectory.AdamInstance>)ClrUtils.UnwrapObject(match))(x));
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// A wrapper over the framework's read-only AdamInstanceCollection that offers lookup, copy and
    /// enumeration but no way to add or remove instances.
    /// </summary>
    public class AdamInstanceCollection : IClrObject
    {
        private System.DirectoryServices.ActiveDirectory.AdamInstanceCollection _AdamInstanceCollection;

        public AdamInstanceCollection(System.DirectoryServices.ActiveDirectory.AdamInstanceCollection adamInstanceCollection)
        {
            this._AdamInstanceCollection = adamInstanceCollection;
        }
        /// <summary>
        /// The base wrapper is unwrapped to the framework collection through ClrUtils.UnWrap and
        /// then handled like the direct constructor.
        /// </summary>
        public AdamInstanceCollection(ReadOnlyCollectionBase readonlycollectionbase)
            : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.AdamInstanceCollection>(readonlycollectionbase))
        {
            
        }
        public static implicit operator AdamInstanceCollection(System.DirectoryServices.ActiveDirectory.AdamInstanceCollection adamInstanceCollection)
        {
            if(adamInstanceCollection != null)
            return new AdamInstanceCollection(adamInstanceCollection);
            else
            return null;
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.AdamInstanceCollection(AdamInstanceCollection adamInstanceCollection)
        {
            if (adamInstanceCollection != null)
            {
                return adamInstanceCollection._AdamInstanceCollection;
            }
            else
                return null;
        }

        /// <summary>
        /// A null ClrObject maps to null. Otherwise the unwrapped value must be a framework
        /// AdamInstanceCollection, or the cast throws.
        /// </summary>
        public static implicit operator AdamInstanceCollection(ClrObject rObject)
        {
            if(rObject != null)
                return new AdamInstanceCollection((System.DirectoryServices.ActiveDirectory.AdamInstanceCollection)ClrUtils.UnwrapObject(rObject));
        
            return null;
        }

        /// <summary>
        /// Unlike AdamInstanceArray's conversion, this one wraps the inner framework collection,
        /// not the wrapper.
        /// </summary>
        public static implicit operator ClrObject(AdamInstanceCollection adamInstanceCollection)
        {
            if (adamInstanceCollection != null)
                return ClrUtils.AsClrObject(adamInstanceCollection._AdamInstanceCollection);
            else
                return null;
        }
		#region Properties

		[DispId(0x0)]
        public AdamInstance this[Int32 index] { get { return (AdamInstance)_AdamInstanceCollection[index]; } }

		[DispId(0x1)]
        public Int32 Count { get { return _AdamInstanceCollection.Count; } }
		#endregion
		#region Functions

		[DispId(0x2)]
        public Boolean Contains(AdamInstance adamInstance)
        {
         return _AdamInstanceCollection.Contains((System.DirectoryServices.ActiveDirectory.AdamInstance)adamInstance);
        }

		[DispId(0x3)]
        public Int32 IndexOf(AdamInstance adamInstance)
        {
         return _AdamInstanceCollection.IndexOf((System.DirectoryServices.ActiveDirectory.AdamInstance)adamInstance);
        }

		/// <summary>
		/// The AdamInstanceArray converts to its own live internal array, so the copied instances
		/// land directly in that wrapper's storage, starting at index.
		/// </summary>
		[DispId(0x4)]
        public void CopyTo(AdamInstanceArray adamInstances,Int32 index)
        {
                    _AdamInstanceCollection.CopyTo((System.DirectoryServices.ActiveDirectory.AdamInstance[])adamInstances, index);
        }

		[DispId(0x5)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_AdamInstanceCollection.GetEnumerator());
        }

		[DispId(0x6)]
        public override String ToString()
        {
         return _AdamInstanceCollection.ToString();
        }

		/// <summary>
		/// The argument is unwrapped first, so comparing with another wrapper or a ClrObject
		/// compares against the inner object. The inner collection's Equals decides the result.
		/// </summary>
		[DispId(0x7)]
        public override Boolean Equals(object obj)
        {
         return _AdamInstanceCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(0x8)]
        public Boolean Equals(ClrObject obj)
        {
         return _AdamInstanceCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

		/// <summary>
		/// Delegates to the inner collection so that hashing stays consistent with Equals.
		/// </summary>
		[DispId(0x9)]
        public override Int32 GetHashCode()
        {
         return _AdamInstanceCollection.GetHashCode();
        }

		[DispId(0xA)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(_AdamInstanceCollection);
        }
		       

		[DispId(0xB)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_AdamInstanceCollection);
        }

		[DispId(0xC)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_AdamInstanceCollection);
        }

		/// <summary>
		/// Reports the inner collection's type, while GetWrappedType reports this wrapper's type.
		/// </summary>
		[DispId(0xD)]
        public new Type GetType()
        {
         return (Type)this._AdamInstanceCollection.GetType();
        }

		[DispId(0xE)]
        public Type GetWrappedType()
        {
         return (Type)base.GetType();
        }

		[DispId(0xF)]
        public Object Unwrap()
        {
         return this._AdamInstanceCollection;
        }

		[DispId(0x10)]
        public IntPtr AsPointer()
        {         
         return ClrUtils.AsPointer(this._AdamInstanceCollection);
        }

		[DispId(0x11)]
        public ClrObject AsClrObject()
        {
         return ClrUtils.AsClrObject(this._AdamInstanceCollection);
        }
        #endregion
    }

    /// <remarks>
    /// Use this class to instantiate an instance of adaminstance so you can operate on it.
    /// </remarks>
    public class AdamInstanceHelper
    {
        #region Functions

		/// <summary>
		/// Forwards to the static framework lookup after converting the context to the framework
		/// DirectoryContext, then converts the result to this namespace's AdamInstance.
		/// </summary>
		[DispId(0x0)]
        public AdamInstance GetAdamInstance(DirectoryContext context)
        {
         return (AdamInstance)System.DirectoryServices.ActiveDirectory.AdamInstance.GetAdamInstance((System.DirectoryServices.ActiveDirectory.DirectoryContext) context);
        }

		/// <summary>
		/// Returns one instance hosting the named partition. The framework lookup throws rather
		/// than returning null when none is found.
		/// </summary>
		[DispId(0x1)]
        public AdamInstance FindOne(DirectoryContext context,String partitionName)
        {
         return (AdamInstance)System.DirectoryServices.ActiveDirectory.AdamInstance.FindOne((System.DirectoryServices.ActiveDirectory.DirectoryContext) context, partitionName);
        }

		/// <summary>
		/// The framework's collection of every instance hosting the partition is wrapped through
		/// AdamInstanceCollection's implicit conversion.
		/// </summary>
		[DispId(0x2)]
        public AdamInstanceCollection FindAll(DirectoryContext context,String partitionName)
        {
         return (AdamInstanceCollection)System.DirectoryServices.ActiveDirectory.AdamInstance.FindAll((System.DirectoryServices.ActiveDirectory.DirectoryContext) context, partitionName);
        }
        #endregion
    }
}
