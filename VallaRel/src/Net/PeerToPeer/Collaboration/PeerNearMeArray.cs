/*
 * Wraps a PeerNearMe[] so late-bound callers can read, write, search, sort, copy and resize it
 * through fixed dispatch identifiers. The array sits in _array, and almost every member forwards
 * to System.Array or to that instance after converting wrapper arguments (comparer, predicate and
 * index-array wrappers) to their framework forms. The constructors and implicit conversions share
 * the array they are given rather than copying it. A PeerNearMe[] taken out of a wrapper is the
 * same instance, so writes show on both sides until Resize swaps in a new array.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Net.PeerToPeer.Collaboration;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
    #region helper classes
    /// <summary>
    /// Implements IClrObject so the array can be unwrapped, pointed to or rewrapped like the other
    /// wrapper types. Most of the remaining public members mirror System.Array members one to one.
    /// </summary>
    public class PeerNearMeArray : IClrObject
    {
        /// <summary>
        /// The only state, read by every member. It can be shared with whoever passed it to a
        /// constructor or got it back through the implicit conversion, and Resize replaces it.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerNearMe[] _array;
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Returns the same SyncRoot object as the property above, wrapped as a ClrObject
                // for callers that cannot take a raw object.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public PeerNearMe this[int Index]
        {
        get
        {
            // Goes through GetValue, so an index outside 0..Length-1 surfaces as the
            // IndexOutOfRangeException thrown by Array.GetValue.
            return GetValue(Index);
        }
        set
        {
            // Goes through SetValue, so the write lands in the shared array and anyone holding the
            // same PeerNearMe[] sees it.
            SetValue(value, Index);
        }
        }
        public PeerNearMeArray(System.Array array) : base()
        {
            // The cast throws InvalidCastException for any array whose runtime type is not
            // PeerNearMe[]. A null reference passes through and leaves _array null.
            _array = (System.Net.PeerToPeer.Collaboration.PeerNearMe[])array;
        }
        public PeerNearMeArray(System.Net.PeerToPeer.Collaboration.PeerNearMe[] array) : base()
        {
            _array = array;
        }
        public PeerNearMeArray(int Capacity) : base()
        {
            // Allocates Capacity slots that all start as null. A negative Capacity throws
            // OverflowException from the array allocation.
            _array = new System.Net.PeerToPeer.Collaboration.PeerNearMe[Capacity];
        }
        public PeerNearMeArray(ClrObject array) : base()
        {
            // Three cases in order. If the unwrapped object is already a PeerNearMeArray, its
            // array is shared. If the ClrObject reports an array, that array is unwrapped and
            // cast. Otherwise the object is taken as one element, so a wrapped single PeerNearMe
            // becomes an array of length 1.
            if (array.Unwrap() is PeerNearMeArray)
            {
               _array = (array.Unwrap() as PeerNearMeArray)._array;
            }
            else if ( array.IsArray ) 
            {             
                _array = (System.Net.PeerToPeer.Collaboration.PeerNearMe[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Net.PeerToPeer.Collaboration.PeerNearMe[]{(System.Net.PeerToPeer.Collaboration.PeerNearMe)array.Unwrap()};
            }
        }
        ~PeerNearMeArray()
        {
            _array = null;
        }
        public static implicit operator PeerNearMeArray(System.Net.PeerToPeer.Collaboration.PeerNearMe[] array)
        {
            // A null array maps to a null wrapper rather than to a wrapper around null.
            if ( array == null ) return null;
            return new PeerNearMeArray(array);
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerNearMe[](PeerNearMeArray array)
        {
            if ( array == null ) return null;
            // Hands back the wrapped instance itself, not a copy.
            return array._array;
        }
        public static implicit operator PeerNearMeArray(ClrObject array)
        {
            if ( array == null ) return null;
            return new PeerNearMeArray(array);
        }
        public static implicit operator ClrObject(PeerNearMeArray array)
        {
            if ( array == null ) return null;
            // Wraps this wrapper object, whereas AsClrObject wraps the inner array; the two
            // results unwrap to different objects.
            return new ClrObject(array);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(PeerNearMe value)
        {
            // The array must already be sorted ascending by the default comparer, whose elements
            // must implement IComparable. A miss returns the bitwise complement of the insertion
            // point. For example, in a sorted array of 3 elements, a value greater than all of
            // them gives ~3 = -4.
            return System.Array.BinarySearch(_array,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(PeerNearMe value,IComparer comparer)
        {
            // A null comparer wrapper becomes null, and Array.BinarySearch then falls back to the
            // default comparer.
            return System.Array.BinarySearch(_array,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value,comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, PeerNearMe value)
        {
            // Only the range [index, index+length) is searched and must be sorted. Any returned
            // index, including a complemented insertion point, is relative to the whole array.
            return System.Array.BinarySearch(_array,index,length,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, PeerNearMe value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array,index,length,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value,comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots in [index, index+length) to null; Length does not change.
            System.Array.Clear(_array,index,length);
        }
        /// <summary>
        /// Clone copies through _array?.Clone(), so a wrapper holding a null array clones into
        /// another wrapper around null instead of throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public PeerNearMeArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PeerNearMeArray((System.Net.PeerToPeer.Collaboration.PeerNearMe[])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy either copies every element or leaves the destination
            // unchanged if an element cannot be stored.
            System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the destination starting at its index 0.
            System.Array.Copy(_array,(System.Array)destinationArray,length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array,(System.Array)destinationArray,length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination needs room for the whole array from index onward. For example, 3
            // elements with index 2 need a destination of length 5 or more.
            _array.CopyTo((System.Array)array,index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array,index);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, so later writes through this wrapper are seen
            // by an enumeration still in progress.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            // The IList view is the same fixed-size array: Add, Insert and Remove throw
            // NotSupportedException, while the indexer writes through.
            return ClrUtils.Wrap<IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // The array has one dimension, so 0 is the only valid argument; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(int dimension)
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
            // For dimension 0 this is Length - 1, so an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public PeerNearMe GetValue(int index)
        {
            // Array.GetValue returns a boxed object, which is cast to the framework type and then
            // to the PeerNearMe used in the signature.
            return (PeerNearMe)(System.Net.PeerToPeer.Collaboration.PeerNearMe)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public PeerNearMe GetValue(Int64 index)
        {
            return (PeerNearMe)(System.Net.PeerToPeer.Collaboration.PeerNearMe)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public PeerNearMe GetValue(Int32Array indices)
        {
            return (PeerNearMe)(System.Net.PeerToPeer.Collaboration.PeerNearMe)_array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public PeerNearMe GetValue(Int64Array indices)
        {
            return (PeerNearMe)(System.Net.PeerToPeer.Collaboration.PeerNearMe)_array.GetValue((Int64[])indices);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public PeerNearMe GetValue(int index1, int index2)
        {
            return (PeerNearMe)(System.Net.PeerToPeer.Collaboration.PeerNearMe)_array.GetValue(index1,index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public PeerNearMe GetValue(Int64 index1, Int64 index2)
        {
            return (PeerNearMe)(System.Net.PeerToPeer.Collaboration.PeerNearMe)_array.GetValue(index1,index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public PeerNearMe GetValue(int index1, int index2, int index3)
        {
            return (PeerNearMe)(System.Net.PeerToPeer.Collaboration.PeerNearMe)_array.GetValue(index1,index2,index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public PeerNearMe GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (PeerNearMe)(System.Net.PeerToPeer.Collaboration.PeerNearMe)_array.GetValue(index1,index2,index3);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(PeerNearMe value)
        {
            // Matches with Equals and returns -1 when no element matches, which includes searching
            // an empty array.
            return System.Array.IndexOf(_array,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(PeerNearMe value, int startIndex)
        {
            return System.Array.IndexOf(_array,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value,startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(PeerNearMe value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value,startIndex,count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(PeerNearMe value)
        {
            return System.Array.LastIndexOf(_array,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(PeerNearMe value, int startIndex)
        {
            // Searches backward from startIndex toward index 0, so startIndex must lie inside the
            // array unless the array is empty.
            return System.Array.LastIndexOf(_array,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value,startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(PeerNearMe value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array,(System.Net.PeerToPeer.Collaboration.PeerNearMe)value,startIndex,count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array,index,length);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(PeerNearMe value, int index)
        {
            // Writes into the shared array, so the value is also visible through any PeerNearMe[]
            // obtained from this wrapper.
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerNearMe)value,index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(PeerNearMe value, Int64 index)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerNearMe)value,index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(PeerNearMe value, Int32Array indices)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerNearMe)value,(int[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(PeerNearMe value, Int64Array indices)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerNearMe)value,(Int64[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(PeerNearMe value, int index1, int index2)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerNearMe)value,index1,index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(PeerNearMe value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerNearMe)value,index1,index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(PeerNearMe value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerNearMe)value,index1,index2,index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(PeerNearMe value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerNearMe)value,index1,index2,index3);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Uses the default comparer, so every element must implement IComparable. The sort is
            // not stable: elements that compare equal may change order.
            System.Array.Sort(_array);
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the passed items array in the order of the passed keys array; the two arrays
            // are reordered together.
            System.Array.Sort((System.Array)keys,(System.Array)items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer wrapper falls back to the default comparer, as in BinarySearch.
            System.Array.Sort(_array,comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys,(System.Array)items,comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array,index,length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array,index,length,comparer==null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys,(System.Array)items,index,length,comparer==null?null:comparer.AsObject);
        }
        #region IClrObject members
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType for dispatch callers and reports the wrapped array's type
            // (PeerNearMe[]), whereas GetWrappedType reports this wrapper's own type.
            return (Type)_array.GetType();
        }
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            // Returns the same array instance typed as Array, not a copy.
            return (Array)(System.Array)_array;
        }
        #endregion
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies what fits and stores it back into _array.
            // Growing from 3 to 5 adds two null slots, and shrinking from 3 to 2 drops the last
            // element. A PeerNearMe[] taken out before the resize still points at the old array,
            // and a null _array becomes a new array of newSize.
            System.Array.Resize(ref _array,newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above and returns the wrapper's runtime
            // type.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array, so it reflects later SetValue calls but
            // not a later Resize.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate wrapper is unwrapped and cast inside the lambda, once per element
            // visited. It must hold a Predicate<PeerNearMe>, or the cast throws
            // InvalidCastException on the first element. On an empty array it is never unwrapped.
            return System.Array.Exists(_array,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(72)]
        public PeerNearMe Find(GenericPredicate match)
        {
            // Returns null when no element matches, since that is the default value of a reference
            // type.
            return (PeerNearMe)System.Array.Find(_array,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(73)]
        public PeerNearMeArray FindAll(GenericPredicate match)
        {
            // Array.FindAll builds a new array, empty when nothing matches, and the implicit
            // conversion wraps it. The result does not share storage with this array.
            return (PeerNearMeArray)System.Array.FindAll(_array,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array,startIndex,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array,startIndex,count,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(77)]
        public PeerNearMe FindLast(GenericPredicate match)
        {
            return (PeerNearMe)System.Array.FindLast(_array,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex, and the predicate is unwrapped per element as in
            // Exists.
            return System.Array.FindLastIndex(_array,startIndex,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array,startIndex,count,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action wrapper must hold an Action<PeerNearMe>, or the cast throws
            // InvalidCastException on the first element. The action runs on each element in index
            // order.
            System.Array.ForEach(_array,(a) => {((System.Action<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a);});
        }
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true on an empty array, because there is no element that fails the
            // predicate.
            return System.Array.TrueForAll(_array,(a) => {return ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerNearMe>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
        }
    }
    #endregion
}
