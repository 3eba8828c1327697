/*
 * Wraps a one-dimensional ChannelEndpointElement array so it can be handled through the library's
 * IClrObject surface. Each member carries a fixed DispId and forwards to the matching System.Array
 * call on the single field _array. Instances come from a typed array, an untyped System.Array, a
 * capacity or a ClrObject, and implicit operators convert both ways with null kept as null. No
 * call order is required, but Resize swaps the field for a new array, so anything that took the
 * old array through Unwrap, conversion or AsReadOnly keeps seeing the old one. Predicates and
 * actions arrive as library wrappers and are unwrapped inside each callback.
 */
using System;
using System.ServiceModel.Configuration;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Configuration
{
    // System.ServiceModel.Configuration.ChannelEndpointElement[]
    public class ChannelEndpointElementArray : IClrObject
    {
        /// <summary>
        /// Backing store for every member. The typed-array constructor, the wrapper-sharing
        /// ClrObject case and the implicit conversions hold a reference to the caller's array
        /// rather than a copy, so writes through either side are seen by both.
        /// </summary>
        private System.ServiceModel.Configuration.ChannelEndpointElement[] _array;
        /// <summary>
        /// The cast only succeeds for a one-dimensional ChannelEndpointElement array, or by array
        /// covariance an array of a derived element type. Any other array throws
        /// InvalidCastException. The array is referenced, not copied.
        /// </summary>
        public ChannelEndpointElementArray(System.Array array)
        {
            _array = (System.ServiceModel.Configuration.ChannelEndpointElement[])array;
        }
        public ChannelEndpointElementArray(System.ServiceModel.Configuration.ChannelEndpointElement[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts null. A negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public ChannelEndpointElementArray(int Capacity)
        {
            _array = new System.ServiceModel.Configuration.ChannelEndpointElement[Capacity];
        }
        /// <summary>
        /// The three cases are tested in this order. A ClrObject holding another wrapper shares
        /// that wrapper's array. An array-like ClrObject is converted by ClrUtils.UnWrapArray and
        /// then cast. Anything else is treated as a single element.
        /// </summary>
        public ChannelEndpointElementArray(ClrObject array)
        {
            object o = array.Unwrap();
            if (o is ChannelEndpointElementArray)
            {
                _array = (o as ChannelEndpointElementArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.ServiceModel.Configuration.ChannelEndpointElement[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A single element becomes a one-element array, so Length is 1 afterwards. The
                // cast throws InvalidCastException if the unwrapped object is not a
                // ChannelEndpointElement.
                _array = new System.ServiceModel.Configuration.ChannelEndpointElement[1] { (System.ServiceModel.Configuration.ChannelEndpointElement)array.Unwrap() };
            }
        }
        /// <summary>
        /// Only drops the reference to the array. The array itself is left untouched.
        /// </summary>
        ~ChannelEndpointElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array, so null checks still
        /// hold after conversion.
        /// </summary>
        public static implicit operator ChannelEndpointElementArray(System.ServiceModel.Configuration.ChannelEndpointElement[] array)
        {
            return (array == null) ? null : new ChannelEndpointElementArray(array);
        }

        /// <summary>
        /// Returns the wrapped array itself, so changes made through the result show up in this
        /// wrapper until Resize replaces the field.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ChannelEndpointElement[](ChannelEndpointElementArray array)
        {
            return (array == null) ? null : array._array;
        }

        public static implicit operator ChannelEndpointElementArray(ClrObject array)
        {
            return (array == null) ? null : new ChannelEndpointElementArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object. AsClrObject, by contrast, wraps the raw array.
        /// </summary>
        public static implicit operator ClrObject(ChannelEndpointElementArray array)
        {
            return (array == null) ? null : new ClrObject(array);
        }
        #region IArray Members

        /// <summary>
        /// For a single-dimensional array this is true. Length can change only by replacing the
        /// array through Resize.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [DispId(2)]
        public bool IsSynchronized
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
        /// Returns the Int32 Length widened to Int64, not the array's own LongLength.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// A plain T[] has rank 1, so dimension 0 is the only valid argument to GetLength,
        /// GetLowerBound and GetUpperBound.
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// Same object as SyncRoot, handed back in ClrObject form.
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
        /// Routes through the Int32 GetValue and SetValue overloads. An index outside 0..Length-1
        /// throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public ChannelEndpointElement this[Int32 Index]
        {
            get
            {
                return GetValue(Index);
            }

            set
            {
                SetValue(value, Index);
            }
        }
        /// <summary>
        /// The array must already be sorted by the same ordering. A miss returns the bitwise
        /// complement of the insertion point, e.g. searching for b in [a, c] gives ~1 = -2. The
        /// default comparer needs elements that implement IComparable, otherwise it throws
        /// InvalidOperationException.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(ChannelEndpointElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, (System.ServiceModel.Configuration.ChannelEndpointElement)value);
        }
        [DispId(10)]
        public Int32 BinarySearch(ChannelEndpointElement value, VallaRel.Collections.IComparer comparer)
        {
            // A null library comparer is passed as null, which makes System.Array fall back to its
            // default comparer.
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ChannelEndpointElement)value, comparer == null?null:comparer.AsObject);
        }
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, ChannelEndpointElement value)
        {
            // Searches only elements index through index+length-1. That window must lie inside the
            // array and must be sorted.
            return System.Array.BinarySearch<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, index, length, (System.ServiceModel.Configuration.ChannelEndpointElement)value);
        }
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, ChannelEndpointElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ChannelEndpointElement)value, comparer == null?null:comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the range to null. Length is unchanged.
            System.Array.Clear(_array, index, length);
        }
        [DispId(14)]
        public ChannelEndpointElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ChannelEndpointElementArray((System.ServiceModel.Configuration.ChannelEndpointElement[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Either copies the whole range or leaves the destination unchanged if the copy fails
            // partway.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies length elements from the start of the wrapped array into the start of the
            // destination.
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
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // Copies the whole array into the destination beginning at index. The destination
            // needs at least index + Length slots.
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The list view has a fixed size, so Add, Insert and Remove throw
            // NotSupportedException. Writes through its indexer land in the current array.
            return ((System.Collections.IList)_array).Wrap<VallaRel.Collections.IList>();
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ((System.Collections.ICollection)_array).Wrap<VallaRel.Collections.ICollection>();
        }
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
            return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public ChannelEndpointElement GetValue(Int32 index)
        {
            // The object from System.Array is first cast to the framework element type and then
            // converted to the parameter-facing ChannelEndpointElement type.
            return (ChannelEndpointElement)(System.ServiceModel.Configuration.ChannelEndpointElement)_array.GetValue(index);
        }
        [DispId(31)]
        public ChannelEndpointElement GetValue(Int64 index)
        {
            return (ChannelEndpointElement)(System.ServiceModel.Configuration.ChannelEndpointElement)_array.GetValue(index);
        }
        [DispId(32)]
        public ChannelEndpointElement GetValue(Int32Array indices)
        {
            // The index array is converted to Int32[], and its length must equal Rank, which is 1
            // here.
            return (ChannelEndpointElement)(System.ServiceModel.Configuration.ChannelEndpointElement)_array.GetValue((Int32[])indices);
        }
        [DispId(33)]
        public ChannelEndpointElement GetValue(Int64Array indices)
        {
            return (ChannelEndpointElement)(System.ServiceModel.Configuration.ChannelEndpointElement)_array.GetValue((Int64[])indices);
        }
        [DispId(34)]
        public ChannelEndpointElement GetValue(Int32 index1, Int32 index2)
        {
            return (ChannelEndpointElement)(System.ServiceModel.Configuration.ChannelEndpointElement)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public ChannelEndpointElement GetValue(Int64 index1, Int64 index2)
        {
            return (ChannelEndpointElement)(System.ServiceModel.Configuration.ChannelEndpointElement)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public ChannelEndpointElement GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (ChannelEndpointElement)(System.ServiceModel.Configuration.ChannelEndpointElement)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public ChannelEndpointElement GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (ChannelEndpointElement)(System.ServiceModel.Configuration.ChannelEndpointElement)_array.GetValue(index1, index2, index3);
        }
        [DispId(38)]
        public Int32 IndexOf(ChannelEndpointElement value)
        {
            // Compares with Equals and returns -1 when nothing matches.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ChannelEndpointElement)value);
        }
        [DispId(39)]
        public Int32 IndexOf(ChannelEndpointElement value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ChannelEndpointElement)value, startIndex);
        }
        [DispId(40)]
        public Int32 IndexOf(ChannelEndpointElement value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ChannelEndpointElement)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference-type elements this call has no effect, because it only
            // runs value-type constructors.
            _array.Initialize();
        }
        [DispId(42)]
        public Int32 LastIndexOf(ChannelEndpointElement value)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ChannelEndpointElement)value);
        }
        [DispId(43)]
        public Int32 LastIndexOf(ChannelEndpointElement value, Int32 startIndex)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ChannelEndpointElement)value, startIndex);
        }
        [DispId(44)]
        public Int32 LastIndexOf(ChannelEndpointElement value, Int32 startIndex, Int32 count)
        {
            // Scans backward, so the window ends at startIndex. For example, startIndex 4 and
            // count 3 checks indices 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ChannelEndpointElement)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place. References already held to the array see the new order.
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(ChannelEndpointElement value, Int32 index)
        {
            // Value comes before index, matching the System.Array.SetValue argument order.
            _array.SetValue((System.ServiceModel.Configuration.ChannelEndpointElement)value, index);
        }
        [DispId(48)]
        public void SetValue(ChannelEndpointElement value, Int64 index)
        {
            _array.SetValue((System.ServiceModel.Configuration.ChannelEndpointElement)value, index);
        }
        [DispId(49)]
        public void SetValue(ChannelEndpointElement value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.ChannelEndpointElement)value, (Int32[])indices);
        }
        [DispId(50)]
        public void SetValue(ChannelEndpointElement value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.ChannelEndpointElement)value, (Int64[])indices);
        }
        [DispId(51)]
        public void SetValue(ChannelEndpointElement value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.ChannelEndpointElement)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(ChannelEndpointElement value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.ChannelEndpointElement)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(ChannelEndpointElement value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.ChannelEndpointElement)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(ChannelEndpointElement value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.ChannelEndpointElement)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            // An unstable in-place sort, so equal elements may change relative order. Elements
            // must be IComparable.
            System.Array.Sort<System.ServiceModel.Configuration.ChannelEndpointElement>(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two passed arrays, keys and items together. The wrapped array is not
            // touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null?null:comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null?null:comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null?null:comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null?null:comparer.AsObject);
        }
        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped array.
            // GetWrappedType returns the wrapper's own type.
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
            return ClrUtils.AsPointer(_array);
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
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Allocates a new array, copies the overlapping elements and stores it in _array. For
            // example, Length 3 resized to 5 keeps all three and adds two null slots, while
            // resizing to 2 drops the last element. A negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize<System.ServiceModel.Configuration.ChannelEndpointElement>(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view is bound to the array current at this call, so a later Resize is
            // not reflected in it.
            return System.Array.AsReadOnly<System.ServiceModel.Configuration.ChannelEndpointElement>(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The wrapped predicate is unwrapped and cast on every element call. An object that is
            // not a Predicate of the framework element type throws InvalidCastException at the
            // first element. An empty array never invokes it, so Exists returns false without
            // casting.
            return System.Array.Exists<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(72)]
        public ChannelEndpointElement Find(GenericPredicate match)
        {
            // System.Array.Find returns null when no element matches, before the result is
            // converted.
            return (ChannelEndpointElement)System.Array.Find<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(73)]
        public ChannelEndpointElementArray FindAll(GenericPredicate match)
        {
            // Always produces a new array, zero-length rather than null when nothing matches. It
            // is wrapped by the implicit conversion.
            return (ChannelEndpointElementArray)System.Array.FindAll<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, startIndex, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Checks only startIndex through startIndex+count-1. That range must lie inside the
            // array or ArgumentOutOfRangeException is thrown.
            return System.Array.FindIndex<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, startIndex, count, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(77)]
        public ChannelEndpointElement FindLast(GenericPredicate match)
        {
            return (ChannelEndpointElement)System.Array.FindLast<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex toward 0 and returns the first hit met, which is the
            // highest matching index.
            return System.Array.FindLastIndex<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, startIndex, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, startIndex, count, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action once per element in index order. The action is unwrapped and cast on
            // every call.
            System.Array.ForEach<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, a=>((Action<System.ServiceModel.Configuration.ChannelEndpointElement>)action.UnwrapObject()).Invoke(a));
        }
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element can fail the predicate.
            return System.Array.TrueForAll<System.ServiceModel.Configuration.ChannelEndpointElement>(_array, a=>((Predicate<System.ServiceModel.Configuration.ChannelEndpointElement>)match.UnwrapObject()).Invoke(a)==true);
        }

        #endregion
    }
}
