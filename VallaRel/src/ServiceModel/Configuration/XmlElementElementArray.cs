/*
 * Wraps a typed array of framework XmlElementElement objects and exposes the System.Array instance
 * and static operations as numbered dispatch members. All operations act on the single _array
 * field. Elements cross the boundary through the XmlElementElement wrapper's implicit conversions:
 * they are unwrapped on the way in and rewrapped on the way out. The array reference is shared
 * rather than copied, both by the array-taking constructor and by the conversion back to an array.
 * As a result, SetValue, Sort, Reverse and Clear are seen by every holder of that array. Resize is
 * the exception, because it swaps in a new array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
    public class XmlElementElementArray : IClrObject
    {
        /// <summary>
        /// The only state. Clone copes with it being null through ?., and the operations that read
        /// it do not check for null.
        /// </summary>
        private System.ServiceModel.Configuration.XmlElementElement[] _array;
        /// <summary>
        /// Throws InvalidCastException unless the runtime array is an XmlElementElement array. A
        /// null argument stores null.
        /// </summary>
        public XmlElementElementArray(System.Array array)
        {
            _array = (System.ServiceModel.Configuration.XmlElementElement[])array;
        }
        /// <summary>
        /// Keeps the caller's array instance, so later writes through either reference are visible
        /// to the other.
        /// </summary>
        public XmlElementElementArray(System.ServiceModel.Configuration.XmlElementElement[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts as null. A negative Capacity throws OverflowException when the array
        /// is allocated.
        /// </summary>
        public XmlElementElementArray(int Capacity)
        {
            _array = new System.ServiceModel.Configuration.XmlElementElement[Capacity];
        }
        /// <summary>
        /// The checks run in order. A ClrObject around an existing wrapper shares that wrapper's
        /// array, and an array is unwrapped as a whole. Anything else is treated as one element and
        /// boxed into a new one-element array, so for example a ClrObject holding a single
        /// XmlElementElement gives Length 1.
        /// </summary>
        public XmlElementElementArray(ClrObject array)
        {
            if (array.Unwrap() is XmlElementElementArray)
            {
                _array = (array.Unwrap() as XmlElementElementArray)._array;
                return;
            }
            if (array.IsArray == true)
            {
                _array = (System.ServiceModel.Configuration.XmlElementElement[])array.UnWrapArray();
                return;
            }
            _array = new System.ServiceModel.Configuration.XmlElementElement[] { (System.ServiceModel.Configuration.XmlElementElement)array.Unwrap() };
        }
        /// <summary>
        /// Only drops the array reference; the class holds no other resource.
        /// </summary>
        ~XmlElementElementArray()
        {
            _array = null;
        }
        public static implicit operator XmlElementElementArray(System.ServiceModel.Configuration.XmlElementElement[] array)
        {
            return array == null ? null : new XmlElementElementArray(array);
        }
        public static implicit operator System.ServiceModel.Configuration.XmlElementElement[](XmlElementElementArray array)
        {
            // Returns the wrapped array itself, not a copy.
            return array == null ? null : array._array;
        }
                            
        public static implicit operator XmlElementElementArray(ClrObject array)
        {        
            return array == null ? null : new XmlElementElementArray(array);
        }
        public static implicit operator ClrObject(XmlElementElementArray array)
        {
            // Wraps the wrapper object itself. AsClrObject, by contrast, hands over the raw array.
            return array == null ? null : new ClrObject(array);
        }
        
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // For the single-dimensional array held here, IsFixedSize is true, while
                // IsReadOnly and IsSynchronized are false.
                return (bool)_array.IsFixedSize;
            }
        }
        
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return (bool)_array.IsReadOnly;
            }
        }
        
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return (bool)_array.IsSynchronized;
            }
        }
        
        [DispId(3)]
        public  int Length
        {
            get
            {
                return (int)_array.Length;
            }
        }
        
        [DispId(4)]
        public long LongLength
        {
            get
            {
                // Widens Length instead of reading LongLength; the two give the same value for
                // this array.
                return (long)_array.Length;
            }
        }
        
        [DispId(5)]
        public int Rank
        {
            get
            {
                return (int)_array.Rank;
            }
        }
        
        [DispId(6)]
        public Object SyncRoot
        {
            get
            {
                // For a System.Array, SyncRoot is the array instance itself.
                return (Object)_array.SyncRoot;
            }
        }        
        
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }        
        
        [DispId(8)]
                public XmlElementElement this[int Index]
        {
            get
            {
                // Routed through GetValue and SetValue, so an out-of-range index throws
                // IndexOutOfRangeException.
                return (XmlElementElement)GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }
        
        [DispId(9)]
        public int BinarySearch(XmlElementElement value)
        {
            // Expects _array to be sorted already. When the value is missing, the result is the
            // bitwise complement of its insertion point: a value that would go at index 2 returns
            // ~2, which is -3. The default comparer requires the elements to implement
            // IComparable.
            return (int)System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.XmlElementElement)value);
        }
        [DispId(10)]
        public int BinarySearch(XmlElementElement value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array use its default
            // comparer.
            return (int)System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.XmlElementElement)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(11)]
        public int BinarySearch(int index, int length, XmlElementElement value)
        {
            // Only the slots from index to index+length-1 are searched, and that range must be
            // sorted.
            return (int)System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.XmlElementElement)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, XmlElementElement value, IComparer comparer)
        {
            return (int)System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.XmlElementElement)value, comparer == null ? null : comparer.AsObject);
        }        
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots in the range to null; Length does not change.
            System.Array.Clear(_array, index, length);
        }        
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public XmlElementElementArray Clone()
        {
            // A null _array produces a wrapper around null instead of throwing.
            return new XmlElementElementArray((System.ServiceModel.Configuration.XmlElementElement[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or the destination is left unchanged; a partial copy
            // never survives a failure.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }        
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies length elements from index 0 of _array to index 0 of the destination.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }        
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }        
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the starting position in the destination, not in _array.
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        [DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }
        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }
        [DispId(26)]
        public int GetLength(int dimension)
        {
            // The array is one-dimensional, so dimension must be 0; any other value throws
            // IndexOutOfRangeException.
            return (int)_array.GetLength(dimension);
        }        
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return (long)_array.GetLongLength(dimension);
        }        
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return (int)_array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // For the only dimension, this is Length - 1, for example 4 when Length is 5.
            return (int)_array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public XmlElementElement GetValue(int index)
        {
            // The slot is read as object and cast to the framework type, then converted to the
            // wrapper. An empty slot comes back as null through that conversion.
            return (XmlElementElement)(System.ServiceModel.Configuration.XmlElementElement)_array.GetValue(index);
        }
        [DispId(31)]
        public XmlElementElement GetValue(long index)
        {
            return (XmlElementElement)(System.ServiceModel.Configuration.XmlElementElement)_array.GetValue(index);
        }
        [DispId(32)]
        public XmlElementElement GetValue(Int32Array indices)
        {
            // On this rank-1 array, the indices array must hold exactly one entry. The two- and
            // three-index overloads below throw ArgumentException.
            return (XmlElementElement)(System.ServiceModel.Configuration.XmlElementElement)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public XmlElementElement GetValue(Int64Array indices)
        {
            return (XmlElementElement)(System.ServiceModel.Configuration.XmlElementElement)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public XmlElementElement GetValue(int index1, int index2)
        {
            return (XmlElementElement)(System.ServiceModel.Configuration.XmlElementElement)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public XmlElementElement GetValue(long index1, long index2)
        {
            return (XmlElementElement)(System.ServiceModel.Configuration.XmlElementElement)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public XmlElementElement GetValue(int index1, int index2, int index3)
        {
            return (XmlElementElement)(System.ServiceModel.Configuration.XmlElementElement)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public XmlElementElement GetValue(long index1, long index2, long index3)
        {
            return (XmlElementElement)(System.ServiceModel.Configuration.XmlElementElement)_array.GetValue(index1, index2, index3);
        }
        [DispId(38)]
        public int IndexOf(XmlElementElement value)
        {
            // value is unwrapped first, so the search compares framework objects, not wrappers.
            // The result is -1 when no match is found.
            return (int)System.Array.IndexOf(_array, (System.ServiceModel.Configuration.XmlElementElement)value);
        }
        [DispId(39)]
        public int IndexOf(XmlElementElement value, int startIndex)
        {
            return (int)System.Array.IndexOf(_array, (System.ServiceModel.Configuration.XmlElementElement)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(XmlElementElement value, int startIndex, int count)
        {
            return (int)System.Array.IndexOf(_array, (System.ServiceModel.Configuration.XmlElementElement)value, startIndex, count);
        }        
        [DispId(41)]
        public void Initialize()
        {
            // The elements are a reference type, so this leaves the array unchanged.
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(XmlElementElement value)
        {
            return (int)System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.XmlElementElement)value);
        }
        [DispId(43)]
        public int LastIndexOf(XmlElementElement value, int startIndex)
        {
            // Searches backward from startIndex; for example, startIndex 3 checks slots 3, 2, 1
            // and 0 in that order.
            return (int)System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.XmlElementElement)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(XmlElementElement value, int startIndex, int count)
        {
            return (int)System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.XmlElementElement)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(XmlElementElement value, int index)
        {
            // value is unwrapped through the wrapper's conversion, so a null wrapper stores null
            // in the slot.
            _array.SetValue((System.ServiceModel.Configuration.XmlElementElement)value, index);
        }
        [DispId(48)]
        public void SetValue(XmlElementElement value, long index)
        {
            _array.SetValue((System.ServiceModel.Configuration.XmlElementElement)value, index);
        }
        [DispId(49)]
        public void SetValue(XmlElementElement value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.XmlElementElement)value, (int[])indices);
        }                      
        [DispId(50)]
        public void SetValue(XmlElementElement value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.XmlElementElement)value, (long[])indices);
        }        
        [DispId(51)]
        public void SetValue(XmlElementElement value, int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.XmlElementElement)value, index1, index2);
        }        
        [DispId(52)]
        public void SetValue(XmlElementElement value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.XmlElementElement)value, index1, index2);
        }        
        [DispId(53)]
        public void SetValue(XmlElementElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.XmlElementElement)value, index1, index2, index3);
        }        
        [DispId(54)]
        public void SetValue(XmlElementElement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.XmlElementElement)value, index1, index2, index3);
        }        
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts only the two arrays passed in; _array is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // With a null comparer, the default comparer is used, and it requires the elements to
            // implement IComparable.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }        
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort( (System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }        
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort( (System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(63)]
        public Type GetType()
        {
            // Reports the type of the held array. GetWrappedType further down reports this wrapper
            // class.
            return (Type)_array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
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
            return (Array)(System.Array)_array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces _array with a new array of newSize slots. Existing elements are copied up
            // to the new length, and any extra slots are null, so Length 3 resized to 5 keeps 3
            // elements and adds 2 nulls. Anyone still holding the old array from Unwrap or the
            // implicit conversion no longer sees this wrapper's changes. A negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view is backed by the current array, so later SetValue calls show
            // through it. A later Resize does not, because it replaces the array.
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate of the framework type once per element
            // inside the lambda. The predicate receives the raw framework objects, not wrappers.
            // Any other delegate type throws InvalidCastException.
            return System.Array.Exists(_array, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(72)]
        public XmlElementElement Find(GenericPredicate match)
        {
            // When no element matches, the framework result is null, and the conversion turns it
            // into a null wrapper.
            return (XmlElementElement)System.Array.Find(_array, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(73)]
        public XmlElementElementArray FindAll(GenericPredicate match)
        {
            // Builds a new array that does not share storage with _array. It is empty, not null,
            // when nothing matches.
            return (XmlElementElementArray)System.Array.FindAll(_array, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(77)]
        public XmlElementElement FindLast(GenericPredicate match)
        {
            return (XmlElementElement)System.Array.FindLast(_array, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // action is cast to Action of the framework type, and each element is passed to it
            // unwrapped, in index order.
            System.Array.ForEach(_array, a => ((Action<System.ServiceModel.Configuration.XmlElementElement>)action.UnwrapObject()).Invoke(a) );
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because there is no element to fail the predicate.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.ServiceModel.Configuration.XmlElementElement>)match.UnwrapObject()).Invoke(a));
        }
    }
}
